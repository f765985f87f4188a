/*
 * Manages an employee maintenance form whose detail controls and grid share one bound employee
 * collection, handling its load, add and modify steps. Loading sets the tariff captions, fills the
 * Social Security and payment-method combos, formats the numeric edits, then reloads the
 * collection and leaves the detail controls disabled. Adding appends a new entity to that
 * collection and numbers it after the highest stored code. It zeroes the twelve-slot totals,
 * values and costs, then fills values and costs from the hour-rate table by slot index. Modifying
 * enables the detail controls for the current grid record and sets the commission and
 * configuration buttons from its flags.
 */
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraGrid.Columns;

namespace galriVik.Obras
{
    public partial class FrmEmpleados : FormBase
    {
        //--------------------------------------------------------
        // BOTON AÑADIR
        //--------------------------------------------------------
        private void btnentrada_Click(object sender, EventArgs e)
        {
            // The code field is editable only when adding; the modify handler disables it.
            editcod.Enabled = true;
            // Sorting and filters are cleared before the new row is appended, so the grid follows
            // collection order when the binding moves to the last position at the end of this
            // method.
            this.gridView1.ClearSorting();
            this.gridView1.ClearColumnsFilter();

            bool res;
            // AddNew puts the entity into the bound collection itself, so it appears in the grid
            // once bindings are reset; the field keeps it for other handlers.
            nuevoempleado = erpObrMaestroEmpleadosCollection1.AddNew();
            // The flags start false; the modify handler reads EmpEsDependiente and EmpEsUsuario to
            // enable the commission and configuration buttons.
            nuevoempleado.DesactivaApp = false;
            nuevoempleado.EmpEsDependiente = false;
            nuevoempleado.EmpEsUsuario = false;

            // The grid is disabled so the current record cannot change while the detail controls
            // are in edit mode.
            this.gridControl1.Enabled = false;
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "I");
            Habilita_Botonera_Aceptar_Cancelar(true);

            // A separate query with Top 1 ordered by Codigo descending loads only the stored
            // employee with the highest code.
            ErpObrMaestroEmpleados maestroEmpleado = new ErpObrMaestroEmpleados();
            maestroEmpleado.Query.es.Top = 1;
            maestroEmpleado.Query.OrderBy(maestroEmpleado.Query.Codigo.Descending);
            maestroEmpleado.Query.Load();

            // With no stored rows Codigo has no value and numbering starts at 1; otherwise a
            // highest code of 57 gives 58. The query reads stored data, not unsaved entities in
            // the collection.
            if (!maestroEmpleado.Codigo.HasValue)
                nuevoempleado.Codigo = 1;
            else
                nuevoempleado.Codigo = maestroEmpleado.Codigo.GetValueOrDefault() + 1;

            // The start date text is blanked.
            editFAlta.Text = "";
            nuevoempleado.Turno = 0;
    
            // All TotU, TotV, Valor and Costo slots 0 to 11 are set to zero, so any slot without a
            // matching rate row still holds a defined 0.
            nuevoempleado.TotU0 = 0;
            nuevoempleado.TotU1 = 0;
            nuevoempleado.TotU3 = 0;
            nuevoempleado.TotU2 = 0;
            nuevoempleado.TotU4 = 0;
            nuevoempleado.TotU5 = 0;
            nuevoempleado.TotU6 = 0;
            nuevoempleado.TotU7 = 0;
            nuevoempleado.TotU8 = 0;
            nuevoempleado.TotU9 = 0;
            nuevoempleado.TotU10 = 0;
            nuevoempleado.TotU11 = 0;

            nuevoempleado.TotV0 = 0;
            nuevoempleado.TotV1 = 0;
            nuevoempleado.TotV2 = 0;
            nuevoempleado.TotV3 = 0;
            nuevoempleado.TotV4 = 0;
            nuevoempleado.TotV5 = 0;
            nuevoempleado.TotV6 = 0;
            nuevoempleado.TotV7 = 0;
            nuevoempleado.TotV8 = 0;
            nuevoempleado.TotV9 = 0;
            nuevoempleado.TotV10 = 0;
            nuevoempleado.TotV11 = 0;

            nuevoempleado.Valor0 = 0;
            nuevoempleado.Valor1 = 0;
            nuevoempleado.Valor2 = 0;
            nuevoempleado.Valor3 = 0;
            nuevoempleado.Valor4 = 0;
            nuevoempleado.Valor5 = 0;
            nuevoempleado.Valor6 = 0;
            nuevoempleado.Valor7 = 0;
            nuevoempleado.Valor8 = 0;
            nuevoempleado.Valor9 = 0;
            nuevoempleado.Valor10 = 0;
            nuevoempleado.Valor11 = 0;

            nuevoempleado.Costo0 = 0;
            nuevoempleado.Costo1 = 0;
            nuevoempleado.Costo2 = 0;
            nuevoempleado.Costo3 = 0;
            nuevoempleado.Costo4 = 0;
            nuevoempleado.Costo5 = 0;
            nuevoempleado.Costo6 = 0;
            nuevoempleado.Costo7 = 0;
            nuevoempleado.Costo8 = 0;
            nuevoempleado.Costo9 = 0;
            nuevoempleado.Costo10 = 0;
            nuevoempleado.Costo11 = 0;



