namespace galriVik.Almacenes.Inventario
{
	partial class XtraForm1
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label almacenLabel;
			System.Windows.Forms.Label codigoLabel;
			System.Windows.Forms.Label descripcionLabel;
			System.Windows.Forms.Label fechaProcesoLabel;
			System.Windows.Forms.Label fechaRecuentoLabel;
			System.Windows.Forms.Label fechaSolicitudLabel;
			System.Windows.Forms.Label observacionesLabel;
			System.Windows.Forms.Label recontadoPorLabel;
			System.Windows.Forms.Label solicitadoPorLabel;
			System.Windows.Forms.Label stockProgramaLabel;
			System.Windows.Forms.Label stockRecuentoLabel;
			System.Windows.Forms.Label diferenciaLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm1));
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.recuentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.recuentoBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.recuentoBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
			this.almacenTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.codigoTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.descripcionTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.fechaProcesoDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.fechaRecuentoDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.fechaSolicitudDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.observacionesTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.recontadoPorTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.solicitadoPorTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.stockProgramaTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.stockRecuentoTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.diferenciaTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.chkforzarfecha = new DevExpress.XtraEditors.CheckEdit();
			this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
			almacenLabel = new System.Windows.Forms.Label();
			codigoLabel = new System.Windows.Forms.Label();
			descripcionLabel = new System.Windows.Forms.Label();
			fechaProcesoLabel = new System.Windows.Forms.Label();
			fechaRecuentoLabel = new System.Windows.Forms.Label();
			fechaSolicitudLabel = new System.Windows.Forms.Label();
			observacionesLabel = new System.Windows.Forms.Label();
			recontadoPorLabel = new System.Windows.Forms.Label();
			solicitadoPorLabel = new System.Windows.Forms.Label();
			stockProgramaLabel = new System.Windows.Forms.Label();
			stockRecuentoLabel = new System.Windows.Forms.Label();
			diferenciaLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.recuentoBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recuentoBindingNavigator)).BeginInit();
			this.recuentoBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.almacenTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.codigoTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.descripcionTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaProcesoDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaProcesoDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaRecuentoDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaRecuentoDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaSolicitudDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaSolicitudDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.observacionesTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recontadoPorTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.solicitadoPorTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stockProgramaTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stockRecuentoTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diferenciaTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkforzarfecha.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// almacenLabel
			// 
			almacenLabel.AutoSize = true;
			almacenLabel.Location = new System.Drawing.Point(12, 54);
			almacenLabel.Name = "almacenLabel";
			almacenLabel.Size = new System.Drawing.Size(51, 13);
			almacenLabel.TabIndex = 21;
			almacenLabel.Text = "Almacen:";
			// 
			// codigoLabel
			// 
			codigoLabel.AutoSize = true;
			codigoLabel.Location = new System.Drawing.Point(12, 80);
			codigoLabel.Name = "codigoLabel";
			codigoLabel.Size = new System.Drawing.Size(44, 13);
			codigoLabel.TabIndex = 23;
			codigoLabel.Text = "Codigo:";
			// 
			// descripcionLabel
			// 
			descripcionLabel.AutoSize = true;
			descripcionLabel.Location = new System.Drawing.Point(12, 106);
			descripcionLabel.Name = "descripcionLabel";
			descripcionLabel.Size = new System.Drawing.Size(65, 13);
			descripcionLabel.TabIndex = 25;
			descripcionLabel.Text = "Descripcion:";
			// 
			// fechaProcesoLabel
			// 
			fechaProcesoLabel.AutoSize = true;
			fechaProcesoLabel.Location = new System.Drawing.Point(12, 236);
			fechaProcesoLabel.Name = "fechaProcesoLabel";
			fechaProcesoLabel.Size = new System.Drawing.Size(81, 13);
			fechaProcesoLabel.TabIndex = 29;
			fechaProcesoLabel.Text = "Fecha Proceso:";
			// 
			// fechaRecuentoLabel
			// 
			fechaRecuentoLabel.AutoSize = true;
			fechaRecuentoLabel.Location = new System.Drawing.Point(12, 132);
			fechaRecuentoLabel.Name = "fechaRecuentoLabel";
			fechaRecuentoLabel.Size = new System.Drawing.Size(89, 13);
			fechaRecuentoLabel.TabIndex = 31;
			fechaRecuentoLabel.Text = "Fecha Recuento:";
			// 
			// fechaSolicitudLabel
			// 
			fechaSolicitudLabel.AutoSize = true;
			fechaSolicitudLabel.Location = new System.Drawing.Point(12, 158);
			fechaSolicitudLabel.Name = "fechaSolicitudLabel";
			fechaSolicitudLabel.Size = new System.Drawing.Size(82, 13);
			fechaSolicitudLabel.TabIndex = 33;
			fechaSolicitudLabel.Text = "Fecha Solicitud:";
			// 
			// observacionesLabel
			// 
			observacionesLabel.AutoSize = true;
			observacionesLabel.Location = new System.Drawing.Point(12, 263);
			observacionesLabel.Name = "observacionesLabel";
			observacionesLabel.Size = new System.Drawing.Size(82, 13);
			observacionesLabel.TabIndex = 39;
			observacionesLabel.Text = "Observaciones:";
			// 
			// recontadoPorLabel
			// 
			recontadoPorLabel.AutoSize = true;
			recontadoPorLabel.Location = new System.Drawing.Point(12, 184);
			recontadoPorLabel.Name = "recontadoPorLabel";
			recontadoPorLabel.Size = new System.Drawing.Size(82, 13);
			recontadoPorLabel.TabIndex = 41;
			recontadoPorLabel.Text = "Recontado Por:";
			// 
			// solicitadoPorLabel
			// 
			solicitadoPorLabel.AutoSize = true;
			solicitadoPorLabel.Location = new System.Drawing.Point(12, 210);
			solicitadoPorLabel.Name = "solicitadoPorLabel";
			solicitadoPorLabel.Size = new System.Drawing.Size(75, 13);
			solicitadoPorLabel.TabIndex = 43;
			solicitadoPorLabel.Text = "Solicitado Por:";
			// 
			// stockProgramaLabel
			// 
			stockProgramaLabel.AutoSize = true;
			stockProgramaLabel.Location = new System.Drawing.Point(12, 339);
			stockProgramaLabel.Name = "stockProgramaLabel";
			stockProgramaLabel.Size = new System.Drawing.Size(86, 13);
			stockProgramaLabel.TabIndex = 44;
			stockProgramaLabel.Text = "Stock Programa:";
			// 
			// stockRecuentoLabel
			// 
			stockRecuentoLabel.AutoSize = true;
			stockRecuentoLabel.Location = new System.Drawing.Point(12, 365);
			stockRecuentoLabel.Name = "stockRecuentoLabel";
			stockRecuentoLabel.Size = new System.Drawing.Size(86, 13);
			stockRecuentoLabel.TabIndex = 45;
			stockRecuentoLabel.Text = "Stock Recuento:";
			// 
			// diferenciaLabel
			// 
			diferenciaLabel.AutoSize = true;
			diferenciaLabel.Location = new System.Drawing.Point(12, 391);
			diferenciaLabel.Name = "diferenciaLabel";
			diferenciaLabel.Size = new System.Drawing.Size(59, 13);
			diferenciaLabel.TabIndex = 46;
			diferenciaLabel.Text = "Diferencia:";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.labelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Century Gothic", 10.5F);
			this.labelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.labelControl1.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
			this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelControl1.Location = new System.Drawing.Point(0, 0);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(363, 34);
			this.labelControl1.TabIndex = 19;
			this.labelControl1.Text = "Recuento";
			// 
			// recuentoBindingSource
			// 
			this.recuentoBindingSource.DataSource = typeof(BusinessObjects.Recuento);
			// 
			// recuentoBindingNavigator
			// 
			this.recuentoBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
			this.recuentoBindingNavigator.BindingSource = this.recuentoBindingSource;
			this.recuentoBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.recuentoBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
			this.recuentoBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.recuentoBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.bindingNavigatorMoveFirstItem,
			this.bindingNavigatorMovePreviousItem,
			this.bindingNavigatorSeparator,
			this.bindingNavigatorPositionItem,
			this.bindingNavigatorCountItem,
			this.bindingNavigatorSeparator1,
			this.bindingNavigatorMoveNextItem,
			this.bindingNavigatorMoveLastItem,
			this.bindingNavigatorSeparator2,
			this.bindingNavigatorAddNewItem,
			this.bindingNavigatorDeleteItem,
			this.recuentoBindingNavigatorSaveItem});
			this.recuentoBindingNavigator.Location = new System.Drawing.Point(0, 441);
			this.recuentoBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.recuentoBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.recuentoBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.recuentoBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.recuentoBindingNavigator.Name = "recuentoBindingNavigator";
			this.recuentoBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.recuentoBindingNavigator.Size = new System.Drawing.Size(363, 25);
			this.recuentoBindingNavigator.TabIndex = 21;
			this.recuentoBindingNavigator.Text = "bindingNavigator1";
			// 
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
			this.bindingNavigatorAddNewItem.Visible = false;
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 22);
			this.bindingNavigatorCountItem.Text = "de {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
			this.bindingNavigatorCountItem.Visible = false;
			// 
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorDeleteItem.Text = "Eliminar";
			this.bindingNavigatorDeleteItem.Visible = false;
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
			this.bindingNavigatorMoveFirstItem.Visible = false;
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
			this.bindingNavigatorMovePreviousItem.Visible = false;
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNavigatorPositionItem
			// 
			this.bindingNavigatorPositionItem.AccessibleName = "Posición";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
			this.bindingNavigatorPositionItem.Visible = false;
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNavigatorMoveNextItem
			// 
			this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
			this.bindingNavigatorMoveNextItem.Visible = false;
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Mover último";
			this.bindingNavigatorMoveLastItem.Visible = false;
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// recuentoBindingNavigatorSaveItem
			// 
			this.recuentoBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("recuentoBindingNavigatorSaveItem.Image")));
			this.recuentoBindingNavigatorSaveItem.Name = "recuentoBindingNavigatorSaveItem";
			this.recuentoBindingNavigatorSaveItem.Size = new System.Drawing.Size(84, 22);
			this.recuentoBindingNavigatorSaveItem.Text = "F3 Guardar";
			this.recuentoBindingNavigatorSaveItem.Click += new System.EventHandler(this.recuentoBindingNavigatorSaveItem_Click);
			// 
			// almacenTextEdit
			// 
			this.almacenTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "Almacen", true));
			this.almacenTextEdit.EnterMoveNextControl = true;
			this.almacenTextEdit.Location = new System.Drawing.Point(107, 51);
			this.almacenTextEdit.Name = "almacenTextEdit";
			this.almacenTextEdit.Properties.ValidateOnEnterKey = true;
			this.almacenTextEdit.Size = new System.Drawing.Size(100, 20);
			this.almacenTextEdit.TabIndex = 22;
			this.almacenTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.almacenTextEdit_KeyUp);
			this.almacenTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.almacenTextEdit_Validating);
			// 
			// codigoTextEdit
			// 
			this.codigoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "Codigo", true));
			this.codigoTextEdit.EnterMoveNextControl = true;
			this.codigoTextEdit.Location = new System.Drawing.Point(107, 77);
			this.codigoTextEdit.Name = "codigoTextEdit";
			this.codigoTextEdit.Properties.ValidateOnEnterKey = true;
			this.codigoTextEdit.Size = new System.Drawing.Size(100, 20);
			this.codigoTextEdit.TabIndex = 24;
			this.codigoTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.codigoTextEdit_KeyUp);
			this.codigoTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextEdit_Validating);
			// 
			// descripcionTextEdit
			// 
			this.descripcionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "Descripcion", true));
			this.descripcionTextEdit.EnterMoveNextControl = true;
			this.descripcionTextEdit.Location = new System.Drawing.Point(107, 103);
			this.descripcionTextEdit.Name = "descripcionTextEdit";
			this.descripcionTextEdit.Properties.ReadOnly = true;
			this.descripcionTextEdit.Properties.ValidateOnEnterKey = true;
			this.descripcionTextEdit.Size = new System.Drawing.Size(231, 20);
			this.descripcionTextEdit.TabIndex = 26;
			this.descripcionTextEdit.TabStop = false;
			// 
			// fechaProcesoDateEdit
			// 
			this.fechaProcesoDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "FechaProceso", true));
			this.fechaProcesoDateEdit.EditValue = null;
			this.fechaProcesoDateEdit.EnterMoveNextControl = true;
			this.fechaProcesoDateEdit.Location = new System.Drawing.Point(107, 233);
			this.fechaProcesoDateEdit.Name = "fechaProcesoDateEdit";
			this.fechaProcesoDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.fechaProcesoDateEdit.Properties.ReadOnly = true;
			this.fechaProcesoDateEdit.Properties.ValidateOnEnterKey = true;
			this.fechaProcesoDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fechaProcesoDateEdit.Size = new System.Drawing.Size(100, 20);
			this.fechaProcesoDateEdit.TabIndex = 30;
			this.fechaProcesoDateEdit.TabStop = false;
			// 
			// fechaRecuentoDateEdit
			// 
			this.fechaRecuentoDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "FechaRecuento", true));
			this.fechaRecuentoDateEdit.EditValue = null;
			this.fechaRecuentoDateEdit.EnterMoveNextControl = true;
			this.fechaRecuentoDateEdit.Location = new System.Drawing.Point(107, 129);
			this.fechaRecuentoDateEdit.Name = "fechaRecuentoDateEdit";
			this.fechaRecuentoDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.fechaRecuentoDateEdit.Properties.ReadOnly = true;
			this.fechaRecuentoDateEdit.Properties.ValidateOnEnterKey = true;
			this.fechaRecuentoDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fechaRecuentoDateEdit.Size = new System.Drawing.Size(100, 20);
			this.fechaRecuentoDateEdit.TabIndex = 32;
			this.fechaRecuentoDateEdit.TabStop = false;
			// 
			// fechaSolicitudDateEdit
			// 
			this.fechaSolicitudDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "FechaSolicitud", true));
			this.fechaSolicitudDateEdit.EditValue = null;
			this.fechaSolicitudDateEdit.EnterMoveNextControl = true;
			this.fechaSolicitudDateEdit.Location = new System.Drawing.Point(107, 155);
			this.fechaSolicitudDateEdit.Name = "fechaSolicitudDateEdit";
			this.fechaSolicitudDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.fechaSolicitudDateEdit.Properties.ReadOnly = true;
			this.fechaSolicitudDateEdit.Properties.ValidateOnEnterKey = true;
			this.fechaSolicitudDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fechaSolicitudDateEdit.Size = new System.Drawing.Size(100, 20);
			this.fechaSolicitudDateEdit.TabIndex = 34;
			this.fechaSolicitudDateEdit.TabStop = false;
			// 
			// observacionesTextEdit
			// 
			this.observacionesTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "Observaciones", true));
			this.observacionesTextEdit.EnterMoveNextControl = true;
			this.observacionesTextEdit.Location = new System.Drawing.Point(107, 260);
			this.observacionesTextEdit.Name = "observacionesTextEdit";
			this.observacionesTextEdit.Properties.AutoHeight = false;
			this.observacionesTextEdit.Properties.ValidateOnEnterKey = true;
			this.observacionesTextEdit.Size = new System.Drawing.Size(231, 70);
			this.observacionesTextEdit.TabIndex = 40;
			this.observacionesTextEdit.TabStop = false;
			// 
			// recontadoPorTextEdit
			// 
			this.recontadoPorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "RecontadoPor", true));
			this.recontadoPorTextEdit.EnterMoveNextControl = true;
			this.recontadoPorTextEdit.Location = new System.Drawing.Point(107, 181);
			this.recontadoPorTextEdit.Name = "recontadoPorTextEdit";
			this.recontadoPorTextEdit.Properties.ReadOnly = true;
			this.recontadoPorTextEdit.Properties.ValidateOnEnterKey = true;
			this.recontadoPorTextEdit.Size = new System.Drawing.Size(231, 20);
			this.recontadoPorTextEdit.TabIndex = 42;
			this.recontadoPorTextEdit.TabStop = false;
			// 
			// solicitadoPorTextEdit
			// 
			this.solicitadoPorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "SolicitadoPor", true));
			this.solicitadoPorTextEdit.EnterMoveNextControl = true;
			this.solicitadoPorTextEdit.Location = new System.Drawing.Point(107, 207);
			this.solicitadoPorTextEdit.Name = "solicitadoPorTextEdit";
			this.solicitadoPorTextEdit.Properties.ReadOnly = true;
			this.solicitadoPorTextEdit.Properties.ValidateOnEnterKey = true;
			this.solicitadoPorTextEdit.Size = new System.Drawing.Size(231, 20);
			this.solicitadoPorTextEdit.TabIndex = 44;
			this.solicitadoPorTextEdit.TabStop = false;
			// 
			// stockProgramaTextEdit
			// 
			this.stockProgramaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "StockPrograma", true));
			this.stockProgramaTextEdit.EnterMoveNextControl = true;
			this.stockProgramaTextEdit.Location = new System.Drawing.Point(107, 336);
			this.stockProgramaTextEdit.Name = "stockProgramaTextEdit";
			this.stockProgramaTextEdit.Properties.ReadOnly = true;
			this.stockProgramaTextEdit.Properties.ValidateOnEnterKey = true;
			this.stockProgramaTextEdit.Size = new System.Drawing.Size(100, 20);
			this.stockProgramaTextEdit.TabIndex = 45;
			this.stockProgramaTextEdit.TabStop = false;
			// 
			// stockRecuentoTextEdit
			// 
			this.stockRecuentoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "StockRecuento", true));
			this.stockRecuentoTextEdit.EnterMoveNextControl = true;
			this.stockRecuentoTextEdit.Location = new System.Drawing.Point(107, 362);
			this.stockRecuentoTextEdit.Name = "stockRecuentoTextEdit";
			this.stockRecuentoTextEdit.Properties.ValidateOnEnterKey = true;
			this.stockRecuentoTextEdit.Size = new System.Drawing.Size(100, 20);
			this.stockRecuentoTextEdit.TabIndex = 46;
			this.stockRecuentoTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.stockRecuentoTextEdit_Validating);
			// 
			// diferenciaTextEdit
			// 
			this.diferenciaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recuentoBindingSource, "Diferencia", true));
			this.diferenciaTextEdit.EnterMoveNextControl = true;
			this.diferenciaTextEdit.Location = new System.Drawing.Point(107, 388);
			this.diferenciaTextEdit.Name = "diferenciaTextEdit";
			this.diferenciaTextEdit.Properties.ReadOnly = true;
			this.diferenciaTextEdit.Properties.ValidateOnEnterKey = true;
			this.diferenciaTextEdit.Size = new System.Drawing.Size(100, 20);
			this.diferenciaTextEdit.TabIndex = 47;
			this.diferenciaTextEdit.TabStop = false;
			// 
			// chkforzarfecha
			// 
			this.chkforzarfecha.Location = new System.Drawing.Point(214, 132);
			this.chkforzarfecha.Name = "chkforzarfecha";
			this.chkforzarfecha.Properties.Caption = "Forzar fecha";
			this.chkforzarfecha.Size = new System.Drawing.Size(92, 19);
			this.chkforzarfecha.TabIndex = 48;
			// 
			// XtraForm1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(363, 466);
			this.Controls.Add(this.chkforzarfecha);
			this.Controls.Add(diferenciaLabel);
			this.Controls.Add(this.diferenciaTextEdit);
			this.Controls.Add(stockRecuentoLabel);
			this.Controls.Add(this.stockRecuentoTextEdit);
			this.Controls.Add(stockProgramaLabel);
			this.Controls.Add(this.stockProgramaTextEdit);
			this.Controls.Add(almacenLabel);
			this.Controls.Add(this.almacenTextEdit);
			this.Controls.Add(codigoLabel);
			this.Controls.Add(this.codigoTextEdit);
			this.Controls.Add(descripcionLabel);
			this.Controls.Add(this.descripcionTextEdit);
			this.Controls.Add(fechaProcesoLabel);
			this.Controls.Add(this.fechaProcesoDateEdit);
			this.Controls.Add(fechaRecuentoLabel);
			this.Controls.Add(this.fechaRecuentoDateEdit);
			this.Controls.Add(fechaSolicitudLabel);
			this.Controls.Add(this.fechaSolicitudDateEdit);
			this.Controls.Add(observacionesLabel);
			this.Controls.Add(this.observacionesTextEdit);
			this.Controls.Add(recontadoPorLabel);
			this.Controls.Add(this.recontadoPorTextEdit);
			this.Controls.Add(solicitadoPorLabel);
			this.Controls.Add(this.solicitadoPorTextEdit);
			this.Controls.Add(this.recuentoBindingNavigator);
			this.Controls.Add(this.labelControl1);
			this.KeyPreview = true;
			this.Name = "XtraForm1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.XtraForm1_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.XtraForm1_KeyPress);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.XtraForm1_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.recuentoBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recuentoBindingNavigator)).EndInit();
			this.recuentoBindingNavigator.ResumeLayout(false);
			this.recuentoBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.almacenTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.codigoTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.descripcionTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaProcesoDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaProcesoDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaRecuentoDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaRecuentoDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaSolicitudDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaSolicitudDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.observacionesTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recontadoPorTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.solicitadoPorTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stockProgramaTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stockRecuentoTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diferenciaTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkforzarfecha.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.BindingSource recuentoBindingSource;
		private System.Windows.Forms.BindingNavigator recuentoBindingNavigator;
		private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
		private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
		private System.Windows.Forms.ToolStripButton recuentoBindingNavigatorSaveItem;
		private DevExpress.XtraEditors.TextEdit almacenTextEdit;
		private DevExpress.XtraEditors.TextEdit codigoTextEdit;
		private DevExpress.XtraEditors.TextEdit descripcionTextEdit;
		private DevExpress.XtraEditors.DateEdit fechaProcesoDateEdit;
		private DevExpress.XtraEditors.DateEdit fechaRecuentoDateEdit;
		private DevExpress.XtraEditors.DateEdit fechaSolicitudDateEdit;
		private DevExpress.XtraEditors.TextEdit observacionesTextEdit;
		private DevExpress.XtraEditors.TextEdit recontadoPorTextEdit;
		private DevExpress.XtraEditors.TextEdit solicitadoPorTextEdit;
		private DevExpress.XtraEditors.TextEdit stockProgramaTextEdit;
		private DevExpress.XtraEditors.TextEdit stockRecuentoTextEdit;
		private DevExpress.XtraEditors.TextEdit diferenciaTextEdit;
		private DevExpress.XtraEditors.CheckEdit chkforzarfecha;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
	}
}
