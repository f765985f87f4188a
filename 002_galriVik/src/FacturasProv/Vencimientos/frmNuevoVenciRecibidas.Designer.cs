namespace galriVik.FacturasProv.Vencimientos
{
    partial class frmNuevoVenciRecibidas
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevoVenciRecibidas));
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label1;
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btninserta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtserie = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.vencimientoRecibidasCollection1 = new BusinessObjects.VencimientoRecibidasCollection();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtnumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtejercicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.editcodfpago = new DevExpress.XtraEditors.ButtonEdit();
            this.editdesfpago = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtobser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtnombreprov = new DevExpress.XtraEditors.TextEdit();
            this.btnSeleccFac = new System.Windows.Forms.Button();
            this.edtprov = new DevExpress.XtraEditors.ButtonEdit();
            this.edtbancoProv = new DevExpress.XtraEditors.ButtonEdit();
            this.edtbancoemp = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnombrebancoemp = new DevExpress.XtraEditors.TextEdit();
            this.edtbancocuenta = new DevExpress.XtraEditors.TextEdit();
            this.edtnombrebancoprov = new DevExpress.XtraEditors.TextEdit();
            this.edtcuentaprov = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.BI1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.edtefecto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            label7 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodfpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesfpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombreprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbancoProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbancoemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombrebancoemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbancocuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombrebancoprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcuentaprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtefecto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtefecto);
            this.gradientPanel1.Controls.Add(this.labelControl12);
            this.gradientPanel1.Controls.Add(this.BI1);
            this.gradientPanel1.Controls.Add(this.labelControl9);
            this.gradientPanel1.Controls.Add(this.textEdit1);
            this.gradientPanel1.Controls.Add(this.edtcuentaprov);
            this.gradientPanel1.Controls.Add(this.edtnombrebancoprov);
            this.gradientPanel1.Controls.Add(this.edtbancocuenta);
            this.gradientPanel1.Controls.Add(this.edtnombrebancoemp);
            this.gradientPanel1.Controls.Add(this.edtbancoProv);
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(this.edtbancoemp);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.edtprov);
            this.gradientPanel1.Controls.Add(this.btnSeleccFac);
            this.gradientPanel1.Controls.Add(this.edtnombreprov);
            this.gradientPanel1.Controls.Add(this.labelControl5);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.edtserie);
            this.gradientPanel1.Controls.Add(this.labelControl3);
            this.gradientPanel1.Controls.Add(this.edtnumero);
            this.gradientPanel1.Controls.Add(this.labelControl4);
            this.gradientPanel1.Controls.Add(this.edtejercicio);
            this.gradientPanel1.Controls.Add(this.labelControl6);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.labelControl7);
            this.gradientPanel1.Controls.Add(this.dateEdit1);
            this.gradientPanel1.Controls.Add(this.labelControl10);
            this.gradientPanel1.Controls.Add(this.labelControl11);
            this.gradientPanel1.Controls.Add(this.editcodfpago);
            this.gradientPanel1.Controls.Add(this.editdesfpago);
            this.gradientPanel1.Controls.Add(this.labelControl8);
            this.gradientPanel1.Controls.Add(this.edtobser);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(784, 408);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtobser, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editdesfpago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcodfpago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dateEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtejercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnumero, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombreprov, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnSeleccFac, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprov, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtbancoemp, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtbancoProv, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombrebancoemp, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtbancocuenta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombrebancoprov, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcuentaprov, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.BI1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl12, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtefecto, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(784, 33);
            this.lblTitulo.Text = "Vencimiento";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(784, 408);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(21, 205);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(193, 13);
            label7.TabIndex = 95;
            label7.Text = "Banco de la Empresa para Domiciliación";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(21, 263);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(200, 13);
            label1.TabIndex = 98;
            label1.Text = "Banco del Proveedor para Transferencia";
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnelimina,
            this.btninserta,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
            this.botonera.Location = new System.Drawing.Point(0, 383);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(784, 25);
            this.botonera.TabIndex = 33;
            this.botonera.Text = " ";
            // 
            // btnelimina
            // 
            this.btnelimina.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(69, 22);
            this.btnelimina.Text = "Guardar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // btninserta
            // 
            this.btninserta.Image = Resource22.process_stop;
            this.btninserta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninserta.Name = "btninserta";
            this.btninserta.Size = new System.Drawing.Size(73, 22);
            this.btninserta.Text = "Cancelar";
            this.btninserta.Click += new System.EventHandler(this.btninserta_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.edit_clear;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(133, 22);
            this.toolStripButton1.Text = "Limpiar Documento";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(178, 22);
            this.toolStripButton2.Text = "Dar Vencimiento Por Pagado";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "Factura :       ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(59, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = " Serie:";
            // 
            // edtserie
            // 
            this.edtserie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FacturaSerie", true));
            this.edtserie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FacturaSerie", true));
            this.edtserie.Location = new System.Drawing.Point(96, 64);
            this.edtserie.Name = "edtserie";
            this.edtserie.Properties.ReadOnly = true;
            this.edtserie.Size = new System.Drawing.Size(33, 20);
            this.edtserie.TabIndex = 37;
            this.edtserie.TabStop = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.vencimientoRecibidasCollection1;
            // 
            // vencimientoRecibidasCollection1
            // 
            this.vencimientoRecibidasCollection1.AllowDelete = true;
            this.vencimientoRecibidasCollection1.AllowEdit = true;
            this.vencimientoRecibidasCollection1.AllowNew = true;
            this.vencimientoRecibidasCollection1.EnableHierarchicalBinding = true;
            this.vencimientoRecibidasCollection1.Filter = "";
            this.vencimientoRecibidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.vencimientoRecibidasCollection1.Sort = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(135, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = " Número:";
            // 
            // edtnumero
            // 
            this.edtnumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FacturaRegistro", true));
            this.edtnumero.Location = new System.Drawing.Point(185, 64);
            this.edtnumero.Name = "edtnumero";
            this.edtnumero.Properties.ReadOnly = true;
            this.edtnumero.Size = new System.Drawing.Size(80, 20);
            this.edtnumero.TabIndex = 43;
            this.edtnumero.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(279, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 44;
            this.labelControl4.Text = "Ejercicio :";
            // 
            // edtejercicio
            // 
            this.edtejercicio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FacturaEjercicio", true));
            this.edtejercicio.Location = new System.Drawing.Point(337, 64);
            this.edtejercicio.Name = "edtejercicio";
            this.edtejercicio.Properties.ReadOnly = true;
            this.edtejercicio.Size = new System.Drawing.Size(53, 20);
            this.edtejercicio.TabIndex = 45;
            this.edtejercicio.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 100);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(109, 13);
            this.labelControl6.TabIndex = 46;
            this.labelControl6.Text = "Fecha de Libramiento :";
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FechaLibramiento", true));
            this.edtfecha.EditValue = null;
            this.edtfecha.Location = new System.Drawing.Point(144, 97);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Size = new System.Drawing.Size(113, 20);
            this.edtfecha.TabIndex = 35;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(279, 100);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(111, 13);
            this.labelControl7.TabIndex = 47;
            this.labelControl7.Text = "Fecha de Vencimiento :";
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Fecha", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(396, 97);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(113, 20);
            this.dateEdit1.TabIndex = 36;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(24, 138);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(105, 13);
            this.labelControl10.TabIndex = 49;
            this.labelControl10.Text = "Importe Vencimiento :";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(279, 138);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(80, 13);
            this.labelControl11.TabIndex = 48;
            this.labelControl11.Text = "Forma de Pago :";
            // 
            // editcodfpago
            // 
            this.editcodfpago.Location = new System.Drawing.Point(367, 135);
            this.editcodfpago.Name = "editcodfpago";
            this.editcodfpago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editcodfpago.Size = new System.Drawing.Size(49, 20);
            this.editcodfpago.TabIndex = 39;
            this.editcodfpago.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtfpago_ButtonClick);
            this.editcodfpago.EditValueChanged += new System.EventHandler(this.edtfpago_EditValueChanged_1);
            this.editcodfpago.Validating += new System.ComponentModel.CancelEventHandler(this.edtfpago_Validating);
            // 
            // editdesfpago
            // 
            this.editdesfpago.Location = new System.Drawing.Point(422, 135);
            this.editdesfpago.Name = "editdesfpago";
            this.editdesfpago.Properties.ReadOnly = true;
            this.editdesfpago.Size = new System.Drawing.Size(275, 20);
            this.editdesfpago.TabIndex = 42;
            this.editdesfpago.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(24, 333);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(90, 13);
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "Observaciones :";
            // 
            // edtobser
            // 
            this.edtobser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Observaciones", true));
            this.edtobser.Location = new System.Drawing.Point(120, 330);
            this.edtobser.Name = "edtobser";
            this.edtobser.Size = new System.Drawing.Size(577, 20);
            this.edtobser.TabIndex = 50;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(398, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(54, 13);
            this.labelControl5.TabIndex = 53;
            this.labelControl5.Text = "Proveedor:";
            // 
            // edtnombreprov
            // 
            this.edtnombreprov.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "RazonSocial", true));
            this.edtnombreprov.Location = new System.Drawing.Point(534, 64);
            this.edtnombreprov.Name = "edtnombreprov";
            this.edtnombreprov.Properties.ReadOnly = true;
            this.edtnombreprov.Size = new System.Drawing.Size(209, 20);
            this.edtnombreprov.TabIndex = 54;
            this.edtnombreprov.TabStop = false;
            // 
            // btnSeleccFac
            // 
            this.btnSeleccFac.AutoSize = true;
            this.btnSeleccFac.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSeleccFac.CausesValidation = false;
            this.btnSeleccFac.Location = new System.Drawing.Point(20, 61);
            this.btnSeleccFac.Name = "btnSeleccFac";
            this.btnSeleccFac.Size = new System.Drawing.Size(29, 23);
            this.btnSeleccFac.TabIndex = 1;
            this.btnSeleccFac.Text = "...";
            this.btnSeleccFac.UseVisualStyleBackColor = true;
            this.btnSeleccFac.Click += new System.EventHandler(this.btnSeleccFac_Click);
            // 
            // edtprov
            // 
            this.edtprov.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Proveedor", true));
            this.edtprov.Location = new System.Drawing.Point(460, 63);
            this.edtprov.Name = "edtprov";
            this.edtprov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtprov.Size = new System.Drawing.Size(68, 20);
            this.edtprov.TabIndex = 34;
            this.edtprov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtprov_ButtonClick);
            this.edtprov.DoubleClick += new System.EventHandler(this.editcodprov_DoubleClick);
            this.edtprov.Validating += new System.ComponentModel.CancelEventHandler(this.editcodprov_Validating);
            this.edtprov.Validated += new System.EventHandler(this.edtprov_Validated);
            // 
            // edtbancoProv
            // 
            this.edtbancoProv.Location = new System.Drawing.Point(32, 288);
            this.edtbancoProv.Name = "edtbancoProv";
            this.edtbancoProv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtbancoProv.Size = new System.Drawing.Size(54, 20);
            this.edtbancoProv.TabIndex = 41;
            this.edtbancoProv.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtbancoProv_ButtonClick);
            this.edtbancoProv.Validating += new System.ComponentModel.CancelEventHandler(this.edtbancoProv_Validating);
            // 
            // edtbancoemp
            // 
            this.edtbancoemp.Location = new System.Drawing.Point(32, 230);
            this.edtbancoemp.Name = "edtbancoemp";
            this.edtbancoemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtbancoemp.Size = new System.Drawing.Size(54, 20);
            this.edtbancoemp.TabIndex = 40;
            this.edtbancoemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtbancoemp_ButtonClick);
            this.edtbancoemp.Validating += new System.ComponentModel.CancelEventHandler(this.edtbancoemp_Validating);
            // 
            // edtnombrebancoemp
            // 
            this.edtnombrebancoemp.Location = new System.Drawing.Point(92, 230);
            this.edtnombrebancoemp.Name = "edtnombrebancoemp";
            this.edtnombrebancoemp.Properties.ReadOnly = true;
            this.edtnombrebancoemp.Size = new System.Drawing.Size(220, 20);
            this.edtnombrebancoemp.TabIndex = 101;
            this.edtnombrebancoemp.TabStop = false;
            // 
            // edtbancocuenta
            // 
            this.edtbancocuenta.Location = new System.Drawing.Point(318, 230);
            this.edtbancocuenta.Name = "edtbancocuenta";
            this.edtbancocuenta.Properties.ReadOnly = true;
            this.edtbancocuenta.Size = new System.Drawing.Size(220, 20);
            this.edtbancocuenta.TabIndex = 102;
            this.edtbancocuenta.TabStop = false;
            // 
            // edtnombrebancoprov
            // 
            this.edtnombrebancoprov.Location = new System.Drawing.Point(92, 288);
            this.edtnombrebancoprov.Name = "edtnombrebancoprov";
            this.edtnombrebancoprov.Properties.ReadOnly = true;
            this.edtnombrebancoprov.Size = new System.Drawing.Size(220, 20);
            this.edtnombrebancoprov.TabIndex = 103;
            this.edtnombrebancoprov.TabStop = false;
            // 
            // edtcuentaprov
            // 
            this.edtcuentaprov.Location = new System.Drawing.Point(318, 288);
            this.edtcuentaprov.Name = "edtcuentaprov";
            this.edtcuentaprov.Properties.ReadOnly = true;
            this.edtcuentaprov.Size = new System.Drawing.Size(220, 20);
            this.edtcuentaprov.TabIndex = 104;
            this.edtcuentaprov.TabStop = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(525, 100);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(69, 13);
            this.labelControl9.TabIndex = 106;
            this.labelControl9.Text = "Numeración:";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Recibo", true));
            this.textEdit1.Location = new System.Drawing.Point(600, 97);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 5;
            this.textEdit1.Size = new System.Drawing.Size(97, 20);
            this.textEdit1.TabIndex = 105;
            // 
            // BI1
            // 
            this.BI1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Importe", true));
            this.BI1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.BI1.InputMask = "{double:-9.2}";
            this.BI1.Location = new System.Drawing.Point(144, 134);
            this.BI1.Name = "BI1";
            this.BI1.Nullable = false;
            this.BI1.NullText = "0";
            this.BI1.Size = new System.Drawing.Size(113, 21);
            this.BI1.SpinIncrement = 0D;
            this.BI1.TabIndex = 38;
            this.BI1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.BI1.Text = "€";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.edit_cut;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(70, 22);
            this.toolStripButton3.Text = "Eliminar";
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // edtefecto
            // 
            this.edtefecto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Efecto", true));
            this.edtefecto.Location = new System.Drawing.Point(144, 170);
            this.edtefecto.Name = "edtefecto";
            this.edtefecto.Properties.MaxLength = 50;
            this.edtefecto.Size = new System.Drawing.Size(215, 20);
            this.edtefecto.TabIndex = 110;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(93, 173);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(35, 13);
            this.labelControl12.TabIndex = 111;
            this.labelControl12.Text = "Efecto:";
            // 
            // frmNuevoVenciRecibidas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 408);
            this.Name = "frmNuevoVenciRecibidas";
            this.Text = "Vencimiento";
            this.Titulo = "Vencimiento";
            this.Load += new System.EventHandler(this.Nuevo_VenciEmitida_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nuevo_VenciEmitida_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodfpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesfpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombreprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbancoProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbancoemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombrebancoemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbancocuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombrebancoprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcuentaprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtefecto.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton btninserta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtserie;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtnumero;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtejercicio;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ButtonEdit editcodfpago;
        private DevExpress.XtraEditors.TextEdit editdesfpago;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit edtobser;
        private DevExpress.XtraEditors.TextEdit edtnombreprov;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Button btnSeleccFac;
        private BusinessObjects.VencimientoRecibidasCollection vencimientoRecibidasCollection1;
        private DevExpress.XtraEditors.ButtonEdit edtprov;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevExpress.XtraEditors.ButtonEdit edtbancoProv;
        private DevExpress.XtraEditors.ButtonEdit edtbancoemp;
        private DevExpress.XtraEditors.TextEdit edtnombrebancoemp;
        private DevExpress.XtraEditors.TextEdit edtcuentaprov;
        private DevExpress.XtraEditors.TextEdit edtnombrebancoprov;
        private DevExpress.XtraEditors.TextEdit edtbancocuenta;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit BI1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevExpress.XtraEditors.TextEdit edtefecto;
        private DevExpress.XtraEditors.LabelControl labelControl12;
    }
}