            // Every hour-rate row is loaded; when LoadAll returns false the loop is skipped and
            // values and costs stay at zero.
            ErpTarifasHorasCollection coleccionTar;
            coleccionTar = new ErpTarifasHorasCollection();
            res = coleccionTar.LoadAll();

            if (res == true)
            {
                foreach (ErpTarifasHoras tar in coleccionTar)
                {
                    // IndiceTarifaEmpleado picks the slot, a null index counts as 0, and an index
                    // outside 0 to 11 matches no case and is ignored. If two rows share an index,
                    // the later one in collection order wins. Example: a row with index 3, sale
                    // price 25 and cost 18 sets Valor3 to 25 and Costo3 to 18; a null price
                    // becomes 0.
                    switch (tar.IndiceTarifaEmpleado.GetValueOrDefault())
                    {
                        case 0:
                            nuevoempleado.Valor0 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo0 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 1:
                            nuevoempleado.Valor1 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo1 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 2:
                            nuevoempleado.Valor2 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo2 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 3:
                            nuevoempleado.Valor3 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo3 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 4:
                            nuevoempleado.Valor4 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo4 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 5:
                            nuevoempleado.Valor5 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo5 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 6:
                            nuevoempleado.Valor6 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo6 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 7:
                            nuevoempleado.Valor7 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo7 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 8:
                            nuevoempleado.Valor8 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo8 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 9:
                            nuevoempleado.Valor9 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo9 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 10:
                            nuevoempleado.Valor10 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo10 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;

                        case 11:
                            nuevoempleado.Valor11 = tar.PrecioVentaDefecto.GetValueOrDefault();
                            nuevoempleado.Costo11 = tar.PrecioCosteDefecto.GetValueOrDefault();
                            break;
                    }
                }
            }

            nuevoempleado.DispositivoFirma = 0;

            // A result of -1 leaves TipoMovimientoFk unset.
            if (FormasPagoCN.FormaPagoTranferencia() != -1)
                nuevoempleado.TipoMovimientoFk = FormasPagoCN.FormaPagoTranferencia();
         
            // ResetBindings pushes the values set directly on the entity to the bound controls.
            // MoveLast then makes the last item current, so the detail controls show the appended
            // employee.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveLast();
            
            try
            {
                // SelectedIndex 0 throws when a combo has no items; the empty catch lets the add
                // continue. If the first combo throws, the turn combo is not set.
                comboBoxTiposs.SelectedIndex = 0;
                comboBoxturno.SelectedIndex = 0;
            }
            catch
            { 
            }
            
            editcod.Focus();
        }

        //------------------------------------------------------------------------------------
        // CAMBIA LOS TEXTOS DE LAS TARIFAS QUE APARECEN POR EL ALIAS introducido en la tabla
        // de nombres de tarifas
        //------------------------------------------------------------------------------------
        private void cambia_texto_tarifas()
        {
            // Loads the tariff-name rows. For indices 0, 1 and 2 it sets the matching combo text
            // and grid column caption, so a name "Nocturna" gives the caption "Precio Nocturna".
            // Other indices are ignored, a null index counts as 0, and a later row with the same
            // index overwrites an earlier one.
            ErpTarifasEmpNombreCollection ErpTarifasEmpNombreCollectio = new ErpTarifasEmpNombreCollection();
            ErpTarifasEmpNombreCollectio.LoadAll();

            foreach (ErpTarifasEmpNombre model in ErpTarifasEmpNombreCollectio)
            {
                if (model.Indice.GetValueOrDefault() == 0)
                {
                    this.combobox0.Text = model.Nombre;
                    this.colValor0.Caption = "Precio " + model.Nombre;
                }                

                if (model.Indice.GetValueOrDefault() == 1)
                {
                    this.combobox1.Text = model.Nombre;
                    this.colValor1.Caption = "Precio " + model.Nombre;
                }

                if (model.Indice.GetValueOrDefault() == 2)
                {
                    this.combobox2.Text = model.Nombre;
                    this.colValor2.Caption = "Precio " + model.Nombre;
                }
            }
        }
        //--------------------------------------------------------
        // CARGA
        //--------------------------------------------------------
        private void FrmEmpleados_Load(object sender, EventArgs e)
        {
            // Captions, combo sources and numeric formats are set before recarga binds the
            // employee collection.
            cambia_texto_tarifas();
            Inicializar_Combo_ss();
            CargarFormasPago(recibo_formapago_fkComboBox);
            MuestraDecimales();
            
            // The argument true makes recarga move to the first record; it also leaves the detail
            // controls disabled.
            recarga(true);
            // Localities and areas are loaded after the employee collection is bound.
            obtener_localidades();
            obtener_areas();
        }

