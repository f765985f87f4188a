namespace galriVik.Facturas
{
    partial class frmConciliacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConciliacion));
            label1 = new System.Windows.Forms.Label();
            tCodCliente = new System.Windows.Forms.TextBox();
            tNombreCliente = new System.Windows.Forms.TextBox();
            chTodos = new System.Windows.Forms.CheckBox();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            dtFechaIni = new System.Windows.Forms.DateTimePicker();
            dtFechaFin = new System.Windows.Forms.DateTimePicker();
            label4 = new System.Windows.Forms.Label();
            dgDatos = new System.Windows.Forms.DataGridView();
            datosID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Debe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Haber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Pagado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBox1 = new System.Windows.Forms.GroupBox();
            button2 = new System.Windows.Forms.Button();
            label26 = new System.Windows.Forms.Label();
            tNoPagados = new System.Windows.Forms.TextBox();
            tDiferencia = new System.Windows.Forms.TextBox();
            tHaber = new System.Windows.Forms.TextBox();
            tDebe = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            bBuscar = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            bSalir = new System.Windows.Forms.ToolStripButton();
            bCargar = new System.Windows.Forms.Button();
            label9 = new System.Windows.Forms.Label();
            dgPagosNo = new System.Windows.Forms.DataGridView();
            movcajaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bAdd = new System.Windows.Forms.Button();
            bQuitar = new System.Windows.Forms.Button();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel3 = new System.Windows.Forms.Panel();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgDatos).BeginInit();
            groupBox1.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgPagosNo).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(tableLayoutPanel1);
            gradientPanel1.Controls.Add(bCargar);
            gradientPanel1.Controls.Add(toolStrip1);
            gradientPanel1.Controls.Add(groupBox1);
            gradientPanel1.Controls.Add(dtFechaFin);
            gradientPanel1.Controls.Add(dtFechaIni);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Controls.Add(label2);
            gradientPanel1.Controls.Add(chTodos);
            gradientPanel1.Controls.Add(tNombreCliente);
            gradientPanel1.Controls.Add(label1);
            gradientPanel1.Controls.Add(tCodCliente);
            gradientPanel1.Size = new System.Drawing.Size(982, 569);
            gradientPanel1.TabIndex = 28;
            gradientPanel1.Click += gradientPanel1_Click;
            gradientPanel1.Controls.SetChildIndex(tCodCliente, 0);
            gradientPanel1.Controls.SetChildIndex(label1, 0);
            gradientPanel1.Controls.SetChildIndex(tNombreCliente, 0);
            gradientPanel1.Controls.SetChildIndex(chTodos, 0);
            gradientPanel1.Controls.SetChildIndex(label2, 0);
            gradientPanel1.Controls.SetChildIndex(label3, 0);
            gradientPanel1.Controls.SetChildIndex(dtFechaIni, 0);
            gradientPanel1.Controls.SetChildIndex(dtFechaFin, 0);
            gradientPanel1.Controls.SetChildIndex(groupBox1, 0);
            gradientPanel1.Controls.SetChildIndex(toolStrip1, 0);
            gradientPanel1.Controls.SetChildIndex(bCargar, 0);
            gradientPanel1.Controls.SetChildIndex(tableLayoutPanel1, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)((byte)87)), ((int)((byte)169)), ((int)((byte)191)));
            lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)((byte)58)), ((int)((byte)158)), ((int)((byte)184)));
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTitulo.Appearance.Options.UseBackColor = true;
            lblTitulo.Appearance.Options.UseFont = true;
            lblTitulo.Appearance.Options.UseForeColor = true;
            lblTitulo.Appearance.Options.UseImage = true;
            lblTitulo.Size = new System.Drawing.Size(982, 33);
            lblTitulo.Text = "Conciliación de facturas, recibos y pagos";
            // 
            // pannel3
            // 
            pannel3.Size = new System.Drawing.Size(982, 569);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(35, 43);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(44, 13);
            label1.TabIndex = 28;
            label1.Text = "Cliente:";
            // 
            // tCodCliente
            // 
            tCodCliente.Location = new System.Drawing.Point(85, 39);
            tCodCliente.Name = "tCodCliente";
            tCodCliente.Size = new System.Drawing.Size(79, 21);
            tCodCliente.TabIndex = 29;
            tCodCliente.Tag = "B";
            tCodCliente.Validating += tCodCliente_Validating;
            // 
            // tNombreCliente
            // 
            tNombreCliente.Location = new System.Drawing.Point(170, 39);
            tNombreCliente.Name = "tNombreCliente";
            tNombreCliente.Size = new System.Drawing.Size(418, 21);
            tNombreCliente.TabIndex = 30;
            tNombreCliente.Tag = "I";
            // 
            // chTodos
            // 
            chTodos.AutoSize = true;
            chTodos.Location = new System.Drawing.Point(608, 42);
            chTodos.Name = "chTodos";
            chTodos.Size = new System.Drawing.Size(55, 17);
            chTodos.TabIndex = 31;
            chTodos.Text = "Todos";
            chTodos.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 70);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(66, 13);
            label2.TabIndex = 32;
            label2.Text = "Fecha inicio:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(22, 97);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(57, 13);
            label3.TabIndex = 33;
            label3.Text = "Fecha Fin:";
            // 
            // dtFechaIni
            // 
            dtFechaIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtFechaIni.Location = new System.Drawing.Point(85, 66);
            dtFechaIni.Name = "dtFechaIni";
            dtFechaIni.Size = new System.Drawing.Size(79, 21);
            dtFechaIni.TabIndex = 34;
            // 
            // dtFechaFin
            // 
            dtFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtFechaFin.Location = new System.Drawing.Point(85, 93);
            dtFechaFin.Name = "dtFechaFin";
            dtFechaFin.Size = new System.Drawing.Size(79, 21);
            dtFechaFin.TabIndex = 35;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(3, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(70, 13);
            label4.TabIndex = 36;
            label4.Text = "Documentos:";
            // 
            // dgDatos
            // 
            dgDatos.AllowUserToAddRows = false;
            dgDatos.AllowUserToDeleteRows = false;
            dgDatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { datosID, Fecha, Documento, Debe, Haber, Pagado, Saldo });
            dgDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDatos.Location = new System.Drawing.Point(3, 23);
            dgDatos.Name = "dgDatos";
            dgDatos.RowHeadersVisible = false;
            dgDatos.Size = new System.Drawing.Size(528, 306);
            dgDatos.TabIndex = 37;
            dgDatos.CellContentClick += dataGridView1_CellContentClick;
            // 
            // datosID
            // 
            datosID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            datosID.DataPropertyName = "ID";
            datosID.HeaderText = "ID";
            datosID.Name = "datosID";
            datosID.Width = 43;
            // 
            // Fecha
            // 
            Fecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Fecha.DataPropertyName = "Fecha";
            Fecha.HeaderText = "Fecha";
            Fecha.Name = "Fecha";
            Fecha.Width = 61;
            // 
            // Documento
            // 
            Documento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Documento.DataPropertyName = "Documento";
            Documento.HeaderText = "Documento";
            Documento.Name = "Documento";
            // 
            // Debe
            // 
            Debe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Debe.DataPropertyName = "Debe";
            Debe.HeaderText = "Debe";
            Debe.Name = "Debe";
            Debe.Width = 57;
            // 
            // Haber
            // 
            Haber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Haber.DataPropertyName = "Haber";
            Haber.HeaderText = "Haber";
            Haber.Name = "Haber";
            Haber.Width = 61;
            // 
            // Pagado
            // 
            Pagado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            Pagado.DataPropertyName = "Pagado";
            Pagado.HeaderText = "Pagado";
            Pagado.Name = "Pagado";
            Pagado.Width = 68;
            // 
            // Saldo
            // 
            Saldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Saldo.DataPropertyName = "Saldo";
            Saldo.HeaderText = "Saldo";
            Saldo.Name = "Saldo";
            Saldo.Width = 58;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
            groupBox1.Controls.Add(button2);
            groupBox1.Controls.Add(label26);
            groupBox1.Controls.Add(tNoPagados);
            groupBox1.Controls.Add(tDiferencia);
            groupBox1.Controls.Add(tHaber);
            groupBox1.Controls.Add(tDebe);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Location = new System.Drawing.Point(12, 458);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(955, 76);
            groupBox1.TabIndex = 38;
            groupBox1.TabStop = false;
            groupBox1.Text = "Totales";
            // 
            // button2
            // 
            button2.BackColor = System.Drawing.Color.Wheat;
            button2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.Location = new System.Drawing.Point(280, 47);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(17, 17);
            button2.TabIndex = 38;
            button2.UseVisualStyleBackColor = false;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(302, 49);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(93, 13);
            label26.TabIndex = 37;
            label26.Text = "Recibo no pagado";
            // 
            // tNoPagados
            // 
            tNoPagados.Location = new System.Drawing.Point(154, 46);
            tNoPagados.Name = "tNoPagados";
            tNoPagados.Size = new System.Drawing.Size(100, 21);
            tNoPagados.TabIndex = 36;
            tNoPagados.Tag = "I";
            // 
            // tDiferencia
            // 
            tDiferencia.Location = new System.Drawing.Point(543, 19);
            tDiferencia.Name = "tDiferencia";
            tDiferencia.Size = new System.Drawing.Size(100, 21);
            tDiferencia.TabIndex = 35;
            tDiferencia.Tag = "I";
            // 
            // tHaber
            // 
            tHaber.Location = new System.Drawing.Point(352, 19);
            tHaber.Name = "tHaber";
            tHaber.Size = new System.Drawing.Size(100, 21);
            tHaber.TabIndex = 34;
            tHaber.Tag = "I";
            // 
            // tDebe
            // 
            tDebe.Location = new System.Drawing.Point(154, 19);
            tDebe.Name = "tDebe";
            tDebe.Size = new System.Drawing.Size(100, 21);
            tDebe.TabIndex = 33;
            tDebe.Tag = "I";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(18, 49);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(131, 13);
            label8.TabIndex = 32;
            label8.Text = "Total recibos no pagados:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(478, 22);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(59, 13);
            label7.TabIndex = 31;
            label7.Text = "Diferencia:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(279, 22);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(67, 13);
            label6.TabIndex = 30;
            label6.Text = "Total Haber:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(85, 22);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(63, 13);
            label5.TabIndex = 29;
            label5.Text = "Total Debe:";
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bBuscar, toolStripSeparator1, bSalir });
            toolStrip1.Location = new System.Drawing.Point(0, 540);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(982, 29);
            toolStrip1.TabIndex = 39;
            toolStrip1.Text = "toolStrip1";
            // 
            // bBuscar
            // 
            bBuscar.Image = Resource22.system_search;
            bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            bBuscar.Name = "bBuscar";
            bBuscar.Size = new System.Drawing.Size(89, 26);
            bBuscar.Text = "F12 Buscar";
            bBuscar.Click += bBuscar_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            bSalir.Image = Resource22.system_log_out;
            bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            bSalir.Name = "bSalir";
            bSalir.Size = new System.Drawing.Size(78, 26);
            bSalir.Text = "ESC Salir";
            bSalir.Click += bSalir_Click;
            // 
            // bCargar
            // 
            bCargar.Location = new System.Drawing.Point(180, 92);
            bCargar.Name = "bCargar";
            bCargar.Size = new System.Drawing.Size(122, 23);
            bCargar.TabIndex = 40;
            bCargar.Text = "Cargar documentos";
            bCargar.UseVisualStyleBackColor = true;
            bCargar.Click += bCargar_Click;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(594, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(199, 13);
            label9.TabIndex = 41;
            label9.Text = "Pagos a cuenta no asignados a clientes:";
            // 
            // dgPagosNo
            // 
            dgPagosNo.AllowUserToAddRows = false;
            dgPagosNo.AllowUserToDeleteRows = false;
            dgPagosNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgPagosNo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { movcajaid, dataGridViewTextBoxColumn6, dataGridViewTextBoxColumn7, dataGridViewTextBoxColumn10 });
            dgPagosNo.Dock = System.Windows.Forms.DockStyle.Fill;
            dgPagosNo.Location = new System.Drawing.Point(594, 23);
            dgPagosNo.Name = "dgPagosNo";
            dgPagosNo.RowHeadersVisible = false;
            dgPagosNo.Size = new System.Drawing.Size(351, 306);
            dgPagosNo.TabIndex = 42;
            // 
            // movcajaid
            // 
            movcajaid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            movcajaid.DataPropertyName = "movCaja_ID";
            movcajaid.HeaderText = "ID";
            movcajaid.Name = "movcajaid";
            movcajaid.Width = 43;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn6.DataPropertyName = "movCaja_fcreacion";
            dataGridViewTextBoxColumn6.HeaderText = "Fecha";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.Width = 61;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn7.DataPropertyName = "movCaja_observacion";
            dataGridViewTextBoxColumn7.HeaderText = "Observaciones";
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn10.DataPropertyName = "movCaja_cantidad";
            dataGridViewTextBoxColumn10.HeaderText = "Importe";
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            dataGridViewTextBoxColumn10.Width = 70;
            // 
            // bAdd
            // 
            bAdd.Image = Resource22.go_previous;
            bAdd.Location = new System.Drawing.Point(5, 86);
            bAdd.Name = "bAdd";
            bAdd.Size = new System.Drawing.Size(41, 37);
            bAdd.TabIndex = 43;
            bAdd.UseVisualStyleBackColor = true;
            bAdd.Click += bAdd_Click;
            // 
            // bQuitar
            // 
            bQuitar.Image = Resource22.go_next;
            bQuitar.Location = new System.Drawing.Point(5, 174);
            bQuitar.Name = "bQuitar";
            bQuitar.Size = new System.Drawing.Size(41, 37);
            bQuitar.TabIndex = 44;
            bQuitar.UseVisualStyleBackColor = true;
            bQuitar.Click += bQuitar_Click;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn1.DataPropertyName = "Fecha";
            dataGridViewTextBoxColumn1.HeaderText = "Fecha";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn2.DataPropertyName = "Documento";
            dataGridViewTextBoxColumn2.HeaderText = "Documento";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn3.DataPropertyName = "Debe";
            dataGridViewTextBoxColumn3.HeaderText = "Debe";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn4.DataPropertyName = "Haber";
            dataGridViewTextBoxColumn4.HeaderText = "Haber";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewTextBoxColumn5.DataPropertyName = "Pagado";
            dataGridViewTextBoxColumn5.HeaderText = "Pagado";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn8.DataPropertyName = "movCaja_observacion";
            dataGridViewTextBoxColumn8.HeaderText = "Observaciones";
            dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn9.DataPropertyName = "movCaja_cantidad";
            dataGridViewTextBoxColumn9.HeaderText = "Importe";
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel1.Controls.Add(dgPagosNo, 2, 1);
            tableLayoutPanel1.Controls.Add(label9, 2, 0);
            tableLayoutPanel1.Controls.Add(panel3, 1, 1);
            tableLayoutPanel1.Controls.Add(dgDatos, 0, 1);
            tableLayoutPanel1.Controls.Add(label4, 0, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(12, 120);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(948, 332);
            tableLayoutPanel1.TabIndex = 45;
            // 
            // panel3
            // 
            panel3.Controls.Add(bQuitar);
            panel3.Controls.Add(bAdd);
            panel3.Location = new System.Drawing.Point(537, 23);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(51, 256);
            panel3.TabIndex = 0;
            // 
            // frmConciliacion
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            botonbusqueda = bBuscar;
            ClientSize = new System.Drawing.Size(982, 569);
            Name = "frmConciliacion";
            Text = "Conciliación de facturas";
            Titulo = "Conciliación de facturas, recibos y pagos";
            Load += frmConciliacion_Load;
            KeyUp += frmConciliacion_KeyUp;
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgDatos).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgPagosNo).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.TextBox tNombreCliente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tCodCliente;
        private System.Windows.Forms.DataGridView dgDatos;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtFechaFin;
        private System.Windows.Forms.DateTimePicker dtFechaIni;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chTodos;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tNoPagados;
        private System.Windows.Forms.TextBox tDiferencia;
        private System.Windows.Forms.TextBox tHaber;
        private System.Windows.Forms.TextBox tDebe;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Button bCargar;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button bQuitar;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.DataGridView dgPagosNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn movcajaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn datosID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Haber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pagado;
        private System.Windows.Forms.DataGridViewTextBoxColumn Saldo;
    }
}
