namespace galriVik.TPV
{
    partial class FrmTintoreriaPos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTintoreriaPos));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btncambiopercha = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.editibserva = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditrecogida = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditentrega = new DevExpress.XtraEditors.DateEdit();
            this.edtcodcliente = new DevExpress.XtraEditors.TextEdit();
            this.edtnombreobr = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgLineas = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpAlbaranClienteLineasCollection1 = new BusinessObjects.ErpAlbaranClienteLineasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbCliLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbclilineaNumPercha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselecconado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.erpVistaDetalleTipoObraCollection1 = new BusinessObjects.ErpVistaDetalleTipoObraCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditrecogida.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditrecogida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditentrega.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditentrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodcliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(724, 681);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(724, 33);
            this.lblTitulo.Text = "Posponer Prenda Tintorería";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(724, 681);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.btncambiopercha,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 642);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(724, 39);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 41;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource32.media_floppy;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(215, 36);
            this.toolStripButton1.Text = "Posponer Prendas Seleccionadas";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btncambiopercha
            // 
            this.btncambiopercha.Image = global::galriVik.Resource32.package_x_generic;
            this.btncambiopercha.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambiopercha.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambiopercha.Name = "btncambiopercha";
            this.btncambiopercha.Size = new System.Drawing.Size(127, 36);
            this.btncambiopercha.Text = "Cambiar Percha";
            this.btncambiopercha.Click += new System.EventHandler(this.btncambiopercha_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(724, 160);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.TabStop = true;
            this.groupControl1.Text = "Información Cliente";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.editibserva);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(this.labelControl1);
            this.panel4.Controls.Add(this.dateEditrecogida);
            this.panel4.Controls.Add(this.labelControl5);
            this.panel4.Controls.Add(this.dateEditentrega);
            this.panel4.Controls.Add(this.edtcodcliente);
            this.panel4.Controls.Add(this.edtnombreobr);
            this.panel4.Controls.Add(label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(720, 136);
            this.panel4.TabIndex = 140;
            // 
            // editibserva
            // 
            this.editibserva.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editibserva.Location = new System.Drawing.Point(99, 64);
            this.editibserva.Name = "editibserva";
            this.editibserva.Size = new System.Drawing.Size(588, 21);
            this.editibserva.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 67);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(82, 13);
            label1.TabIndex = 202;
            label1.Text = "Observaciones:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(203, 98);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 201;
            this.labelControl1.Text = "Fecha Recogida:";
            // 
            // dateEditrecogida
            // 
            this.dateEditrecogida.EditValue = null;
            this.dateEditrecogida.Location = new System.Drawing.Point(289, 95);
            this.dateEditrecogida.Name = "dateEditrecogida";
            this.dateEditrecogida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditrecogida.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditrecogida.Size = new System.Drawing.Size(77, 20);
            this.dateEditrecogida.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(12, 98);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            this.labelControl5.TabIndex = 199;
            this.labelControl5.Text = "Fecha Entrega :";
            // 
            // dateEditentrega
            // 
            this.dateEditentrega.EditValue = null;
            this.dateEditentrega.Location = new System.Drawing.Point(98, 95);
            this.dateEditentrega.Name = "dateEditentrega";
            this.dateEditentrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditentrega.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditentrega.Size = new System.Drawing.Size(82, 20);
            this.dateEditentrega.TabIndex = 2;
            // 
            // edtcodcliente
            // 
            this.edtcodcliente.Enabled = false;
            this.edtcodcliente.Location = new System.Drawing.Point(98, 31);
            this.edtcodcliente.Name = "edtcodcliente";
            this.edtcodcliente.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtcodcliente.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtcodcliente.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.edtcodcliente.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtcodcliente.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtcodcliente.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtcodcliente.Size = new System.Drawing.Size(101, 20);
            this.edtcodcliente.TabIndex = 171;
            this.edtcodcliente.TabStop = false;
            // 
            // edtnombreobr
            // 
            this.edtnombreobr.Enabled = false;
            this.edtnombreobr.Location = new System.Drawing.Point(205, 31);
            this.edtnombreobr.Name = "edtnombreobr";
            this.edtnombreobr.Size = new System.Drawing.Size(482, 21);
            this.edtnombreobr.TabIndex = 172;
            this.edtnombreobr.TabStop = false;
            this.edtnombreobr.Tag = "I";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(48, 34);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(44, 13);
            label2.TabIndex = 173;
            label2.Text = "Cliente:";
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 193);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(724, 449);
            this.groupControl7.TabIndex = 5;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Listado de Prendas Titorería";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.dgLineas);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(700, 410);
            this.panel6.TabIndex = 141;
            // 
            // dgLineas
            // 
            this.dgLineas.DataSource = this.bindingSource1;
            this.dgLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLineas.Location = new System.Drawing.Point(0, 0);
            this.dgLineas.MainView = this.gridView1;
            this.dgLineas.Name = "dgLineas";
            this.dgLineas.Size = new System.Drawing.Size(700, 410);
            this.dgLineas.TabIndex = 1;
            this.dgLineas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.dgLineas.Click += new System.EventHandler(this.dgLineas_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpAlbaranClienteLineasCollection1;
            // 
            // erpAlbaranClienteLineasCollection1
            // 
            this.erpAlbaranClienteLineasCollection1.AllowDelete = true;
            this.erpAlbaranClienteLineasCollection1.AllowEdit = true;
            this.erpAlbaranClienteLineasCollection1.AllowNew = true;
            this.erpAlbaranClienteLineasCollection1.EnableHierarchicalBinding = true;
            this.erpAlbaranClienteLineasCollection1.Filter = "";
            this.erpAlbaranClienteLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpAlbaranClienteLineasCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbCliLineaId,
            this.colAlbCliLineaCodArticulo,
            this.colAlbCliLineaCantidad,
            this.colAlbCliLineaProdDescripcion,
            this.colAlbclilineaNumPercha,
            this.colcantidad,
            this.colselecconado});
            this.gridView1.GridControl = this.dgLineas;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 35;
            // 
            // colAlbCliLineaId
            // 
            this.colAlbCliLineaId.FieldName = "AlbCliLineaId";
            this.colAlbCliLineaId.Name = "colAlbCliLineaId";
            // 
            // colAlbCliLineaCodArticulo
            // 
            this.colAlbCliLineaCodArticulo.Caption = "Cód. Producto";
            this.colAlbCliLineaCodArticulo.FieldName = "AlbCliLineaCodArticulo";
            this.colAlbCliLineaCodArticulo.Name = "colAlbCliLineaCodArticulo";
            this.colAlbCliLineaCodArticulo.Visible = true;
            this.colAlbCliLineaCodArticulo.VisibleIndex = 1;
            this.colAlbCliLineaCodArticulo.Width = 79;
            // 
            // colAlbCliLineaCantidad
            // 
            this.colAlbCliLineaCantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colAlbCliLineaCantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAlbCliLineaCantidad.Caption = "Piezas";
            this.colAlbCliLineaCantidad.DisplayFormat.FormatString = "n0";
            this.colAlbCliLineaCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlbCliLineaCantidad.FieldName = "AlbclilineaMovRetal";
            this.colAlbCliLineaCantidad.Name = "colAlbCliLineaCantidad";
            this.colAlbCliLineaCantidad.Visible = true;
            this.colAlbCliLineaCantidad.VisibleIndex = 4;
            this.colAlbCliLineaCantidad.Width = 49;
            // 
            // colAlbCliLineaProdDescripcion
            // 
            this.colAlbCliLineaProdDescripcion.Caption = "Descripción";
            this.colAlbCliLineaProdDescripcion.FieldName = "AlbCliLineaProdDescripcion";
            this.colAlbCliLineaProdDescripcion.Name = "colAlbCliLineaProdDescripcion";
            this.colAlbCliLineaProdDescripcion.Visible = true;
            this.colAlbCliLineaProdDescripcion.VisibleIndex = 2;
            this.colAlbCliLineaProdDescripcion.Width = 308;
            // 
            // colAlbclilineaNumPercha
            // 
            this.colAlbclilineaNumPercha.AppearanceHeader.Options.UseTextOptions = true;
            this.colAlbclilineaNumPercha.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAlbclilineaNumPercha.Caption = "Número de Percha";
            this.colAlbclilineaNumPercha.FieldName = "AlbclilineaNumPercha";
            this.colAlbclilineaNumPercha.Name = "colAlbclilineaNumPercha";
            this.colAlbclilineaNumPercha.Visible = true;
            this.colAlbclilineaNumPercha.VisibleIndex = 5;
            this.colAlbclilineaNumPercha.Width = 105;
            // 
            // colcantidad
            // 
            this.colcantidad.Caption = "Cantidad";
            this.colcantidad.DisplayFormat.FormatString = "n4";
            this.colcantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcantidad.FieldName = "AlbCliLineaCantidad";
            this.colcantidad.Name = "colcantidad";
            this.colcantidad.Visible = true;
            this.colcantidad.VisibleIndex = 3;
            this.colcantidad.Width = 59;
            // 
            // colselecconado
            // 
            this.colselecconado.Caption = "Seleccionada";
            this.colselecconado.FieldName = "Seleccionado";
            this.colselecconado.Name = "colselecconado";
            this.colselecconado.Visible = true;
            this.colselecconado.VisibleIndex = 0;
            this.colselecconado.Width = 82;
            // 
            // erpVistaDetalleTipoObraCollection1
            // 
            this.erpVistaDetalleTipoObraCollection1.AllowDelete = true;
            this.erpVistaDetalleTipoObraCollection1.AllowEdit = true;
            this.erpVistaDetalleTipoObraCollection1.AllowNew = true;
            this.erpVistaDetalleTipoObraCollection1.EnableHierarchicalBinding = true;
            this.erpVistaDetalleTipoObraCollection1.Filter = "";
            this.erpVistaDetalleTipoObraCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaDetalleTipoObraCollection1.Sort = "";
            // 
            // FrmTintoreriaPos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 681);
            this.Name = "FrmTintoreriaPos";
            this.Text = "Posponer Prenda Tintorería";
            this.Titulo = "Posponer Prenda Tintorería";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTintoreriaPos_FormClosing);
            this.Load += new System.EventHandler(this.FrmTintoreriaPos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmTintoreriaPos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditrecogida.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditrecogida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditentrega.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditentrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodcliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit edtcodcliente;
        private System.Windows.Forms.TextBox edtnombreobr;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEditentrega;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl dgLineas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVistaDetalleTipoObraCollection erpVistaDetalleTipoObraCollection1;
        private BusinessObjects.ErpAlbaranClienteLineasCollection erpAlbaranClienteLineasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbclilineaNumPercha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEditrecogida;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btncambiopercha;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        internal System.Windows.Forms.TextBox editibserva;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colselecconado;
    }
}