        //--------------------------------------------------------
        // CARGA LAS FORMAS PAGO
        //--------------------------------------------------------
        public static void CargarFormasPago(System.Windows.Forms.ComboBox ddlFpago)
        {
            // Uses only the first table of the returned data set, with the fpago_descripcion
            // column shown and fpago_id as the value. Display and value members are set before
            // DataSource is assigned.
            DBHelper dbHelper = new DBHelper();
            System.Data.DataSet data = dbHelper.ObtenerFormasPago();
            ddlFpago.DisplayMember = data.Tables[0].Columns["fpago_descripcion"].ColumnName;
            ddlFpago.ValueMember = data.Tables[0].Columns["fpago_id"].ColumnName;
            ddlFpago.DataSource = data.Tables[0];
        }

        private void Inicializar_Combo_ss()
        {
            // The combo is bound to every affiliation row, showing NumeroAfiliacion and using
            // IdAfiliacion as the value; the add handler later selects item 0.
            ErpEmpresaAfiliacionSsCollection ErpEmpresaAfiliacionSsCollectio = new ErpEmpresaAfiliacionSsCollection();
            ErpEmpresaAfiliacionSsCollectio.LoadAll();
            comboBoxTiposs.DataSource = ErpEmpresaAfiliacionSsCollectio;
            comboBoxTiposs.DisplayMember = "NumeroAfiliacion";
            comboBoxTiposs.ValueMember = "IdAfiliacion";
        }


        //--------------------------------------------------------
        // MUESTRAS LOS DECIMALES
        //--------------------------------------------------------
        private void MuestraDecimales()
        {
            // Price, cost and unit edits pass 0 as the last argument and the amount edits pass 1,
            // all with the company DECIMALES count.
            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editOrdPrecio, EmpresaData.DECIMALES, 0);
            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editOrdCoste, EmpresaData.DECIMALES, 0);
            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editOrdUds, EmpresaData.DECIMALES, 0);
            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editOrdImp, EmpresaData.DECIMALES, 1);

            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExt1Precio, EmpresaData.DECIMALES, 0);
            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra1Coste, EmpresaData.DECIMALES, 0);
            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra1Uds, EmpresaData.DECIMALES, 0);
            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra1Importe, EmpresaData.DECIMALES, 1);

            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra2Precio, EmpresaData.DECIMALES, 0);
            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra2Coste, EmpresaData.DECIMALES, 0);
            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra2Uds, EmpresaData.DECIMALES, 0);
            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra2Importe, EmpresaData.DECIMALES, 1);

            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editTotalUds, EmpresaData.DECIMALES, 0);
            Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editTotalImp, EmpresaData.DECIMALES, 1);
        }

        // RECARGA LAS COLECCIONES ***********
        private void recarga(bool primero = false)
        {
            // QueryReset clears any earlier query state so LoadAll reloads every employee. Grid
            // sorting and filters are cleared, the data source is reassigned, the first record is
            // selected only when primero is true, and the detail controls end disabled.
            erpObrMaestroEmpleadosCollection1.QueryReset();
            erpObrMaestroEmpleadosCollection1.LoadAll();
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();
            bindingSource1.DataSource = erpObrMaestroEmpleadosCollection1;
            bindingSource1.ResetBindings(false);
            if (primero)
                bindingSource1.MoveFirst();
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }

        private void recargaConFiltro()
        {
            // Reloads every employee and refreshes the bindings, but keeps the grid sorting and
            // filters and does not reassign the data source, move the position or change control
            // states.
            erpObrMaestroEmpleadosCollection1.QueryReset();
            erpObrMaestroEmpleadosCollection1.LoadAll();          
            bindingSource1.ResetBindings(false);
        }

        //--------------------------------------------------------
        // BOTON MODIFICAR
        //--------------------------------------------------------
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // si existen registros modificamos 
            if (gridView1.DataRowCount > 0)
            {
                // Same edit setup as adding, except that the code field stays locked.
                this.gridControl1.Enabled = false;
                Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "I");
                Habilita_Botonera_Aceptar_Cancelar(true);
                editcod.Enabled = false;
                
                // Flags of the current employee set the buttons, with a null flag counting as
                // false.
                var eroMaestroEmpleados = obtener_current();

                if (eroMaestroEmpleados.EmpEsDependiente.GetValueOrDefault() == true)
                    btncomisiones.Enabled = true;
                else
                    btncomisiones.Enabled = false;

                if (eroMaestroEmpleados.EmpEsUsuario.GetValueOrDefault() == true)
                {
                    btnConfig.Enabled = true;
                }
                else
                    btnConfig.Enabled = false;

                // The agenda check runs only when login and password are both non-null and
                // non-blank after trimming; the trimmed values are passed on.
                if (eroMaestroEmpleados.LoginAgenda != null && eroMaestroEmpleados.PassAgenda != null)
                {
                    if (eroMaestroEmpleados.LoginAgenda.Trim() != "" && eroMaestroEmpleados.PassAgenda.Trim() != "")
                    {
                        comprueba_usuario_en_agenda(eroMaestroEmpleados.LoginAgenda.Trim(), eroMaestroEmpleados.PassAgenda.Trim());
                    }
                }
            }
            else
            {
                // DataRowCount counts the data rows in the view, so this message also appears when
                // a filter hides every row.
                MessageBox.Show("Imposible realizar la operación");
            }
        }
    }
}
