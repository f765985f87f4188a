/*
 * Dialog that asks for a print format name and type and hands them back through public fields. The
 * caller passes a name, and optionally a type, before showing it. Load copies these into the
 * controls and locks the type list when a type was given. Aceptar rejects a blank name; otherwise
 * it writes the fields and closes with OK.
 */
using System;
using System.Windows.Forms;
using ControlFormulario;

namespace galriVik.Configuracion
{
	/// <summary>
	/// Descripción breve de frmaddformato.
	/// </summary>
	public class frmaddformato : FormBase
	{
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ComboBox cmbtipo;
        private System.Windows.Forms.TextBox edtformato;
        private System.Windows.Forms.Label label2;
       	private System.Windows.Forms.ToolStripButton btnacepta;
		private System.Windows.Forms.ToolStripButton btncancela;
		/// <summary>
		/// Index of the chosen type in the list; stays -1 unless Aceptar succeeds.
		/// </summary>
		public int tform = -1;
       
		public string tipo_formato = "";
		public string nombre_formato = "";

        private System.ComponentModel.IContainer components = null;

        #region FORM

        public frmaddformato(string _nombre_formato)
		{
            InitializeComponent(); 
            
            
            nombre_formato = _nombre_formato;
            
		}

        public frmaddformato(string _tipo_formato, string _nombre_formato)
        {
            InitializeComponent(); 
           
            tipo_formato = _tipo_formato;
            nombre_formato = _nombre_formato;

        }

        void btnacepta_Click(object sender, EventArgs e)
        {
            // Trim is used only for this check; the stored name keeps its surrounding spaces.
            if (edtformato.Text.Trim() == "")
                 MessageBox.Show("Debe especificar un nombre para el formato");
            else
            {
                tipo_formato = cmbtipo.Text;
                nombre_formato = edtformato.Text;
                tform = cmbtipo.SelectedIndex;

                // Setting DialogResult closes a modal dialog, so the fields are written before it.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void frmaddformato_Load(object sender, EventArgs e)
        {
            if (tipo_formato == "")
                cmbtipo.SelectedIndex = 0;
            else
            {
                // IndexOf returns the first match, so the twice-listed HojaCarga gives 14; a type
                // not in the list gives -1 and leaves nothing selected.
                cmbtipo.SelectedIndex = cmbtipo.Items.IndexOf(tipo_formato);
                cmbtipo.Enabled = false;
            }

            edtformato.Text = nombre_formato;
            
        }

        void btncancela_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// gradientPanel1, pannel3 and lblTitulo come from FormBase; this form's controls are
        /// placed inside gradientPanel1.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmaddformato));
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.edtformato = new System.Windows.Forms.TextBox();
            this.cmbtipo = new System.Windows.Forms.ComboBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.cmbtipo);
            this.gradientPanel1.Controls.Add(this.edtformato);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new System.Drawing.Size(510, 167);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtformato, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbtipo, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(510, 33);
            this.lblTitulo.Text = "Añadir / Copiar Formato Impreso";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(510, 167);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Nombre del Formato :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.toolStrip1.Location = new System.Drawing.Point(0, 142);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(510, 25);
            this.toolStrip1.TabIndex = 47;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(56, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 48;
            this.label2.Text = "Tipo de Formato :";
            // 
            // edtformato
            // 
            this.edtformato.Location = new System.Drawing.Point(173, 58);
            this.edtformato.MaxLength = 150;
            this.edtformato.Name = "edtformato";
            this.edtformato.Size = new System.Drawing.Size(264, 21);
            this.edtformato.TabIndex = 49;
            // 
            // cmbtipo
            // 
            this.cmbtipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipo.FormattingEnabled = true;
            this.cmbtipo.Items.AddRange(new object[] {
            "Productos",
            "Presupuesto",
            "PedidoCliente",
            "AlbaranCliente",
            "FacturaCliente",
            "Servicios",
            "MovimientosAlmacen",
            "ListadoCaja",
            "Recibos",
            "PedidoProveedor",
            "AlbaranEnvio",
            "Factura de Proveedor",
            "OrdenFabricacion",
            "Etiquetas",
            "HojaCarga",
            "CRM",
            "ListadoPresupuestos",
            "ListadoPedidosClientes",
            "ListadoAlbaranes",
            "ListadoFacturas",
            "Generador",
            "Delegaciones",
            "Vencimientos_Servicios",
            "Prevision",
            "PartesAviso",
            "Vencimientos",
            "AlbaranProveedor",
            "Rutas",
            "MovimientosCaja",
            "Obras",
            "VencimientosRecibidas",
            "HojaCarga",
            "PeticionAlmacen",
            "Inventario",
            "Clientes",
            "FacturasProveedor",
            "Ditas",
            "Orden",
            "ParteTrabajoProd",
            "ResumenFacturasClientes",
            "EtiquetasDorriria",
            "EtiquetasAparatos",
            "ParteRecogida",
            "ParteEntrega",
            "DocumentoEntrega",
            "ControlHorario",
            "Cargos"});
            this.cmbtipo.Location = new System.Drawing.Point(173, 95);
            this.cmbtipo.Name = "cmbtipo";
            this.cmbtipo.Size = new System.Drawing.Size(264, 21);
            this.cmbtipo.TabIndex = 50;
            // 
            // frmaddformato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 167);
            this.Name = "frmaddformato";
            this.Text = "Añadir / Copiar Formato Impreso";
            this.Titulo = "Añadir / Copiar Formato Impreso";
            this.Load += new System.EventHandler(this.frmaddformato_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

		}
	
		#endregion
	}

}
