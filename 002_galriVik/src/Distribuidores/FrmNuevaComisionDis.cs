/*
 * Edits one distributor commission record in a dialog, or creates a new one. The constructor
 * stores the record id and the distributor id. On load, an id other than -1 loads that record by
 * Id; otherwise a new row is added with the current date, zero Comision and Liquidado, and base
 * and total taken from the public fields b and t, so callers must set those before the form loads.
 * The controls edit the collection through bindingSource1, and Aceptar saves it and exposes the
 * saved Id in id_comi.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;

namespace galriVik.Distribuidores
{
    public partial class FrmNuevaComisionDis : FormBase
    {
        private ErpDistribuidoresComisiones comision;
        private int dis = -1;
        private int idcomision = -1;
        public int id_comi = -1;
        public decimal b = 0;
        public decimal t = 0;
        public FrmNuevaComisionDis(int _id_comision, int _dis = -1)
        {
            InitializeComponent();
            idcomision = _id_comision;
            dis = _dis;
        }

        private void lblFecha_Click(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Validate runs editcomision_Validating, so a cancelled commission value stops the
            // save here.
            if (!Validate())
                return;
            bindingSource1.EndEdit();
            erpDistribuidoresComisionesCollection1.Save();
            // Item 0 is read because the collection holds just the one loaded or added row; a null
            // Id yields 0.
            id_comi = erpDistribuidoresComisionesCollection1[0].Id.GetValueOrDefault();
            DialogResult = DialogResult.OK;
        }

        private void FrmNuevaComisionDis_Load(object sender, EventArgs e)
        {
            if (idcomision != -1)
            {
                erpDistribuidoresComisionesCollection1.Query.Where(erpDistribuidoresComisionesCollection1.Query.Id.Equal(idcomision));
                erpDistribuidoresComisionesCollection1.Query.Load();
            }
            else
            {
                comision = erpDistribuidoresComisionesCollection1.AddNew();
                comision.FechaAlbaran = DateTime.Now;
                comision.IdDis = dis;
                comision.Liquidado = 0;
                comision.Comision = 0;
                comision.BaseImponible=b;
                comision.TotalAlbaran = t;
            }
            // Refreshes the bound controls after rows were loaded or added in code.
            bindingSource1.ResetBindings(false);
        }

        private void editcomision_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blank text is rejected; for example, Comision 50 against Liquidado 80 is refused, while
        /// 80 or more passes.
        /// </summary>
        private void editcomision_Validating(object sender, CancelEventArgs e)
        {
            if (editcomision.Text.Trim() != "")
            {
                if (Convert.ToDecimal(editcomision.Text.Trim()) < Convert.ToDecimal(editliq.Text.Trim()))
                {
                    MessageBox.Show("La comisión no puede ser inferior a lo liquidado");
                    e.Cancel = true;
                }
                else e.Cancel = false;
            }
            else e.Cancel = true;
        }

        private void FrmNuevaComisionDis_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // Escape closes without saving, like bSalir.
                Close();
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }
    }
}
