namespace galriVik.Almacenes.Traspaso
{
    partial class filtroTraspasos
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(filtroTraspasos));
            this.txtejerhasta = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtejerdesde = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbEjercicio = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtFHasta = new System.Windows.Forms.DateTimePicker();
            this.dtFDesde = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtImpHasta = new System.Windows.Forms.TextBox();
            this.lblImpHasta = new System.Windows.Forms.Label();
            this.txtImpDesde = new System.Windows.Forms.TextBox();
            this.lblImpDesde = new System.Windows.Forms.Label();
            this.cbImporte = new System.Windows.Forms.CheckBox();
            this.lblImporte = new System.Windows.Forms.Label();
            this.cbFechas = new System.Windows.Forms.CheckBox();
            this.lblFecha = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cbAlmacen = new System.Windows.Forms.CheckBox();
            this.txtCodAlmacen = new System.Windows.Forms.TextBox();
            this.lblDescAlmacen = new System.Windows.Forms.Label();
            this.bttBusqAlmacen = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cbnumero = new System.Windows.Forms.CheckBox();
            this.txtnumero = new System.Windows.Forms.TextBox();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.dtFDesde);
            this.gradientPanel1.Controls.Add(this.lblFecha);
            this.gradientPanel1.Controls.Add(this.txtnumero);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.cbFechas);
            this.gradientPanel1.Controls.Add(this.cbnumero);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.dtFHasta);
            this.gradientPanel1.Controls.Add(this.txtejerhasta);
            this.gradientPanel1.Controls.Add(this.lblCliente);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.txtejerdesde);
            this.gradientPanel1.Controls.Add(this.txtCodAlmacen);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.cbAlmacen);
            this.gradientPanel1.Controls.Add(this.cbEjercicio);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.lblDescAlmacen);
            this.gradientPanel1.Controls.Add(this.bttBusqAlmacen);
            this.gradientPanel1.Controls.Add(this.txtImpHasta);
            this.gradientPanel1.Controls.Add(this.cbImporte);
            this.gradientPanel1.Controls.Add(this.lblImpHasta);
            this.gradientPanel1.Controls.Add(this.lblImporte);
            this.gradientPanel1.Controls.Add(this.lblImpDesde);
            this.gradientPanel1.Controls.Add(this.txtImpDesde);
            this.gradientPanel1.Size = new System.Drawing.Size(343, 370);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.txtImpDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImpDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImpHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtImpHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttBusqAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblDescAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEjercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtCodAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerdesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerhasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbnumero, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbFechas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtnumero, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(343, 33);
            this.lblTitulo.Text = "Filtrar Movimientos entre almacenes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(343, 370);
            // 
            // txtejerhasta
            // 
            this.txtejerhasta.Location = new System.Drawing.Point(194, 250);
            this.txtejerhasta.Name = "txtejerhasta";
            this.txtejerhasta.Size = new System.Drawing.Size(58, 21);
            this.txtejerhasta.TabIndex = 51;
            this.txtejerhasta.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
            this.txtejerhasta.Enter += new System.EventHandler(this.txtCodAlmacen_Enter);
            this.txtejerhasta.Leave += new System.EventHandler(this.txtCodAlmacen_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(153, 254);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = "Hasta:";
            // 
            // txtejerdesde
            // 
            this.txtejerdesde.Location = new System.Drawing.Point(88, 250);
            this.txtejerdesde.Name = "txtejerdesde";
            this.txtejerdesde.Size = new System.Drawing.Size(58, 21);
            this.txtejerdesde.TabIndex = 50;
            this.txtejerdesde.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
            this.txtejerdesde.Enter += new System.EventHandler(this.txtCodAlmacen_Enter);
            this.txtejerdesde.Leave += new System.EventHandler(this.txtCodAlmacen_Leave);
            this.txtejerdesde.Validating += new System.ComponentModel.CancelEventHandler(this.txtejerdesde_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(39, 254);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 59;
            this.label5.Text = "Desde:";
            // 
            // cbEjercicio
            // 
            this.cbEjercicio.AutoSize = true;
            this.cbEjercicio.Checked = true;
            this.cbEjercicio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEjercicio.Location = new System.Drawing.Point(71, 227);
            this.cbEjercicio.Name = "cbEjercicio";
            this.cbEjercicio.Size = new System.Drawing.Size(55, 17);
            this.cbEjercicio.TabIndex = 49;
            this.cbEjercicio.Text = "Todos";
            this.cbEjercicio.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 228);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 58;
            this.label6.Text = "Ejercicio:";
            // 
            // dtFHasta
            // 
            this.dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFHasta.Location = new System.Drawing.Point(88, 99);
            this.dtFHasta.Name = "dtFHasta";
            this.dtFHasta.Size = new System.Drawing.Size(88, 21);
            this.dtFHasta.TabIndex = 45;
            this.dtFHasta.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
            // 
            // dtFDesde
            // 
            this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFDesde.Location = new System.Drawing.Point(88, 72);
            this.dtFDesde.Name = "dtFDesde";
            this.dtFDesde.Size = new System.Drawing.Size(88, 21);
            this.dtFDesde.TabIndex = 44;
            this.dtFDesde.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(68, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 57;
            this.label3.Text = "a:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(60, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "De:";
            // 
            // txtImpHasta
            // 
            this.txtImpHasta.Location = new System.Drawing.Point(194, 199);
            this.txtImpHasta.Name = "txtImpHasta";
            this.txtImpHasta.Size = new System.Drawing.Size(58, 21);
            this.txtImpHasta.TabIndex = 48;
            this.txtImpHasta.Enter += new System.EventHandler(this.txtCodAlmacen_Enter);
            this.txtImpHasta.Leave += new System.EventHandler(this.txtCodAlmacen_Leave);
            this.txtImpHasta.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblImpHasta
            // 
            this.lblImpHasta.AutoSize = true;
            this.lblImpHasta.Location = new System.Drawing.Point(153, 203);
            this.lblImpHasta.Name = "lblImpHasta";
            this.lblImpHasta.Size = new System.Drawing.Size(39, 13);
            this.lblImpHasta.TabIndex = 55;
            this.lblImpHasta.Text = "Hasta:";
            // 
            // txtImpDesde
            // 
            this.txtImpDesde.Location = new System.Drawing.Point(88, 200);
            this.txtImpDesde.Name = "txtImpDesde";
            this.txtImpDesde.Size = new System.Drawing.Size(58, 21);
            this.txtImpDesde.TabIndex = 47;
            this.txtImpDesde.Enter += new System.EventHandler(this.txtCodAlmacen_Enter);
            this.txtImpDesde.Leave += new System.EventHandler(this.txtCodAlmacen_Leave);
            this.txtImpDesde.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblImpDesde
            // 
            this.lblImpDesde.AutoSize = true;
            this.lblImpDesde.Location = new System.Drawing.Point(39, 203);
            this.lblImpDesde.Name = "lblImpDesde";
            this.lblImpDesde.Size = new System.Drawing.Size(41, 13);
            this.lblImpDesde.TabIndex = 54;
            this.lblImpDesde.Text = "Desde:";
            // 
            // cbImporte
            // 
            this.cbImporte.AutoSize = true;
            this.cbImporte.Checked = true;
            this.cbImporte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImporte.Location = new System.Drawing.Point(71, 176);
            this.cbImporte.Name = "cbImporte";
            this.cbImporte.Size = new System.Drawing.Size(55, 17);
            this.cbImporte.TabIndex = 46;
            this.cbImporte.Text = "Todos";
            this.cbImporte.UseVisualStyleBackColor = true;
            this.cbImporte.CheckedChanged += new System.EventHandler(this.cbImporte_CheckedChanged);
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Location = new System.Drawing.Point(14, 177);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(49, 13);
            this.lblImporte.TabIndex = 53;
            this.lblImporte.Text = "Importe:";
            this.lblImporte.Click += new System.EventHandler(this.lblImporte_Click);
            // 
            // cbFechas
            // 
            this.cbFechas.AutoSize = true;
            this.cbFechas.Checked = true;
            this.cbFechas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFechas.Location = new System.Drawing.Point(71, 49);
            this.cbFechas.Name = "cbFechas";
            this.cbFechas.Size = new System.Drawing.Size(55, 17);
            this.cbFechas.TabIndex = 43;
            this.cbFechas.Text = "Todas";
            this.cbFechas.UseVisualStyleBackColor = true;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(25, 49);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(40, 13);
            this.lblFecha.TabIndex = 52;
            this.lblFecha.Text = "Fecha:";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(14, 126);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(51, 13);
            this.lblCliente.TabIndex = 23;
            this.lblCliente.Text = "Almacén:";
            // 
            // cbAlmacen
            // 
            this.cbAlmacen.AutoSize = true;
            this.cbAlmacen.Checked = true;
            this.cbAlmacen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAlmacen.Location = new System.Drawing.Point(71, 126);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(55, 17);
            this.cbAlmacen.TabIndex = 3;
            this.cbAlmacen.Text = "Todos";
            this.cbAlmacen.UseVisualStyleBackColor = true;
            this.cbAlmacen.CheckedChanged += new System.EventHandler(this.cbAlmacen_CheckedChanged);
            // 
            // txtCodAlmacen
            // 
            this.txtCodAlmacen.Location = new System.Drawing.Point(71, 149);
            this.txtCodAlmacen.Name = "txtCodAlmacen";
            this.txtCodAlmacen.Size = new System.Drawing.Size(53, 21);
            this.txtCodAlmacen.TabIndex = 4;
            this.txtCodAlmacen.Enter += new System.EventHandler(this.txtCodAlmacen_Enter);
            this.txtCodAlmacen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodAlmacen_KeyUp);
            this.txtCodAlmacen.Leave += new System.EventHandler(this.txtCodAlmacen_Leave);
            this.txtCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodAlmacen_Validating);
            // 
            // lblDescAlmacen
            // 
            this.lblDescAlmacen.AutoSize = true;
            this.lblDescAlmacen.Location = new System.Drawing.Point(169, 153);
            this.lblDescAlmacen.Name = "lblDescAlmacen";
            this.lblDescAlmacen.Size = new System.Drawing.Size(100, 13);
            this.lblDescAlmacen.TabIndex = 26;
            this.lblDescAlmacen.Text = "Seleccione Almacén";
            // 
            // bttBusqAlmacen
            // 
            this.bttBusqAlmacen.AutoSize = true;
            this.bttBusqAlmacen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqAlmacen.CausesValidation = false;
            this.bttBusqAlmacen.Image = ((System.Drawing.Image)(resources.GetObject("bttBusqAlmacen.Image")));
            this.bttBusqAlmacen.Location = new System.Drawing.Point(130, 148);
            this.bttBusqAlmacen.Name = "bttBusqAlmacen";
            this.bttBusqAlmacen.Size = new System.Drawing.Size(22, 22);
            this.bttBusqAlmacen.TabIndex = 14;
            this.bttBusqAlmacen.TabStop = false;
            this.bttBusqAlmacen.UseVisualStyleBackColor = true;
            this.bttBusqAlmacen.Click += new System.EventHandler(this.bttBusqAlmacen_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 277);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 64;
            this.label7.Text = "Número:";
            // 
            // cbnumero
            // 
            this.cbnumero.AutoSize = true;
            this.cbnumero.Checked = true;
            this.cbnumero.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbnumero.Location = new System.Drawing.Point(69, 277);
            this.cbnumero.Name = "cbnumero";
            this.cbnumero.Size = new System.Drawing.Size(55, 17);
            this.cbnumero.TabIndex = 61;
            this.cbnumero.Text = "Todos";
            this.cbnumero.UseVisualStyleBackColor = true;
            // 
            // txtnumero
            // 
            this.txtnumero.Location = new System.Drawing.Point(88, 300);
            this.txtnumero.Name = "txtnumero";
            this.txtnumero.Size = new System.Drawing.Size(102, 21);
            this.txtnumero.TabIndex = 62;
            this.txtnumero.Enter += new System.EventHandler(this.txtCodAlmacen_Enter);
            this.txtnumero.Leave += new System.EventHandler(this.txtCodAlmacen_Leave);
            this.txtnumero.Validating += new System.ComponentModel.CancelEventHandler(this.txtnumero_Validating);
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 341);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(343, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 66;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(78, 26);
            this.bAceptar.Text = "F4 Filtrar";
            this.bAceptar.Click += new System.EventHandler(this.bttFiltrar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // filtroTraspasos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 370);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "filtroTraspasos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtro Movimientos";
            this.Titulo = "Filtrar Movimientos entre almacenes";
            this.Load += new System.EventHandler(this.filtroTraspasos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filtroTraspasos_KeyDown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;

    }
}
