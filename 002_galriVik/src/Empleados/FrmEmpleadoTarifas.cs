/*
 * Edits one set of twelve price and cost pairs and writes it to every employee whose id was passed
 * to the constructor. Load renames the twelve group boxes from the rate-name table. It then adds
 * one row to the bound employee collection and fills it with zeros, then with the default prices
 * from the hours-rate table. The designer binds all 24 editors to that row through bindingSource1.
 * Saving, by button or key, reads that row, loads the chosen employees, overwrites their pairs and
 * saves them. Load must have run first, because saving reads row [0].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BusinessObjects;


using System.Windows.Forms;
using ControlFormulario;


namespace galriVik.Empleados
{
    public partial class FrmEmpleadoTarifas : FormBase
    {
        /// <summary>
        /// Ids of the employees to update. The constructor keeps the caller's list reference as is,
        /// and the list is later passed straight to the In filter when saving.
        /// </summary>
        List<int> idemp;
        public FrmEmpleadoTarifas(List<int> _idemp)   
        {
            InitializeComponent();
            idemp = _idemp;
        }


        /// <summary>
        /// Keyboard handling for the form. The tguarda key saves only when Ctrl is not held. Escape
        /// closes the form. Down and Enter call mcontrol(1), and Up calls mcontrol(-1). The checks
        /// are independent ifs, not an else-if chain, so one key can match more than one of them.
        /// </summary>
        private void FrmEmpleadoTarifas_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == TiendaComun.KeyData.tguarda) && !e.Control)
            {
                btnacepta_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.Escape) { e.Handled = true; this.Close(); }
            if (e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
            if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
            if (e.KeyCode == Keys.Enter) { e.Handled = true; mcontrol(1); }
        }


        /// <summary>
        /// Copies the edited row onto every selected employee in one batch, then closes the dialog
        /// with OK.
        /// </summary>
        void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit push any text still pending in the focused editor into the
            // bound row. Without them, the value typed last might not yet be in campos when it is
            // read below.
            this.Validate();
            this.bindingSource1.EndEdit();

            
              // This is the single row added in FrmEmpleadoTarifas_Load. If Load has not run, the
              // collection is empty and indexing [0] fails.
              ErpObrMaestroEmpleados campos =  this.erpObrMaestroEmpleadosCollection1[0];

            ErpObrMaestroEmpleadosCollection ecol = new ErpObrMaestroEmpleadosCollection();
              // Restricts the query to the ids in idemp, so only those employees are loaded and
              // changed.
              ecol.Query.Where(ecol.Query.Id.In(idemp));

  
            // When Load returns false, nothing is written or saved, but DialogResult is still set
            // to OK below.
            if (ecol.Query.Load())
            {
                foreach (ErpObrMaestroEmpleados emple in ecol)
                {
                    // The ?? 0 turns a null value into 0. For example, if the user clears the
                    // Valor0 editor, the row holds null and each employee gets Valor0 = 0. The
                    // same rule applies to all 24 assignments.
                    emple.Valor0 = (campos.Valor0 ?? 0);
                    emple.Costo0 = (campos.Costo0 ?? 0);

                    emple.Valor1 = (campos.Valor1 ?? 0);
                    emple.Costo1 = (campos.Costo1 ?? 0);

                    emple.Valor2 = (campos.Valor2 ?? 0);
                    emple.Costo2 = (campos.Costo2 ?? 0);

                    emple.Valor3 = (campos.Valor3 ?? 0);
                    emple.Costo3 = (campos.Costo3 ?? 0);

                    emple.Valor4 = (campos.Valor4 ?? 0);
                    emple.Costo4 = (campos.Costo4 ?? 0);

                    emple.Valor5 = (campos.Valor5 ?? 0);
                    emple.Costo5 = (campos.Costo5 ?? 0);

                    emple.Valor6 = (campos.Valor6 ?? 0);
                    emple.Costo6 = (campos.Costo6 ?? 0);

                    emple.Valor7 = (campos.Valor7 ?? 0);
                    emple.Costo7 = (campos.Costo7 ?? 0);

                    emple.Valor8 = (campos.Valor8 ?? 0);
                    emple.Costo8 = (campos.Costo8 ?? 0);

                    emple.Valor9 = (campos.Valor9 ?? 0);
                    emple.Costo9 = (campos.Costo9 ?? 0);

                    emple.Valor10 = (campos.Valor10 ?? 0);
                    emple.Costo10 = (campos.Costo10 ?? 0);

                    emple.Valor11 = (campos.Valor11 ?? 0);
                    emple.Costo11 = (campos.Costo11 ?? 0);
              

                }


                // One Save call after the loop persists every employee changed above, not one save
                // per employee.
                ecol.Save();
            }



            // On a form shown modally, setting DialogResult closes it. The caller receives OK
            // whether or not any employee matched.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        void  bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Passes each of the 24 editors to FormateoNumericoTextEdit with the company's DECIMALES
        /// setting and 0. It runs at the end of Load, after the designer has already given every
        /// editor an n2 mask.
        /// </summary>
        void MuestraDecimales()
        {
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editOrdPrecio, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editOrdCoste, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExt1Precio, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra1Coste, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra2Precio, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra2Coste, TiendaComun.EmpresaData.DECIMALES, 0);

            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit4, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit3, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit8, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit7, TiendaComun.EmpresaData.DECIMALES, 0);

            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit12, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit11, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit16, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit15, TiendaComun.EmpresaData.DECIMALES, 0);

            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit20, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit19, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit24, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit23, TiendaComun.EmpresaData.DECIMALES, 0);
           
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit28, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit27, TiendaComun.EmpresaData.DECIMALES, 0);



            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit2, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit1, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit6, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(textEdit5, TiendaComun.EmpresaData.DECIMALES, 0);
        }



        /// <summary>
        /// Sets the caption of each of the twelve group boxes from the rate-name table, using
        /// Indice to pick the box. A null Indice becomes 0, so that name goes to the Ordinario box.
        /// Indices outside 0 to 11 match no case and are ignored. If two rows share an index, the
        /// last one loaded wins.
        /// </summary>
        void cambia_texto_tarifas()
        {


            ErpTarifasEmpNombreCollection colNombresTarifasEmp = new ErpTarifasEmpNombreCollection();
            colNombresTarifasEmp.LoadAll();

            foreach (ErpTarifasEmpNombre nombreTarifa in colNombresTarifasEmp)
            {

                switch (nombreTarifa.Indice.GetValueOrDefault())
                {

                    case 0:
                        combobox0.Text = nombreTarifa.Nombre;
                        break;
                                      

                    case 1:
                        combobox1.Text =  nombreTarifa.Nombre;
                      
                        break;
                    case 2:
                        combobox2.Text =  nombreTarifa.Nombre;
                       
                        break;
                    case 3:
                        combobox3.Text =  nombreTarifa.Nombre;
                       
                        break;
                    case 4:
                        combobox4.Text =  nombreTarifa.Nombre;
                        
                        break;
                    case 5:
                        combobox5.Text =  nombreTarifa.Nombre;
                      
                        break;
                    case 6:
                        combobox6.Text =  nombreTarifa.Nombre;
                        
                        break;
                    case 7:
                        combobox7.Text = nombreTarifa.Nombre;
                       
                        break;
                    case 8:
                        combobox8.Text =  nombreTarifa.Nombre;
                        
                        break;
                    case 9:
                        combobox9.Text =  nombreTarifa.Nombre;
                        
                        break;
                    case 10:
                        combobox10.Text =  nombreTarifa.Nombre;
                       
                        break;
                    case 11:
                        combobox11.Text =  nombreTarifa.Nombre;
                        
                        break;
                }


            }





        }


        /// <summary>
        /// The order matters: captions first, then the single row is added and filled, then the
        /// bindings are refreshed, and formatting comes last.
        /// </summary>
        private void FrmEmpleadoTarifas_Load(object sender, EventArgs e)
        {

            cambia_texto_tarifas();
            // Adds the one row that every editor binds to and that btnacepta_Click reads at index
            // [0].
            erpObrMaestroEmpleadosCollection1.AddNew();

        
            ErpObrMaestroEmpleados campos = this.erpObrMaestroEmpleadosCollection1[0];

            // Every pair starts at 0. Indices that have no row in the hours-rate table then show 0
            // rather than null.
            campos.Valor0 =0;
            campos.Valor1 =0;
            campos.Valor2 =0;
            campos.Valor3 =0;
            campos.Valor4 =0;
            campos.Valor5 =0;
            campos.Valor6 =0;
            campos.Valor7 =0;
            campos.Valor8 =0;
            campos.Valor9 =0;
            campos.Valor10 =0;
            campos.Valor11 = 0;
                    
            campos.Costo0 =0;
            campos.Costo1 =0;
            campos.Costo2 =0;
            campos.Costo3 =0;
            campos.Costo4 =0;
            campos.Costo5 =0;
            campos.Costo6 =0;
            campos.Costo7 =0;
            campos.Costo8 =0;
            campos.Costo9 =0;
            campos.Costo10 =0;
            campos.Costo11 = 0;


            ErpTarifasHorasCollection colTarifashoras = new ErpTarifasHorasCollection();



            // If LoadAll finds no rows, all 24 values stay at the zeros set above.
            if (colTarifashoras.LoadAll())
            {

                foreach (ErpTarifasHoras tarifashora in colTarifashoras)
                {

                    // Maps each hours-rate row to its pair by IndiceTarifaEmpleado. A null index
                    // becomes 0, and a null default price becomes 0. For example, a row with index
                    // 2, PrecioVentaDefecto 15 and PrecioCosteDefecto null gives Valor2 = 15 and
                    // Costo2 = 0. If two rows share an index, the last one loaded overwrites the
                    // earlier one. Indices outside 0 to 11 are skipped.
                    switch (tarifashora.IndiceTarifaEmpleado.GetValueOrDefault())
                    {
                        case 0:
                            campos.Valor0 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo0 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 1:
                            campos.Valor1 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo1 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 2:
                            campos.Valor2 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo2 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;
                        case 3:
                            campos.Valor3 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo3 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 4:
                            campos.Valor4 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo4 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;
                        case 5:
                            campos.Valor5 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo5 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 6:
                            campos.Valor6 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo6 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;
                        case 7:
                            campos.Valor7 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo7 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 8:
                            campos.Valor8 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo8 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 9:
                            campos.Valor9 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo9 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 10:
                            campos.Valor10 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo10 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 11:
                            campos.Valor11 = tarifashora.PrecioVentaDefecto.GetValueOrDefault();
                            campos.Costo11 = tarifashora.PrecioCosteDefecto.GetValueOrDefault();
                            break;



                    }







                }
            }

            // The values were assigned directly on the object rather than through the editors, so
            // ResetBindings(false) makes the editors reread them. MoveFirst keeps the current
            // position on row [0].
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();

            // Formatting runs last, once the editors already show the loaded values.
            MuestraDecimales();
        }

        private void textEdit6_EditValueChanged(object sender, EventArgs e)
        {

        }

       
       


       
    }
}
