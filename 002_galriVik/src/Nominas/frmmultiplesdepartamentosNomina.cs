/*
 * A modal dialog that splits one payroll record across business units by percentage, building the
 * result that its caller reads from the public collection. On load and on restore, the grid is
 * filled from the rows passed in or, when there are none, with the payroll's own business unit at
 * 100. The user can add units manually, delete them, or have the split recalculated from the
 * month's labour charges. The running field imp_pendiente holds what is left of 100 and is
 * refreshed after each add or delete. Accepting is allowed only when nothing is left. It then
 * copies every row into departamentos_finales with the matching departments resolved, and closes
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using ControlFormulario;
using TiendaNegocio;
using galriVik.Departamentos;
using BusinessObjects;

namespace galriVik.Nominas
{
    public partial class frmmultiplesdepartamentosNomina : ControlFormulario.FormBase
    {
        /// <summary>
        /// Percentage points still unassigned out of 100; the add button and the accept button both
        /// test it, so it must be refreshed through dev_pendiente after any change to the grid
        /// rows.
        /// </summary>
        decimal imp_pendiente = 0;

        ErpNomina nomina = new ErpNomina();
             
        /// <summary>
        /// Output for the caller: rows are appended only by the accept button, so it holds data
        /// only after the dialog returns OK.
        /// </summary>
        public ErpNominaDepartamentosCollection departamentos_finales = new ErpNominaDepartamentosCollection();
        /// <summary>
        /// Rows supplied by the caller; recarga copies them into the grid collection rather than
        /// binding them, so edits here never touch the caller's objects.
        /// </summary>
        ErpNominaDepartamentosCollection departamentos_inicio = new ErpNominaDepartamentosCollection();

        public frmmultiplesdepartamentosNomina(ErpNomina nomina_,ErpNominaDepartamentosCollection departamentos)
        {
            InitializeComponent();
            nomina = nomina_;
            departamentos_inicio = departamentos;
          
        }
        /// <summary>
        /// Rebuilds the grid collection from scratch. A new collection replaces the one the
        /// designer bound, so the binding source must be pointed at it again at the end or the grid
        /// would keep showing the old rows.
        /// </summary>
        private void recarga()
        {
            int porcentage = 100;

            erpNominaDepartamentosCollection1 = new ErpNominaDepartamentosCollection();
           
            // Caller rows take priority; only when none were passed is a single default row
            // derived from the payroll's department.
            if (this.departamentos_inicio.Count > 0)
            {
                foreach(ErpNominaDepartamentos d in this.departamentos_inicio){
                    ErpNominaDepartamentos dd = erpNominaDepartamentosCollection1.AddNew();
                    dd.UnidadNegocio = d.UnidadNegocio;
                    dd.NombreNegocio = d.NombreNegocio;
                    dd.Porcentaje = d.Porcentaje;
                }
            }
            else
            {

                if (nomina.IdDepartamento.HasValue)
                {

                    ErpDepartamentos d = new ErpDepartamentos();

                    if (d.LoadByPrimaryKey(nomina.IdDepartamento.GetValueOrDefault()))
                    {
                        int unidad = d.IdDepart.GetValueOrDefault();

                        // A department not flagged as a business unit is replaced by its parent
                        // unit, so the row always names a unit.
                        if (!d.UnidadNegocio.GetValueOrDefault())
                        {
                            unidad = TiendaNegocio.Departamentos.unidad_de_negocio_padre(d.IdDepart.GetValueOrDefault());

                        }

                        ErpNominaDepartamentos dd = erpNominaDepartamentosCollection1.AddNew();
                        dd.UnidadNegocio = unidad;
                        ErpDepartamentos d2 = new ErpDepartamentos();

                        // If the unit cannot be loaded the row is still added, but without a name
                        // or percentage, which counts as 0 in dev_pendiente.
                        if (d2.LoadByPrimaryKey(unidad))
                        {
                            dd.NombreNegocio = d2.Nombre;
                            dd.Porcentaje = porcentage;
                        }

                    }
                }

            }
            


            bindingSource1.DataSource = erpNominaDepartamentosCollection1;
            bindingSource1.ResetBindings(false);

        }

       
        

        private void frmmultiplesdepartamentosNomina_Load(object sender, EventArgs e)
        {

            
              recarga();

              // Must run after recarga, since it sums the rows just loaded.
              imp_pendiente = dev_pendiente(100);    
        }

        

        /// <summary>
        /// Returns total minus the sum of all row percentages, with null counted as 0. For example,
        /// rows of 60 and 25 with total 100 give 15.
        /// </summary>
        private decimal dev_pendiente(decimal total)
        {

            decimal suma = 0;

            foreach (ErpNominaDepartamentos dep in erpNominaDepartamentosCollection1)
            {
                suma += dep.Porcentaje.GetValueOrDefault();
            }



            return total - suma;
        }
        


        /// <summary>
        /// Scans every row and reports whether any of them already uses the given unit id.
        /// </summary>
        private bool existe_unidad(int unidad)
        {
            bool existe = false;
            foreach (ErpNominaDepartamentos dep in erpNominaDepartamentosCollection1)
            {
                if (dep.UnidadNegocio.GetValueOrDefault() == unidad)
                {
                    existe = true;
                }
            }

            return existe;
        }

        #region "métodos teclas de descripcion"



        private void edtprov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // The picker is shown modally and disposed, and its selection list is read only after
            // that.
            FrmSeleccionaDepartamento f = new FrmSeleccionaDepartamento(false, true);
            f.ShowDialog();
            f.Dispose();


            if(f.seleccionado.Count > 0)
                    {
                        

                        rellena_datos_departamento(f.seleccionado[0]);
                        // Picking from the dialog proposes the full 100; the add button later
                        // rejects it if less is pending.
                        edtporcentaje.Text = "100";
                    }

        }

        private void rellena_datos_departamento(int iddep)
        {

            // An unknown id clears all three fields rather than leaving stale values.
            ErpDepartamentos nodo = FrmAdmDepartamentos.devuelve_Nodo(iddep);

            if (nodo != null)
            {
                this.edtprov.Text = nodo.Codigo;
                this.edtnombredep.Text = nodo.Nombre;
                this.edtiddep.Text = iddep.ToString();

            }
            else
            {
                this.edtprov.Text = "";
                this.edtnombredep.Text = "";
                this.edtiddep.Text = "";
            }
        }

        private void BI1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // Validate raises edtprov_Validating, so the code and hidden id are checked before the
            // tests below run.
            if (!this.Validate())
            {
                return;
            }

          
            

            int codigo = 0;

            if (this.imp_pendiente == 0)
            {
                MessageBox.Show("El porcentje pendiente es igual a 0, no hay mas importe que asignar");
                return;
            }

            if (this.edtprov.Text.Trim() == "")
            {
                MessageBox.Show("Debe selecionar un departamento");
                return;
            }

            
            // The unit is resolved from the typed code, not from the hidden id field.
            codigo = devuelve_id_departamento(this.edtprov.Text);

            if (codigo == 0)
            {
                MessageBox.Show("La unidad de nigocio seleccionada es incorrecta");
                return;
            }


            string porcentaje = "0";

            try
            {
                // If EditValue is null, ToString throws and the catch leaves the value at "0". The
                // dot is turned into a comma before decimal.Parse, which reads the text with the
                // current culture.
                porcentaje = this.edtporcentaje.EditValue.ToString();
                porcentaje = porcentaje.Replace('.', ',');
            }
            catch
            {            
            }

            decimal p = decimal.Parse(porcentaje);

            // Rejects an entry that would push the total past 100. For example, with 40 pending,
            // an entry of 50 is refused.
            if (p > this.imp_pendiente)
            {
                MessageBox.Show("El importe asignado es mayor que el importe pendiente, debe cambiarlo");
                return;
            }
           

            bool existe = false;

            existe = existe_unidad(codigo);

            // A unit already in the grid is not added again and no message is shown, but the
            // fields are still cleared below.
            if (!existe)
            {
                ErpDepartamentos d = new ErpDepartamentos();
                d.LoadByPrimaryKey(codigo);
                

                ErpNominaDepartamentos dd = erpNominaDepartamentosCollection1.AddNew();
                dd.UnidadNegocio = d.IdDepart.GetValueOrDefault();
                dd.NombreNegocio = d.Nombre;
                dd.Porcentaje = p;
            }
            this.imp_pendiente = dev_pendiente(100);
            limpia();
             
        }

        /// <summary>
        /// Looks up a department by exact code and returns its id, or 0 when no row matches.
        /// </summary>
        private int devuelve_id_departamento(string codigo)
        {
            int ret = 0;

            ErpDepartamentos ed_ = new ErpDepartamentos();

            ed_.Query.Where(ed_.Query.Codigo.Equal(codigo));

            if (ed_.Query.Load())
            {
                ret = ed_.IdDepart.Value;
            }

            return ret;
        }

        private void edtprov_Validated(object sender, EventArgs e)
        {
           
        }

      

        private void edtporcentaje_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtporcentaje_EditValueChanging(object sender, ChangingEventArgs e)
        {

        }

      

        /// <summary>
        /// Resets the entry fields after an add; the name box is left as it was.
        /// </summary>
        private void limpia()
        {
            this.edtprov.Text = "";
            this.edtiddep.Text = "";
            this.edtporcentaje.Text="0";
        }

        

        private void btnelimina_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay información que eliminar");
                return;
            }

            if (MessageBox.Show("¿Está seguro de eliminar la unidad de negocio?", "Eliminar", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                // The row that is removed is the focused one, whatever else is selected.
                ErpNominaDepartamentos d = (ErpNominaDepartamentos)gridView1.GetFocusedRow();

                // The row is only marked deleted in the collection. The grid is then refreshed and
                // the pending value is recomputed.
                d.MarkAsDeleted();

                bindingSource1.ResetBindings(false);


                this.imp_pendiente = dev_pendiente(100);
            }


        }

        private void frmmultiplesdepartamentosNomina_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the grid rows with a split computed from the employee's labour charges for the
        /// payroll's year and month. Each charge's quantity is added to the business unit of its
        /// department, or to the employee's unit when it has none.
        /// </summary>
        private void btninserta_Click(object sender, EventArgs e)
        {
            erpNominaDepartamentosCollection1 = new ErpNominaDepartamentosCollection();

            Dictionary<int, decimal> unidades = new Dictionary<int, decimal>();


            ErpObrMaestroEmpleados e_ = new ErpObrMaestroEmpleados();
            e_.LoadByPrimaryKey(this.nomina.EmpleadoNominaFk.GetValueOrDefault());

            ErpDepartamentos departamento = new ErpDepartamentos();
            
            departamento.LoadByPrimaryKey(nomina.IdDepartamento.GetValueOrDefault());

            int unidad_empleado = TiendaNegocio.Departamentos.unidad_de_negocio_padre(nomina.IdDepartamento.GetValueOrDefault());
            // The employee's unit is seeded with 0, so it always gets a row and can absorb the
            // rounding remainder later.
            unidades.Add(unidad_empleado,0);

            decimal total = 0;

            ErpObrCargosManoObraCollection cargos = new ErpObrCargosManoObraCollection();

            if (cargos.CustomCargarCargosDelMesDatos(e_.Codigo.GetValueOrDefault(), nomina.FechaNomina.GetValueOrDefault().Year.ToString(),nomina.FechaNomina.GetValueOrDefault().Month))
            {
                foreach (ErpObrCargosManoObra c in cargos)
                {
                    int unidad = unidad_empleado;

                    //obtenemos la unidad de negocio del cargo
                    if (c.DepartamentoFk.HasValue)
                    {
                        ErpDepartamentos departamentoc = new ErpDepartamentos();

                        departamentoc.LoadByPrimaryKey(c.DepartamentoFk.GetValueOrDefault());

                        if (!departamentoc.UnidadNegocio.GetValueOrDefault())
                        {
                            unidad = TiendaNegocio.Departamentos.unidad_de_negocio_padre(departamentoc.IdDepart.GetValueOrDefault());
                        }
                        else
                        {
                            unidad = departamentoc.IdDepart.GetValueOrDefault();
                        }
                    }

                    if (unidades.ContainsKey(unidad))
                    {
                        unidades[unidad] = unidades[unidad] + c.Cantidad.GetValueOrDefault();
                    }
                    else
                    {
                        unidades.Add(unidad, c.Cantidad.GetValueOrDefault());
                    }

                    total += c.Cantidad.GetValueOrDefault();
                }
            }


            decimal principal = (decimal)e_.NumHorasReales.GetValueOrDefault();

            // Hours not covered by charges go to the employee's unit. For example, charges of 50
            // for A and 25 for B with 90 real hours add 15 to the employee's unit and make the
            // total 90.
            if (total < principal)
        {
                unidades[unidad_empleado] = unidades[unidad_empleado]  + (principal - total);
                total = principal;
            }

        decimal suma_porcentajes = 0;
        foreach (KeyValuePair<int, decimal> k in unidades)
            {
                ErpNominaDepartamentos enomd = erpNominaDepartamentosCollection1.AddNew();
                enomd.UnidadNegocio = k.Key;
                ErpDepartamentos ddd = new ErpDepartamentos();
                ddd.LoadByPrimaryKey(k.Key);
                enomd.NombreNegocio = ddd.Nombre;
                // Percentages are truncated, not rounded. Continuing the example, 15, 50 and 25
                // out of 90 become 16, 55 and 27.
                enomd.Porcentaje = Math.Truncate(k.Value / total * 100);

                suma_porcentajes = suma_porcentajes + enomd.Porcentaje.GetValueOrDefault();
            
            }

            // The truncation loss goes to the employee's unit. In the example the sum is 98, so
            // that unit rises from 16 to 18.
            if (suma_porcentajes != 100)
            {
                foreach(ErpNominaDepartamentos d in erpNominaDepartamentosCollection1)
                {
                    if(d.UnidadNegocio.GetValueOrDefault() == unidad_empleado)
                    {
                        d.Porcentaje = d.Porcentaje + (100 - suma_porcentajes);
                    }
                }
            }


            bindingSource1.DataSource = erpNominaDepartamentosCollection1;
            bindingSource1.ResetBindings(false);


        }

        /// <summary>
        /// Fills the name and hidden id from the typed code. An invalid or empty code clears the
        /// name and sets the hidden id to -1; an invalid code also shows a message and returns
        /// focus to the box.
        /// </summary>
        private void edtprov_Validating(object sender, CancelEventArgs e)
        {
            
            if (edtprov.Text.Trim() != "")
            {
                if (!TiendaNegocio.Departamentos.es_unidad_negocio(edtprov.Text.Trim()))
                {
                    MessageBox.Show("El Departamento Introducido no es una unidad de negocio válida");
                    edtprov.Text = "";
                    edtnombredep.Text = "";
                    this.edtiddep.Text = "-1";
                    edtprov.Focus();
                }
                else
                {

                    edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(edtprov.Text.Trim());
                    this.edtiddep.Text = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtprov.Text.Trim()).ToString();
                }
            }
            else
            {
                edtnombredep.Text = "";
                edtiddep.Text = "-1";

            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Restores the rows that were loaded when the dialog opened, discarding manual and
            // recalculated changes.
            this.recarga();
        }

        

        /// <summary>
        /// Accepts only a complete split. Each unit row is then mapped to the department inside
        /// that unit that plays the same role as the payroll's own department.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {
                return;
            }

            if (imp_pendiente != 0)
            {
                MessageBox.Show("Falta importe por asignar a los departamentos, debe asignarlo antes de salir");
                return;
            }


            ErpDepartamentos departamento = new ErpDepartamentos();

            departamento.LoadByPrimaryKey(nomina.IdDepartamento.GetValueOrDefault());

            int unidad_empleado = TiendaNegocio.Departamentos.unidad_de_negocio_padre(departamento.IdDepart.GetValueOrDefault());

            ErpDepartamentos departamento_unidad = new ErpDepartamentos();

            departamento_unidad.LoadByPrimaryKey(unidad_empleado);

            
            string codigo_unidad = departamento_unidad.Codigo.Trim();

            string codigo_departamento = departamento.Codigo;

            // The suffix is whatever follows the unit's code in the department's code. For
            // example, unit "01" and department "0105" give "05".
            string resto = codigo_departamento.Substring(codigo_unidad.Length);

            string resto_unidad = "";
            string resto_ss = "";
            string resto_ind = "";

            // The same suffix is taken from the department codes for gross pay, indemnity and
            // social security, each only when the payroll sets it. These codes are assumed to
            // start with a prefix as long as the unit's code.
            if (nomina.BrutoDpto.HasValue)
            {
                ErpDepartamentos bruto = new ErpDepartamentos();
                bruto.LoadByPrimaryKey(nomina.BrutoDpto.GetValueOrDefault());

                resto_unidad = bruto.Codigo.Substring(codigo_unidad.Length);
            
            }

            if (nomina.IndenDpto.HasValue)
            {
                ErpDepartamentos indem = new ErpDepartamentos();
                indem.LoadByPrimaryKey(nomina.IndenDpto.GetValueOrDefault());

                resto_ind = indem.Codigo.Substring(codigo_unidad.Length);

            }

            // The social-security suffix is computed when SsEmpleado has a value, and it is taken
            // from the department in SsDpto.
            if (nomina.SsEmpleado.HasValue)
            {
                ErpDepartamentos ss = new ErpDepartamentos();
                ss.LoadByPrimaryKey(nomina.SsDpto.GetValueOrDefault());

                resto_ss = ss.Codigo.Substring(codigo_unidad.Length);
            
            
            }



            // For every row, the department ids are found by joining the row's unit code with each
            // suffix. For example, unit "02" with suffix "05" looks up "0205". A failed lookup
            // leaves that field unset.
            foreach (ErpNominaDepartamentos dep in erpNominaDepartamentosCollection1)
            {

                ErpNominaDepartamentos d2 = departamentos_finales.AddNew();
                d2.UnidadNegocio = dep.UnidadNegocio;
                d2.NombreNegocio = dep.NombreNegocio;
                ErpDepartamentos eunit = new ErpDepartamentos();
                eunit.LoadByPrimaryKey(dep.UnidadNegocio.GetValueOrDefault());

                d2.Porcentaje = dep.Porcentaje;

                ErpDepartamentos dd = new ErpDepartamentos();
                dd.Query.Where(dd.Query.Codigo.Equal(eunit.Codigo + resto));
                if (dd.Query.Load())
                {
                    d2.Departamento = dd.IdDepart;
                }

                if (resto_unidad != "")
                {
                    ErpDepartamentos dd2 = new ErpDepartamentos();
                    dd2.Query.Where(dd2.Query.Codigo.Equal(eunit.Codigo + resto_unidad));
                    if (dd2.Query.Load())
                    {
                        d2.DepBruto = dd2.IdDepart;
                    }

                }
                if (resto_ss != "")
                {
                    ErpDepartamentos dd2 = new ErpDepartamentos();
                    dd2.Query.Where(dd2.Query.Codigo.Equal(eunit.Codigo + resto_ss));
                    if (dd2.Query.Load())
                    {
                        d2.DepSs = dd2.IdDepart;
                    }

                }
                if (resto_ind != "")
                {
                    ErpDepartamentos dd2 = new ErpDepartamentos();
                    dd2.Query.Where(dd2.Query.Codigo.Equal(eunit.Codigo + resto_ind));
                    if (dd2.Query.Load())
                    {
                        d2.DepInden = dd2.IdDepart;
                    }

                }


            }


            // Setting DialogResult closes the modal dialog, and the caller can then read
            // departamentos_finales.
            DialogResult = DialogResult.OK;
        }

        

    }
}
