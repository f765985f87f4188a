/*
 * Edits the values of one characteristic in a grid bound to an
 * ErpCaracteristicasValoresCollection, loaded in IdValor order. Guardar commits the open cell and
 * finds the highest IdValor in the collection. It then gives each row without one the next number,
 * and the characteristic id, before saving. Numbering is per characteristic, from the rows loaded
 * for it.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// The values a characteristic can take (ERP_CARACTERISTICAS_VALORES of one id_caracteristica), as the
    /// characteristics list opens it: one per row, a new value numbered after the highest; Guardar saves.
    /// </summary>
    public class frmvalorescaracteristicas : ControlFormulario.FormBase
    {
        private readonly int _iIdCaracteristica;
        private readonly ErpCaracteristicasValoresCollection valores = new ErpCaracteristicasValoresCollection();
        private readonly DataGridView dgvValores = new DataGridView();

        public frmvalorescaracteristicas(int iIdCaracteristica, string sNombre)
        {
            _iIdCaracteristica = iIdCaracteristica;
            Titulo = "Valores de " + sNombre;
            Width = 420;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bGuardar = new ToolStripButton("Guardar");
            ToolStripButton bSalir = new ToolStripButton("Salir");
            bGuardar.Click += bGuardar_Click;
            bSalir.Click += delegate { Close(); };
            barra.Items.AddRange(new ToolStripItem[] { bGuardar, bSalir });
            dgvValores.Dock = DockStyle.Fill;
            dgvValores.AutoGenerateColumns = false;
            dgvValores.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvValores.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Nombre", HeaderText = "Valor" });
            gradientPanel1.Controls.Add(dgvValores);
            gradientPanel1.Controls.Add(barra);
            Load += delegate
            {
                valores.Query.Where(valores.Query.IdCaracteristica == _iIdCaracteristica);
                // Ordering by IdValor shows the values in the order of their numbers.
                valores.Query.OrderBy(valores.Query.IdValor.Ascending);
                valores.Query.Load();
                dgvValores.DataSource = valores;
            };
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            dgvValores.EndEdit();
            // Starting at 0 means the first value of an empty characteristic gets 1.
            int siguiente = 0;
            foreach (ErpCaracteristicasValores v in valores)
                if (v.IdValor.HasValue && v.IdValor.Value > siguiente) siguiente = v.IdValor.Value;
            foreach (ErpCaracteristicasValores v in valores)
            {
                // Rows added in the grid have no characteristic column, so they take this form's
                // id.
                if (!v.IdCaracteristica.HasValue) v.IdCaracteristica = _iIdCaracteristica;
                if (!v.IdValor.HasValue) v.IdValor = ++siguiente;
            }
            valores.Save();
            mbox.msgbox("Valores guardados", false);
        }
    }
}
