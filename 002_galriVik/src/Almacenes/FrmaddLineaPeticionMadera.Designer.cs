namespace galriVik.Almacenes
{
    partial class FrmaddLineaPeticionMadera
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmaddLineaPeticionMadera));
this.label1 = new System.Windows.Forms.Label();
this.edtCodArt = new DevExpress.XtraEditors.ButtonEdit();
this.botonera = new System.Windows.Forms.ToolStrip();
this.btnguarda = new System.Windows.Forms.ToolStripButton();
this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
this.bBuscar = new System.Windows.Forms.ToolStripButton();
this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
this.txtCantidad = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
this.label2 = new System.Windows.Forms.Label();
this.comboBoxtipo = new System.Windows.Forms.ComboBox();
this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
this.label3 = new System.Windows.Forms.Label();
this.label6 = new System.Windows.Forms.Label();
this.txtStock = new System.Windows.Forms.TextBox();
this.labeldes = new System.Windows.Forms.Label();
this.textBoxdes = new System.Windows.Forms.TextBox();
this.edtComentarioMaterial = new System.Windows.Forms.TextBox();
this.edtdes = new System.Windows.Forms.TextBox();
this.panelocultastock = new System.Windows.Forms.Panel();
this.lblformato = new DevExpress.XtraEditors.LabelControl();
this.btnanadir = new System.Windows.Forms.Button();
this.labelpiezas = new DevExpress.XtraEditors.LabelControl();
this.lblControlConver = new DevExpress.XtraEditors.LabelControl();
this.gradientPanel1.SuspendLayout();
this.pannel3.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.edtCodArt.Properties)).BeginInit();
this.botonera.SuspendLayout();
this.SuspendLayout();
// 
// gradientPanel1
// 
this.gradientPanel1.Controls.Add(this.lblControlConver);
this.gradientPanel1.Controls.Add(this.labelpiezas);
this.gradientPanel1.Controls.Add(this.btnanadir);
this.gradientPanel1.Controls.Add(this.lblformato);
this.gradientPanel1.Controls.Add(this.panelocultastock);
this.gradientPanel1.Controls.Add(this.edtdes);
this.gradientPanel1.Controls.Add(this.edtComentarioMaterial);
this.gradientPanel1.Controls.Add(this.labeldes);
this.gradientPanel1.Controls.Add(this.textBoxdes);
this.gradientPanel1.Controls.Add(this.label6);
this.gradientPanel1.Controls.Add(this.txtStock);
this.gradientPanel1.Controls.Add(this.label3);
this.gradientPanel1.Controls.Add(this.comboBoxtipo);
this.gradientPanel1.Controls.Add(this.labelControl2);
this.gradientPanel1.Controls.Add(this.label2);
this.gradientPanel1.Controls.Add(this.txtCantidad);
this.gradientPanel1.Controls.Add(this.botonera);
this.gradientPanel1.Controls.Add(this.label1);
this.gradientPanel1.Controls.Add(this.edtCodArt);
this.gradientPanel1.Size = new System.Drawing.Size(574, 238);
this.gradientPanel1.Controls.SetChildIndex(this.edtCodArt, 0);
this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
this.gradientPanel1.Controls.SetChildIndex(this.txtCantidad, 0);
this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
this.gradientPanel1.Controls.SetChildIndex(this.comboBoxtipo, 0);
this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
this.gradientPanel1.Controls.SetChildIndex(this.txtStock, 0);
this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
this.gradientPanel1.Controls.SetChildIndex(this.textBoxdes, 0);
this.gradientPanel1.Controls.SetChildIndex(this.labeldes, 0);
this.gradientPanel1.Controls.SetChildIndex(this.edtComentarioMaterial, 0);
this.gradientPanel1.Controls.SetChildIndex(this.edtdes, 0);
this.gradientPanel1.Controls.SetChildIndex(this.panelocultastock, 0);
this.gradientPanel1.Controls.SetChildIndex(this.lblformato, 0);
this.gradientPanel1.Controls.SetChildIndex(this.btnanadir, 0);
this.gradientPanel1.Controls.SetChildIndex(this.labelpiezas, 0);
this.gradientPanel1.Controls.SetChildIndex(this.lblControlConver, 0);
// 
// lblTitulo
// 
this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
this.lblTitulo.Size = new System.Drawing.Size(574, 33);
this.lblTitulo.Text = "Añadir Movimiento de Almacén";
// 
// pannel3
// 
this.pannel3.Size = new System.Drawing.Size(574, 238);
// 
// label1
// 
this.label1.AutoSize = true;
this.label1.Location = new System.Drawing.Point(53, 81);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(54, 13);
this.label1.TabIndex = 141;
this.label1.Text = "Producto:";
// 
// edtCodArt
// 
this.edtCodArt.Location = new System.Drawing.Point(121, 78);
this.edtCodArt.Name = "edtCodArt";
this.edtCodArt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
this.edtCodArt.Properties.AppearanceFocused.Options.UseBackColor = true;
this.edtCodArt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton()});
this.edtCodArt.Size = new System.Drawing.Size(99, 20);
this.edtCodArt.TabIndex = 2;
this.edtCodArt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCodArtEmp_ButtonClick);
this.edtCodArt.Validating += new System.ComponentModel.CancelEventHandler(this.edtCodArtEmp_Validating);
this.edtCodArt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtCodArtEmp_KeyUp);
// 
// botonera
// 
this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.btnguarda,
this.toolStripSeparator3,
this.bBuscar,
this.toolStripSeparator2,
this.toolStripButton1});
this.botonera.Location = new System.Drawing.Point(0, 209);
this.botonera.Name = "botonera";
this.botonera.Size = new System.Drawing.Size(574, 29);
this.botonera.TabIndex = 5;
this.botonera.TabStop = true;
this.botonera.Text = "toolStrip1";
// 
// btnguarda
// 
this.btnguarda.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
this.btnguarda.Name = "btnguarda";
this.btnguarda.Size = new System.Drawing.Size(84, 26);
this.btnguarda.Text = "F3 Guardar";
this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
// 
// toolStripSeparator3
// 
this.toolStripSeparator3.Name = "toolStripSeparator3";
this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
// 
// bBuscar
// 
this.bBuscar.Image = Resource22.system_search;
this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
this.bBuscar.Name = "bBuscar";
this.bBuscar.Size = new System.Drawing.Size(89, 26);
this.bBuscar.Text = "F12 Buscar";
this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
// 
// toolStripSeparator2
// 
this.toolStripSeparator2.Name = "toolStripSeparator2";
this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
// 
// toolStripButton1
// 
this.toolStripButton1.Image = global::galriVik.Properties.Resources.system_log_out;
this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
this.toolStripButton1.Name = "toolStripButton1";
this.toolStripButton1.Size = new System.Drawing.Size(49, 26);
this.toolStripButton1.Text = "Salir";
this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
// 
// txtCantidad
// 
this.txtCantidad.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
this.txtCantidad.InputMask = "{double:-5.4}";
this.txtCantidad.Location = new System.Drawing.Point(121, 130);
this.txtCantidad.Name = "txtCantidad";
this.txtCantidad.Nullable = false;
this.txtCantidad.NullText = "0";
this.txtCantidad.Size = new System.Drawing.Size(99, 21);
this.txtCantidad.SpinIncrement = 0D;
this.txtCantidad.TabIndex = 3;
this.txtCantidad.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
this.txtCantidad.Text = "€";
this.txtCantidad.Validating += new System.ComponentModel.CancelEventHandler(this.txtCantidad_Validating);
this.txtCantidad.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.txtCantidad_MaskChanged);
this.txtCantidad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyUp);
// 
// label2
// 
this.label2.AutoSize = true;
this.label2.Location = new System.Drawing.Point(53, 133);
this.label2.Name = "label2";
this.label2.Size = new System.Drawing.Size(54, 13);
this.label2.TabIndex = 145;
this.label2.Text = "Cantidad:";
// 
// comboBoxtipo
// 
this.comboBoxtipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxtipo.FormattingEnabled = true;
this.comboBoxtipo.Items.AddRange(new object[] {
"Entrada",
"Salida",
"Traspaso"});
this.comboBoxtipo.Location = new System.Drawing.Point(121, 49);
this.comboBoxtipo.Name = "comboBoxtipo";
this.comboBoxtipo.Size = new System.Drawing.Size(99, 21);
this.comboBoxtipo.TabIndex = 1;
this.comboBoxtipo.TabStop = false;
// 
// labelControl2
// 
this.labelControl2.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
this.labelControl2.Location = new System.Drawing.Point(12, 52);
this.labelControl2.Name = "labelControl2";
this.labelControl2.Size = new System.Drawing.Size(103, 13);
this.labelControl2.TabIndex = 146;
this.labelControl2.Text = "Tipo de Movimiento :  ";
// 
// label3
// 
this.label3.AutoSize = true;
this.label3.Location = new System.Drawing.Point(41, 160);
this.label3.Name = "label3";
this.label3.Size = new System.Drawing.Size(66, 13);
this.label3.TabIndex = 148;
this.label3.Text = "Comentario:";
// 
// label6
// 
this.label6.AutoSize = true;
this.label6.Location = new System.Drawing.Point(35, 108);
this.label6.Name = "label6";
this.label6.Size = new System.Drawing.Size(72, 13);
this.label6.TabIndex = 150;
this.label6.Text = "Stock Origen:";
// 
// txtStock
// 
this.txtStock.Location = new System.Drawing.Point(121, 103);
this.txtStock.Name = "txtStock";
this.txtStock.Size = new System.Drawing.Size(99, 21);
this.txtStock.TabIndex = 149;
this.txtStock.TabStop = false;
this.txtStock.Tag = "I";
// 
// labeldes
// 
this.labeldes.AutoSize = true;
this.labeldes.Location = new System.Drawing.Point(232, 106);
this.labeldes.Name = "labeldes";
this.labeldes.Size = new System.Drawing.Size(76, 13);
this.labeldes.TabIndex = 152;
this.labeldes.Text = "Stock Destino:";
this.labeldes.Visible = false;
// 
// textBoxdes
// 
this.textBoxdes.Location = new System.Drawing.Point(314, 103);
this.textBoxdes.Name = "textBoxdes";
this.textBoxdes.Size = new System.Drawing.Size(99, 21);
this.textBoxdes.TabIndex = 151;
this.textBoxdes.TabStop = false;
this.textBoxdes.Tag = "I";
this.textBoxdes.Visible = false;
// 
// edtComentarioMaterial
// 
this.edtComentarioMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
this.edtComentarioMaterial.Location = new System.Drawing.Point(121, 157);
this.edtComentarioMaterial.Name = "edtComentarioMaterial";
this.edtComentarioMaterial.Size = new System.Drawing.Size(441, 21);
this.edtComentarioMaterial.TabIndex = 4;
this.edtComentarioMaterial.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtComentarioMaterial_KeyUp);
// 
// edtdes
// 
this.edtdes.Location = new System.Drawing.Point(226, 77);
this.edtdes.Name = "edtdes";
this.edtdes.Size = new System.Drawing.Size(336, 21);
this.edtdes.TabIndex = 241;
this.edtdes.TabStop = false;
this.edtdes.Tag = "I";
// 
// panelocultastock
// 
this.panelocultastock.Location = new System.Drawing.Point(38, 102);
this.panelocultastock.Name = "panelocultastock";
this.panelocultastock.Size = new System.Drawing.Size(483, 22);
this.panelocultastock.TabIndex = 242;
this.panelocultastock.Visible = false;
// 
// lblformato
// 
this.lblformato.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
this.lblformato.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.lblformato.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
this.lblformato.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
this.lblformato.Location = new System.Drawing.Point(266, 133);
this.lblformato.Name = "lblformato";
this.lblformato.Size = new System.Drawing.Size(296, 13);
this.lblformato.TabIndex = 243;
// 
// btnanadir
// 
this.btnanadir.Image = Resource22.list_add;
this.btnanadir.Location = new System.Drawing.Point(226, 127);
this.btnanadir.Name = "btnanadir";
this.btnanadir.Size = new System.Drawing.Size(28, 25);
this.btnanadir.TabIndex = 3;
this.btnanadir.UseVisualStyleBackColor = true;
this.btnanadir.Visible = false;
this.btnanadir.Click += new System.EventHandler(this.btnanadir_Click);
this.btnanadir.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseUp);
this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnanadir_KeyUp);
// 
// labelpiezas
// 
this.labelpiezas.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
this.labelpiezas.Appearance.ForeColor = System.Drawing.Color.Red;
this.labelpiezas.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.labelpiezas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
this.labelpiezas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
this.labelpiezas.Location = new System.Drawing.Point(121, 186);
this.labelpiezas.Name = "labelpiezas";
this.labelpiezas.Size = new System.Drawing.Size(296, 13);
this.labelpiezas.TabIndex = 245;
this.labelpiezas.Text = "Presiona el Botón [ + ] para definir Piezas ";
this.labelpiezas.Visible = false;
// 
// lblControlConver
// 
this.lblControlConver.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
this.lblControlConver.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblControlConver.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
this.lblControlConver.Location = new System.Drawing.Point(260, 133);
this.lblControlConver.Name = "lblControlConver";
this.lblControlConver.Size = new System.Drawing.Size(134, 13);
this.lblControlConver.TabIndex = 246;
this.lblControlConver.Text = "Conversión Completada";
this.lblControlConver.Visible = false;
// 
// FrmaddLineaPeticionMadera
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(574, 238);
this.Name = "FrmaddLineaPeticionMadera";
this.Text = "Añadir Movimiento de Almacén";
this.Titulo = "Añadir Movimiento de Almacén";
this.Load += new System.EventHandler(this.FrmaddLineaPeticionMadera_Load);
this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmaddLineaPeticionMadera_KeyUp);
this.Shown += new System.EventHandler(this.FrmaddLineaPeticionMadera_Shown);
this.gradientPanel1.ResumeLayout(false);
this.gradientPanel1.PerformLayout();
this.pannel3.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.edtCodArt.Properties)).EndInit();
this.botonera.ResumeLayout(false);
this.botonera.PerformLayout();
this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ButtonEdit edtCodArt;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCantidad;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxtipo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label labeldes;
        private System.Windows.Forms.TextBox textBoxdes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtStock;
        private System.Windows.Forms.TextBox edtComentarioMaterial;
        private System.Windows.Forms.TextBox edtdes;
        private System.Windows.Forms.Panel panelocultastock;
        private DevExpress.XtraEditors.LabelControl lblformato;
        private System.Windows.Forms.Button btnanadir;
        private DevExpress.XtraEditors.LabelControl labelpiezas;
        private DevExpress.XtraEditors.LabelControl lblControlConver;
    }
}
