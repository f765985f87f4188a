/*
 * Loads every record from LoadAll into a drop-down when the form opens. On Aceptar it copies the
 * chosen id and name into public fields and returns DialogResult.Yes; Cancelar returns No.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Expedientes
{
    public partial class frmselectrecurso : ControlFormulario.FormBase
    {
        /// <summary>
        /// Filled in the same order as cmbrecurso's items, so a combo index maps straight to its
        /// id.
        /// </summary>
        List<int> id_recursos = new List<int>();
        public int id_rec_dev = 0;
        public string nom_rec = "";

        public frmselectrecurso()
        {
            InitializeComponent();
        }

        private void btnguarda_Click(object sender, EventArgs e)
        {
            // With no selection, such as an empty list, the click does nothing and the dialog
            // stays open.
            if (cmbrecurso.SelectedIndex < 0)
                return;
            id_rec_dev = id_recursos[cmbrecurso.SelectedIndex];
            nom_rec = cmbrecurso.Text;
            this.DialogResult = DialogResult.Yes;
        }

        private void frmselectrecurso_Load(object sender, EventArgs e)
        {
            ErpExpedientesRecursosCollection coll = new ErpExpedientesRecursosCollection();
            coll.LoadAll();
            cmbrecurso.Items.Clear();
            id_recursos.Clear();
            foreach (ErpExpedientesRecursos re in coll)
            {
                cmbrecurso.Items.Add(re.Nombre);
                // A null Id is stored as 0, the same as id_rec_dev's default.
                id_recursos.Add(re.Id.GetValueOrDefault());
            }
            if (cmbrecurso.Items.Count > 0)
                cmbrecurso.SelectedIndex = 0;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

    }
}
