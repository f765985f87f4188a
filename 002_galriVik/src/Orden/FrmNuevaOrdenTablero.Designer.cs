namespace galriVik.Orden
{
    partial class FrmNuevaOrdenTablero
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevaOrdenTablero));
            System.Windows.Forms.Label producto_codigoLabel;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.paneldatos = new System.Windows.Forms.Panel();
            this.editcantidad = new DevExpress.XtraEditors.TextEdit();
            this.edtdescrip = new DevExpress.XtraEditors.TextEdit();
            this.editcodart = new DevExpress.XtraEditors.TextEdit();
            this.editped = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.comboBoxestado = new System.Windows.Forms.ComboBox();
            this.nomoperario = new System.Windows.Forms.TextBox();
            this.edtoperario = new System.Windows.Forms.TextBox();
            this.comboBoxseccion = new System.Windows.Forms.ComboBox();
            this.comboBoxPrioridad = new System.Windows.Forms.ComboBox();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceDetalleconsumo = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaDetalleProcesosCollection1 = new BusinessObjects.ErpVistaDetalleProcesosCollection();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnguardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnbuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminarorden = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcesoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTiempo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestadonombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.bModificarDetalle = new System.Windows.Forms.ToolStripButton();
            this.bEliminarDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bregistro = new System.Windows.Forms.ToolStripButton();
            this.btngestiondocumental = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            producto_codigoLabel = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.paneldatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editped.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetalleconsumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(639, 588);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(639, 33);
            this.lblTitulo.Text = "Orden de Trabajo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(639, 588);
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Location = new System.Drawing.Point(18, 24);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 143;
            producto_codigoLabel.Text = "Código:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = System.Drawing.SystemColors.ControlText;
            label25.Location = new System.Drawing.Point(301, 83);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(51, 13);
            label25.TabIndex = 159;
            label25.Text = "Prioridad:";
            label25.Click += new System.EventHandler(this.label25_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(14, 84);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(49, 13);
            label1.TabIndex = 161;
            label1.Text = "Sección:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(10, 117);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 13);
            label2.TabIndex = 164;
            label2.Text = "Operario:";
            label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(452, 83);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(43, 13);
            label3.TabIndex = 166;
            label3.Text = "Estado:";
            label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(301, 24);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(43, 13);
            label4.TabIndex = 169;
            label4.Text = "Pedido:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(11, 53);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(52, 13);
            label5.TabIndex = 172;
            label5.Text = "Cód. Art:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(503, 55);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(35, 13);
            label6.TabIndex = 174;
            label6.Text = "Cant.:";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.paneldatos);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(639, 180);
            this.groupControl1.TabIndex = 29;
            this.groupControl1.Text = "Datos Orden de Trabajo";
            // 
            // paneldatos
            // 
            this.paneldatos.BackColor = System.Drawing.Color.White;
            this.paneldatos.Controls.Add(this.editcantidad);
            this.paneldatos.Controls.Add(label6);
            this.paneldatos.Controls.Add(this.edtdescrip);
            this.paneldatos.Controls.Add(label5);
            this.paneldatos.Controls.Add(this.editcodart);
            this.paneldatos.Controls.Add(this.editped);
            this.paneldatos.Controls.Add(label4);
            this.paneldatos.Controls.Add(this.labelControl4);
            this.paneldatos.Controls.Add(this.edtfecha);
            this.paneldatos.Controls.Add(this.comboBoxestado);
            this.paneldatos.Controls.Add(label3);
            this.paneldatos.Controls.Add(label2);
            this.paneldatos.Controls.Add(this.nomoperario);
            this.paneldatos.Controls.Add(this.edtoperario);
            this.paneldatos.Controls.Add(this.comboBoxseccion);
            this.paneldatos.Controls.Add(label1);
            this.paneldatos.Controls.Add(this.comboBoxPrioridad);
            this.paneldatos.Controls.Add(label25);
            this.paneldatos.Controls.Add(this.editcod);
            this.paneldatos.Controls.Add(producto_codigoLabel);
            this.paneldatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneldatos.Location = new System.Drawing.Point(2, 22);
            this.paneldatos.Name = "paneldatos";
            this.paneldatos.Size = new System.Drawing.Size(635, 156);
            this.paneldatos.TabIndex = 140;
            this.paneldatos.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // editcantidad
            // 
            this.editcantidad.Location = new System.Drawing.Point(544, 50);
            this.editcantidad.Name = "editcantidad";
            this.editcantidad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcantidad.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcantidad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcantidad.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcantidad.Properties.ReadOnly = true;
            this.editcantidad.Size = new System.Drawing.Size(75, 20);
            this.editcantidad.TabIndex = 175;
            this.editcantidad.TabStop = false;
            // 
            // edtdescrip
            // 
            this.edtdescrip.Location = new System.Drawing.Point(180, 50);
            this.edtdescrip.Name = "edtdescrip";
            this.edtdescrip.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdescrip.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtdescrip.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtdescrip.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtdescrip.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtdescrip.Properties.ReadOnly = true;
            this.edtdescrip.Size = new System.Drawing.Size(317, 20);
            this.edtdescrip.TabIndex = 173;
            this.edtdescrip.TabStop = false;
            // 
            // editcodart
            // 
            this.editcodart.Location = new System.Drawing.Point(69, 50);
            this.editcodart.Name = "editcodart";
            this.editcodart.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcodart.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcodart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcodart.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcodart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcodart.Properties.ReadOnly = true;
            this.editcodart.Size = new System.Drawing.Size(105, 20);
            this.editcodart.TabIndex = 171;
            this.editcodart.TabStop = false;
            // 
            // editped
            // 
            this.editped.Location = new System.Drawing.Point(350, 21);
            this.editped.Name = "editped";
            this.editped.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editped.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editped.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editped.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editped.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editped.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editped.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editped.Properties.ReadOnly = true;
            this.editped.Size = new System.Drawing.Size(269, 20);
            this.editped.TabIndex = 170;
            this.editped.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(156, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 167;
            this.labelControl4.Text = "Fecha : ";
            this.labelControl4.Click += new System.EventHandler(this.labelControl4_Click);
            // 
            // edtfecha
            // 
            this.edtfecha.EditValue = null;
            this.edtfecha.Location = new System.Drawing.Point(206, 21);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Size = new System.Drawing.Size(88, 20);
            this.edtfecha.TabIndex = 1;
            // 
            // comboBoxestado
            // 
            this.comboBoxestado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxestado.FormattingEnabled = true;
            this.comboBoxestado.Items.AddRange(new object[] {
            "No Iniciada",
            "En Proceso",
            "Finalizada"});
            this.comboBoxestado.Location = new System.Drawing.Point(501, 78);
            this.comboBoxestado.Name = "comboBoxestado";
            this.comboBoxestado.Size = new System.Drawing.Size(116, 21);
            this.comboBoxestado.TabIndex = 4;
            this.comboBoxestado.SelectedIndexChanged += new System.EventHandler(this.comboBoxestado_SelectedIndexChanged);
            // 
            // nomoperario
            // 
            this.nomoperario.BackColor = System.Drawing.Color.LemonChiffon;
            this.nomoperario.Cursor = System.Windows.Forms.Cursors.Default;
            this.nomoperario.Enabled = false;
            this.nomoperario.ForeColor = System.Drawing.Color.Gray;
            this.nomoperario.Location = new System.Drawing.Point(154, 114);
            this.nomoperario.Name = "nomoperario";
            this.nomoperario.Size = new System.Drawing.Size(463, 21);
            this.nomoperario.TabIndex = 163;
            this.nomoperario.Tag = "I";
            this.nomoperario.TextChanged += new System.EventHandler(this.nomrecogido_TextChanged);
            // 
            // edtoperario
            // 
            this.edtoperario.Location = new System.Drawing.Point(67, 114);
            this.edtoperario.Name = "edtoperario";
            this.edtoperario.Size = new System.Drawing.Size(81, 21);
            this.edtoperario.TabIndex = 5;
            this.edtoperario.Tag = "B";
            this.edtoperario.TextChanged += new System.EventHandler(this.edtcodrecogido_TextChanged);
            this.edtoperario.Enter += new System.EventHandler(this.edtoperario_Enter);
            this.edtoperario.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtoperario_KeyUp);
            this.edtoperario.Leave += new System.EventHandler(this.edtoperario_Leave);
            this.edtoperario.Validating += new System.ComponentModel.CancelEventHandler(this.edtoperario_Validating);
            // 
            // comboBoxseccion
            // 
            this.comboBoxseccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxseccion.FormattingEnabled = true;
            this.comboBoxseccion.Location = new System.Drawing.Point(69, 81);
            this.comboBoxseccion.Name = "comboBoxseccion";
            this.comboBoxseccion.Size = new System.Drawing.Size(225, 21);
            this.comboBoxseccion.TabIndex = 2;
            this.comboBoxseccion.SelectedIndexChanged += new System.EventHandler(this.comboBoxseccion_SelectedIndexChanged);
            // 
            // comboBoxPrioridad
            // 
            this.comboBoxPrioridad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrioridad.FormattingEnabled = true;
            this.comboBoxPrioridad.Location = new System.Drawing.Point(358, 78);
            this.comboBoxPrioridad.Name = "comboBoxPrioridad";
            this.comboBoxPrioridad.Size = new System.Drawing.Size(88, 21);
            this.comboBoxPrioridad.TabIndex = 3;
            this.comboBoxPrioridad.SelectedIndexChanged += new System.EventHandler(this.comboBoxPrioridad_SelectedIndexChanged);
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(69, 20);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(81, 20);
            this.editcod.TabIndex = 157;
            this.editcod.TabStop = false;
            this.editcod.EditValueChanged += new System.EventHandler(this.editcod_EditValueChanged);
            // 
            // bindingSourceDetalleconsumo
            // 
            this.bindingSourceDetalleconsumo.DataSource = this.erpVistaDetalleProcesosCollection1;
            // 
            // erpVistaDetalleProcesosCollection1
            // 
            this.erpVistaDetalleProcesosCollection1.AllowDelete = true;
            this.erpVistaDetalleProcesosCollection1.AllowEdit = true;
            this.erpVistaDetalleProcesosCollection1.AllowNew = true;
            this.erpVistaDetalleProcesosCollection1.EnableHierarchicalBinding = true;
            this.erpVistaDetalleProcesosCollection1.Filter = "";
            this.erpVistaDetalleProcesosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaDetalleProcesosCollection1.Sort = "";
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguardar,
            this.toolStripSeparator1,
            this.BtnImprimir,
            this.btnbuscar,
            this.toolStripSeparator2,
            this.btngestiondocumental,
            this.toolStripSeparator5,
            this.btneliminarorden,
            this.toolStripSeparator3,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 549);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(639, 39);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 146;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnguardar
            // 
            this.btnguardar.Image = Resource32.media_floppy;
            this.btnguardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(100, 36);
            this.btnguardar.Text = "F3 Guardar";
            this.btnguardar.ToolTipText = "F3";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // BtnImprimir
            // 
            this.BtnImprimir.Image = Resource32.document_print;
            this.BtnImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnImprimir.Name = "BtnImprimir";
            this.BtnImprimir.Size = new System.Drawing.Size(125, 36);
            this.BtnImprimir.Text = "Imprimir Orden";
            this.BtnImprimir.Click += new System.EventHandler(this.BtnImprimir_Click);
            // 
            // btnbuscar
            // 
            this.btnbuscar.Image = Resource22.system_search;
            this.btnbuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(89, 36);
            this.btnbuscar.Text = "F12 Buscar";
            this.btnbuscar.Visible = false;
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // btneliminarorden
            // 
            this.btneliminarorden.Image = Resource32.edit_delete;
            this.btneliminarorden.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminarorden.Name = "btneliminarorden";
            this.btneliminarorden.Size = new System.Drawing.Size(179, 36);
            this.btneliminarorden.Text = "Eliminar Orden de Trabajo";
            this.btneliminarorden.Click += new System.EventHandler(this.btneliminarorden_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 213);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(639, 336);
            this.groupControl7.TabIndex = 149;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Detalle Procesos";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl1);
            this.panel6.Controls.Add(this.toolStrip2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(615, 297);
            this.panel6.TabIndex = 141;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceDetalleconsumo;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 37);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(615, 260);
            this.gridControl1.TabIndex = 149;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2,
            this.gridView3});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdDetalle,
            this.colProcesoFk,
            this.colOrdenFk,
            this.colDescripcion,
            this.colOperario,
            this.colEstado,
            this.colNombre,
            this.colTiempo,
            this.colestadonombre});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colIdDetalle
            // 
            this.colIdDetalle.FieldName = "IdDetalle";
            this.colIdDetalle.Name = "colIdDetalle";
            // 
            // colProcesoFk
            // 
            this.colProcesoFk.FieldName = "ProcesoFk";
            this.colProcesoFk.Name = "colProcesoFk";
            // 
            // colOrdenFk
            // 
            this.colOrdenFk.FieldName = "OrdenFk";
            this.colOrdenFk.Name = "colOrdenFk";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 241;
            // 
            // colOperario
            // 
            this.colOperario.FieldName = "Operario";
            this.colOperario.Name = "colOperario";
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Proceso";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            this.colNombre.Width = 119;
            // 
            // colTiempo
            // 
            this.colTiempo.Caption = "Tiempo (Min.)";
            this.colTiempo.FieldName = "Tiempo";
            this.colTiempo.Name = "colTiempo";
            this.colTiempo.Visible = true;
            this.colTiempo.VisibleIndex = 2;
            this.colTiempo.Width = 81;
            // 
            // colestadonombre
            // 
            this.colestadonombre.Caption = "Estado";
            this.colestadonombre.FieldName = "colestadonombre";
            this.colestadonombre.Name = "colestadonombre";
            this.colestadonombre.UnboundExpression = "Iif([Estado] == 0,'No Iniciado'  ,Iif([Estado]  == 1,'En Proceso'  ,'Finalizado' ) )";
            this.colestadonombre.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colestadonombre.Visible = true;
            this.colestadonombre.VisibleIndex = 3;
            this.colestadonombre.Width = 94;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle,
            this.bModificarDetalle,
            this.bEliminarDetalle,
            this.toolStripSeparator4,
            this.bregistro});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(615, 37);
            this.toolStrip2.TabIndex = 151;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = Resource22.list_add;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(83, 34);
            this.bNuevoDetalle.Text = "F7 Nuevo";
            this.bNuevoDetalle.ToolTipText = "F7";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.Image = Resource22.edit_find_replace;
            this.bModificarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bModificarDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new System.Drawing.Size(115, 34);
            this.bModificarDetalle.Text = "F11 Modificar";
            this.bModificarDetalle.Click += new System.EventHandler(this.bModificarDetalle_Click);
            // 
            // bEliminarDetalle
            // 
            this.bEliminarDetalle.Image = Resource22.process_stop;
            this.bEliminarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEliminarDetalle.Name = "bEliminarDetalle";
            this.bEliminarDetalle.RightToLeftAutoMirrorImage = true;
            this.bEliminarDetalle.Size = new System.Drawing.Size(91, 34);
            this.bEliminarDetalle.Text = "F3 Eliminar";
            this.bEliminarDetalle.Click += new System.EventHandler(this.bEliminarDetalle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 37);
            // 
            // bregistro
            // 
            this.bregistro.Image = Resource22.x_office_spreadsheet;
            this.bregistro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bregistro.Name = "bregistro";
            this.bregistro.RightToLeftAutoMirrorImage = true;
            this.bregistro.Size = new System.Drawing.Size(137, 34);
            this.bregistro.Text = "F2 Registrar Tiempo";
            this.bregistro.Click += new System.EventHandler(this.bregistro_Click);
            // 
            // btngestiondocumental
            // 
            this.btngestiondocumental.Image = Resource32.document_open;
            this.btngestiondocumental.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btngestiondocumental.Name = "btngestiondocumental";
            this.btngestiondocumental.Size = new System.Drawing.Size(151, 36);
            this.btngestiondocumental.Text = "Gestión Documental";
            this.btngestiondocumental.Click += new System.EventHandler(this.btngestiondocumental_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // FrmNuevaOrdenTablero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 588);
            this.Name = "FrmNuevaOrdenTablero";
            this.Text = "Orden de Trabajo";
            this.Titulo = "Orden de Trabajo";
            this.Load += new System.EventHandler(this.FrmNuevaOrdenTablero_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevaOrdenTablero_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.paneldatos.ResumeLayout(false);
            this.paneldatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editped.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetalleconsumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel paneldatos;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnguardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnbuscar;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.ComboBox comboBoxseccion;
        private System.Windows.Forms.ComboBox comboBoxPrioridad;
        private System.Windows.Forms.TextBox nomoperario;
        private System.Windows.Forms.TextBox edtoperario;
        private System.Windows.Forms.ComboBox comboBoxestado;
        private System.Windows.Forms.BindingSource bindingSourceDetalleconsumo;
        private BusinessObjects.ErpVistaDetalleProcesosCollection erpVistaDetalleProcesosCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn colProcesoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenFk;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colOperario;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colTiempo;
        private DevExpress.XtraGrid.Columns.GridColumn colestadonombre;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bNuevoDetalle;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        private System.Windows.Forms.ToolStripButton bEliminarDetalle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bregistro;
        private DevExpress.XtraEditors.TextEdit editped;
        private System.Windows.Forms.ToolStripButton BtnImprimir;
        private DevExpress.XtraEditors.TextEdit editcantidad;
        private DevExpress.XtraEditors.TextEdit edtdescrip;
        private DevExpress.XtraEditors.TextEdit editcodart;
        private System.Windows.Forms.ToolStripButton btneliminarorden;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btngestiondocumental;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    }
}
