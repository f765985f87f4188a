/*
 * Lists the sale's lines in a grid with a tick box each, all ticked at first. On Aceptar it adds
 * up the quantities of the ticked rows into cantidad_seleccionada and closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.TPV
{
    /// <summary>
    /// Picks the sale's lines that are machined: the lines offered (article, description,
    /// quantity), each ticked or not; accepting gives in cantidad_seleccionada the quantity of
    /// the lines ticked, which the machining operations are then charged for.
    /// </summary>
    public class FrmMecanizadoTPV : ControlFormulario.FormBase
    {
        /// <summary>
        /// Stays 0 when the window is cancelled, since only Aceptar sets it.
        /// </summary>
        public decimal cantidad_seleccionada = 0;

        private readonly ErpAlbaranClienteLineasCollection lineas;
        private DataGridView dgLineas;
        private Button btnAceptar;
        private Button btnCancelar;

        public FrmMecanizadoTPV(ErpAlbaranClienteLineasCollection lineas)
        {
            this.lineas = lineas;
            InitializeComponent();
            // A line with no quantity shows 0, so it adds nothing when ticked.
            foreach (ErpAlbaranClienteLineas l in lineas)
                dgLineas.Rows.Add(true, l.AlbCliLineaCodArticulo, l.AlbCliLineaProdDescripcion, l.AlbCliLineaCantidad.GetValueOrDefault());
        }

        private void InitializeComponent()
        {
            this.dgLineas = new DataGridView();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            this.dgLineas.SetBounds(10, 40, 560, 260);
            this.dgLineas.AllowUserToAddRows = false;
            this.dgLineas.AllowUserToDeleteRows = false;
            this.dgLineas.RowHeadersVisible = false;
            this.dgLineas.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Seleccion", HeaderText = "", Width = 30 });
            this.dgLineas.Columns.Add("Codigo", "Artículo");
            this.dgLineas.Columns.Add("Descripcion", "Descripción");
            this.dgLineas.Columns.Add("Cantidad", "Cantidad");
            this.dgLineas.Columns[1].ReadOnly = true;
            this.dgLineas.Columns[2].ReadOnly = true;
            this.dgLineas.Columns[2].Width = 300;
            this.dgLineas.Columns[3].ReadOnly = true;
            this.btnAceptar.SetBounds(360, 310, 100, 30);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.SetBounds(470, 310, 100, 30);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.dgLineas, this.btnAceptar, this.btnCancelar });
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(580, 350);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmMecanizadoTPV";
            this.Titulo = "Líneas a mecanizar";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Commits a tick box still being edited; without this the last click may not yet be in
            // the cell's value and would be left out of the sum.
            dgLineas.EndEdit();
            cantidad_seleccionada = 0;
            // Ticked rows of 2 and 3.5, for example, give 5.5.
            foreach (DataGridViewRow r in dgLineas.Rows)
                if (Convert.ToBoolean(r.Cells[0].Value))
                    cantidad_seleccionada += Convert.ToDecimal(r.Cells[3].Value);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
