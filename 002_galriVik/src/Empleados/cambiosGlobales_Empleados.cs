/*
 * Applies the ticked fields to all the employees whose ids the caller passes in. Load fills the
 * department list. Aceptar, or the save key, loads those employees in one query, sets each ticked
 * field on every one and saves the collection in a single call, then returns OK to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;

namespace galriVik.Empleados
{
    /// <summary>
    /// Global changes to the employees chosen in a list: each field whose box is ticked is written
    /// to every one of them (category, department, end of contract); the others stay as they are.
    /// </summary>
    public partial class cambiosGlobales_Empleados : FormBase
    {
        List<int> idemp;

        public cambiosGlobales_Empleados(List<int> _idemp)
        {
            InitializeComponent();
            idemp = _idemp;
        }

        private void cambiosGlobales_Empleados_Load(object sender, EventArgs e)
        {
            ErpDepartamentosCollection departamentos = new ErpDepartamentosCollection();
            departamentos.Query.OrderBy(departamentos.Query.Nombre.Ascending);
            departamentos.Query.Load();
            cmbDepartamento.DisplayMember = "Nombre";
            cmbDepartamento.ValueMember = "IdDepart";
            cmbDepartamento.DataSource = departamentos;
        }

        private void cambiosGlobales_Empleados_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key accepts only when Ctrl is not held; Escape closes without changes.
            if ((e.KeyCode == TiendaComun.KeyData.tguarda) && !e.Control) btnacepta_Click(sender, new EventArgs());
            if (e.KeyCode == Keys.Escape) { e.Handled = true; this.Close(); }
        }

        void btnacepta_Click(object sender, EventArgs e)
        {
            if (!chkCategoria.Checked && !chkDepartamento.Checked && !chkFechaBaja.Checked)
            {
                mbox.msgbox("No ha marcado ningún campo a cambiar", false);
                return;
            }
            ErpObrMaestroEmpleadosCollection ecol = new ErpObrMaestroEmpleadosCollection();
            ecol.Query.Where(ecol.Query.Id.In(idemp));
            // If no employee with those ids is found, nothing is saved, yet the form still returns
            // OK.
            if (ecol.Query.Load())
            {
                foreach (ErpObrMaestroEmpleados emple in ecol)
                {
                    if (chkCategoria.Checked) emple.Categoria = edtCategoria.Text.Trim();
                    // With no department selected, the department is cleared to null.
                    if (chkDepartamento.Checked) emple.DepartamentoFk = cmbDepartamento.SelectedValue == null ? (int?)null : Convert.ToInt32(cmbDepartamento.SelectedValue);
                    // The picker's own check box decides: unticked clears the end date, ticked
                    // stores its date without the time.
                    if (chkFechaBaja.Checked) emple.FechaBajaContrato = dtFechaBaja.Checked ? dtFechaBaja.Value.Date : (DateTime?)null;
                }
                ecol.Save();
            }
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
