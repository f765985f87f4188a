/*
 * Shows every ERP_COMBINACION row in a read-only, single-selection grid and returns the id of the
 * chosen one. The rows are loaded and bound in the Load event. A double click on a data row or the
 * Aceptar button calls Aceptar, which takes the combination bound to the current row, stores its
 * id in selecionado and answers OK. Cancelar answers Cancel and leaves selecionado at -1.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// Picks one of the product combinations (ERP_COMBINACION) that the sales documents apply: code and
    /// description of each, a double click or Aceptar answers OK with its id in selecionado, which
    /// FrmAplicaCombinacion then opens.
    /// </summary>
    public class FrmListaCombinacion : ControlFormulario.FormBase
    {
        /// <summary>
        /// -1 until Aceptar succeeds; a combination with a null CombinacionId gives 0.
        /// </summary>
        public int selecionado = -1;
        private readonly ErpCombinacionCollection combinaciones = new ErpCombinacionCollection();
        private readonly DataGridView dgvCombinaciones = new DataGridView();

        public FrmListaCombinacion()
        {
            Titulo = "Combinaciones";
            Width = 600;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;

            dgvCombinaciones.Dock = DockStyle.Fill;
            dgvCombinaciones.ReadOnly = true;
            dgvCombinaciones.AllowUserToAddRows = false;
            dgvCombinaciones.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCombinaciones.MultiSelect = false;
            // The two columns are bound by DataPropertyName to the combination entity's properties
            // rather than generated.
            dgvCombinaciones.AutoGenerateColumns = false;
            dgvCombinaciones.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvCombinaciones.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CombinacionCodigo", HeaderText = "Código", FillWeight = 25 });
            dgvCombinaciones.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CombinacionDescripcion", HeaderText = "Descripción", FillWeight = 75 });
            // RowIndex is -1 on the header row, so a double click on a header does not choose
            // anything.
            dgvCombinaciones.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Aceptar(); };

            // With RightToLeft flow the first button added, Cancelar, sits at the right edge.
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar" };
            Button bAceptar = new Button { Text = "Aceptar" };
            bCancelar.Click += delegate { DialogResult = DialogResult.Cancel; };
            bAceptar.Click += delegate { Aceptar(); };
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            gradientPanel1.Controls.Add(dgvCombinaciones);
            gradientPanel1.Controls.Add(botones);
            Load += delegate
            {
                combinaciones.LoadAll();
                dgvCombinaciones.DataSource = combinaciones;
            };
        }

        private void Aceptar()
        {
            // An empty list has no current row; then Aceptar returns without a result and the
            // dialog stays open.
            ErpCombinacion c = dgvCombinaciones.CurrentRow == null ? null : dgvCombinaciones.CurrentRow.DataBoundItem as ErpCombinacion;
            if (c == null) return;
            selecionado = c.CombinacionId.GetValueOrDefault();
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
