namespace galriVik.Administracion
{
    partial class FrmCopiaEmpresa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCopiaEmpresa));
            this.label1 = new System.Windows.Forms.Label();
            this.labelempresa = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblalmacen = new System.Windows.Forms.CheckBox();
            this.lblcaja = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lbltarifasclt = new System.Windows.Forms.CheckBox();
            this.lblproductos = new System.Windows.Forms.CheckBox();
            this.lblcrmcliente = new System.Windows.Forms.CheckBox();
            this.lblperiodoser = new System.Windows.Forms.CheckBox();
            this.lblestadoobras = new System.Windows.Forms.CheckBox();
            this.lblestadoalquiler = new System.Windows.Forms.CheckBox();
            this.lblestadorecibos = new System.Windows.Forms.CheckBox();
            this.lblestadoser = new System.Windows.Forms.CheckBox();
            this.lblestadopresup = new System.Windows.Forms.CheckBox();
            this.lblretenciones = new System.Windows.Forms.CheckBox();
            this.lblseries = new System.Windows.Forms.CheckBox();
            this.lblformatos = new System.Windows.Forms.CheckBox();
            this.lblproveedores = new System.Windows.Forms.CheckBox();
            this.lblcliente = new System.Windows.Forms.CheckBox();
            this.lblduplicar = new System.Windows.Forms.CheckBox();
            this.eRP_EMPRESASBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_EMPRESASBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_EMPRESASBindingNavigator)).BeginInit();
            this.eRP_EMPRESASBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.eRP_EMPRESASBindingNavigator);
            this.gradientPanel1.Controls.Add(this.lblduplicar);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.labelempresa);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 431);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelempresa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblduplicar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_EMPRESASBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Crear Empresa Nueva";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 431);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(221, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Empresa Base Para la Nueva Empresa:";
            // 
            // labelempresa
            // 
            this.labelempresa.AutoSize = true;
            this.labelempresa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelempresa.Location = new System.Drawing.Point(240, 50);
            this.labelempresa.Name = "labelempresa";
            this.labelempresa.Size = new System.Drawing.Size(0, 13);
            this.labelempresa.TabIndex = 29;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblalmacen);
            this.groupBox1.Controls.Add(this.lblcaja);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.lbltarifasclt);
            this.groupBox1.Controls.Add(this.lblproductos);
            this.groupBox1.Controls.Add(this.lblcrmcliente);
            this.groupBox1.Controls.Add(this.lblperiodoser);
            this.groupBox1.Controls.Add(this.lblestadoobras);
            this.groupBox1.Controls.Add(this.lblestadoalquiler);
            this.groupBox1.Controls.Add(this.lblestadorecibos);
            this.groupBox1.Controls.Add(this.lblestadoser);
            this.groupBox1.Controls.Add(this.lblestadopresup);
            this.groupBox1.Controls.Add(this.lblretenciones);
            this.groupBox1.Controls.Add(this.lblseries);
            this.groupBox1.Controls.Add(this.lblformatos);
            this.groupBox1.Controls.Add(this.lblproveedores);
            this.groupBox1.Controls.Add(this.lblcliente);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(16, 97);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(772, 253);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Marque las Casillas que Quiera Conservar";
            // 
            // lblalmacen
            // 
            this.lblalmacen.AutoSize = true;
            this.lblalmacen.Location = new System.Drawing.Point(227, 191);
            this.lblalmacen.Name = "lblalmacen";
            this.lblalmacen.Size = new System.Drawing.Size(88, 17);
            this.lblalmacen.TabIndex = 30;
            this.lblalmacen.Text = "Almacenes";
            this.lblalmacen.UseVisualStyleBackColor = true;
            // 
            // lblcaja
            // 
            this.lblcaja.AutoSize = true;
            this.lblcaja.Location = new System.Drawing.Point(227, 168);
            this.lblcaja.Name = "lblcaja";
            this.lblcaja.Size = new System.Drawing.Size(57, 17);
            this.lblcaja.TabIndex = 29;
            this.lblcaja.Text = "Cajas";
            this.lblcaja.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Image = Resource22.process_stop;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(173, 224);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(177, 23);
            this.button2.TabIndex = 28;
            this.button2.Text = "Desmarcar Todos";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(6, 224);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(148, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "Marcar Todos";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lbltarifasclt
            // 
            this.lbltarifasclt.AutoSize = true;
            this.lbltarifasclt.Location = new System.Drawing.Point(5, 76);
            this.lbltarifasclt.Name = "lbltarifasclt";
            this.lbltarifasclt.Size = new System.Drawing.Size(130, 17);
            this.lbltarifasclt.TabIndex = 2;
            this.lbltarifasclt.Text = "Tarifas de Clientes";
            this.lbltarifasclt.UseVisualStyleBackColor = true;
            // 
            // lblproductos
            // 
            this.lblproductos.AutoSize = true;
            this.lblproductos.Location = new System.Drawing.Point(5, 122);
            this.lblproductos.Name = "lblproductos";
            this.lblproductos.Size = new System.Drawing.Size(83, 17);
            this.lblproductos.TabIndex = 18;
            this.lblproductos.Text = "Productos";
            this.lblproductos.UseVisualStyleBackColor = true;
            // 
            // lblcrmcliente
            // 
            this.lblcrmcliente.AutoSize = true;
            this.lblcrmcliente.Location = new System.Drawing.Point(5, 53);
            this.lblcrmcliente.Name = "lblcrmcliente";
            this.lblcrmcliente.Size = new System.Drawing.Size(99, 17);
            this.lblcrmcliente.TabIndex = 1;
            this.lblcrmcliente.Text = "CRM Clientes";
            this.lblcrmcliente.UseVisualStyleBackColor = true;
            // 
            // lblperiodoser
            // 
            this.lblperiodoser.AutoSize = true;
            this.lblperiodoser.Location = new System.Drawing.Point(227, 122);
            this.lblperiodoser.Name = "lblperiodoser";
            this.lblperiodoser.Size = new System.Drawing.Size(123, 17);
            this.lblperiodoser.TabIndex = 13;
            this.lblperiodoser.Text = "Periodo Servicios";
            this.lblperiodoser.UseVisualStyleBackColor = true;
            // 
            // lblestadoobras
            // 
            this.lblestadoobras.AutoSize = true;
            this.lblestadoobras.Location = new System.Drawing.Point(227, 76);
            this.lblestadoobras.Name = "lblestadoobras";
            this.lblestadoobras.Size = new System.Drawing.Size(100, 17);
            this.lblestadoobras.TabIndex = 12;
            this.lblestadoobras.Text = "Estados Obra";
            this.lblestadoobras.UseVisualStyleBackColor = true;
            // 
            // lblestadoalquiler
            // 
            this.lblestadoalquiler.AutoSize = true;
            this.lblestadoalquiler.Location = new System.Drawing.Point(227, 53);
            this.lblestadoalquiler.Name = "lblestadoalquiler";
            this.lblestadoalquiler.Size = new System.Drawing.Size(133, 17);
            this.lblestadoalquiler.TabIndex = 11;
            this.lblestadoalquiler.Text = "Estados de Alquiler";
            this.lblestadoalquiler.UseVisualStyleBackColor = true;
            // 
            // lblestadorecibos
            // 
            this.lblestadorecibos.AutoSize = true;
            this.lblestadorecibos.Location = new System.Drawing.Point(227, 30);
            this.lblestadorecibos.Name = "lblestadorecibos";
            this.lblestadorecibos.Size = new System.Drawing.Size(134, 17);
            this.lblestadorecibos.TabIndex = 10;
            this.lblestadorecibos.Text = "Estados de Recibos";
            this.lblestadorecibos.UseVisualStyleBackColor = true;
            // 
            // lblestadoser
            // 
            this.lblestadoser.AutoSize = true;
            this.lblestadoser.Location = new System.Drawing.Point(227, 99);
            this.lblestadoser.Name = "lblestadoser";
            this.lblestadoser.Size = new System.Drawing.Size(141, 17);
            this.lblestadoser.TabIndex = 9;
            this.lblestadoser.Text = "Estados de Servicios";
            this.lblestadoser.UseVisualStyleBackColor = true;
            // 
            // lblestadopresup
            // 
            this.lblestadopresup.AutoSize = true;
            this.lblestadopresup.Location = new System.Drawing.Point(227, 145);
            this.lblestadopresup.Name = "lblestadopresup";
            this.lblestadopresup.Size = new System.Drawing.Size(161, 17);
            this.lblestadopresup.TabIndex = 6;
            this.lblestadopresup.Text = "Estados de Presupuesto";
            this.lblestadopresup.UseVisualStyleBackColor = true;
            // 
            // lblretenciones
            // 
            this.lblretenciones.AutoSize = true;
            this.lblretenciones.Location = new System.Drawing.Point(5, 191);
            this.lblretenciones.Name = "lblretenciones";
            this.lblretenciones.Size = new System.Drawing.Size(96, 17);
            this.lblretenciones.TabIndex = 5;
            this.lblretenciones.Text = "Retenciones";
            this.lblretenciones.UseVisualStyleBackColor = true;
            // 
            // lblseries
            // 
            this.lblseries.AutoSize = true;
            this.lblseries.Location = new System.Drawing.Point(5, 168);
            this.lblseries.Name = "lblseries";
            this.lblseries.Size = new System.Drawing.Size(61, 17);
            this.lblseries.TabIndex = 4;
            this.lblseries.Text = "Series";
            this.lblseries.UseVisualStyleBackColor = true;
            // 
            // lblformatos
            // 
            this.lblformatos.AutoSize = true;
            this.lblformatos.Location = new System.Drawing.Point(5, 145);
            this.lblformatos.Name = "lblformatos";
            this.lblformatos.Size = new System.Drawing.Size(80, 17);
            this.lblformatos.TabIndex = 3;
            this.lblformatos.Text = "Formatos";
            this.lblformatos.UseVisualStyleBackColor = true;
            // 
            // lblproveedores
            // 
            this.lblproveedores.AutoSize = true;
            this.lblproveedores.Location = new System.Drawing.Point(5, 99);
            this.lblproveedores.Name = "lblproveedores";
            this.lblproveedores.Size = new System.Drawing.Size(98, 17);
            this.lblproveedores.TabIndex = 3;
            this.lblproveedores.Text = "Proveedores";
            this.lblproveedores.UseVisualStyleBackColor = true;
            // 
            // lblcliente
            // 
            this.lblcliente.AutoSize = true;
            this.lblcliente.Location = new System.Drawing.Point(5, 30);
            this.lblcliente.Name = "lblcliente";
            this.lblcliente.Size = new System.Drawing.Size(71, 17);
            this.lblcliente.TabIndex = 0;
            this.lblcliente.Text = "Clientes";
            this.lblcliente.UseVisualStyleBackColor = true;
            // 
            // lblduplicar
            // 
            this.lblduplicar.AutoSize = true;
            this.lblduplicar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblduplicar.Location = new System.Drawing.Point(21, 366);
            this.lblduplicar.Name = "lblduplicar";
            this.lblduplicar.Size = new System.Drawing.Size(124, 17);
            this.lblduplicar.TabIndex = 31;
            this.lblduplicar.Text = "Duplicar Empresa";
            this.lblduplicar.UseVisualStyleBackColor = true;
            this.lblduplicar.Click += new System.EventHandler(this.lblduplicar_Click);
            this.lblduplicar.Validating += new System.ComponentModel.CancelEventHandler(this.lblduplicar_Validating);
            // 
            // eRP_EMPRESASBindingNavigator
            // 
            this.eRP_EMPRESASBindingNavigator.AddNewItem = null;
            this.eRP_EMPRESASBindingNavigator.CountItem = null;
            this.eRP_EMPRESASBindingNavigator.DeleteItem = null;
            this.eRP_EMPRESASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_EMPRESASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_EMPRESASBindingNavigatorSaveItem,
            this.toolStripSeparator3,
            this.bSalir});
            this.eRP_EMPRESASBindingNavigator.Location = new System.Drawing.Point(0, 402);
            this.eRP_EMPRESASBindingNavigator.MoveFirstItem = null;
            this.eRP_EMPRESASBindingNavigator.MoveLastItem = null;
            this.eRP_EMPRESASBindingNavigator.MoveNextItem = null;
            this.eRP_EMPRESASBindingNavigator.MovePreviousItem = null;
            this.eRP_EMPRESASBindingNavigator.Name = "eRP_EMPRESASBindingNavigator";
            this.eRP_EMPRESASBindingNavigator.PositionItem = null;
            this.eRP_EMPRESASBindingNavigator.Size = new System.Drawing.Size(800, 29);
            this.eRP_EMPRESASBindingNavigator.TabIndex = 32;
            this.eRP_EMPRESASBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_EMPRESASBindingNavigatorSaveItem
            // 
            this.eRP_EMPRESASBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_EMPRESASBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_EMPRESASBindingNavigatorSaveItem.Name = "eRP_EMPRESASBindingNavigatorSaveItem";
            this.eRP_EMPRESASBindingNavigatorSaveItem.Size = new System.Drawing.Size(74, 26);
            this.eRP_EMPRESASBindingNavigatorSaveItem.Text = "Aceptar";
            this.eRP_EMPRESASBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_EMPRESASBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_EMPRESASBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(230, 366);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(413, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "(*) Será Necesario Revisar la Configuracion de Empleados de la Empresa";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(246, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(221, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Empresa Base Para la Nueva Empresa:";
            // 
            // FrmCopiaEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 431);
            this.Name = "FrmCopiaEmpresa";
            this.Text = "Crear Empresa Nueva";
            this.Titulo = "Crear Empresa Nueva";
            this.Load += new System.EventHandler(this.FrmCopiaEmpresa_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_EMPRESASBindingNavigator)).EndInit();
            this.eRP_EMPRESASBindingNavigator.ResumeLayout(false);
            this.eRP_EMPRESASBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox lblduplicar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox lbltarifasclt;
        private System.Windows.Forms.CheckBox lblproductos;
        private System.Windows.Forms.CheckBox lblcrmcliente;
        private System.Windows.Forms.CheckBox lblperiodoser;
        private System.Windows.Forms.CheckBox lblestadoobras;
        private System.Windows.Forms.CheckBox lblestadoalquiler;
        private System.Windows.Forms.CheckBox lblestadorecibos;
        private System.Windows.Forms.CheckBox lblestadoser;
        private System.Windows.Forms.CheckBox lblestadopresup;
        private System.Windows.Forms.CheckBox lblretenciones;
        private System.Windows.Forms.CheckBox lblseries;
        private System.Windows.Forms.CheckBox lblformatos;
        private System.Windows.Forms.CheckBox lblproveedores;
        private System.Windows.Forms.CheckBox lblcliente;
        private System.Windows.Forms.Label labelempresa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingNavigator eRP_EMPRESASBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_EMPRESASBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox lblalmacen;
        private System.Windows.Forms.CheckBox lblcaja;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
