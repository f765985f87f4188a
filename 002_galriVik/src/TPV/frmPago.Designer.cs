namespace galriVik.TPV
{
    partial class frmPago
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
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPago));
            this.panCobro = new System.Windows.Forms.Panel();
            this.rbRecibo = new System.Windows.Forms.RadioButton();
            this.rbPres = new System.Windows.Forms.RadioButton();
            this.rbAlb = new System.Windows.Forms.RadioButton();
            this.tIDDoc = new System.Windows.Forms.MaskedTextBox();
            this.tResto = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tPendiente = new System.Windows.Forms.MaskedTextBox();
            this.tImporte = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tDoc = new System.Windows.Forms.MaskedTextBox();
            this.tCliente = new System.Windows.Forms.TextBox();
            this.tCodCliente = new System.Windows.Forms.MaskedTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bttAceptar = new System.Windows.Forms.ToolStripButton();
            this.bImpTicket = new System.Windows.Forms.ToolStripButton();
            this.bImpAlb = new System.Windows.Forms.ToolStripButton();
            this.bImpFac = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bttCancel = new System.Windows.Forms.ToolStripButton();
            this.cmbFpago = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvEntregas = new System.Windows.Forms.DataGridView();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCambio = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.bttEntrega = new System.Windows.Forms.Button();
            this.txtEntregado = new System.Windows.Forms.TextBox();
            this.txtPendiente = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.imgmarcas = new System.Windows.Forms.ImageList(this.components);
            this.button1 = new System.Windows.Forms.Button();
            label7 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panCobro.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntregas)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.cmbFpago);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.dgvEntregas);
            this.gradientPanel1.Controls.Add(this.txtTotal);
            this.gradientPanel1.Controls.Add(this.label9);
            this.gradientPanel1.Controls.Add(this.label12);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.label11);
            this.gradientPanel1.Controls.Add(this.label13);
            this.gradientPanel1.Controls.Add(this.label14);
            this.gradientPanel1.Controls.Add(this.label15);
            this.gradientPanel1.Controls.Add(this.txtCambio);
            this.gradientPanel1.Controls.Add(this.label16);
            this.gradientPanel1.Controls.Add(this.label17);
            this.gradientPanel1.Controls.Add(this.bttEntrega);
            this.gradientPanel1.Controls.Add(this.txtEntregado);
            this.gradientPanel1.Controls.Add(this.txtPendiente);
            this.gradientPanel1.Controls.Add(this.label18);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.panCobro);
            this.gradientPanel1.Size = new System.Drawing.Size(523, 515);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.panCobro, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label18, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtPendiente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtEntregado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttEntrega, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label17, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label16, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtCambio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label15, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label12, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtTotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgvEntregas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbFpago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(523, 33);
            this.lblTitulo.Text = "Pagos y liquidaciones";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(523, 515);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(36, 58);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 13);
            label7.TabIndex = 56;
            label7.Text = "Documento:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(45, 32);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(56, 13);
            label3.TabIndex = 45;
            label3.Text = "Tipo Doc.:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(57, 7);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(44, 13);
            label2.TabIndex = 42;
            label2.Text = "Cliente:";
            // 
            // panCobro
            // 
            this.panCobro.Controls.Add(this.rbRecibo);
            this.panCobro.Controls.Add(label7);
            this.panCobro.Controls.Add(this.rbPres);
            this.panCobro.Controls.Add(this.rbAlb);
            this.panCobro.Controls.Add(this.tIDDoc);
            this.panCobro.Controls.Add(this.tResto);
            this.panCobro.Controls.Add(this.label6);
            this.panCobro.Controls.Add(this.tPendiente);
            this.panCobro.Controls.Add(this.tImporte);
            this.panCobro.Controls.Add(this.label5);
            this.panCobro.Controls.Add(this.label4);
            this.panCobro.Controls.Add(this.tDoc);
            this.panCobro.Controls.Add(label3);
            this.panCobro.Controls.Add(this.tCliente);
            this.panCobro.Controls.Add(this.tCodCliente);
            this.panCobro.Controls.Add(label2);
            this.panCobro.Location = new System.Drawing.Point(16, 93);
            this.panCobro.Name = "panCobro";
            this.panCobro.Size = new System.Drawing.Size(447, 157);
            this.panCobro.TabIndex = 46;
            // 
            // rbRecibo
            // 
            this.rbRecibo.AutoSize = true;
            this.rbRecibo.Location = new System.Drawing.Point(264, 30);
            this.rbRecibo.Name = "rbRecibo";
            this.rbRecibo.Size = new System.Drawing.Size(57, 17);
            this.rbRecibo.TabIndex = 57;
            this.rbRecibo.Text = "Recibo";
            this.rbRecibo.UseVisualStyleBackColor = true;
            this.rbRecibo.Visible = false;
            // 
            // rbPres
            // 
            this.rbPres.AutoSize = true;
            this.rbPres.Location = new System.Drawing.Point(175, 31);
            this.rbPres.Name = "rbPres";
            this.rbPres.Size = new System.Drawing.Size(85, 17);
            this.rbPres.TabIndex = 55;
            this.rbPres.Text = "Presupuesto";
            this.rbPres.UseVisualStyleBackColor = true;
            // 
            // rbAlb
            // 
            this.rbAlb.AutoSize = true;
            this.rbAlb.Checked = true;
            this.rbAlb.Location = new System.Drawing.Point(107, 31);
            this.rbAlb.Name = "rbAlb";
            this.rbAlb.Size = new System.Drawing.Size(62, 17);
            this.rbAlb.TabIndex = 54;
            this.rbAlb.TabStop = true;
            this.rbAlb.Text = "Albarán";
            this.rbAlb.UseVisualStyleBackColor = true;
            // 
            // tIDDoc
            // 
            this.tIDDoc.Location = new System.Drawing.Point(346, 55);
            this.tIDDoc.Name = "tIDDoc";
            this.tIDDoc.Size = new System.Drawing.Size(88, 21);
            this.tIDDoc.TabIndex = 53;
            this.tIDDoc.Tag = "";
            this.tIDDoc.Visible = false;
            // 
            // tResto
            // 
            this.tResto.Location = new System.Drawing.Point(108, 133);
            this.tResto.Name = "tResto";
            this.tResto.Size = new System.Drawing.Size(88, 21);
            this.tResto.TabIndex = 52;
            this.tResto.Tag = "I";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(62, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 51;
            this.label6.Text = "Resto:";
            // 
            // tPendiente
            // 
            this.tPendiente.Location = new System.Drawing.Point(108, 107);
            this.tPendiente.Name = "tPendiente";
            this.tPendiente.Size = new System.Drawing.Size(88, 21);
            this.tPendiente.TabIndex = 50;
            this.tPendiente.Tag = "I";
            // 
            // tImporte
            // 
            this.tImporte.Location = new System.Drawing.Point(108, 81);
            this.tImporte.Name = "tImporte";
            this.tImporte.Size = new System.Drawing.Size(88, 21);
            this.tImporte.TabIndex = 49;
            this.tImporte.Tag = "I";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(42, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "Pendiente:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(52, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "Importe:";
            // 
            // tDoc
            // 
            this.tDoc.Location = new System.Drawing.Point(108, 55);
            this.tDoc.Name = "tDoc";
            this.tDoc.Size = new System.Drawing.Size(88, 21);
            this.tDoc.TabIndex = 5;
            this.tDoc.Tag = "B";
            // 
            // tCliente
            // 
            this.tCliente.Location = new System.Drawing.Point(164, 4);
            this.tCliente.Name = "tCliente";
            this.tCliente.Size = new System.Drawing.Size(270, 21);
            this.tCliente.TabIndex = 44;
            this.tCliente.Tag = "I";
            // 
            // tCodCliente
            // 
            this.tCodCliente.Location = new System.Drawing.Point(108, 4);
            this.tCodCliente.Mask = "000000";
            this.tCodCliente.Name = "tCodCliente";
            this.tCodCliente.Size = new System.Drawing.Size(51, 21);
            this.tCodCliente.TabIndex = 4;
            this.tCodCliente.Tag = "B";
            this.tCodCliente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodCliente_KeyUp);
            this.tCodCliente.Validating += new System.ComponentModel.CancelEventHandler(this.tCodCliente_Validating);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bttAceptar,
            this.bImpTicket,
            this.bImpAlb,
            this.bImpFac,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bttCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 486);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(523, 29);
            this.toolStrip1.TabIndex = 51;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bttAceptar
            // 
            this.bttAceptar.Image = Resource22.aceptar;
            this.bttAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttAceptar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttAceptar.Name = "bttAceptar";
            this.bttAceptar.Size = new System.Drawing.Size(89, 26);
            this.bttAceptar.Text = "F4 Aceptar";
            this.bttAceptar.Visible = false;
            this.bttAceptar.Click += new System.EventHandler(this.bttAceptar_Click);
            // 
            // bImpTicket
            // 
            this.bImpTicket.Image = Resource22.document_print;
            this.bImpTicket.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImpTicket.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImpTicket.Name = "bImpTicket";
            this.bImpTicket.Size = new System.Drawing.Size(80, 26);
            this.bImpTicket.Text = "F5 Ticket";
            this.bImpTicket.Click += new System.EventHandler(this.bImpTicket_Click);
            // 
            // bImpAlb
            // 
            this.bImpAlb.Image = Resource22.document_print;
            this.bImpAlb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImpAlb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImpAlb.Name = "bImpAlb";
            this.bImpAlb.Size = new System.Drawing.Size(89, 26);
            this.bImpAlb.Text = "F6 Albarán";
            this.bImpAlb.Click += new System.EventHandler(this.bImpAlb_Click);
            // 
            // bImpFac
            // 
            this.bImpFac.Image = Resource22.document_print;
            this.bImpFac.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImpFac.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImpFac.Name = "bImpFac";
            this.bImpFac.Size = new System.Drawing.Size(87, 26);
            this.bImpFac.Text = "F7 Factura";
            this.bImpFac.Click += new System.EventHandler(this.bImpFac_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bttCancel
            // 
            this.bttCancel.Image = Resource22.process_stop;
            this.bttCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttCancel.Name = "bttCancel";
            this.bttCancel.Size = new System.Drawing.Size(102, 26);
            this.bttCancel.Text = "ESC Cancelar";
            this.bttCancel.Click += new System.EventHandler(this.bttCancel_Click);
            // 
            // cmbFpago
            // 
            this.cmbFpago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFpago.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFpago.FormattingEnabled = true;
            this.cmbFpago.Location = new System.Drawing.Point(124, 67);
            this.cmbFpago.Name = "cmbFpago";
            this.cmbFpago.Size = new System.Drawing.Size(198, 21);
            this.cmbFpago.TabIndex = 54;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(44, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "Total a Pagar:";
            // 
            // dgvEntregas
            // 
            this.dgvEntregas.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvEntregas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEntregas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEntregas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvEntregas.BackgroundColor = System.Drawing.Color.White;
            this.dgvEntregas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntregas.GridColor = System.Drawing.Color.White;
            this.dgvEntregas.Location = new System.Drawing.Point(124, 337);
            this.dgvEntregas.MultiSelect = false;
            this.dgvEntregas.Name = "dgvEntregas";
            this.dgvEntregas.ReadOnly = true;
            this.dgvEntregas.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgvEntregas.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEntregas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEntregas.Size = new System.Drawing.Size(198, 97);
            this.dgvEntregas.TabIndex = 69;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(124, 41);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(148, 21);
            this.txtTotal.TabIndex = 55;
            this.txtTotal.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(278, 313);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 66;
            this.label9.Text = "€";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(278, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 13);
            this.label12.TabIndex = 67;
            this.label12.Text = "€";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(278, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 68;
            this.label8.Text = "€";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(73, 313);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 62;
            this.label11.Text = "Cambio:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(278, 286);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 13);
            this.label13.TabIndex = 65;
            this.label13.Text = "€";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(51, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 59;
            this.label14.Text = "Forma Pago:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(278, 259);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(14, 13);
            this.label15.TabIndex = 64;
            this.label15.Text = "€";
            // 
            // txtCambio
            // 
            this.txtCambio.BackColor = System.Drawing.Color.Green;
            this.txtCambio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCambio.ForeColor = System.Drawing.SystemColors.Info;
            this.txtCambio.Location = new System.Drawing.Point(124, 310);
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.ReadOnly = true;
            this.txtCambio.Size = new System.Drawing.Size(148, 21);
            this.txtCambio.TabIndex = 57;
            this.txtCambio.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(278, 259);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 13);
            this.label16.TabIndex = 63;
            this.label16.Text = "€";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(60, 286);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 13);
            this.label17.TabIndex = 61;
            this.label17.Text = "Pendiente:";
            // 
            // bttEntrega
            // 
            this.bttEntrega.AutoSize = true;
            this.bttEntrega.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttEntrega.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttEntrega.Location = new System.Drawing.Point(297, 256);
            this.bttEntrega.Name = "bttEntrega";
            this.bttEntrega.Size = new System.Drawing.Size(25, 23);
            this.bttEntrega.TabIndex = 53;
            this.bttEntrega.Text = "+";
            this.bttEntrega.UseVisualStyleBackColor = true;
            this.bttEntrega.Visible = false;
            this.bttEntrega.Click += new System.EventHandler(this.bttEntrega_Click);
            // 
            // txtEntregado
            // 
            this.txtEntregado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntregado.Location = new System.Drawing.Point(124, 256);
            this.txtEntregado.Name = "txtEntregado";
            this.txtEntregado.Size = new System.Drawing.Size(148, 21);
            this.txtEntregado.TabIndex = 52;
            this.txtEntregado.TextChanged += new System.EventHandler(this.txtEntregado_TextChanged);
            this.txtEntregado.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEntregado_KeyUp);
            // 
            // txtPendiente
            // 
            this.txtPendiente.BackColor = System.Drawing.SystemColors.Control;
            this.txtPendiente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPendiente.Location = new System.Drawing.Point(124, 283);
            this.txtPendiente.Name = "txtPendiente";
            this.txtPendiente.ReadOnly = true;
            this.txtPendiente.Size = new System.Drawing.Size(148, 21);
            this.txtPendiente.TabIndex = 56;
            this.txtPendiente.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(58, 259);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 13);
            this.label18.TabIndex = 60;
            this.label18.Text = "Entregado:";
            // 
            // imgmarcas
            // 
            this.imgmarcas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgmarcas.ImageStream")));
            this.imgmarcas.TransparentColor = System.Drawing.Color.Transparent;
            this.imgmarcas.Images.SetKeyName(0, "amarillo.gif");
            this.imgmarcas.Images.SetKeyName(1, "azul.gif");
            this.imgmarcas.Images.SetKeyName(2, "rojo.gif");
            this.imgmarcas.Images.SetKeyName(3, "SinMarca.gif");
            this.imgmarcas.Images.SetKeyName(4, "verde.gif");
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(328, 337);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 29);
            this.button1.TabIndex = 70;
            this.button1.Text = "-";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 515);
            this.Name = "frmPago";
            this.Text = "Pagos y liquidaciones";
            this.Titulo = "Pagos y liquidaciones";
            this.Load += new System.EventHandler(this.frmPago_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPago_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panCobro.ResumeLayout(false);
            this.panCobro.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntregas)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panCobro;
        private System.Windows.Forms.RadioButton rbPres;
        private System.Windows.Forms.RadioButton rbAlb;
        private System.Windows.Forms.MaskedTextBox tIDDoc;
        private System.Windows.Forms.MaskedTextBox tResto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox tPendiente;
        private System.Windows.Forms.MaskedTextBox tImporte;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox tDoc;
        private System.Windows.Forms.TextBox tCliente;
        private System.Windows.Forms.MaskedTextBox tCodCliente;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bttAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bttCancel;
        private System.Windows.Forms.ComboBox cmbFpago;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvEntregas;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtCambio;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button bttEntrega;
        private System.Windows.Forms.TextBox txtEntregado;
        private System.Windows.Forms.TextBox txtPendiente;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ToolStripButton bImpTicket;
        private System.Windows.Forms.ToolStripButton bImpAlb;
        private System.Windows.Forms.ToolStripButton bImpFac;
        private System.Windows.Forms.ImageList imgmarcas;
        private System.Windows.Forms.RadioButton rbRecibo;
        private System.Windows.Forms.Button button1;
    }
}
