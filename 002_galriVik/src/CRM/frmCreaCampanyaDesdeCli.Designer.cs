namespace galriVik.CRM
{
    partial class frmCreaCampanyaDesdeCli
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreaCampanyaDesdeCli));
            this.label16 = new System.Windows.Forms.Label();
            this.edtfechaprevini = new DevExpress.XtraEditors.DateEdit();
            this.edthoraprevini = new DevExpress.XtraEditors.TimeEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblseg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.edtfechaprevfin = new DevExpress.XtraEditors.DateEdit();
            this.edthoraprevfin = new DevExpress.XtraEditors.TimeEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonEdit2 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnasigna = new DevExpress.XtraEditors.ButtonEdit();
            this.edtasigna = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rbnueva = new System.Windows.Forms.RadioButton();
            this.rbexistente = new System.Windows.Forms.RadioButton();
            this.btnanota = new DevExpress.XtraEditors.ButtonEdit();
            this.edtanota = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnubica = new DevExpress.XtraEditors.ButtonEdit();
            this.edtubica = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edtlargo = new System.Windows.Forms.TextBox();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevini.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edthoraprevini.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevfin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevfin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edthoraprevfin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnasigna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnanota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnubica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.flowLayoutPanel1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(780, 458);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(780, 33);
            this.lblTitulo.Text = "Crear Anotaciones Automáticas en el CRM";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(780, 458);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(3, 45);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 13);
            this.label16.TabIndex = 73;
            this.label16.Tag = 256;
            this.label16.Text = "Fecha /Hora Inicio :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // edtfechaprevini
            // 
            this.edtfechaprevini.EditValue = null;
            this.edtfechaprevini.Location = new System.Drawing.Point(110, 42);
            this.edtfechaprevini.Name = "edtfechaprevini";
            this.edtfechaprevini.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtfechaprevini.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtfechaprevini.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtfechaprevini.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtfechaprevini.Properties.AutoHeight = false;
            this.edtfechaprevini.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtfechaprevini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.edtfechaprevini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfechaprevini.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtfechaprevini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtfechaprevini.Size = new System.Drawing.Size(85, 20);
            this.edtfechaprevini.TabIndex = 2;
            // 
            // edthoraprevini
            // 
            this.edthoraprevini.EditValue = new System.DateTime(2016, 1, 5, 0, 0, 0, 0);
            this.edthoraprevini.Location = new System.Drawing.Point(201, 42);
            this.edthoraprevini.Name = "edthoraprevini";
            this.edthoraprevini.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edthoraprevini.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edthoraprevini.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edthoraprevini.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edthoraprevini.Properties.AutoHeight = false;
            this.edthoraprevini.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edthoraprevini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edthoraprevini.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edthoraprevini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edthoraprevini.Size = new System.Drawing.Size(84, 20);
            this.edthoraprevini.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblseg);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.label16);
            this.flowLayoutPanel1.Controls.Add(this.edtfechaprevini);
            this.flowLayoutPanel1.Controls.Add(this.edthoraprevini);
            this.flowLayoutPanel1.Controls.Add(this.label18);
            this.flowLayoutPanel1.Controls.Add(this.edtfechaprevfin);
            this.flowLayoutPanel1.Controls.Add(this.edthoraprevfin);
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.Controls.Add(this.buttonEdit2);
            this.flowLayoutPanel1.Controls.Add(this.btnasigna);
            this.flowLayoutPanel1.Controls.Add(this.edtasigna);
            this.flowLayoutPanel1.Controls.Add(this.label10);
            this.flowLayoutPanel1.Controls.Add(this.rbnueva);
            this.flowLayoutPanel1.Controls.Add(this.rbexistente);
            this.flowLayoutPanel1.Controls.Add(this.btnanota);
            this.flowLayoutPanel1.Controls.Add(this.edtanota);
            this.flowLayoutPanel1.Controls.Add(this.checkBox1);
            this.flowLayoutPanel1.Controls.Add(this.label12);
            this.flowLayoutPanel1.Controls.Add(this.btnubica);
            this.flowLayoutPanel1.Controls.Add(this.edtubica);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.edtdescripcion);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.edtlargo);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 33);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(780, 400);
            this.flowLayoutPanel1.TabIndex = 30;
            // 
            // lblseg
            // 
            this.lblseg.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblseg.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lblseg, true);
            this.lblseg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblseg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(52)))), ((int)(((byte)(91)))));
            this.lblseg.Location = new System.Drawing.Point(3, 0);
            this.lblseg.Name = "lblseg";
            this.lblseg.Size = new System.Drawing.Size(0, 13);
            this.lblseg.TabIndex = 75;
            this.lblseg.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label1
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.label1, true);
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(765, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Creación Automática de anotaciones en el CRM para los clientes seleccionados";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.label2, true);
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 79;
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(291, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 13);
            this.label18.TabIndex = 74;
            this.label18.Tag = 256;
            this.label18.Text = "Fecha/hora Fin :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // edtfechaprevfin
            // 
            this.edtfechaprevfin.EditValue = null;
            this.edtfechaprevfin.Location = new System.Drawing.Point(383, 42);
            this.edtfechaprevfin.Name = "edtfechaprevfin";
            this.edtfechaprevfin.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtfechaprevfin.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtfechaprevfin.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtfechaprevfin.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtfechaprevfin.Properties.AutoHeight = false;
            this.edtfechaprevfin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtfechaprevfin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.edtfechaprevfin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfechaprevfin.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtfechaprevfin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtfechaprevfin.Size = new System.Drawing.Size(85, 20);
            this.edtfechaprevfin.TabIndex = 4;
            // 
            // edthoraprevfin
            // 
            this.edthoraprevfin.EditValue = new System.DateTime(2016, 1, 5, 0, 0, 0, 0);
            this.flowLayoutPanel1.SetFlowBreak(this.edthoraprevfin, true);
            this.edthoraprevfin.Location = new System.Drawing.Point(474, 42);
            this.edthoraprevfin.Name = "edthoraprevfin";
            this.edthoraprevfin.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edthoraprevfin.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edthoraprevfin.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edthoraprevfin.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edthoraprevfin.Properties.AutoHeight = false;
            this.edthoraprevfin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edthoraprevfin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edthoraprevfin.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edthoraprevfin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edthoraprevfin.Size = new System.Drawing.Size(86, 20);
            this.edthoraprevfin.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 41;
            this.label6.Text = "Asignar A :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // buttonEdit2
            // 
            this.buttonEdit2.Location = new System.Drawing.Point(69, 68);
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.buttonEdit2.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonEdit2.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.buttonEdit2.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.buttonEdit2.Properties.AutoHeight = false;
            this.buttonEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit2.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.buttonEdit2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonEdit2.Size = new System.Drawing.Size(21, 20);
            this.buttonEdit2.TabIndex = 68;
            this.buttonEdit2.Visible = false;
            // 
            // btnasigna
            // 
            this.btnasigna.Location = new System.Drawing.Point(96, 68);
            this.btnasigna.Name = "btnasigna";
            this.btnasigna.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.btnasigna.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnasigna.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.btnasigna.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.btnasigna.Properties.AutoHeight = false;
            this.btnasigna.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnasigna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnasigna.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.btnasigna.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnasigna.Size = new System.Drawing.Size(72, 20);
            this.btnasigna.TabIndex = 7;
            this.btnasigna.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnasigna_ButtonClick);
            this.btnasigna.Validated += new System.EventHandler(this.btnasigna_Validated);
            // 
            // edtasigna
            // 
            this.edtasigna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtasigna.Enabled = false;
            this.flowLayoutPanel1.SetFlowBreak(this.edtasigna, true);
            this.edtasigna.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtasigna.Location = new System.Drawing.Point(174, 68);
            this.edtasigna.Name = "edtasigna";
            this.edtasigna.Size = new System.Drawing.Size(284, 21);
            this.edtasigna.TabIndex = 76;
            this.edtasigna.TabStop = false;
            this.edtasigna.Tag = "I";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(3, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 13);
            this.label10.TabIndex = 52;
            this.label10.Text = "Tipo de Cita :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // rbnueva
            // 
            this.rbnueva.AutoSize = true;
            this.rbnueva.Location = new System.Drawing.Point(80, 95);
            this.rbnueva.Name = "rbnueva";
            this.rbnueva.Size = new System.Drawing.Size(79, 17);
            this.rbnueva.TabIndex = 77;
            this.rbnueva.Text = "Nuevo Tipo";
            this.rbnueva.UseVisualStyleBackColor = true;
            this.rbnueva.CheckedChanged += new System.EventHandler(this.rbnueva_CheckedChanged);
            // 
            // rbexistente
            // 
            this.rbexistente.AutoSize = true;
            this.rbexistente.Checked = true;
            this.rbexistente.Location = new System.Drawing.Point(165, 95);
            this.rbexistente.Name = "rbexistente";
            this.rbexistente.Size = new System.Drawing.Size(79, 17);
            this.rbexistente.TabIndex = 78;
            this.rbexistente.TabStop = true;
            this.rbexistente.Text = "Seleccionar";
            this.rbexistente.UseVisualStyleBackColor = true;
            this.rbexistente.CheckedChanged += new System.EventHandler(this.rbnueva_CheckedChanged);
            // 
            // btnanota
            // 
            this.btnanota.Location = new System.Drawing.Point(250, 95);
            this.btnanota.Name = "btnanota";
            this.btnanota.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.btnanota.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnanota.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.btnanota.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.btnanota.Properties.AutoHeight = false;
            this.btnanota.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnanota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnanota.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.btnanota.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnanota.Size = new System.Drawing.Size(61, 20);
            this.btnanota.TabIndex = 14;
            this.btnanota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnanota_ButtonClick);
            this.btnanota.Validated += new System.EventHandler(this.btnanota_Validated);
            // 
            // edtanota
            // 
            this.edtanota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtanota.Enabled = false;
            this.edtanota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtanota.Location = new System.Drawing.Point(317, 95);
            this.edtanota.Name = "edtanota";
            this.edtanota.Size = new System.Drawing.Size(275, 21);
            this.edtanota.TabIndex = 54;
            this.edtanota.TabStop = false;
            this.edtanota.Tag = "I";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flowLayoutPanel1.SetFlowBreak(this.checkBox1, true);
            this.checkBox1.Location = new System.Drawing.Point(598, 95);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(171, 17);
            this.checkBox1.TabIndex = 15;
            this.checkBox1.Text = "Generar Anotación en Agenda";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(3, 126);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 13);
            this.label12.TabIndex = 55;
            this.label12.Text = "Ubicación de la Cita :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnubica
            // 
            this.btnubica.Location = new System.Drawing.Point(116, 122);
            this.btnubica.Name = "btnubica";
            this.btnubica.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.btnubica.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnubica.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.btnubica.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.btnubica.Properties.AutoHeight = false;
            this.btnubica.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnubica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnubica.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.btnubica.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnubica.Size = new System.Drawing.Size(61, 20);
            this.btnubica.TabIndex = 16;
            this.btnubica.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnubica_ButtonClick);
            this.btnubica.Validated += new System.EventHandler(this.btnubica_Validated);
            // 
            // edtubica
            // 
            this.edtubica.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtubica.Enabled = false;
            this.flowLayoutPanel1.SetFlowBreak(this.edtubica, true);
            this.edtubica.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtubica.Location = new System.Drawing.Point(183, 122);
            this.edtubica.Name = "edtubica";
            this.edtubica.Size = new System.Drawing.Size(262, 21);
            this.edtubica.TabIndex = 57;
            this.edtubica.TabStop = false;
            this.edtubica.Tag = "I";
            this.edtubica.Validated += new System.EventHandler(this.edtubica_Validated);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Descripción Cita:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.SetFlowBreak(this.edtdescripcion, true);
            this.edtdescripcion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdescripcion.Location = new System.Drawing.Point(3, 162);
            this.edtdescripcion.MaxLength = 250;
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.Size = new System.Drawing.Size(702, 21);
            this.edtdescripcion.TabIndex = 8;
            this.edtdescripcion.Tag = "";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "Descripción Larga:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // edtlargo
            // 
            this.edtlargo.AcceptsReturn = true;
            this.edtlargo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.SetFlowBreak(this.edtlargo, true);
            this.edtlargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtlargo.Location = new System.Drawing.Point(3, 202);
            this.edtlargo.Multiline = true;
            this.edtlargo.Name = "edtlargo";
            this.edtlargo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtlargo.Size = new System.Drawing.Size(702, 131);
            this.edtlargo.TabIndex = 9;
            this.edtlargo.Tag = "M";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 433);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(780, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 80;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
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
            // frmCreaCampanyaDesdeCli
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 458);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmCreaCampanyaDesdeCli.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmCreaCampanyaDesdeCli";
            this.Text = "Crear Anotaciones Automáticas en el CRM";
            this.Titulo = "Crear Anotaciones Automáticas en el CRM";
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevini.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edthoraprevini.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevfin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edthoraprevfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnasigna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnanota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnubica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion



        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblseg;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.DateEdit edtfechaprevini;
        private DevExpress.XtraEditors.TimeEdit edthoraprevini;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.DateEdit edtfechaprevfin;
        private DevExpress.XtraEditors.TimeEdit edthoraprevfin;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit2;
        private DevExpress.XtraEditors.ButtonEdit btnasigna; 
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edtdescripcion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edtlargo;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.ButtonEdit btnanota;
        private System.Windows.Forms.TextBox edtanota;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.ButtonEdit btnubica;
        private System.Windows.Forms.TextBox edtubica;
        private System.Windows.Forms.TextBox edtasigna;
        private System.Windows.Forms.RadioButton rbnueva;
        private System.Windows.Forms.RadioButton rbexistente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
    }
}
