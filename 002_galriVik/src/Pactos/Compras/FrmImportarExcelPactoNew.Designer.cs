namespace galriVik.Pactos.Compras
{
    partial class FrmImportarExcelPactoNew
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportarExcelPactoNew));
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			System.Windows.Forms.Label producto_codproveedorLabel;
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label label2;
			this.panel3 = new System.Windows.Forms.Panel();
			this.incremento = new DevExpress.XtraEditors.TextEdit();
			this.lblProveedor = new System.Windows.Forms.TextBox();
			this.edtprov = new DevExpress.XtraEditors.ButtonEdit();
			this.fechaFinPactoLabel = new DevExpress.XtraEditors.LabelControl();
			this.fechaFinPactoDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.labelExcel = new System.Windows.Forms.Label();
			this.cargaColumnasExcel = new DevExpress.XtraEditors.SimpleButton();
			this.txtrutaExcel = new DevExpress.XtraEditors.ButtonEdit();
			this.botonera = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorAddNewItem2 = new System.Windows.Forms.ToolStripButton();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.groupProductos = new DevExpress.XtraEditors.GroupControl();
			this.panel6 = new System.Windows.Forms.Panel();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.erpProductoCollection = new BusinessObjects.ErpProductoCollection();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colProductoCodigoBarras = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductoId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductoPrecioCompraFijo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExiste = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelaviso = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			producto_codproveedorLabel = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.incremento.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaFinPactoDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaFinPactoDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.botonera)).BeginInit();
			this.botonera.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupProductos)).BeginInit();
			this.groupProductos.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.panelaviso.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.groupProductos);
			this.gradientPanel1.Controls.Add(this.botonera);
			this.gradientPanel1.Controls.Add(this.panel3);
			this.gradientPanel1.Size = new System.Drawing.Size(878, 681);
			this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.groupProductos, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(878, 33);
			this.lblTitulo.Text = "Importar Pactos";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(878, 681);
			// 
			// producto_codproveedorLabel
			// 
			producto_codproveedorLabel.AutoSize = true;
			producto_codproveedorLabel.Location = new System.Drawing.Point(4, 50);
			producto_codproveedorLabel.Name = "producto_codproveedorLabel";
			producto_codproveedorLabel.Size = new System.Drawing.Size(61, 13);
			producto_codproveedorLabel.TabIndex = 175;
			producto_codproveedorLabel.Text = "Proveedor:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(4, 90);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(123, 13);
			label1.TabIndex = 177;
			label1.Text = "Incremento Precio( % ):";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			label2.Location = new System.Drawing.Point(196, 90);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(326, 13);
			label2.TabIndex = 179;
			label2.Text = "Debe de Definir el Incremento antes de cargar el excel !!!";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(label2);
			this.panel3.Controls.Add(this.incremento);
			this.panel3.Controls.Add(label1);
			this.panel3.Controls.Add(this.lblProveedor);
			this.panel3.Controls.Add(this.edtprov);
			this.panel3.Controls.Add(producto_codproveedorLabel);
			this.panel3.Controls.Add(this.fechaFinPactoLabel);
			this.panel3.Controls.Add(this.fechaFinPactoDateEdit);
			this.panel3.Controls.Add(this.labelExcel);
			this.panel3.Controls.Add(this.cargaColumnasExcel);
			this.panel3.Controls.Add(this.txtrutaExcel);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 33);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(878, 125);
			this.panel3.TabIndex = 28;
			// 
			// incremento
			// 
			this.incremento.EditValue = "0,00";
			this.incremento.Location = new System.Drawing.Point(133, 87);
			this.incremento.Name = "incremento";
			this.incremento.Properties.Appearance.Options.UseTextOptions = true;
			this.incremento.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.incremento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.incremento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.incremento.Properties.Mask.EditMask = "n2";
			this.incremento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.incremento.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.incremento.Properties.MaxLength = 6;
			this.incremento.Size = new System.Drawing.Size(42, 20);
			this.incremento.TabIndex = 178;
			this.incremento.Validated += new System.EventHandler(this.incremento_Validated);
			// 
			// lblProveedor
			// 
			this.lblProveedor.Enabled = false;
			this.lblProveedor.Location = new System.Drawing.Point(167, 47);
			this.lblProveedor.Name = "lblProveedor";
			this.lblProveedor.Size = new System.Drawing.Size(417, 21);
			this.lblProveedor.TabIndex = 176;
			this.lblProveedor.TabStop = false;
			this.lblProveedor.Tag = "I";
			// 
			// edtprov
			// 
			this.edtprov.Location = new System.Drawing.Point(71, 47);
			this.edtprov.Name = "edtprov";
			this.edtprov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtprov.Size = new System.Drawing.Size(90, 20);
			this.edtprov.TabIndex = 174;
			this.edtprov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtprov_ButtonClick);
			this.edtprov.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtprov_KeyUp);
			this.edtprov.Validating += new System.ComponentModel.CancelEventHandler(this.edtprov_Validating);
			this.edtprov.Validated += new System.EventHandler(this.edtprov_Validated);
			// 
			// fechaFinPactoLabel
			// 
			this.fechaFinPactoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fechaFinPactoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.fechaFinPactoLabel.Location = new System.Drawing.Point(633, 54);
			this.fechaFinPactoLabel.Name = "fechaFinPactoLabel";
			this.fechaFinPactoLabel.Size = new System.Drawing.Size(85, 13);
			this.fechaFinPactoLabel.TabIndex = 173;
			this.fechaFinPactoLabel.Text = "Fecha Fin Pacto: ";
			// 
			// fechaFinPactoDateEdit
			// 
			this.fechaFinPactoDateEdit.EditValue = null;
			this.fechaFinPactoDateEdit.Location = new System.Drawing.Point(724, 51);
			this.fechaFinPactoDateEdit.Name = "fechaFinPactoDateEdit";
			this.fechaFinPactoDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fechaFinPactoDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fechaFinPactoDateEdit.Size = new System.Drawing.Size(115, 20);
			this.fechaFinPactoDateEdit.TabIndex = 172;
			// 
			// labelExcel
			// 
			this.labelExcel.AutoSize = true;
			this.labelExcel.Location = new System.Drawing.Point(29, 21);
			this.labelExcel.Name = "labelExcel";
			this.labelExcel.Size = new System.Drawing.Size(36, 13);
			this.labelExcel.TabIndex = 29;
			this.labelExcel.Text = "Excel:";
			// 
			// cargaColumnasExcel
			// 
			this.cargaColumnasExcel.Location = new System.Drawing.Point(486, 19);
			this.cargaColumnasExcel.Name = "cargaColumnasExcel";
			this.cargaColumnasExcel.Size = new System.Drawing.Size(98, 22);
			this.cargaColumnasExcel.TabIndex = 28;
			this.cargaColumnasExcel.TabStop = false;
			this.cargaColumnasExcel.Text = "Cargar excel";
			this.cargaColumnasExcel.Click += new System.EventHandler(this.cargaColumnasExcel_Click);
			// 
			// txtrutaExcel
			// 
			this.txtrutaExcel.Location = new System.Drawing.Point(71, 18);
			this.txtrutaExcel.Name = "txtrutaExcel";
			this.txtrutaExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtrutaExcel.Size = new System.Drawing.Size(409, 20);
			this.txtrutaExcel.TabIndex = 27;
			this.txtrutaExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtrutaExcel_ButtonClick);
			// 
			// botonera
			// 
			this.botonera.AddNewItem = null;
			this.botonera.CountItem = null;
			this.botonera.DeleteItem = null;
			this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem2,
            this.bSalir});
			this.botonera.Location = new System.Drawing.Point(0, 642);
			this.botonera.MoveFirstItem = null;
			this.botonera.MoveLastItem = null;
			this.botonera.MoveNextItem = null;
			this.botonera.MovePreviousItem = null;
			this.botonera.Name = "botonera";
			this.botonera.PositionItem = null;
			this.botonera.Size = new System.Drawing.Size(878, 39);
			this.botonera.TabIndex = 30;
			this.botonera.Text = "bindingNavigator1";
			// 
			// bindingNavigatorAddNewItem2
			// 
			this.bindingNavigatorAddNewItem2.Enabled = false;
			this.bindingNavigatorAddNewItem2.Image = global::galriVik.Resource32.media_floppy;
			this.bindingNavigatorAddNewItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorAddNewItem2.Name = "bindingNavigatorAddNewItem2";
			this.bindingNavigatorAddNewItem2.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorAddNewItem2.Size = new System.Drawing.Size(85, 36);
			this.bindingNavigatorAddNewItem2.Text = "Ejecutar";
			this.bindingNavigatorAddNewItem2.ToolTipText = "F10";
			this.bindingNavigatorAddNewItem2.Click += new System.EventHandler(this.bindingNavigatorAddNewItem2_Click);
			// 
			// bSalir
			// 
			this.bSalir.Image = global::galriVik.Resource22.bSalir;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 36);
			this.bSalir.Text = "ESC Salir";
			// 
			// groupProductos
			// 
			this.groupProductos.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.groupProductos.AppearanceCaption.Options.UseFont = true;
			this.groupProductos.AppearanceCaption.Options.UseTextOptions = true;
			this.groupProductos.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupProductos.Controls.Add(this.panel6);
			this.groupProductos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupProductos.Location = new System.Drawing.Point(0, 158);
			this.groupProductos.Name = "groupProductos";
			this.groupProductos.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
			this.groupProductos.Size = new System.Drawing.Size(878, 484);
			this.groupProductos.TabIndex = 145;
			this.groupProductos.TabStop = true;
			this.groupProductos.Text = "Productos Cargados del Excel";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.White;
			this.panel6.Controls.Add(this.gridControl);
			this.panel6.Controls.Add(this.panelaviso);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(12, 30);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(854, 442);
			this.panel6.TabIndex = 141;
			// 
			// gridControl
			// 
			this.gridControl.DataSource = this.bindingSource;
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.Enabled = false;
			this.gridControl.Location = new System.Drawing.Point(0, 0);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Padding = new System.Windows.Forms.Padding(34);
			this.gridControl.Size = new System.Drawing.Size(854, 401);
			this.gridControl.TabIndex = 146;
			this.gridControl.TabStop = false;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView1});
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = this.erpProductoCollection;
			// 
			// erpProductoCollection
			// 
			this.erpProductoCollection.AllowDelete = true;
			this.erpProductoCollection.AllowEdit = true;
			this.erpProductoCollection.AllowNew = true;
			this.erpProductoCollection.EnableHierarchicalBinding = true;
			this.erpProductoCollection.Filter = "";
			this.erpProductoCollection.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpProductoCollection.Sort = "";
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductoCodigoBarras,
            this.colProductoCodigo,
            this.colProductoId,
            this.colProductoDescripcion,
            this.colProductoPrecioCompraFijo,
            this.colError,
            this.colExiste});
			styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
			styleFormatCondition1.Appearance.Options.UseForeColor = true;
			styleFormatCondition1.ApplyToRow = true;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition1.Expression = "[ProductoCaduca] == 1";
			this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsBehavior.ReadOnly = true;
			this.gridView.OptionsNavigation.AutoMoveRowFocus = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowDetailButtons = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// colProductoCodigoBarras
			// 
			this.colProductoCodigoBarras.Caption = "EAN";
			this.colProductoCodigoBarras.FieldName = "ProductoCodigoBarras";
			this.colProductoCodigoBarras.Name = "colProductoCodigoBarras";
			this.colProductoCodigoBarras.Visible = true;
			this.colProductoCodigoBarras.VisibleIndex = 0;
			this.colProductoCodigoBarras.Width = 153;
			// 
			// colProductoCodigo
			// 
			this.colProductoCodigo.FieldName = "ProductoCodigo";
			this.colProductoCodigo.Name = "colProductoCodigo";
			this.colProductoCodigo.Visible = true;
			this.colProductoCodigo.VisibleIndex = 1;
			this.colProductoCodigo.Width = 114;
			// 
			// colProductoId
			// 
			this.colProductoId.FieldName = "ProductoId";
			this.colProductoId.Name = "colProductoId";
			// 
			// colProductoDescripcion
			// 
			this.colProductoDescripcion.FieldName = "ProductoDescripcion";
			this.colProductoDescripcion.Name = "colProductoDescripcion";
			this.colProductoDescripcion.Visible = true;
			this.colProductoDescripcion.VisibleIndex = 2;
			this.colProductoDescripcion.Width = 321;
			// 
			// colProductoPrecioCompraFijo
			// 
			this.colProductoPrecioCompraFijo.Caption = "Precio de Compra";
			this.colProductoPrecioCompraFijo.DisplayFormat.FormatString = "n4";
			this.colProductoPrecioCompraFijo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colProductoPrecioCompraFijo.FieldName = "ProductoPrecioCompraFijo";
			this.colProductoPrecioCompraFijo.Name = "colProductoPrecioCompraFijo";
			this.colProductoPrecioCompraFijo.Visible = true;
			this.colProductoPrecioCompraFijo.VisibleIndex = 3;
			this.colProductoPrecioCompraFijo.Width = 130;
			// 
			// colError
			// 
			this.colError.Caption = "Tiene Error";
			this.colError.FieldName = "ProductoCaduca";
			this.colError.Name = "colError";
			// 
			// colExiste
			// 
			this.colExiste.AppearanceCell.Options.UseTextOptions = true;
			this.colExiste.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colExiste.AppearanceHeader.Options.UseTextOptions = true;
			this.colExiste.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colExiste.Caption = "Error";
			this.colExiste.FieldName = "colExiste";
			this.colExiste.Name = "colExiste";
			this.colExiste.UnboundExpression = "Iif([ProductoCaduca] == 1,\'Si\',\'No\' )";
			this.colExiste.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colExiste.Visible = true;
			this.colExiste.VisibleIndex = 4;
			this.colExiste.Width = 86;
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl;
			this.gridView1.Name = "gridView1";
			// 
			// panelaviso
			// 
			this.panelaviso.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelaviso.Controls.Add(this.label4);
			this.panelaviso.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelaviso.Location = new System.Drawing.Point(0, 401);
			this.panelaviso.Name = "panelaviso";
			this.panelaviso.Size = new System.Drawing.Size(854, 41);
			this.panelaviso.TabIndex = 148;
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Red;
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(854, 41);
			this.label4.TabIndex = 162;
			this.label4.Text = "Si la fila aparece en rojo significa que ha habido un error al cargar el artículo " +
    "y este no se procesará";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// FrmImportarExcelPactoNew
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(878, 681);
			this.Name = "FrmImportarExcelPactoNew";
			this.Text = "Importar Pactos";
			this.Titulo = "Importar Pactos";
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.incremento.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaFinPactoDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaFinPactoDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.botonera)).EndInit();
			this.botonera.ResumeLayout(false);
			this.botonera.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupProductos)).EndInit();
			this.groupProductos.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.panelaviso.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

		private System.Data.DataTable tabla;
        private System.Data.OleDb.OleDbConnection con;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.BindingNavigator botonera;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem2;
        private System.Windows.Forms.ToolStripButton bSalir;
		private DevExpress.XtraEditors.GroupControl groupProductos;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.Label labelExcel;
        private DevExpress.XtraEditors.SimpleButton cargaColumnasExcel;
        private DevExpress.XtraEditors.ButtonEdit txtrutaExcel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.BindingSource bindingSource;
        private BusinessObjects.ErpProductoCollection erpProductoCollection;
	    private DevExpress.XtraGrid.Columns.GridColumn colProductoCodigoBarras;
	    private DevExpress.XtraGrid.Columns.GridColumn colProductoCodigo;
	    private DevExpress.XtraGrid.Columns.GridColumn colProductoId;
	    private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcion;
	    private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioCompraFijo;
	    private DevExpress.XtraGrid.Columns.GridColumn colError;
	    private DevExpress.XtraGrid.Columns.GridColumn colExiste;
		private DevExpress.XtraEditors.LabelControl fechaFinPactoLabel;
		private DevExpress.XtraEditors.DateEdit fechaFinPactoDateEdit;
		private DevExpress.XtraEditors.ButtonEdit edtprov;
		private System.Windows.Forms.TextBox lblProveedor;
		private System.Windows.Forms.Panel panel6;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.Windows.Forms.Panel panelaviso;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.TextEdit incremento;
    }
}
