namespace galriVik.Facturas
{
    partial class frmdatosresumen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmdatosresumen));
            this.edtdes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edtfecha = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.pcabecera = new System.Windows.Forms.Panel();
            this.edtejercicio = new System.Windows.Forms.TextBox();
            this.edtregistro = new System.Windows.Forms.TextBox();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.edtserie = new DevExpress.XtraEditors.ButtonEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pdatos = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.edttotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.edtexenta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.BI1 = new DevExpress.XtraEditors.TextEdit();
            this.IVA1 = new DevExpress.XtraEditors.TextEdit();
            this.IMPIVA1 = new DevExpress.XtraEditors.TextEdit();
            this.REC1 = new DevExpress.XtraEditors.TextEdit();
            this.IMPREC1 = new DevExpress.XtraEditors.TextEdit();
            this.BI2 = new DevExpress.XtraEditors.TextEdit();
            this.IVA2 = new DevExpress.XtraEditors.TextEdit();
            this.IMPIVA2 = new DevExpress.XtraEditors.TextEdit();
            this.REC2 = new DevExpress.XtraEditors.TextEdit();
            this.IMPREC2 = new DevExpress.XtraEditors.TextEdit();
            this.BI3 = new DevExpress.XtraEditors.TextEdit();
            this.IVA3 = new DevExpress.XtraEditors.TextEdit();
            this.IMPIVA3 = new DevExpress.XtraEditors.TextEdit();
            this.REC3 = new DevExpress.XtraEditors.TextEdit();
            this.IMPREC3 = new DevExpress.XtraEditors.TextEdit();
            this.BI4 = new DevExpress.XtraEditors.TextEdit();
            this.IVA4 = new DevExpress.XtraEditors.TextEdit();
            this.IMPIVA4 = new DevExpress.XtraEditors.TextEdit();
            this.REC4 = new DevExpress.XtraEditors.TextEdit();
            this.IMPREC4 = new DevExpress.XtraEditors.TextEdit();
            this.BI5 = new DevExpress.XtraEditors.TextEdit();
            this.IVA5 = new DevExpress.XtraEditors.TextEdit();
            this.IMPIVA5 = new DevExpress.XtraEditors.TextEdit();
            this.REC5 = new DevExpress.XtraEditors.TextEdit();
            this.IMPREC5 = new DevExpress.XtraEditors.TextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            this.pcabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).BeginInit();
            this.pdatos.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edttotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtexenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.pdatos);
            this.gradientPanel1.Controls.Add(this.pcabecera);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(728, 406);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pdatos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(728, 33);
            this.lblTitulo.Text = "Nuevo Resumen";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(728, 406);
            // 
            // edtdes
            // 
            this.edtdes.Location = new System.Drawing.Point(113, 34);
            this.edtdes.Name = "edtdes";
            this.edtdes.Size = new System.Drawing.Size(346, 21);
            this.edtdes.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Descripción :";
            // 
            // edtfecha
            // 
            this.edtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfecha.Location = new System.Drawing.Point(113, 79);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Size = new System.Drawing.Size(98, 21);
            this.edtfecha.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Fecha :";
            // 
            // ERP_EXPEDIENTES_BindingNavigator
            // 
            this.ERP_EXPEDIENTES_BindingNavigator.AddNewItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.CountItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.DeleteItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_EXPEDIENTES_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_EXPEDIENTES_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bEditar});
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 377);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(728, 29);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 94;
            this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Enabled = false;
            this.bindingNavigatorAddNewItem.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(74, 26);
            this.bindingNavigatorAddNewItem.Text = "Aceptar";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bEditar
            // 
            this.bEditar.Image = Resource22.process_stop;
            this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(79, 26);
            this.bEditar.Text = "Cancelar";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // pcabecera
            // 
            this.pcabecera.Controls.Add(this.edtejercicio);
            this.pcabecera.Controls.Add(this.edtregistro);
            this.pcabecera.Controls.Add(this.labelControl21);
            this.pcabecera.Controls.Add(this.edtserie);
            this.pcabecera.Controls.Add(this.button1);
            this.pcabecera.Controls.Add(this.labelControl2);
            this.pcabecera.Controls.Add(this.labelControl1);
            this.pcabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcabecera.Location = new System.Drawing.Point(0, 33);
            this.pcabecera.Name = "pcabecera";
            this.pcabecera.Size = new System.Drawing.Size(728, 42);
            this.pcabecera.TabIndex = 95;
            this.pcabecera.Paint += new System.Windows.Forms.PaintEventHandler(this.pcabecera_Paint);
            // 
            // edtejercicio
            // 
            this.edtejercicio.Location = new System.Drawing.Point(324, 16);
            this.edtejercicio.Name = "edtejercicio";
            this.edtejercicio.Size = new System.Drawing.Size(50, 21);
            this.edtejercicio.TabIndex = 30;
            // 
            // edtregistro
            // 
            this.edtregistro.Location = new System.Drawing.Point(191, 16);
            this.edtregistro.Name = "edtregistro";
            this.edtregistro.Size = new System.Drawing.Size(50, 21);
            this.edtregistro.TabIndex = 29;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(41, 19);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 13);
            this.labelControl21.TabIndex = 5;
            this.labelControl21.Text = "Serie";
            // 
            // edtserie
            // 
            this.edtserie.Location = new System.Drawing.Point(81, 15);
            this.edtserie.Name = "edtserie";
            this.edtserie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtserie.Size = new System.Drawing.Size(39, 20);
            this.edtserie.TabIndex = 0;
            this.edtserie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtserie_ButtonClick);
            this.edtserie.Validated += new System.EventHandler(this.edtserie_Validated);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(419, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(114, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Confirmar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(269, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(49, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "/  Ejercicio";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(131, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "/   Número";
            // 
            // pdatos
            // 
            this.pdatos.Controls.Add(this.flowLayoutPanel1);
            this.pdatos.Controls.Add(this.label1);
            this.pdatos.Controls.Add(this.edtdes);
            this.pdatos.Controls.Add(this.edtfecha);
            this.pdatos.Controls.Add(this.label2);
            this.pdatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdatos.Enabled = false;
            this.pdatos.Location = new System.Drawing.Point(0, 75);
            this.pdatos.Name = "pdatos";
            this.pdatos.Size = new System.Drawing.Size(728, 302);
            this.pdatos.TabIndex = 96;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelControl19);
            this.flowLayoutPanel1.Controls.Add(this.edttotal);
            this.flowLayoutPanel1.Controls.Add(this.labelControl20);
            this.flowLayoutPanel1.Controls.Add(this.edtexenta);
            this.flowLayoutPanel1.Controls.Add(this.labelControl5);
            this.flowLayoutPanel1.Controls.Add(this.labelControl6);
            this.flowLayoutPanel1.Controls.Add(this.labelControl7);
            this.flowLayoutPanel1.Controls.Add(this.labelControl8);
            this.flowLayoutPanel1.Controls.Add(this.labelControl9);
            this.flowLayoutPanel1.Controls.Add(this.BI1);
            this.flowLayoutPanel1.Controls.Add(this.IVA1);
            this.flowLayoutPanel1.Controls.Add(this.IMPIVA1);
            this.flowLayoutPanel1.Controls.Add(this.REC1);
            this.flowLayoutPanel1.Controls.Add(this.IMPREC1);
            this.flowLayoutPanel1.Controls.Add(this.BI2);
            this.flowLayoutPanel1.Controls.Add(this.IVA2);
            this.flowLayoutPanel1.Controls.Add(this.IMPIVA2);
            this.flowLayoutPanel1.Controls.Add(this.REC2);
            this.flowLayoutPanel1.Controls.Add(this.IMPREC2);
            this.flowLayoutPanel1.Controls.Add(this.BI3);
            this.flowLayoutPanel1.Controls.Add(this.IVA3);
            this.flowLayoutPanel1.Controls.Add(this.IMPIVA3);
            this.flowLayoutPanel1.Controls.Add(this.REC3);
            this.flowLayoutPanel1.Controls.Add(this.IMPREC3);
            this.flowLayoutPanel1.Controls.Add(this.BI4);
            this.flowLayoutPanel1.Controls.Add(this.IVA4);
            this.flowLayoutPanel1.Controls.Add(this.IMPIVA4);
            this.flowLayoutPanel1.Controls.Add(this.REC4);
            this.flowLayoutPanel1.Controls.Add(this.IMPREC4);
            this.flowLayoutPanel1.Controls.Add(this.BI5);
            this.flowLayoutPanel1.Controls.Add(this.IVA5);
            this.flowLayoutPanel1.Controls.Add(this.IMPIVA5);
            this.flowLayoutPanel1.Controls.Add(this.REC5);
            this.flowLayoutPanel1.Controls.Add(this.IMPREC5);
            this.flowLayoutPanel1.Enabled = false;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 119);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(703, 180);
            this.flowLayoutPanel1.TabIndex = 32;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(3, 3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(85, 13);
            this.labelControl19.TabIndex = 37;
            this.labelControl19.Text = "Total Factura :";
            // 
            // edttotal
            // 
            this.edttotal.Location = new System.Drawing.Point(94, 3);
            this.edttotal.Name = "edttotal";
            this.edttotal.Properties.Appearance.Options.UseTextOptions = true;
            this.edttotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edttotal.Properties.DisplayFormat.FormatString = "c2";
            this.edttotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edttotal.Properties.EditFormat.FormatString = "c2";
            this.edttotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edttotal.Properties.Mask.EditMask = "c2";
            this.edttotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edttotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edttotal.Size = new System.Drawing.Size(135, 20);
            this.edttotal.TabIndex = 3;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(235, 3);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(91, 13);
            this.labelControl20.TabIndex = 38;
            this.labelControl20.Text = "    Base Exenta :";
            // 
            // edtexenta
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.edtexenta, true);
            this.edtexenta.Location = new System.Drawing.Point(332, 3);
            this.edtexenta.Name = "edtexenta";
            this.edtexenta.Properties.Appearance.Options.UseTextOptions = true;
            this.edtexenta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtexenta.Properties.DisplayFormat.FormatString = "c2";
            this.edtexenta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtexenta.Properties.EditFormat.FormatString = "c2";
            this.edtexenta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtexenta.Properties.Mask.EditMask = "c2";
            this.edtexenta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtexenta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtexenta.Size = new System.Drawing.Size(127, 20);
            this.edtexenta.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(3, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(129, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Base Imponible";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(138, 29);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(129, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "% IVA";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(273, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(129, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Importe IVA";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(408, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(129, 13);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "% Recargo";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.flowLayoutPanel1.SetFlowBreak(this.labelControl9, true);
            this.labelControl9.Location = new System.Drawing.Point(543, 29);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(129, 13);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "Importe Recargo";
            // 
            // BI1
            // 
            this.BI1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BI1.Location = new System.Drawing.Point(3, 48);
            this.BI1.Name = "BI1";
            this.BI1.Properties.Appearance.Options.UseTextOptions = true;
            this.BI1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI1.Properties.DisplayFormat.FormatString = "C2";
            this.BI1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.EditFormat.FormatString = "C2";
            this.BI1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.Mask.EditMask = "c2";
            this.BI1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI1.Size = new System.Drawing.Size(149, 20);
            this.BI1.TabIndex = 5;
            // 
            // IVA1
            // 
            this.IVA1.EditValue = "0,00";
            this.IVA1.Location = new System.Drawing.Point(158, 48);
            this.IVA1.Name = "IVA1";
            this.IVA1.Properties.Appearance.Options.UseTextOptions = true;
            this.IVA1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA1.Properties.Mask.EditMask = "n2";
            this.IVA1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IVA1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IVA1.Properties.MaxLength = 5;
            this.IVA1.Size = new System.Drawing.Size(96, 20);
            this.IVA1.TabIndex = 6;
            // 
            // IMPIVA1
            // 
            this.IMPIVA1.EditValue = "0,00 €";
            this.IMPIVA1.Location = new System.Drawing.Point(260, 48);
            this.IMPIVA1.Name = "IMPIVA1";
            this.IMPIVA1.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPIVA1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPIVA1.Properties.DisplayFormat.FormatString = "C2";
            this.IMPIVA1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA1.Properties.Mask.EditMask = "c2";
            this.IMPIVA1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPIVA1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPIVA1.Size = new System.Drawing.Size(163, 20);
            this.IMPIVA1.TabIndex = 7;
            // 
            // REC1
            // 
            this.REC1.EditValue = "0,00";
            this.REC1.Location = new System.Drawing.Point(429, 48);
            this.REC1.Name = "REC1";
            this.REC1.Properties.Appearance.Options.UseTextOptions = true;
            this.REC1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC1.Properties.Mask.EditMask = "n2";
            this.REC1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.REC1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.REC1.Properties.MaxLength = 4;
            this.REC1.Size = new System.Drawing.Size(100, 20);
            this.REC1.TabIndex = 8;
            // 
            // IMPREC1
            // 
            this.IMPREC1.EditValue = "0,00 €";
            this.IMPREC1.Location = new System.Drawing.Point(535, 48);
            this.IMPREC1.Name = "IMPREC1";
            this.IMPREC1.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPREC1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPREC1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC1.Properties.Mask.EditMask = "c2";
            this.IMPREC1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPREC1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPREC1.Size = new System.Drawing.Size(154, 20);
            this.IMPREC1.TabIndex = 9;
            // 
            // BI2
            // 
            this.BI2.EditValue = "0,00 €";
            this.BI2.Location = new System.Drawing.Point(3, 74);
            this.BI2.Name = "BI2";
            this.BI2.Properties.Appearance.Options.UseTextOptions = true;
            this.BI2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI2.Properties.Mask.EditMask = "c2";
            this.BI2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI2.Size = new System.Drawing.Size(149, 20);
            this.BI2.TabIndex = 10;
            // 
            // IVA2
            // 
            this.IVA2.EditValue = "0,00";
            this.IVA2.Location = new System.Drawing.Point(158, 74);
            this.IVA2.Name = "IVA2";
            this.IVA2.Properties.Appearance.Options.UseTextOptions = true;
            this.IVA2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA2.Properties.Mask.EditMask = "n2";
            this.IVA2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IVA2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IVA2.Properties.MaxLength = 5;
            this.IVA2.Size = new System.Drawing.Size(96, 20);
            this.IVA2.TabIndex = 11;
            // 
            // IMPIVA2
            // 
            this.IMPIVA2.EditValue = "0,00 €";
            this.IMPIVA2.Location = new System.Drawing.Point(260, 74);
            this.IMPIVA2.Name = "IMPIVA2";
            this.IMPIVA2.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPIVA2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPIVA2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA2.Properties.Mask.EditMask = "c2";
            this.IMPIVA2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPIVA2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPIVA2.Size = new System.Drawing.Size(163, 20);
            this.IMPIVA2.TabIndex = 12;
            // 
            // REC2
            // 
            this.REC2.EditValue = "0,00";
            this.REC2.Location = new System.Drawing.Point(429, 74);
            this.REC2.Name = "REC2";
            this.REC2.Properties.Appearance.Options.UseTextOptions = true;
            this.REC2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC2.Properties.Mask.EditMask = "n2";
            this.REC2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.REC2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.REC2.Properties.MaxLength = 4;
            this.REC2.Size = new System.Drawing.Size(100, 20);
            this.REC2.TabIndex = 13;
            // 
            // IMPREC2
            // 
            this.IMPREC2.EditValue = "0,00 €";
            this.IMPREC2.Location = new System.Drawing.Point(535, 74);
            this.IMPREC2.Name = "IMPREC2";
            this.IMPREC2.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPREC2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPREC2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC2.Properties.Mask.EditMask = "c2";
            this.IMPREC2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPREC2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPREC2.Size = new System.Drawing.Size(154, 20);
            this.IMPREC2.TabIndex = 14;
            // 
            // BI3
            // 
            this.BI3.EditValue = "0,00 €";
            this.BI3.Location = new System.Drawing.Point(3, 100);
            this.BI3.Name = "BI3";
            this.BI3.Properties.Appearance.Options.UseTextOptions = true;
            this.BI3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI3.Properties.Mask.EditMask = "c2";
            this.BI3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI3.Size = new System.Drawing.Size(149, 20);
            this.BI3.TabIndex = 15;
            // 
            // IVA3
            // 
            this.IVA3.EditValue = "0,00";
            this.IVA3.Location = new System.Drawing.Point(158, 100);
            this.IVA3.Name = "IVA3";
            this.IVA3.Properties.Appearance.Options.UseTextOptions = true;
            this.IVA3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA3.Properties.Mask.EditMask = "n2";
            this.IVA3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IVA3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IVA3.Properties.MaxLength = 5;
            this.IVA3.Size = new System.Drawing.Size(96, 20);
            this.IVA3.TabIndex = 16;
            // 
            // IMPIVA3
            // 
            this.IMPIVA3.EditValue = "0,00 €";
            this.IMPIVA3.Location = new System.Drawing.Point(260, 100);
            this.IMPIVA3.Name = "IMPIVA3";
            this.IMPIVA3.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPIVA3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPIVA3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA3.Properties.Mask.EditMask = "c2";
            this.IMPIVA3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPIVA3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPIVA3.Size = new System.Drawing.Size(163, 20);
            this.IMPIVA3.TabIndex = 17;
            // 
            // REC3
            // 
            this.REC3.EditValue = "0,00";
            this.REC3.Location = new System.Drawing.Point(429, 100);
            this.REC3.Name = "REC3";
            this.REC3.Properties.Appearance.Options.UseTextOptions = true;
            this.REC3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC3.Properties.Mask.EditMask = "n2";
            this.REC3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.REC3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.REC3.Properties.MaxLength = 4;
            this.REC3.Size = new System.Drawing.Size(100, 20);
            this.REC3.TabIndex = 18;
            // 
            // IMPREC3
            // 
            this.IMPREC3.EditValue = "0,00 €";
            this.IMPREC3.Location = new System.Drawing.Point(535, 100);
            this.IMPREC3.Name = "IMPREC3";
            this.IMPREC3.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPREC3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPREC3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC3.Properties.Mask.EditMask = "c2";
            this.IMPREC3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPREC3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPREC3.Size = new System.Drawing.Size(154, 20);
            this.IMPREC3.TabIndex = 19;
            // 
            // BI4
            // 
            this.BI4.EditValue = "0,00 €";
            this.BI4.Location = new System.Drawing.Point(3, 126);
            this.BI4.Name = "BI4";
            this.BI4.Properties.Appearance.Options.UseTextOptions = true;
            this.BI4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI4.Properties.Mask.EditMask = "c2";
            this.BI4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI4.Size = new System.Drawing.Size(149, 20);
            this.BI4.TabIndex = 39;
            // 
            // IVA4
            // 
            this.IVA4.EditValue = "0,00";
            this.IVA4.Location = new System.Drawing.Point(158, 126);
            this.IVA4.Name = "IVA4";
            this.IVA4.Properties.Appearance.Options.UseTextOptions = true;
            this.IVA4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA4.Properties.Mask.EditMask = "n2";
            this.IVA4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IVA4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IVA4.Properties.MaxLength = 5;
            this.IVA4.Size = new System.Drawing.Size(96, 20);
            this.IVA4.TabIndex = 40;
            // 
            // IMPIVA4
            // 
            this.IMPIVA4.EditValue = "0,00 €";
            this.IMPIVA4.Location = new System.Drawing.Point(260, 126);
            this.IMPIVA4.Name = "IMPIVA4";
            this.IMPIVA4.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPIVA4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPIVA4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA4.Properties.Mask.EditMask = "c2";
            this.IMPIVA4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPIVA4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPIVA4.Size = new System.Drawing.Size(163, 20);
            this.IMPIVA4.TabIndex = 41;
            // 
            // REC4
            // 
            this.REC4.EditValue = "0,00";
            this.REC4.Location = new System.Drawing.Point(429, 126);
            this.REC4.Name = "REC4";
            this.REC4.Properties.Appearance.Options.UseTextOptions = true;
            this.REC4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC4.Properties.Mask.EditMask = "n2";
            this.REC4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.REC4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.REC4.Properties.MaxLength = 4;
            this.REC4.Size = new System.Drawing.Size(100, 20);
            this.REC4.TabIndex = 42;
            // 
            // IMPREC4
            // 
            this.IMPREC4.EditValue = "0,00 €";
            this.IMPREC4.Location = new System.Drawing.Point(535, 126);
            this.IMPREC4.Name = "IMPREC4";
            this.IMPREC4.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPREC4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPREC4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC4.Properties.Mask.EditMask = "c2";
            this.IMPREC4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPREC4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPREC4.Size = new System.Drawing.Size(154, 20);
            this.IMPREC4.TabIndex = 43;
            // 
            // BI5
            // 
            this.BI5.EditValue = "0,00 €";
            this.BI5.Location = new System.Drawing.Point(3, 152);
            this.BI5.Name = "BI5";
            this.BI5.Properties.Appearance.Options.UseTextOptions = true;
            this.BI5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI5.Properties.Mask.EditMask = "c2";
            this.BI5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI5.Size = new System.Drawing.Size(149, 20);
            this.BI5.TabIndex = 44;
            // 
            // IVA5
            // 
            this.IVA5.EditValue = "0,00";
            this.IVA5.Location = new System.Drawing.Point(158, 152);
            this.IVA5.Name = "IVA5";
            this.IVA5.Properties.Appearance.Options.UseTextOptions = true;
            this.IVA5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA5.Properties.Mask.EditMask = "n2";
            this.IVA5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IVA5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IVA5.Properties.MaxLength = 5;
            this.IVA5.Size = new System.Drawing.Size(96, 20);
            this.IVA5.TabIndex = 45;
            // 
            // IMPIVA5
            // 
            this.IMPIVA5.EditValue = "0,00 €";
            this.IMPIVA5.Location = new System.Drawing.Point(260, 152);
            this.IMPIVA5.Name = "IMPIVA5";
            this.IMPIVA5.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPIVA5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPIVA5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA5.Properties.Mask.EditMask = "c2";
            this.IMPIVA5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPIVA5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPIVA5.Size = new System.Drawing.Size(163, 20);
            this.IMPIVA5.TabIndex = 46;
            // 
            // REC5
            // 
            this.REC5.EditValue = "0,00";
            this.REC5.Location = new System.Drawing.Point(429, 152);
            this.REC5.Name = "REC5";
            this.REC5.Properties.Appearance.Options.UseTextOptions = true;
            this.REC5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC5.Properties.Mask.EditMask = "n2";
            this.REC5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.REC5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.REC5.Properties.MaxLength = 4;
            this.REC5.Size = new System.Drawing.Size(100, 20);
            this.REC5.TabIndex = 47;
            // 
            // IMPREC5
            // 
            this.IMPREC5.EditValue = "0,00 €";
            this.IMPREC5.Location = new System.Drawing.Point(535, 152);
            this.IMPREC5.Name = "IMPREC5";
            this.IMPREC5.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPREC5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPREC5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC5.Properties.Mask.EditMask = "c2";
            this.IMPREC5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPREC5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPREC5.Size = new System.Drawing.Size(154, 20);
            this.IMPREC5.TabIndex = 48;
            // 
            // frmdatosresumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 406);
            this.Name = "frmdatosresumen";
            this.Text = "Nuevo Resumen";
            this.Titulo = "Nuevo Resumen";
            this.Load += new System.EventHandler(this.frmdatosresumen_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            this.pcabecera.ResumeLayout(false);
            this.pcabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).EndInit();
            this.pdatos.ResumeLayout(false);
            this.pdatos.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edttotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtexenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC5.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtdes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker edtfecha;
        private System.Windows.Forms.BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bEditar;
        private System.Windows.Forms.Panel pcabecera;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ButtonEdit edtserie;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel pdatos;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit edttotal;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit edtexenta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit BI1;
        private DevExpress.XtraEditors.TextEdit IVA1;
        private DevExpress.XtraEditors.TextEdit IMPIVA1;
        private DevExpress.XtraEditors.TextEdit REC1;
        private DevExpress.XtraEditors.TextEdit IMPREC1;
        private DevExpress.XtraEditors.TextEdit BI2;
        private DevExpress.XtraEditors.TextEdit IVA2;
        private DevExpress.XtraEditors.TextEdit IMPIVA2;
        private DevExpress.XtraEditors.TextEdit REC2;
        private DevExpress.XtraEditors.TextEdit IMPREC2;
        private DevExpress.XtraEditors.TextEdit BI3;
        private DevExpress.XtraEditors.TextEdit IVA3;
        private DevExpress.XtraEditors.TextEdit IMPIVA3;
        private DevExpress.XtraEditors.TextEdit REC3;
        private DevExpress.XtraEditors.TextEdit IMPREC3;
        private System.Windows.Forms.TextBox edtejercicio;
        private System.Windows.Forms.TextBox edtregistro;
        private DevExpress.XtraEditors.TextEdit BI4;
        private DevExpress.XtraEditors.TextEdit IVA4;
        private DevExpress.XtraEditors.TextEdit IMPIVA4;
        private DevExpress.XtraEditors.TextEdit REC4;
        private DevExpress.XtraEditors.TextEdit IMPREC4;
        private DevExpress.XtraEditors.TextEdit BI5;
        private DevExpress.XtraEditors.TextEdit IVA5;
        private DevExpress.XtraEditors.TextEdit IMPIVA5;
        private DevExpress.XtraEditors.TextEdit REC5;
        private DevExpress.XtraEditors.TextEdit IMPREC5;
    }
}
