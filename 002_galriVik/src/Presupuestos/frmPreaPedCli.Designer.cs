namespace galriVik.Presupuestos
{
    partial class frmPreaPedCli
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreaPedCli));
            this.label3 = new System.Windows.Forms.Label();
            this.edtfecha = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cbEstado = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bFacturar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.estadoPedClienteDS1 = new TiendaDatos.EstadoPedClienteDS();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bHuecos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.label2 = new System.Windows.Forms.Label();
            this.edtseriedes = new System.Windows.Forms.TextBox();
            this.txtserie = new DevExpress.XtraEditors.ButtonEdit();
            this.edtinumero = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedClienteDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtserie.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtinumero);
            this.gradientPanel1.Controls.Add(this.edtseriedes);
            this.gradientPanel1.Controls.Add(this.txtserie);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.cbEstado);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Size = new System.Drawing.Size(481, 299);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEstado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtseriedes, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtinumero, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(481, 33);
            this.lblTitulo.Text = "Genera Ped. Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(481, 299);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Serie:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // edtfecha
            // 
            this.edtfecha.CustomFormat = "";
            this.edtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfecha.Location = new System.Drawing.Point(85, 62);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Size = new System.Drawing.Size(95, 21);
            this.edtfecha.TabIndex = 1;
            this.edtfecha.ValueChanged += new System.EventHandler(this.edtfecha_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Fecha :";
            // 
            // cbEstado
            // 
            this.cbEstado.DisplayMember = "condicion_nombre";
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.Location = new System.Drawing.Point(34, 186);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(219, 21);
            this.cbEstado.TabIndex = 36;
            this.cbEstado.ValueMember = "condicion_id";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 170);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "Estado del Pedido";
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bFacturar,
            this.toolStripSeparator2,
            this.bHuecos,
            this.toolStripSeparator1,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 270);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(481, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 37;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bFacturar
            // 
            this.bFacturar.Image = Resource22.aceptar;
            this.bFacturar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bFacturar.Name = "bFacturar";
            this.bFacturar.Size = new System.Drawing.Size(114, 26);
            this.bFacturar.Text = "Generar Pedido";
            this.bFacturar.Click += new System.EventHandler(this.bFacturar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // estadoPedClienteDS1
            // 
            this.estadoPedClienteDS1.DataSetName = "EstadoPedClienteDS";
            this.estadoPedClienteDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bHuecos
            // 
            this.bHuecos.Image = Resource22.edit_find;
            this.bHuecos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bHuecos.Name = "bHuecos";
            this.bHuecos.Size = new System.Drawing.Size(111, 26);
            this.bHuecos.Text = "Buscar Huecos";
            this.bHuecos.Click += new System.EventHandler(this.bHuecos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "Número:";
            // 
            // edtseriedes
            // 
            this.edtseriedes.Enabled = false;
            this.edtseriedes.Location = new System.Drawing.Point(186, 96);
            this.edtseriedes.Name = "edtseriedes";
            this.edtseriedes.Size = new System.Drawing.Size(253, 21);
            this.edtseriedes.TabIndex = 95;
            this.edtseriedes.TabStop = false;
            this.edtseriedes.Tag = "I";
            // 
            // txtserie
            // 
            this.txtserie.Location = new System.Drawing.Point(84, 97);
            this.txtserie.Name = "txtserie";
            this.txtserie.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtserie.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtserie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtserie.Size = new System.Drawing.Size(96, 20);
            this.txtserie.TabIndex = 2;
            this.txtserie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtserie_ButtonClick);
            this.txtserie.TextChanged += new System.EventHandler(this.txtserie_TextChanged_1);
            this.txtserie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtserie_KeyUp);
            this.txtserie.Validating += new System.ComponentModel.CancelEventHandler(this.txtserie_Validating);
            // 
            // edtinumero
            // 
            this.edtinumero.Enabled = false;
            this.edtinumero.Location = new System.Drawing.Point(85, 129);
            this.edtinumero.Name = "edtinumero";
            this.edtinumero.Size = new System.Drawing.Size(95, 21);
            this.edtinumero.TabIndex = 96;
            this.edtinumero.TabStop = false;
            this.edtinumero.Tag = "I";
            // 
            // frmPreaPedCli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 299);
            this.Name = "frmPreaPedCli";
            this.Text = "Genera Ped. Cliente";
            this.Titulo = "Genera Ped. Cliente";
            this.Load += new System.EventHandler(this.frmPreaPedCli_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPreaPedCli_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedClienteDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtserie.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker edtfecha;
        private System.Windows.Forms.ComboBox cbEstado;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bFacturar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private TiendaDatos.EstadoPedClienteDS estadoPedClienteDS1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bHuecos;
        private System.Windows.Forms.TextBox edtinumero;
        private System.Windows.Forms.TextBox edtseriedes;
        private DevExpress.XtraEditors.ButtonEdit txtserie;
    }
}
