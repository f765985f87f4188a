namespace galriVik.Clientes
{
    partial class frmFichaOportunidad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichaOportunidad));
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_OPORTUNIDADBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oportunidadDS = new TiendaDatos.OportunidadDS();
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.oportunidad_nombreTextBox = new System.Windows.Forms.TextBox();
            this.oportunidad_importeTextBox = new System.Windows.Forms.TextBox();
            this.oportunidad_ProbabilidadTextBox = new System.Windows.Forms.TextBox();
            this.oportunidad_OrigenTextBox = new System.Windows.Forms.TextBox();
            this.oportunidad_detalleTextBox = new System.Windows.Forms.TextBox();
            this.lblDescCliente = new System.Windows.Forms.TextBox();
            this.oportunidad_fechaDateTimePicker = new System.Windows.Forms.MaskedTextBox();
            this.tCodCliente = new System.Windows.Forms.MaskedTextBox();
            this.oportunidad_Etapa_fkComboBox = new System.Windows.Forms.MaskedTextBox();
            this.tDescEtapa = new System.Windows.Forms.TextBox();
            this.oportunidad_marketing_fkComboBox = new System.Windows.Forms.MaskedTextBox();
            this.tDescCampaña = new System.Windows.Forms.TextBox();
            this.lblError = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oportunidadDS)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.lblError);
            this.gradientPanel1.Controls.Add(this.tDescCampaña);
            this.gradientPanel1.Controls.Add(this.oportunidad_marketing_fkComboBox);
            this.gradientPanel1.Controls.Add(this.tDescEtapa);
            this.gradientPanel1.Controls.Add(this.oportunidad_Etapa_fkComboBox);
            this.gradientPanel1.Controls.Add(this.tCodCliente);
            this.gradientPanel1.Controls.Add(this.oportunidad_fechaDateTimePicker);
            this.gradientPanel1.Controls.Add(label13);
            this.gradientPanel1.Controls.Add(label12);
            this.gradientPanel1.Controls.Add(label9);
            this.gradientPanel1.Controls.Add(this.oportunidad_importeTextBox);
            this.gradientPanel1.Controls.Add(this.oportunidad_nombreTextBox);
            this.gradientPanel1.Controls.Add(this.oportunidad_ProbabilidadTextBox);
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(this.oportunidad_OrigenTextBox);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(this.oportunidad_detalleTextBox);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.lblDescCliente);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Size = new System.Drawing.Size(383, 291);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblDescCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.oportunidad_detalleTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.oportunidad_OrigenTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.oportunidad_ProbabilidadTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.oportunidad_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.oportunidad_importeTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(label12, 0);
            this.gradientPanel1.Controls.SetChildIndex(label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.oportunidad_fechaDateTimePicker, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.oportunidad_Etapa_fkComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescEtapa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.oportunidad_marketing_fkComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescCampaña, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblError, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(383, 33);
            this.lblTitulo.Text = "Oportunidades de negocio";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(383, 291);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(58, 9);
            label1.Name = "oportunidad_nombreLabel";
            label1.Size = new System.Drawing.Size(67, 13);
            label1.TabIndex = 3;
            label1.Text = "Oportunidad";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(85, 35);
            label2.Name = "oportunidad_fechaLabel";
            label2.Size = new System.Drawing.Size(40, 13);
            label2.TabIndex = 5;
            label2.Text = "Fecha:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(76, 61);
            label3.Name = "oportunidad_importeLabel";
            label3.Size = new System.Drawing.Size(49, 13);
            label3.TabIndex = 7;
            label3.Text = "Importe:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(56, 87);
            label4.Name = "oportunidad_ProbabilidadLabel";
            label4.Size = new System.Drawing.Size(69, 13);
            label4.TabIndex = 9;
            label4.Text = "Probabilidad:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(82, 113);
            label5.Name = "oportunidad_OrigenLabel";
            label5.Size = new System.Drawing.Size(43, 13);
            label5.TabIndex = 11;
            label5.Text = "Origen:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(81, 165);
            label7.Name = "oportunidad_detalleLabel";
            label7.Size = new System.Drawing.Size(44, 13);
            label7.TabIndex = 15;
            label7.Text = "Detalle:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(81, 217);
            label9.Name = "oportunidad_cliente_fkLabel";
            label9.Size = new System.Drawing.Size(44, 13);
            label9.TabIndex = 21;
            label9.Text = "Cliente:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(86, 139);
            label12.Name = "oportunidad_Etapa_fkLabel";
            label12.Size = new System.Drawing.Size(39, 13);
            label12.TabIndex = 30;
            label12.Text = "Etapa:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(19, 190);
            label13.Name = "oportunidad_marketing_fkLabel";
            label13.Size = new System.Drawing.Size(106, 13);
            label13.TabIndex = 31;
            label13.Text = "Campaña marketing:";
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.BindingSource = this.eRP_OPORTUNIDADBindingSource;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 291);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(383, 29);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 0;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_OPORTUNIDADBindingSource
            // 
            this.eRP_OPORTUNIDADBindingSource.DataMember = "ERP_OPORTUNIDAD";
            this.eRP_OPORTUNIDADBindingSource.DataSource = this.oportunidadDS;
            this.eRP_OPORTUNIDADBindingSource.PositionChanged += new System.EventHandler(this.eRP_OPORTUNIDADBindingSource_PositionChanged);
            // 
            // oportunidadDS
            // 
            this.oportunidadDS.ClienteCod = "";
            this.oportunidadDS.DataSetName = "OportunidadDS";
            this.oportunidadDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_OPORTUNIDADBindingNavigatorSaveItem
            // 
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem.Image = global::galriVik.Properties.Resources.media_floppy;
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem.Name = "eRP_OPORTUNIDADBindingNavigatorSaveItem";
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_OPORTUNIDADBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Properties.Resources.system_search;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F3";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            // 
            // oportunidad_nombreTextBox
            // 
            this.oportunidad_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_OPORTUNIDADBindingSource, "oportunidad_nombre", true));
            this.oportunidad_nombreTextBox.Location = new System.Drawing.Point(131, 6);
            this.oportunidad_nombreTextBox.MaxLength = 50;
            this.oportunidad_nombreTextBox.Name = "oportunidad_nombreTextBox";
            this.oportunidad_nombreTextBox.Size = new System.Drawing.Size(240, 21);
            this.oportunidad_nombreTextBox.TabIndex = 0;
            // 
            // oportunidad_importeTextBox
            // 
            this.oportunidad_importeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_OPORTUNIDADBindingSource, "Oportunidad_importe", true));
            this.oportunidad_importeTextBox.Location = new System.Drawing.Point(131, 58);
            this.oportunidad_importeTextBox.MaxLength = 50;
            this.oportunidad_importeTextBox.Name = "oportunidad_importeTextBox";
            this.oportunidad_importeTextBox.Size = new System.Drawing.Size(64, 21);
            this.oportunidad_importeTextBox.TabIndex = 2;
            // 
            // oportunidad_ProbabilidadTextBox
            // 
            this.oportunidad_ProbabilidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_OPORTUNIDADBindingSource, "Oportunidad_Probabilidad", true));
            this.oportunidad_ProbabilidadTextBox.Location = new System.Drawing.Point(131, 84);
            this.oportunidad_ProbabilidadTextBox.MaxLength = 50;
            this.oportunidad_ProbabilidadTextBox.Name = "oportunidad_ProbabilidadTextBox";
            this.oportunidad_ProbabilidadTextBox.Size = new System.Drawing.Size(64, 21);
            this.oportunidad_ProbabilidadTextBox.TabIndex = 3;
            // 
            // oportunidad_OrigenTextBox
            // 
            this.oportunidad_OrigenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_OPORTUNIDADBindingSource, "Oportunidad_Origen", true));
            this.oportunidad_OrigenTextBox.Location = new System.Drawing.Point(131, 110);
            this.oportunidad_OrigenTextBox.MaxLength = 50;
            this.oportunidad_OrigenTextBox.Name = "oportunidad_OrigenTextBox";
            this.oportunidad_OrigenTextBox.Size = new System.Drawing.Size(240, 21);
            this.oportunidad_OrigenTextBox.TabIndex = 4;
            // 
            // oportunidad_detalleTextBox
            // 
            this.oportunidad_detalleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_OPORTUNIDADBindingSource, "Oportunidad_detalle", true));
            this.oportunidad_detalleTextBox.Location = new System.Drawing.Point(131, 162);
            this.oportunidad_detalleTextBox.MaxLength = 50;
            this.oportunidad_detalleTextBox.Name = "oportunidad_detalleTextBox";
            this.oportunidad_detalleTextBox.Size = new System.Drawing.Size(240, 21);
            this.oportunidad_detalleTextBox.TabIndex = 6;
            // 
            // lblDescCliente
            // 
            this.lblDescCliente.Location = new System.Drawing.Point(179, 214);
            this.lblDescCliente.Name = "lblDescCliente";
            this.lblDescCliente.Size = new System.Drawing.Size(192, 21);
            this.lblDescCliente.TabIndex = 22;
            this.lblDescCliente.Tag = "I";
            this.lblDescCliente.Validating += new System.ComponentModel.CancelEventHandler(this.oportunidad_cliente_fkTextBox_Validating);
            // 
            // oportunidad_fechaDateTimePicker
            // 
            this.oportunidad_fechaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_OPORTUNIDADBindingSource, "Oportunidad_fecha", true));
            this.oportunidad_fechaDateTimePicker.Location = new System.Drawing.Point(131, 31);
            this.oportunidad_fechaDateTimePicker.Mask = "00/00/0000";
            this.oportunidad_fechaDateTimePicker.Name = "oportunidad_fechaDateTimePicker";
            this.oportunidad_fechaDateTimePicker.Size = new System.Drawing.Size(64, 21);
            this.oportunidad_fechaDateTimePicker.TabIndex = 1;
            // 
            // tCodCliente
            // 
            this.tCodCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_OPORTUNIDADBindingSource, "Oportunidad_cliente_fk", true));
            this.tCodCliente.Location = new System.Drawing.Point(131, 214);
            this.tCodCliente.Mask = "00000";
            this.tCodCliente.Name = "tCodCliente";
            this.tCodCliente.Size = new System.Drawing.Size(42, 21);
            this.tCodCliente.TabIndex = 8;
            this.tCodCliente.Tag = "B";
            this.tCodCliente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.maskedTextBox1_KeyUp);
            // 
            // oportunidad_Etapa_fkComboBox
            // 
            this.oportunidad_Etapa_fkComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_OPORTUNIDADBindingSource, "Oportunidad_Etapa_fk", true));
            this.oportunidad_Etapa_fkComboBox.Location = new System.Drawing.Point(131, 135);
            this.oportunidad_Etapa_fkComboBox.Mask = "00";
            this.oportunidad_Etapa_fkComboBox.Name = "oportunidad_Etapa_fkComboBox";
            this.oportunidad_Etapa_fkComboBox.Size = new System.Drawing.Size(42, 21);
            this.oportunidad_Etapa_fkComboBox.TabIndex = 5;
            this.oportunidad_Etapa_fkComboBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.oportunidad_Etapa_fkComboBox_KeyUp);
            // 
            // tDescEtapa
            // 
            this.tDescEtapa.Location = new System.Drawing.Point(179, 135);
            this.tDescEtapa.MaxLength = 50;
            this.tDescEtapa.Name = "tDescEtapa";
            this.tDescEtapa.Size = new System.Drawing.Size(192, 21);
            this.tDescEtapa.TabIndex = 35;
            this.tDescEtapa.Tag = "I";
            // 
            // oportunidad_marketing_fkComboBox
            // 
            this.oportunidad_marketing_fkComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_OPORTUNIDADBindingSource, "Oportunidad_marketing_fk", true));
            this.oportunidad_marketing_fkComboBox.Location = new System.Drawing.Point(131, 187);
            this.oportunidad_marketing_fkComboBox.Mask = "00";
            this.oportunidad_marketing_fkComboBox.Name = "oportunidad_marketing_fkComboBox";
            this.oportunidad_marketing_fkComboBox.Size = new System.Drawing.Size(42, 21);
            this.oportunidad_marketing_fkComboBox.TabIndex = 7;
            this.oportunidad_marketing_fkComboBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.oportunidad_marketing_fkComboBox_KeyUp);
            // 
            // tDescCampaña
            // 
            this.tDescCampaña.Location = new System.Drawing.Point(179, 187);
            this.tDescCampaña.MaxLength = 50;
            this.tDescCampaña.Name = "tDescCampaña";
            this.tDescCampaña.Size = new System.Drawing.Size(192, 21);
            this.tDescCampaña.TabIndex = 37;
            this.tDescCampaña.Tag = "I";
            // 
            // lblError
            // 
            this.lblError.BackColor = System.Drawing.Color.Transparent;
            this.lblError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblError.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(0, 274);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(383, 17);
            this.lblError.TabIndex = 54;
            this.lblError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmFichaOportunidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(383, 320);
            this.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFichaOportunidad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Titulo = "Oportunidades de negocio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFichaOportunidad_FormClosing);
            this.Load += new System.EventHandler(this.frmFichaOportunidad_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFichaOportunidad_KeyUp);
            this.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oportunidadDS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource eRP_OPORTUNIDADBindingSource;
        private TiendaDatos.OportunidadDS oportunidadDS;
        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_OPORTUNIDADBindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox oportunidad_nombreTextBox;
        private System.Windows.Forms.TextBox oportunidad_importeTextBox;
        private System.Windows.Forms.TextBox oportunidad_ProbabilidadTextBox;
        private System.Windows.Forms.TextBox oportunidad_OrigenTextBox;
        private System.Windows.Forms.TextBox oportunidad_detalleTextBox;
        private System.Windows.Forms.TextBox lblDescCliente;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.MaskedTextBox tCodCliente;
        private System.Windows.Forms.MaskedTextBox oportunidad_fechaDateTimePicker;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox tDescCampaña;
        private System.Windows.Forms.MaskedTextBox oportunidad_marketing_fkComboBox;
        private System.Windows.Forms.TextBox tDescEtapa;
        private System.Windows.Forms.MaskedTextBox oportunidad_Etapa_fkComboBox;
        private System.Windows.Forms.Label lblError;

    }
}
