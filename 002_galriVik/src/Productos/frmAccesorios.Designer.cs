namespace galriVik.Productos
    {
    partial class frmAccesorios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccesorios));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edtnombre = new System.Windows.Forms.TextBox();
            this.edtid = new System.Windows.Forms.TextBox();
            this.btnAnadir = new System.Windows.Forms.Button();
            this.accesorios = new BusinessObjects.ErpProductoAccesoriosCollection();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btninserta = new System.Windows.Forms.ToolStripButton();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.button1 = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProdAccesorioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdAccesorioIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdAccesorioIdAccesorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdAccesorioCodAccesorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdAccesorioNomAccesorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdAccesorioWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdAccesorioAplicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdAccesorioTarifa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdAccesorioCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdAccesorioAddpedidos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.label3 = new System.Windows.Forms.Label();
            this.chkweb = new System.Windows.Forms.CheckBox();
            this.grupoapli = new System.Windows.Forms.GroupBox();
            this.chkaddpedidos = new System.Windows.Forms.CheckBox();
            this.edtcant = new DevExpress.XtraEditors.TextEdit();
            this.cmbtarifa = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkapli = new System.Windows.Forms.CheckBox();
            this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal7 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal8 = new galriVik.Informes.CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.grupoapli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcant.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.grupoapli);
            this.gradientPanel1.Controls.Add(this.chkweb);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.edtnombre);
            this.gradientPanel1.Controls.Add(this.edtid);
            this.gradientPanel1.Controls.Add(this.btnAnadir);
            this.gradientPanel1.Size = new System.Drawing.Size(927, 330);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.btnAnadir, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtid, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkweb, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.grupoapli, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(927, 33);
            this.lblTitulo.Text = "Accesorios";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(927, 330);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(163, 251);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Nombre";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 251);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Artículo";
            // 
            // edtnombre
            // 
            this.edtnombre.Enabled = false;
            this.edtnombre.Location = new System.Drawing.Point(166, 267);
            this.edtnombre.Name = "edtnombre";
            this.edtnombre.Size = new System.Drawing.Size(267, 21);
            this.edtnombre.TabIndex = 41;
            // 
            // edtid
            // 
            this.edtid.Location = new System.Drawing.Point(26, 267);
            this.edtid.Name = "edtid";
            this.edtid.Size = new System.Drawing.Size(96, 21);
            this.edtid.TabIndex = 39;
            this.edtid.Validating += new System.ComponentModel.CancelEventHandler(this.edtid_Validating);
            // 
            // btnAnadir
            // 
            this.btnAnadir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnadir.Image = galriVik.Properties.Resources.list_add;
            this.btnAnadir.Location = new System.Drawing.Point(882, 261);
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(33, 30);
            this.btnAnadir.TabIndex = 38;
            this.btnAnadir.UseVisualStyleBackColor = true;
            this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click);
            // 
            // accesorios
            // 
            this.accesorios.AllowDelete = true;
            this.accesorios.AllowEdit = true;
            this.accesorios.AllowNew = true;
            this.accesorios.EnableHierarchicalBinding = true;
            this.accesorios.Filter = "";
            this.accesorios.RowStateFilter = System.Data.DataViewRowState.None;
            this.accesorios.Sort = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btninserta,
            this.btnelimina,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 305);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(927, 25);
            this.toolStrip1.TabIndex = 43;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btninserta
            // 
            this.btninserta.Image = galriVik.Properties.Resources.list_add;
            this.btninserta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninserta.Name = "btninserta";
            this.btninserta.Size = new System.Drawing.Size(66, 22);
            this.btninserta.Text = "Insertar";
            this.btninserta.Visible = false;
            // 
            // btnelimina
            // 
            this.btnelimina.Image = galriVik.Properties.Resources.delete_16x;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(70, 22);
            this.btnelimina.Text = "Eliminar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Image = galriVik.Properties.Resources._23;
            this.button1.Location = new System.Drawing.Point(128, 261);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(33, 30);
            this.button1.TabIndex = 40;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.accesorios;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(927, 215);
            this.gridControl1.TabIndex = 45;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProdAccesorioId,
            this.colProdAccesorioIdArticulo,
            this.colProdAccesorioIdAccesorio,
            this.colProdAccesorioCodAccesorio,
            this.colProdAccesorioNomAccesorio,
            this.colProdAccesorioWeb,
            this.colProdAccesorioAplicacion,
            this.colProdAccesorioTarifa,
            this.colProdAccesorioCantidad,
            this.colProdAccesorioAddpedidos});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colProdAccesorioId
            // 
            this.colProdAccesorioId.FieldName = "ProdAccesorioId";
            this.colProdAccesorioId.Name = "colProdAccesorioId";
            // 
            // colProdAccesorioIdArticulo
            // 
            this.colProdAccesorioIdArticulo.FieldName = "ProdAccesorioIdArticulo";
            this.colProdAccesorioIdArticulo.Name = "colProdAccesorioIdArticulo";
            // 
            // colProdAccesorioIdAccesorio
            // 
            this.colProdAccesorioIdAccesorio.FieldName = "ProdAccesorioIdAccesorio";
            this.colProdAccesorioIdAccesorio.Name = "colProdAccesorioIdAccesorio";
            // 
            // colProdAccesorioCodAccesorio
            // 
            this.colProdAccesorioCodAccesorio.Caption = "Cod. Accesorio";
            this.colProdAccesorioCodAccesorio.FieldName = "ProdAccesorioCodAccesorio";
            this.colProdAccesorioCodAccesorio.Name = "colProdAccesorioCodAccesorio";
            this.colProdAccesorioCodAccesorio.Visible = true;
            this.colProdAccesorioCodAccesorio.VisibleIndex = 0;
            this.colProdAccesorioCodAccesorio.Width = 136;
            // 
            // colProdAccesorioNomAccesorio
            // 
            this.colProdAccesorioNomAccesorio.Caption = "Nombre";
            this.colProdAccesorioNomAccesorio.FieldName = "ProdAccesorioNomAccesorio";
            this.colProdAccesorioNomAccesorio.Name = "colProdAccesorioNomAccesorio";
            this.colProdAccesorioNomAccesorio.Visible = true;
            this.colProdAccesorioNomAccesorio.VisibleIndex = 1;
            this.colProdAccesorioNomAccesorio.Width = 560;
            // 
            // colProdAccesorioWeb
            // 
            this.colProdAccesorioWeb.Caption = "Web";
            this.colProdAccesorioWeb.FieldName = "ProdAccesorioWeb";
            this.colProdAccesorioWeb.Name = "colProdAccesorioWeb";
            this.colProdAccesorioWeb.Visible = true;
            this.colProdAccesorioWeb.VisibleIndex = 2;
            this.colProdAccesorioWeb.Width = 88;
            // 
            // colProdAccesorioAplicacion
            // 
            this.colProdAccesorioAplicacion.Caption = "Aplicación";
            this.colProdAccesorioAplicacion.FieldName = "ProdAccesorioAplicacion";
            this.colProdAccesorioAplicacion.Name = "colProdAccesorioAplicacion";
            this.colProdAccesorioAplicacion.Visible = true;
            this.colProdAccesorioAplicacion.VisibleIndex = 3;
            this.colProdAccesorioAplicacion.Width = 81;
            // 
            // colProdAccesorioTarifa
            // 
            this.colProdAccesorioTarifa.Caption = "Tarifa";
            this.colProdAccesorioTarifa.FieldName = "ProdAccesorioTarifa";
            this.colProdAccesorioTarifa.Name = "colProdAccesorioTarifa";
            this.colProdAccesorioTarifa.Visible = true;
            this.colProdAccesorioTarifa.VisibleIndex = 4;
            this.colProdAccesorioTarifa.Width = 77;
            // 
            // colProdAccesorioCantidad
            // 
            this.colProdAccesorioCantidad.Caption = "Cantidad";
            this.colProdAccesorioCantidad.FieldName = "ProdAccesorioCantidad";
            this.colProdAccesorioCantidad.Name = "colProdAccesorioCantidad";
            this.colProdAccesorioCantidad.Visible = true;
            this.colProdAccesorioCantidad.VisibleIndex = 5;
            this.colProdAccesorioCantidad.Width = 77;
            // 
            // colProdAccesorioAddpedidos
            // 
            this.colProdAccesorioAddpedidos.Caption = "Pedidos";
            this.colProdAccesorioAddpedidos.FieldName = "ProdAccesorioAddpedidos";
            this.colProdAccesorioAddpedidos.Name = "colProdAccesorioAddpedidos";
            this.colProdAccesorioAddpedidos.Width = 59;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(439, 251);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 46;
            this.label3.Text = "Visible Web";
            // 
            // chkweb
            // 
            this.chkweb.AutoSize = true;
            this.chkweb.Location = new System.Drawing.Point(461, 269);
            this.chkweb.Name = "chkweb";
            this.chkweb.Size = new System.Drawing.Size(15, 14);
            this.chkweb.TabIndex = 42;
            this.chkweb.UseVisualStyleBackColor = true;
            // 
            // grupoapli
            // 
            this.grupoapli.Controls.Add(this.chkaddpedidos);
            this.grupoapli.Controls.Add(this.edtcant);
            this.grupoapli.Controls.Add(this.cmbtarifa);
            this.grupoapli.Controls.Add(this.label6);
            this.grupoapli.Controls.Add(this.label5);
            this.grupoapli.Controls.Add(this.label4);
            this.grupoapli.Controls.Add(this.chkapli);
            this.grupoapli.Location = new System.Drawing.Point(506, 251);
            this.grupoapli.Name = "grupoapli";
            this.grupoapli.Size = new System.Drawing.Size(370, 40);
            this.grupoapli.TabIndex = 43;
            this.grupoapli.TabStop = false;
            this.grupoapli.Text = "Usar en Aplicación";
            // 
            // chkaddpedidos
            // 
            this.chkaddpedidos.AutoSize = true;
            this.chkaddpedidos.Location = new System.Drawing.Point(346, 18);
            this.chkaddpedidos.Name = "chkaddpedidos";
            this.chkaddpedidos.Size = new System.Drawing.Size(15, 14);
            this.chkaddpedidos.TabIndex = 52;
            this.chkaddpedidos.UseVisualStyleBackColor = true;
            this.chkaddpedidos.Visible = false;
            // 
            // edtcant
            // 
            this.edtcant.Enabled = false;
            this.edtcant.Location = new System.Drawing.Point(182, 16);
            this.edtcant.Name = "edtcant";
            this.edtcant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcant.Properties.Mask.EditMask = "n4";
            this.edtcant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcant.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcant.Properties.MaxLength = 10;
            this.edtcant.Size = new System.Drawing.Size(51, 20);
            this.edtcant.TabIndex = 45;
            // 
            // cmbtarifa
            // 
            this.cmbtarifa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtarifa.FormattingEnabled = true;
            this.cmbtarifa.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cmbtarifa.Location = new System.Drawing.Point(51, 15);
            this.cmbtarifa.Name = "cmbtarifa";
            this.cmbtarifa.Size = new System.Drawing.Size(48, 21);
            this.cmbtarifa.TabIndex = 44;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(253, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 51;
            this.label6.Text = "Añadir a Pedidos";
            this.label6.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(119, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "Cantidad :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 49;
            this.label4.Text = "Tarifa :";
            // 
            // chkapli
            // 
            this.chkapli.AutoSize = true;
            this.chkapli.Location = new System.Drawing.Point(105, 1);
            this.chkapli.Name = "chkapli";
            this.chkapli.Size = new System.Drawing.Size(15, 14);
            this.chkapli.TabIndex = 48;
            this.chkapli.Tag = "255";
            this.chkapli.UseVisualStyleBackColor = true;
            this.chkapli.Click += new System.EventHandler(this.cmbapli_Click);
            // 
            // frmAccesorios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 330);
            this.Name = "frmAccesorios";
            this.Text = "Accesorios";
            this.Titulo = "Accesorios";
            this.Load += new System.EventHandler(this.frmAccesorios_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.grupoapli.ResumeLayout(false);
            this.grupoapli.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcant.Properties)).EndInit();
            this.ResumeLayout(false);
            }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtnombre;
        private System.Windows.Forms.TextBox edtid;
        private System.Windows.Forms.Button btnAnadir;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btninserta;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private BusinessObjects.ErpProductoAccesoriosCollection accesorios;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProdAccesorioId;
        private DevExpress.XtraGrid.Columns.GridColumn colProdAccesorioIdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colProdAccesorioIdAccesorio;
        private DevExpress.XtraGrid.Columns.GridColumn colProdAccesorioCodAccesorio;
        private DevExpress.XtraGrid.Columns.GridColumn colProdAccesorioNomAccesorio;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private System.Windows.Forms.GroupBox grupoapli;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkapli;
        private System.Windows.Forms.CheckBox chkweb;
        private System.Windows.Forms.Label label3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private System.Windows.Forms.ComboBox cmbtarifa;
        private System.Windows.Forms.CheckBox chkaddpedidos;
        private DevExpress.XtraEditors.TextEdit edtcant;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private DevExpress.XtraGrid.Columns.GridColumn colProdAccesorioWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colProdAccesorioAplicacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProdAccesorioTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colProdAccesorioCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colProdAccesorioAddpedidos;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        }
    }
