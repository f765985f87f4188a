/*
 * Loads the operators when the form opens, edits them in a grid, and writes them back when Guardar
 * is clicked. The grid works on the objects of the collection filled in Load, and Save writes that
 * same collection. An error while saving is shown in a message box, and the form stays open.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;

namespace galriVik.PedCliente
{
    /// <summary>
    /// The operators (ERP_OPERADOR) that the selector of codes opens to keep them: the list is edited
    /// in place (code, name, active, group, bar code, DNI) and saved with Guardar.
    /// </summary>
    public partial class frmListaOperadores : ControlFormulario.FormBase
    {
        ErpOperadorCollection operadores = new ErpOperadorCollection();
        BindingSource bindingSource1 = new BindingSource();
        DataGridView dgOperadores = new DataGridView();
        ToolStrip barra = new ToolStrip();
        ToolStripButton bGuardar = new ToolStripButton("Guardar");
        ToolStripButton bSalir = new ToolStripButton("Salir");

        public frmListaOperadores()
        {
            this.Text = "Operadores";
            this.Width = 700;
            this.Height = 450;
            dgOperadores.Dock = DockStyle.Fill;
            // Because the grid is bound to the BindingSource, Load fills the grid just by setting
            // bindingSource1.DataSource.
            dgOperadores.DataSource = bindingSource1;
            barra.Items.Add(bGuardar);
            barra.Items.Add(bSalir);
            // The strip is added after the grid, so it docks at the top first and the filling grid
            // takes the rest of the form. Added in the other order, the grid would lie under the
            // strip.
            this.Controls.Add(dgOperadores);
            this.Controls.Add(barra);
            bGuardar.Click += bGuardar_Click;
            bSalir.Click += (s, e) => this.Close();
            this.Load += frmListaOperadores_Load;
        }

        private void frmListaOperadores_Load(object sender, EventArgs e)
        {
            operadores.LoadAll();
            bindingSource1.DataSource = operadores;
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate commits the cell being edited, and EndEdit commits the current row.
                // Without them, the last value typed would not be in the collection when Save
                // runs.
                this.Validate();
                bindingSource1.EndEdit();
                operadores.Save();
                mbox.msgbox("Operadores guardados", "Operadores", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
            }
            catch (Exception ex)
            {
                mbox.msgbox(ex.Message, "Operadores", MessageBoxButtons.OK, MessageBoxIcon.Error, false);
            }
        }
    }
}
