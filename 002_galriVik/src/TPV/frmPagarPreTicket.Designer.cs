namespace galriVik.TPV
{
    partial class frmPagarPreTicket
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
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPagarPreTicket));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbFpago = new System.Windows.Forms.ComboBox();
            this.imgmarcas = new System.Windows.Forms.ImageList(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvEntregas = new System.Windows.Forms.DataGridView();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bttAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bttCancelar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.bttEntrega = new System.Windows.Forms.Button();
            this.txtEntregado = new System.Windows.Forms.TextBox();
            this.txtPendiente = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panCobro = new System.Windows.Forms.Panel();
            this.rbPres = new System.Windows.Forms.RadioButton();
            this.rbAlb = new System.Windows.Forms.RadioButton();
            this.tIDDoc = new System.Windows.Forms.MaskedTextBox();
            this.tResto = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tPendiente = new System.Windows.Forms.MaskedTextBox();
            this.tImporte = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tDoc = new System.Windows.Forms.MaskedTextBox();
            this.tCliente = new System.Windows.Forms.TextBox();
            this.tCodCliente = new System.Windows.Forms.MaskedTextBox();
            this.bEfectivo = new System.Windows.Forms.Button();
            this.bTarjeta = new System.Windows.Forms.Button();
            this.bAceptar = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.bcoma = new System.Windows.Forms.Button();
            this.b3 = new System.Windows.Forms.Button();
            this.b2 = new System.Windows.Forms.Button();
            this.b6 = new System.Windows.Forms.Button();
            this.b5 = new System.Windows.Forms.Button();
            this.b9 = new System.Windows.Forms.Button();
            this.b8 = new System.Windows.Forms.Button();
            this.b0 = new System.Windows.Forms.Button();
            this.b1 = new System.Windows.Forms.Button();
            this.bMenos = new System.Windows.Forms.Button();
            this.b4 = new System.Windows.Forms.Button();
            this.b7 = new System.Windows.Forms.Button();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.txtCambio = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal7 = new galriVik.Informes.CachedpruebasCrystal();
            this.utto = new galriVik.Informes.CachedpruebasCrystal();
            this.chkpidetarjeta = new System.Windows.Forms.CheckBox();
            this.cachedpruebasCrystal8 = new galriVik.Informes.CachedpruebasCrystal();
            this.cmbclavesCobro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label19 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntregas)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panCobro.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.cmbclavesCobro);
            this.gradientPanel1.Controls.Add(this.label19);
            this.gradientPanel1.Controls.Add(this.chkpidetarjeta);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.bAceptar);
            this.gradientPanel1.Controls.Add(this.bDelete);
            this.gradientPanel1.Controls.Add(this.bcoma);
            this.gradientPanel1.Controls.Add(this.b3);
            this.gradientPanel1.Controls.Add(this.b2);
            this.gradientPanel1.Controls.Add(this.b6);
            this.gradientPanel1.Controls.Add(this.b5);
            this.gradientPanel1.Controls.Add(this.b9);
            this.gradientPanel1.Controls.Add(this.b8);
            this.gradientPanel1.Controls.Add(this.b0);
            this.gradientPanel1.Controls.Add(this.b1);
            this.gradientPanel1.Controls.Add(this.bMenos);
            this.gradientPanel1.Controls.Add(this.b4);
            this.gradientPanel1.Controls.Add(this.b7);
            this.gradientPanel1.Controls.Add(this.bTarjeta);
            this.gradientPanel1.Controls.Add(this.bEfectivo);
            this.gradientPanel1.Controls.Add(this.panCobro);
            this.gradientPanel1.Controls.Add(this.cmbFpago);
            this.gradientPanel1.Controls.Add(this.label10);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.dgvEntregas);
            this.gradientPanel1.Controls.Add(this.txtTotal);
            this.gradientPanel1.Controls.Add(this.label9);
            this.gradientPanel1.Controls.Add(this.label12);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.label11);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.bttEntrega);
            this.gradientPanel1.Controls.Add(this.txtEntregado);
            this.gradientPanel1.Controls.Add(this.txtPendiente);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Size = new System.Drawing.Size(432, 469);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtPendiente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtEntregado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttEntrega, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label12, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtTotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgvEntregas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbFpago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panCobro, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bEfectivo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bTarjeta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bMenos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b0, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bcoma, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bDelete, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bAceptar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkpidetarjeta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label19, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbclavesCobro, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(432, 33);
            this.lblTitulo.Text = "Pagos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(432, 469);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(35, 35);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(65, 13);
            label13.TabIndex = 56;
            label13.Text = "Documento:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(218, 32);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(56, 13);
            label17.TabIndex = 45;
            label17.Text = "Tipo Doc.:";
            label17.Visible = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(57, 7);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(44, 13);
            label18.TabIndex = 42;
            label18.Text = "Cliente:";
            // 
            // cmbFpago
            // 
            this.cmbFpago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFpago.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFpago.FormattingEnabled = true;
            this.cmbFpago.Location = new System.Drawing.Point(125, 74);
            this.cmbFpago.Name = "cmbFpago";
            this.cmbFpago.Size = new System.Drawing.Size(169, 21);
            this.cmbFpago.TabIndex = 30;
            this.toolTip1.SetToolTip(this.cmbFpago, "F5 - Efectivo || F6 - Tarjeta Credito || F7 - Tarjeta Regalo");
            this.cmbFpago.SelectedIndexChanged += new System.EventHandler(this.cmbFpago_SelectedIndexChanged);
            this.cmbFpago.SelectionChangeCommitted += new System.EventHandler(this.cmbFpago_SelectionChangeCommitted);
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
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(52, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(284, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "(F5 - Efectivo / F6 - Tarjeta Credito / F7 - Tarjeta Regalo)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(45, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 34;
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
            this.dgvEntregas.Location = new System.Drawing.Point(125, 202);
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
            this.dgvEntregas.TabIndex = 45;
            this.dgvEntregas.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvEntregas_UserDeletingRow);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(125, 48);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(148, 21);
            this.txtTotal.TabIndex = 31;
            this.txtTotal.TabStop = false;
            this.txtTotal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTotal_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(279, 178);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 42;
            this.label9.Text = "€";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(279, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 13);
            this.label12.TabIndex = 43;
            this.label12.Text = "€";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(279, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 44;
            this.label6.Text = "€";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(74, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "Cambio:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(279, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 41;
            this.label8.Text = "€";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(52, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "Forma Pago:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(279, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 40;
            this.label11.Text = "€";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(279, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 39;
            this.label7.Text = "€";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bttAceptar,
            this.toolStripSeparator1,
            this.bttCancelar,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 440);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(432, 29);
            this.toolStrip1.TabIndex = 46;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // bttAceptar
            // 
            this.bttAceptar.Enabled = false;
            this.bttAceptar.Image = Resource22.document_print;
            this.bttAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttAceptar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttAceptar.Name = "bttAceptar";
            this.bttAceptar.Size = new System.Drawing.Size(126, 26);
            this.bttAceptar.Text = "F3 Liquidar Ticket";
            this.bttAceptar.Click += new System.EventHandler(this.bttAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bttCancelar
            // 
            this.bttCancelar.Image = Resource22.process_stop;
            this.bttCancelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttCancelar.Name = "bttCancelar";
            this.bttCancelar.Size = new System.Drawing.Size(102, 26);
            this.bttCancelar.Text = "ESC Cancelar";
            this.bttCancelar.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = galriVik.Properties.Resources.contact_new;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(114, 26);
            this.toolStripButton1.Text = "Consultar tarjeta";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(61, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Pendiente:";
            // 
            // bttEntrega
            // 
            this.bttEntrega.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttEntrega.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttEntrega.Location = new System.Drawing.Point(298, 115);
            this.bttEntrega.Name = "bttEntrega";
            this.bttEntrega.Size = new System.Drawing.Size(37, 30);
            this.bttEntrega.TabIndex = 29;
            this.bttEntrega.Text = "+";
            this.bttEntrega.UseVisualStyleBackColor = true;
            this.bttEntrega.Click += new System.EventHandler(this.bttEntrega_Click);
            // 
            // txtEntregado
            // 
            this.txtEntregado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntregado.Location = new System.Drawing.Point(125, 121);
            this.txtEntregado.Name = "txtEntregado";
            this.txtEntregado.Size = new System.Drawing.Size(148, 21);
            this.txtEntregado.TabIndex = 28;
            this.txtEntregado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEntregado_KeyDown);
            this.txtEntregado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.soloNumeros);
            this.txtEntregado.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEntregado_KeyUp_1);
            // 
            // txtPendiente
            // 
            this.txtPendiente.BackColor = System.Drawing.SystemColors.Control;
            this.txtPendiente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPendiente.Location = new System.Drawing.Point(125, 148);
            this.txtPendiente.Name = "txtPendiente";
            this.txtPendiente.ReadOnly = true;
            this.txtPendiente.Size = new System.Drawing.Size(148, 21);
            this.txtPendiente.TabIndex = 32;
            this.txtPendiente.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(59, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Entregado:";
            // 
            // panCobro
            // 
            this.panCobro.Controls.Add(label13);
            this.panCobro.Controls.Add(this.rbPres);
            this.panCobro.Controls.Add(this.rbAlb);
            this.panCobro.Controls.Add(this.tIDDoc);
            this.panCobro.Controls.Add(this.tResto);
            this.panCobro.Controls.Add(this.label14);
            this.panCobro.Controls.Add(this.tPendiente);
            this.panCobro.Controls.Add(this.tImporte);
            this.panCobro.Controls.Add(this.label15);
            this.panCobro.Controls.Add(this.label16);
            this.panCobro.Controls.Add(this.tDoc);
            this.panCobro.Controls.Add(label17);
            this.panCobro.Controls.Add(this.tCliente);
            this.panCobro.Controls.Add(this.tCodCliente);
            this.panCobro.Controls.Add(label18);
            this.panCobro.Enabled = false;
            this.panCobro.Location = new System.Drawing.Point(3, 305);
            this.panCobro.Name = "panCobro";
            this.panCobro.Size = new System.Drawing.Size(435, 53);
            this.panCobro.TabIndex = 48;
            // 
            // rbPres
            // 
            this.rbPres.AutoSize = true;
            this.rbPres.Location = new System.Drawing.Point(233, 56);
            this.rbPres.Name = "rbPres";
            this.rbPres.Size = new System.Drawing.Size(85, 17);
            this.rbPres.TabIndex = 55;
            this.rbPres.Text = "Presupuesto";
            this.rbPres.UseVisualStyleBackColor = true;
            this.rbPres.Visible = false;
            // 
            // rbAlb
            // 
            this.rbAlb.AutoSize = true;
            this.rbAlb.Checked = true;
            this.rbAlb.Location = new System.Drawing.Point(280, 31);
            this.rbAlb.Name = "rbAlb";
            this.rbAlb.Size = new System.Drawing.Size(62, 17);
            this.rbAlb.TabIndex = 54;
            this.rbAlb.TabStop = true;
            this.rbAlb.Text = "Albarán";
            this.rbAlb.UseVisualStyleBackColor = true;
            this.rbAlb.Visible = false;
            // 
            // tIDDoc
            // 
            this.tIDDoc.Location = new System.Drawing.Point(348, 27);
            this.tIDDoc.Name = "tIDDoc";
            this.tIDDoc.Size = new System.Drawing.Size(16, 21);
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
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(62, 136);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 13);
            this.label14.TabIndex = 51;
            this.label14.Text = "Resto:";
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
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(42, 110);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 13);
            this.label15.TabIndex = 48;
            this.label15.Text = "Pendiente:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(52, 84);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 47;
            this.label16.Text = "Importe:";
            // 
            // tDoc
            // 
            this.tDoc.Location = new System.Drawing.Point(107, 31);
            this.tDoc.Name = "tDoc";
            this.tDoc.Size = new System.Drawing.Size(88, 21);
            this.tDoc.TabIndex = 5;
            this.tDoc.Tag = "B";
            // 
            // tCliente
            // 
            this.tCliente.Location = new System.Drawing.Point(164, 4);
            this.tCliente.Name = "tCliente";
            this.tCliente.Size = new System.Drawing.Size(141, 21);
            this.tCliente.TabIndex = 44;
            this.tCliente.Tag = "I";
            // 
            // tCodCliente
            // 
            this.tCodCliente.Location = new System.Drawing.Point(107, 4);
            this.tCodCliente.Mask = "000000";
            this.tCodCliente.Name = "tCodCliente";
            this.tCodCliente.Size = new System.Drawing.Size(51, 21);
            this.tCodCliente.TabIndex = 4;
            this.tCodCliente.Tag = "B";
            // 
            // bEfectivo
            // 
            this.bEfectivo.Location = new System.Drawing.Point(434, 52);
            this.bEfectivo.Name = "bEfectivo";
            this.bEfectivo.Size = new System.Drawing.Size(63, 56);
            this.bEfectivo.TabIndex = 50;
            this.bEfectivo.Text = "Efectivo";
            this.bEfectivo.UseVisualStyleBackColor = true;
            this.bEfectivo.Visible = false;
            this.bEfectivo.Click += new System.EventHandler(this.bEfectivo_Click);
            // 
            // bTarjeta
            // 
            this.bTarjeta.Location = new System.Drawing.Point(502, 52);
            this.bTarjeta.Name = "bTarjeta";
            this.bTarjeta.Size = new System.Drawing.Size(63, 56);
            this.bTarjeta.TabIndex = 51;
            this.bTarjeta.Text = "Tarjeta";
            this.bTarjeta.UseVisualStyleBackColor = true;
            this.bTarjeta.Visible = false;
            // 
            // bAceptar
            // 
            this.bAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAceptar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bAceptar.Location = new System.Drawing.Point(637, 351);
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(138, 57);
            this.bAceptar.TabIndex = 88;
            this.bAceptar.Text = "Aceptar";
            this.bAceptar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bAceptar.UseVisualStyleBackColor = true;
            this.bAceptar.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // bDelete
            // 
            this.bDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bDelete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bDelete.Image = Resource22.go_first;
            this.bDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bDelete.Location = new System.Drawing.Point(499, 237);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(69, 57);
            this.bDelete.TabIndex = 87;
            this.bDelete.Text = "Borrar valor";
            this.bDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // bcoma
            // 
            this.bcoma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bcoma.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bcoma.Location = new System.Drawing.Point(706, 294);
            this.bcoma.Name = "bcoma";
            this.bcoma.Size = new System.Drawing.Size(69, 57);
            this.bcoma.TabIndex = 86;
            this.bcoma.Text = ",";
            this.bcoma.UseVisualStyleBackColor = true;
            this.bcoma.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b3
            // 
            this.b3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b3.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b3.Location = new System.Drawing.Point(706, 237);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(69, 57);
            this.b3.TabIndex = 85;
            this.b3.Text = "3";
            this.b3.UseVisualStyleBackColor = true;
            this.b3.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b2
            // 
            this.b2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b2.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2.Location = new System.Drawing.Point(637, 237);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(69, 57);
            this.b2.TabIndex = 84;
            this.b2.Text = "2";
            this.b2.UseVisualStyleBackColor = true;
            this.b2.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b6
            // 
            this.b6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b6.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b6.Location = new System.Drawing.Point(706, 180);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(69, 57);
            this.b6.TabIndex = 83;
            this.b6.Text = "6";
            this.b6.UseVisualStyleBackColor = true;
            this.b6.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b5
            // 
            this.b5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b5.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b5.Location = new System.Drawing.Point(637, 180);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(69, 57);
            this.b5.TabIndex = 82;
            this.b5.Text = "5";
            this.b5.UseVisualStyleBackColor = true;
            this.b5.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b9
            // 
            this.b9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b9.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b9.Location = new System.Drawing.Point(706, 123);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(69, 57);
            this.b9.TabIndex = 81;
            this.b9.Text = "9";
            this.b9.UseVisualStyleBackColor = true;
            this.b9.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b8
            // 
            this.b8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b8.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b8.Location = new System.Drawing.Point(637, 123);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(69, 57);
            this.b8.TabIndex = 80;
            this.b8.Text = "8";
            this.b8.UseVisualStyleBackColor = true;
            this.b8.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b0
            // 
            this.b0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b0.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b0.Location = new System.Drawing.Point(568, 294);
            this.b0.Name = "b0";
            this.b0.Size = new System.Drawing.Size(138, 57);
            this.b0.TabIndex = 79;
            this.b0.Text = "0";
            this.b0.UseVisualStyleBackColor = true;
            this.b0.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b1
            // 
            this.b1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b1.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1.Location = new System.Drawing.Point(568, 237);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(69, 57);
            this.b1.TabIndex = 78;
            this.b1.Text = "1";
            this.b1.UseVisualStyleBackColor = true;
            this.b1.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // bMenos
            // 
            this.bMenos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bMenos.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenos.Location = new System.Drawing.Point(499, 294);
            this.bMenos.Name = "bMenos";
            this.bMenos.Size = new System.Drawing.Size(69, 57);
            this.bMenos.TabIndex = 77;
            this.bMenos.Text = "-";
            this.bMenos.UseVisualStyleBackColor = true;
            this.bMenos.Visible = false;
            this.bMenos.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b4
            // 
            this.b4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b4.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b4.Location = new System.Drawing.Point(568, 180);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(69, 57);
            this.b4.TabIndex = 76;
            this.b4.Text = "4";
            this.b4.UseVisualStyleBackColor = true;
            this.b4.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b7
            // 
            this.b7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b7.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b7.Location = new System.Drawing.Point(568, 123);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(69, 57);
            this.b7.TabIndex = 75;
            this.b7.Text = "7";
            this.b7.UseVisualStyleBackColor = true;
            this.b7.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(77, 384);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 89;
            this.labelControl1.Text = "Puntos:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl2.Location = new System.Drawing.Point(120, 376);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 23);
            this.labelControl2.TabIndex = 90;
            this.labelControl2.Text = "0";
            // 
            // button1
            // 
            this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(329, 202);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(38, 33);
            this.button1.TabIndex = 91;
            this.button1.Text = "-";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtCambio
            // 
            this.txtCambio.BackColor = System.Drawing.Color.Green;
            this.txtCambio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCambio.ForeColor = System.Drawing.SystemColors.Info;
            this.txtCambio.Location = new System.Drawing.Point(0, 2);
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.ReadOnly = true;
            this.txtCambio.Size = new System.Drawing.Size(148, 21);
            this.txtCambio.TabIndex = 34;
            this.txtCambio.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtCambio);
            this.panel3.Location = new System.Drawing.Point(125, 173);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(152, 23);
            this.panel3.TabIndex = 92;
            // 
            // chkpidetarjeta
            // 
            this.chkpidetarjeta.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkpidetarjeta.AutoSize = true;
            this.chkpidetarjeta.Location = new System.Drawing.Point(98, 405);
            this.chkpidetarjeta.Name = "chkpidetarjeta";
            this.chkpidetarjeta.Size = new System.Drawing.Size(225, 23);
            this.chkpidetarjeta.TabIndex = 93;
            this.chkpidetarjeta.Text = "Pedir tarjeta de fidelidad al confirmar venta";
            this.chkpidetarjeta.UseVisualStyleBackColor = true;
            this.chkpidetarjeta.CheckedChanged += new System.EventHandler(this.chkpidetarjeta_CheckedChanged);
            // 
            // cmbclavesCobro
            // 
            this.cmbclavesCobro.Location = new System.Drawing.Point(300, 75);
            this.cmbclavesCobro.Name = "cmbclavesCobro";
            this.cmbclavesCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbclavesCobro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbclavesCobro.Size = new System.Drawing.Size(129, 20);
            this.cmbclavesCobro.TabIndex = 95;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(309, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(111, 13);
            this.label19.TabIndex = 94;
            this.label19.Text = "Clave Cuenta Cobro :";
            // 
            // frmPagarPreTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 469);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPagarPreTicket";
            this.Text = "Pagos";
            this.Titulo = "Pagos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPagarPreTicket_FormClosing);
            this.Load += new System.EventHandler(this.frmPagarPreTicket_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPagarPreTicket_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmPagarPreTicket_PreviewKeyDown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntregas)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panCobro.ResumeLayout(false);
            this.panCobro.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox cmbFpago;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvEntregas;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bttAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bttCancelar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bttEntrega;
        private System.Windows.Forms.TextBox txtEntregado;
        private System.Windows.Forms.TextBox txtPendiente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ImageList imgmarcas;
        private System.Windows.Forms.Panel panCobro;
        private System.Windows.Forms.RadioButton rbPres;
        private System.Windows.Forms.RadioButton rbAlb;
        private System.Windows.Forms.MaskedTextBox tIDDoc;
        private System.Windows.Forms.MaskedTextBox tResto;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox tPendiente;
        private System.Windows.Forms.MaskedTextBox tImporte;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox tDoc;
        private System.Windows.Forms.TextBox tCliente;
        private System.Windows.Forms.MaskedTextBox tCodCliente;
        private System.Windows.Forms.Button bTarjeta;
        private System.Windows.Forms.Button bEfectivo;
        private System.Windows.Forms.Button bAceptar;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bcoma;
        private System.Windows.Forms.Button b3;
        private System.Windows.Forms.Button b2;
        private System.Windows.Forms.Button b6;
        private System.Windows.Forms.Button b5;
        private System.Windows.Forms.Button b9;
        private System.Windows.Forms.Button b8;
        private System.Windows.Forms.Button b0;
        private System.Windows.Forms.Button b1;
        private System.Windows.Forms.Button bMenos;
        private System.Windows.Forms.Button b4;
        private System.Windows.Forms.Button b7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Button button1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtCambio;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private System.Windows.Forms.CheckBox chkpidetarjeta;
        private galriVik.Informes.CachedpruebasCrystal utto;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbclavesCobro;
        private System.Windows.Forms.Label label19;
    }
}
