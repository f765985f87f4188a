namespace galriVik.Productos
{
    partial class frmVistaProductoDeclinaciones
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.imagenProducto = new DevExpress.XtraEditors.PictureEdit();
            this.lblProducto = new DevExpress.XtraEditors.LabelControl();
            this.lblPrecio = new DevExpress.XtraEditors.LabelControl();
            this.cmdAtributo1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAtributo1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAtributo2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAtributo2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAtributo3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAtributo3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAtributo4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAtributo4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReferenciaProducto = new DevExpress.XtraEditors.LabelControl();
            this.lblStockDisponible = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bAlmacenes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            ((System.ComponentModel.ISupportInitialize)(this.imagenProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAtributo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAtributo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAtributo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAtributo4.Properties)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imagenProducto
            // 
            this.imagenProducto.Location = new System.Drawing.Point(6, 39);
            this.imagenProducto.Name = "imagenProducto";
            this.imagenProducto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.imagenProducto.Size = new System.Drawing.Size(236, 272);
            this.imagenProducto.TabIndex = 0;
            this.imagenProducto.DoubleClick += new System.EventHandler(this.imagenProducto_DoubleClick);
            // 
            // lblProducto
            // 
            this.lblProducto.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProducto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProducto.Location = new System.Drawing.Point(249, 39);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(307, 57);
            this.lblProducto.TabIndex = 1;
            this.lblProducto.Text = "Nombre del producto solo raiz sin talla ni color dejamos hasta tres lineas para esto";
            // 
            // lblPrecio
            // 
            this.lblPrecio.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecio.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPrecio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPrecio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPrecio.Location = new System.Drawing.Point(249, 102);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(307, 35);
            this.lblPrecio.TabIndex = 2;
            this.lblPrecio.Text = "16,21 € IVA incluido";
            // 
            // cmdAtributo1
            // 
            this.cmdAtributo1.EnterMoveNextControl = true;
            this.cmdAtributo1.Location = new System.Drawing.Point(380, 143);
            this.cmdAtributo1.Name = "cmdAtributo1";
            this.cmdAtributo1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmdAtributo1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAtributo1.Properties.Appearance.Options.UseFont = true;
            this.cmdAtributo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmdAtributo1.Properties.ImmediatePopup = true;
            this.cmdAtributo1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdAtributo1.Properties.ValidateOnEnterKey = true;
            this.cmdAtributo1.Size = new System.Drawing.Size(176, 26);
            this.cmdAtributo1.TabIndex = 3;
            this.cmdAtributo1.SelectedValueChanged += new System.EventHandler(this.cmdAtributo1_SelectedValueChanged);
            // 
            // lblAtributo1
            // 
            this.lblAtributo1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtributo1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAtributo1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAtributo1.Location = new System.Drawing.Point(248, 146);
            this.lblAtributo1.Name = "lblAtributo1";
            this.lblAtributo1.Size = new System.Drawing.Size(125, 19);
            this.lblAtributo1.TabIndex = 4;
            this.lblAtributo1.Text = "Color:";
            // 
            // lblAtributo2
            // 
            this.lblAtributo2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtributo2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAtributo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAtributo2.Location = new System.Drawing.Point(248, 178);
            this.lblAtributo2.Name = "lblAtributo2";
            this.lblAtributo2.Size = new System.Drawing.Size(125, 19);
            this.lblAtributo2.TabIndex = 6;
            this.lblAtributo2.Text = "Color:";
            // 
            // cmbAtributo2
            // 
            this.cmbAtributo2.EnterMoveNextControl = true;
            this.cmbAtributo2.Location = new System.Drawing.Point(380, 175);
            this.cmbAtributo2.Name = "cmbAtributo2";
            this.cmbAtributo2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAtributo2.Properties.Appearance.Options.UseFont = true;
            this.cmbAtributo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAtributo2.Properties.ImmediatePopup = true;
            this.cmbAtributo2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbAtributo2.Properties.ValidateOnEnterKey = true;
            this.cmbAtributo2.Size = new System.Drawing.Size(176, 26);
            this.cmbAtributo2.TabIndex = 5;
            this.cmbAtributo2.SelectedValueChanged += new System.EventHandler(this.cmbAtributo2_SelectedValueChanged);
            // 
            // lblAtributo3
            // 
            this.lblAtributo3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtributo3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAtributo3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAtributo3.Location = new System.Drawing.Point(248, 210);
            this.lblAtributo3.Name = "lblAtributo3";
            this.lblAtributo3.Size = new System.Drawing.Size(125, 19);
            this.lblAtributo3.TabIndex = 8;
            this.lblAtributo3.Text = "Color:";
            // 
            // cmbAtributo3
            // 
            this.cmbAtributo3.EnterMoveNextControl = true;
            this.cmbAtributo3.Location = new System.Drawing.Point(380, 207);
            this.cmbAtributo3.Name = "cmbAtributo3";
            this.cmbAtributo3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAtributo3.Properties.Appearance.Options.UseFont = true;
            this.cmbAtributo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAtributo3.Properties.ImmediatePopup = true;
            this.cmbAtributo3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbAtributo3.Properties.ValidateOnEnterKey = true;
            this.cmbAtributo3.Size = new System.Drawing.Size(176, 26);
            this.cmbAtributo3.TabIndex = 7;
            this.cmbAtributo3.SelectedValueChanged += new System.EventHandler(this.cmbAtributo3_SelectedValueChanged);
            // 
            // lblAtributo4
            // 
            this.lblAtributo4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtributo4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAtributo4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAtributo4.Location = new System.Drawing.Point(248, 242);
            this.lblAtributo4.Name = "lblAtributo4";
            this.lblAtributo4.Size = new System.Drawing.Size(125, 19);
            this.lblAtributo4.TabIndex = 10;
            this.lblAtributo4.Text = "Color:";
            // 
            // cmbAtributo4
            // 
            this.cmbAtributo4.EnterMoveNextControl = true;
            this.cmbAtributo4.Location = new System.Drawing.Point(380, 239);
            this.cmbAtributo4.Name = "cmbAtributo4";
            this.cmbAtributo4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAtributo4.Properties.Appearance.Options.UseFont = true;
            this.cmbAtributo4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAtributo4.Properties.ImmediatePopup = true;
            this.cmbAtributo4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbAtributo4.Properties.ValidateOnEnterKey = true;
            this.cmbAtributo4.Size = new System.Drawing.Size(176, 26);
            this.cmbAtributo4.TabIndex = 9;
            this.cmbAtributo4.SelectedValueChanged += new System.EventHandler(this.cmbAtributo4_SelectedValueChanged);
            // 
            // lblReferenciaProducto
            // 
            this.lblReferenciaProducto.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferenciaProducto.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblReferenciaProducto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblReferenciaProducto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblReferenciaProducto.Location = new System.Drawing.Point(274, 271);
            this.lblReferenciaProducto.Name = "lblReferenciaProducto";
            this.lblReferenciaProducto.Size = new System.Drawing.Size(282, 16);
            this.lblReferenciaProducto.TabIndex = 11;
            this.lblReferenciaProducto.Text = "Referencia: 78542";
            // 
            // lblStockDisponible
            // 
            this.lblStockDisponible.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockDisponible.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblStockDisponible.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblStockDisponible.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStockDisponible.Location = new System.Drawing.Point(249, 293);
            this.lblStockDisponible.Name = "lblStockDisponible";
            this.lblStockDisponible.Size = new System.Drawing.Size(307, 18);
            this.lblStockDisponible.TabIndex = 12;
            this.lblStockDisponible.Text = "5 unidades disponibles";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(568, 33);
            this.lblTitulo.TabIndex = 28;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator2,
            this.bAlmacenes,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 327);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(568, 29);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(95, 26);
            this.bAceptar.Text = "F12 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bAlmacenes
            // 
            this.bAlmacenes.Image = Resource22.address_book_new;
            this.bAlmacenes.Name = "bAlmacenes";
            this.bAlmacenes.RightToLeftAutoMirrorImage = true;
            this.bAlmacenes.Size = new System.Drawing.Size(153, 26);
            this.bAlmacenes.Text = "CTRL+K Ver almacenes";
            this.bAlmacenes.ToolTipText = "F10";
            this.bAlmacenes.Click += new System.EventHandler(this.bAlmacenes_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F6";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // frmVistaProductoDeclinaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 356);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblStockDisponible);
            this.Controls.Add(this.lblReferenciaProducto);
            this.Controls.Add(this.lblAtributo4);
            this.Controls.Add(this.cmbAtributo4);
            this.Controls.Add(this.lblAtributo3);
            this.Controls.Add(this.cmbAtributo3);
            this.Controls.Add(this.lblAtributo2);
            this.Controls.Add(this.cmbAtributo2);
            this.Controls.Add(this.lblAtributo1);
            this.Controls.Add(this.cmdAtributo1);
            this.Controls.Add(this.lblPrecio);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.imagenProducto);
            this.KeyPreview = true;
            this.Name = "frmVistaProductoDeclinaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.frmVistaProductoDeclinaciones_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmVistaProductoDeclinaciones_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.imagenProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAtributo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAtributo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAtributo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAtributo4.Properties)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit imagenProducto;
        private DevExpress.XtraEditors.LabelControl lblProducto;
        private DevExpress.XtraEditors.LabelControl lblPrecio;
        private DevExpress.XtraEditors.ComboBoxEdit cmdAtributo1;
        private DevExpress.XtraEditors.LabelControl lblAtributo1;
        private DevExpress.XtraEditors.LabelControl lblAtributo2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAtributo2;
        private DevExpress.XtraEditors.LabelControl lblAtributo3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAtributo3;
        private DevExpress.XtraEditors.LabelControl lblAtributo4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAtributo4;
        private DevExpress.XtraEditors.LabelControl lblReferenciaProducto;
        private DevExpress.XtraEditors.LabelControl lblStockDisponible;
        public DevExpress.XtraEditors.LabelControl lblTitulo;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bAlmacenes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
    }
}
