/*
 * Edits one route record: the parameterless constructor prepares a new row and proposes the next
 * free code, the id constructor loads an existing row into the boxes, and Guardar copies the boxes
 * back onto the same entity and saves it. Both paths share the single ruta field, so Guardar
 * inserts or updates depending on which constructor built the form.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Rutas
{
    /// <summary>
    /// Ficha de una ruta (ERP_RUTAS), abierta desde el listado de rutas y el selector de códigos:
    /// sin id da de alta una ruta nueva, con id edita esa; código, nombre, descripción y si es
    /// ruta de preventa/autoventa. Guardar exige el nombre.
    /// </summary>
    public class FrmRutas : ControlFormulario.FormBase
    {
        /// <summary>
        /// The one row this form writes: created with AddNew for a new route or filled by
        /// LoadByPrimaryKey, then saved by bGuardar_Click.
        /// </summary>
        private ErpRutas ruta = new ErpRutas();

        private ToolStrip barra;
        private ToolStripButton bGuardar;
        private ToolStripButton bSalir;
        private TableLayoutPanel tabla;
        private NumericUpDown txtCodigo;
        private TextBox txtNombre;
        private TextBox txtDescripcion;
        private CheckBox chkPrevAuto;

        public FrmRutas()
        {
            InitializeComponent();
            ruta.AddNew();
            ErpRutasCollection rutas = new ErpRutasCollection();
            rutas.LoadAll();
            int codigo = 0;
            // Proposes the highest existing code plus one, with a route lacking a code counting as
            // 0. Codes 3, 7 and 5 give 8; with no routes at all the box shows 1.
            foreach (ErpRutas r in rutas) codigo = Math.Max(codigo, r.RutaCodigo.GetValueOrDefault());
            txtCodigo.Value = codigo + 1;
        }

        public FrmRutas(int iIdRuta)
        {
            InitializeComponent();
            // When no route has this id the boxes keep their empty defaults.
            if (ruta.LoadByPrimaryKey(iIdRuta))
            {
                txtCodigo.Value = ruta.RutaCodigo.GetValueOrDefault();
                txtNombre.Text = ruta.RutaNombre;
                txtDescripcion.Text = ruta.RutaDescripción;
                chkPrevAuto.Checked = ruta.RutaPrevAuto.GetValueOrDefault();
            }
        }

        private void InitializeComponent()
        {
            this.barra = new ToolStrip();
            this.bGuardar = new ToolStripButton("Guardar");
            this.bSalir = new ToolStripButton("Salir");
            this.tabla = new TableLayoutPanel();
            this.txtCodigo = new NumericUpDown();
            this.txtNombre = new TextBox();
            this.txtDescripcion = new TextBox();
            this.chkPrevAuto = new CheckBox();
            this.barra.Items.AddRange(new ToolStripItem[] { this.bGuardar, this.bSalir });
            this.bGuardar.Click += new EventHandler(this.bGuardar_Click);
            this.bSalir.Click += delegate { this.Close(); };
            this.txtCodigo.Maximum = int.MaxValue;
            this.txtNombre.Width = 300;
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Size = new System.Drawing.Size(300, 80);
            this.chkPrevAuto.Text = "Ruta de Prev./Auto.";
            this.chkPrevAuto.AutoSize = true;
            this.tabla.Dock = DockStyle.Fill;
            this.tabla.ColumnCount = 2;
            this.tabla.AutoSize = true;
            this.tabla.Controls.Add(new Label { Text = "Código", AutoSize = true }, 0, 0);
            this.tabla.Controls.Add(this.txtCodigo, 1, 0);
            this.tabla.Controls.Add(new Label { Text = "Nombre", AutoSize = true }, 0, 1);
            this.tabla.Controls.Add(this.txtNombre, 1, 1);
            this.tabla.Controls.Add(new Label { Text = "Descripción", AutoSize = true }, 0, 2);
            this.tabla.Controls.Add(this.txtDescripcion, 1, 2);
            this.tabla.Controls.Add(this.chkPrevAuto, 1, 3);
            this.gradientPanel1.Controls.Add(this.tabla);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(450, 260);
            this.Name = "FrmRutas";
            this.Titulo = "Ficha de Ruta";
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // A name of only spaces is also rejected, and nothing is copied onto ruta.
            if (txtNombre.Text.Trim() == "")
            {
                mbox.msgbox("Debe indicar el nombre de la ruta", false);
                return;
            }
            ruta.RutaCodigo = (int)txtCodigo.Value;
            ruta.RutaNombre = txtNombre.Text;
            ruta.RutaDescripción = txtDescripcion.Text;
            ruta.RutaPrevAuto = chkPrevAuto.Checked;
            ruta.Save();
            // OK is set only after Save returns; Salir closes without setting it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
