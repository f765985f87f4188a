/*
 * Creates or edits one ISO quality rule. The parameterless constructor starts a new record, and
 * the id constructor loads an existing one into the code and description boxes. Guardar writes
 * both boxes to the record, saves it and closes with OK. Salir closes without saving.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.NormasISO
{
    /// <summary>
    /// Ficha de una norma de calidad ISO (ERP_REGLAS_CALIDAD), abierta desde el listado de normas
    /// y el selector de códigos: sin id da de alta una norma nueva, con id edita esa; código y
    /// descripción. Guardar exige el código.
    /// </summary>
    public class FrmNormasISO : ControlFormulario.FormBase
    {
        /// <summary>
        /// One record per form instance, either added new or loaded; Save then inserts or updates
        /// it.
        /// </summary>
        private ErpReglasCalidad regla = new ErpReglasCalidad();

        private ToolStrip barra;
        private ToolStripButton bGuardar;
        private ToolStripButton bSalir;
        private TableLayoutPanel tabla;
        private TextBox txtCodigo;
        private TextBox txtNombre;

        public FrmNormasISO()
        {
            InitializeComponent();
            regla.AddNew();
        }

        public FrmNormasISO(int iIdRegla)
        {
            InitializeComponent();
            // If no rule has that id, both boxes stay empty.
            if (regla.LoadByPrimaryKey(iIdRegla))
            {
                txtCodigo.Text = regla.ReglaCodigo;
                txtNombre.Text = regla.ReglaNombre;
            }
        }

        private void InitializeComponent()
        {
            this.barra = new ToolStrip();
            this.bGuardar = new ToolStripButton("Guardar");
            this.bSalir = new ToolStripButton("Salir");
            this.tabla = new TableLayoutPanel();
            this.txtCodigo = new TextBox();
            this.txtNombre = new TextBox();
            this.barra.Items.AddRange(new ToolStripItem[] { this.bGuardar, this.bSalir });
            this.bGuardar.Click += new EventHandler(this.bGuardar_Click);
            this.bSalir.Click += delegate { this.Close(); };
            this.txtCodigo.MaxLength = 50;
            this.txtNombre.Multiline = true;
            this.txtNombre.Size = new System.Drawing.Size(300, 80);
            this.tabla.Dock = DockStyle.Fill;
            this.tabla.ColumnCount = 2;
            this.tabla.Controls.Add(new Label { Text = "Código", AutoSize = true }, 0, 0);
            this.tabla.Controls.Add(this.txtCodigo, 1, 0);
            this.tabla.Controls.Add(new Label { Text = "Descripción", AutoSize = true }, 0, 1);
            this.tabla.Controls.Add(this.txtNombre, 1, 1);
            this.gradientPanel1.Controls.Add(this.tabla);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(450, 220);
            this.Name = "FrmNormasISO";
            this.Titulo = "Ficha de Norma ISO";
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Only a blank code is refused, and the code is stored as typed, untrimmed.
            if (txtCodigo.Text.Trim() == "")
            {
                mbox.msgbox("Debe indicar el código de la norma", false);
                return;
            }
            regla.ReglaCodigo = txtCodigo.Text;
            regla.ReglaNombre = txtNombre.Text;
            regla.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
