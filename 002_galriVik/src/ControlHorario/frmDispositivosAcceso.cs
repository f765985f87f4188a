/*
 * Manages a list of access-control devices (name, IP, port) shown in a read-only grid, with an
 * edit panel below it. Load fills the collection and starts in browse mode. New or Modify fill the
 * panel and switch to edit mode through habilita_formulario. Accept validates the input, writes it
 * to the new or selected entity, saves, and returns to browse mode. The nuevo flag and the
 * seleccionado entity carry state from the New/Modify click to Accept.
 */
using System;
using System.Windows.Forms;

namespace galriVik.ControlHorario
{
    public partial class frmDispositivosAcceso : ControlFormulario.FormBase
    {
        /// <summary>
        /// True means Accept adds a new entity; false means it overwrites seleccionado.
        /// </summary>
        private bool nuevo;
        BusinessObjects.ErpControlAccesoDispositivos seleccionado = new BusinessObjects.ErpControlAccesoDispositivos();

        public frmDispositivosAcceso()
        {
            InitializeComponent();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btncreausuario_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // The grid allows multi-select, but only the focused row is edited.
                seleccionado = (BusinessObjects.ErpControlAccesoDispositivos)gridView1.GetFocusedRow();
                limpia();
                nuevo = false;

                edtnombre.Text = seleccionado.NombreDispositivo;
                edtip.Text = seleccionado.IpDispositivo;
                // A null port shows as 0 in the numeric box.
                edtpuertodigital.Value = seleccionado.PuertoDispositivo ?? 0;

                habilita_formulario(true);
            }
        }

        private void frmDispositivosAcceso_Load(object sender, EventArgs e)
        {
            erpControlAccesoDispositivosCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            // Starts in browse mode: the grid is enabled and the edit panel is disabled.
            habilita_formulario(false);
            limpia();
        }

        private void limpia()
        {
            edtnombre.Text = "";
            edtip.Text = "";
            edtpuertodigital.Value = 0;
        }

        private void habilita_formulario(bool hab)
        {
            // The grid is disabled while editing, so the focused row cannot change until Accept or
            // Cancel.
            gridControl1.Enabled = !hab;
            panelbotones.Enabled = hab;

            edtip.Enabled = hab;
            edtnombre.Enabled = hab;
            edtpuertodigital.Enabled = hab;

            //botones
            btnacepta.Visible = hab;
            btncancela.Visible = hab;

            // While editing, only Accept and Cancel are visible.
            btnelimina.Visible = !hab;
            btnmodifica.Visible = !hab;
            btnnuevo.Visible = !hab;
            bSalir.Visible = !hab;
        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {
            limpia();
            nuevo = true;
            this.habilita_formulario(true);
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // A failed check returns before any change and leaves edit mode open. The port is not
            // checked, so 0 is saved as is.
            if (edtnombre.Text.Trim() == "")
            { MessageBox.Show("No puede dejar el nombre en blanco"); return; }

            if (edtip.Text.Trim() == "")
            { MessageBox.Show("No puede dejar la dirección IP en blanco"); return; }

            if (nuevo)
            {
                // AddNew creates the entity inside the collection, so the Save call below persists
                // it.
                seleccionado = erpControlAccesoDispositivosCollection1.AddNew();
            }

            seleccionado.NombreDispositivo = edtnombre.Text;
            seleccionado.IpDispositivo = edtip.Text;
            seleccionado.PuertoDispositivo = (int)edtpuertodigital.Value;

            erpControlAccesoDispositivosCollection1.Save();
            bindingSource1.ResetBindings(false);

            limpia();
            habilita_formulario(false);
        }

        private void btnelimina_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Está seguro de eliminar el dispositivo?", "Eliminar Dispositivo", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only the focused row is deleted, even when several rows are selected.
                    seleccionado = (BusinessObjects.ErpControlAccesoDispositivos)gridView1.GetFocusedRow();

                    seleccionado.MarkAsDeleted();

                    erpControlAccesoDispositivosCollection1.Save();
                    bindingSource1.ResetBindings(false);
                }
            }
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // The entity is only written in Accept, so cancelling has nothing to revert.
            limpia();
            habilita_formulario(false);
        }
    }
}
