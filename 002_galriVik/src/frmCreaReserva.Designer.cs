namespace galriVik
{
    namespace Alquiler
    {
        partial class frmCreaReserva : ControlFormulario.FormBase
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
            /// el contenido del método con el editor de código.
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreaReserva));
                this.edtproducto = new DevExpress.XtraEditors.TextEdit();
                this.lblartiO = new System.Windows.Forms.TextBox();
                System.Windows.Forms.Label productoCodigoRecomendadoProveedorLabel = new System.Windows.Forms.Label();
                System.Windows.Forms.Label productoCodigoRecomendadoProveedorLabel2 = new System.Windows.Forms.Label();
                System.Windows.Forms.Label productoCodigoRecomendadoProveedorLabel3 = new System.Windows.Forms.Label();
                System.Windows.Forms.Label productoCodigoRecomendadoProveedorLabel4 = new System.Windows.Forms.Label();
                this.edtfechainicio = new DevExpress.XtraEditors.DateEdit();
                this.edtfechafin = new DevExpress.XtraEditors.DateEdit();
                System.Windows.Forms.Label productoProveedorPventaifaLabel = new System.Windows.Forms.Label();
                this.botonera = new System.Windows.Forms.ToolStrip();
                this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
                this.btnrealiza = new System.Windows.Forms.ToolStripButton();
                this.bSalir = new System.Windows.Forms.ToolStripButton();
                this.edtprecio = new DevExpress.XtraEditors.TextEdit();
                this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
                this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
                this.edtcantidad = new DevExpress.XtraEditors.TextEdit();
                this.tedfin = new DevExpress.XtraEditors.TimeEdit();
                this.tedinicio = new DevExpress.XtraEditors.TimeEdit();
                this.edtcodcliente = new DevExpress.XtraEditors.ButtonEdit();
                this.tCliente = new System.Windows.Forms.TextBox();
                this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
                this.tedimportetotal = new DevExpress.XtraEditors.TextEdit();
                this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
                this.label5 = new System.Windows.Forms.Label();
                this.bteserie = new DevExpress.XtraEditors.ButtonEdit();
                this.gradientPanel1.SuspendLayout();
                this.pannel3.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.edtfechainicio.Properties.VistaTimeProperties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtfechainicio.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties.VistaTimeProperties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties)).BeginInit();
                this.botonera.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.edtprecio.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtcantidad.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtproducto.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tedfin.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tedinicio.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtcodcliente.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tedimportetotal.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bteserie.Properties)).BeginInit();
                this.SuspendLayout();
                // 
                // gradientPanel1
                // 
                this.gradientPanel1.Controls.Add(this.bteserie);
                this.gradientPanel1.Controls.Add(this.label5);
                this.gradientPanel1.Controls.Add(this.tedimportetotal);
                this.gradientPanel1.Controls.Add(this.labelControl1);
                this.gradientPanel1.Controls.Add(this.edtcodcliente);
                this.gradientPanel1.Controls.Add(this.tCliente);
                this.gradientPanel1.Controls.Add(this.labelControl9);
                this.gradientPanel1.Controls.Add(productoCodigoRecomendadoProveedorLabel4);
                this.gradientPanel1.Controls.Add(productoCodigoRecomendadoProveedorLabel3);
                this.gradientPanel1.Controls.Add(this.tedinicio);
                this.gradientPanel1.Controls.Add(this.tedfin);
                this.gradientPanel1.Controls.Add(this.edtproducto);
                this.gradientPanel1.Controls.Add(this.labelControl5);
                this.gradientPanel1.Controls.Add(this.edtcantidad);
                this.gradientPanel1.Controls.Add(this.edtprecio);
                this.gradientPanel1.Controls.Add(this.labelControl11);
                this.gradientPanel1.Controls.Add(this.botonera);
                this.gradientPanel1.Controls.Add(productoCodigoRecomendadoProveedorLabel2);
                this.gradientPanel1.Controls.Add(this.edtfechafin);
                this.gradientPanel1.Controls.Add(productoCodigoRecomendadoProveedorLabel);
                this.gradientPanel1.Controls.Add(this.edtfechainicio);
                this.gradientPanel1.Controls.Add(this.lblartiO);
                this.gradientPanel1.Controls.Add(productoProveedorPventaifaLabel);
                this.gradientPanel1.Size = new System.Drawing.Size(612, 183);
                this.gradientPanel1.Controls.SetChildIndex(productoProveedorPventaifaLabel, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.lblartiO, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.edtfechainicio, 0);
                this.gradientPanel1.Controls.SetChildIndex(productoCodigoRecomendadoProveedorLabel, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.edtfechafin, 0);
                this.gradientPanel1.Controls.SetChildIndex(productoCodigoRecomendadoProveedorLabel2, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.labelControl11, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.edtprecio, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.edtcantidad, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.labelControl5, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.edtproducto, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.tedfin, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.tedinicio, 0);
                this.gradientPanel1.Controls.SetChildIndex(productoCodigoRecomendadoProveedorLabel3, 0);
                this.gradientPanel1.Controls.SetChildIndex(productoCodigoRecomendadoProveedorLabel4, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.labelControl9, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.tCliente, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.edtcodcliente, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.tedimportetotal, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.bteserie, 0);
                // 
                // lblTitulo
                // 
                this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
                this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
                this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
                this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
                this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.lblTitulo.Size = new System.Drawing.Size(612, 33);
                this.lblTitulo.Text = "Crear Reserva";
                // 
                // pannel3
                // 
                this.pannel3.Size = new System.Drawing.Size(612, 183);
                // 
                // edtproducto
                // 
                this.edtproducto.Enabled = false;
                this.edtproducto.Location = new System.Drawing.Point(87, 50);
                this.edtproducto.Name = "edtproducto";
                this.edtproducto.Properties.Appearance.BackColor = System.Drawing.Color.White;
                this.edtproducto.Properties.Appearance.Options.UseBackColor = true;
                this.edtproducto.Properties.Mask.EditMask = "[0-9]+";
                this.edtproducto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.edtproducto.Properties.Mask.ShowPlaceHolders = false;
                this.edtproducto.Size = new System.Drawing.Size(82, 20);
                this.edtproducto.TabIndex = 103;
                // 
                // lblartiO
                // 
                this.lblartiO.Enabled = false;
                this.lblartiO.Location = new System.Drawing.Point(178, 49);
                this.lblartiO.Name = "lblartiO";
                this.lblartiO.Size = new System.Drawing.Size(416, 21);
                this.lblartiO.TabIndex = 40;
                this.lblartiO.TabStop = false;
                this.lblartiO.Tag = "I";
                // 
                // productoCodigoRecomendadoProveedorLabel
                // 
                productoCodigoRecomendadoProveedorLabel.AutoSize = true;
                productoCodigoRecomendadoProveedorLabel.Location = new System.Drawing.Point(12, 52);
                productoCodigoRecomendadoProveedorLabel.Name = "producto_codproveedorLabel";
                productoCodigoRecomendadoProveedorLabel.Size = new System.Drawing.Size(57, 13);
                productoCodigoRecomendadoProveedorLabel.TabIndex = 41;
                productoCodigoRecomendadoProveedorLabel.Text = "Producto :";
                // 
                // productoCodigoRecomendadoProveedorLabel2
                // 
                productoCodigoRecomendadoProveedorLabel2.AutoSize = true;
                productoCodigoRecomendadoProveedorLabel2.Location = new System.Drawing.Point(12, 106);
                productoCodigoRecomendadoProveedorLabel2.Name = "label1";
                productoCodigoRecomendadoProveedorLabel2.Size = new System.Drawing.Size(68, 13);
                productoCodigoRecomendadoProveedorLabel2.TabIndex = 43;
                productoCodigoRecomendadoProveedorLabel2.Text = "Fecha Inicio:";
                // 
                // productoCodigoRecomendadoProveedorLabel3
                // 
                productoCodigoRecomendadoProveedorLabel3.AutoSize = true;
                productoCodigoRecomendadoProveedorLabel3.Location = new System.Drawing.Point(316, 106);
                productoCodigoRecomendadoProveedorLabel3.Name = "label2";
                productoCodigoRecomendadoProveedorLabel3.Size = new System.Drawing.Size(57, 13);
                productoCodigoRecomendadoProveedorLabel3.TabIndex = 45;
                productoCodigoRecomendadoProveedorLabel3.Text = "Fecha Fin:";
                // 
                // productoCodigoRecomendadoProveedorLabel4
                // 
                productoCodigoRecomendadoProveedorLabel4.AutoSize = true;
                productoCodigoRecomendadoProveedorLabel4.Location = new System.Drawing.Point(463, 106);
                productoCodigoRecomendadoProveedorLabel4.Name = "label3";
                productoCodigoRecomendadoProveedorLabel4.Size = new System.Drawing.Size(57, 13);
                productoCodigoRecomendadoProveedorLabel4.TabIndex = 106;
                productoCodigoRecomendadoProveedorLabel4.Text = "Fecha Fin:";
                // 
                // edtfechainicio
                // 
                this.edtfechainicio.EditValue = null;
                this.edtfechainicio.Location = new System.Drawing.Point(86, 103);
                this.edtfechainicio.Name = "edtfechainicio";
                this.edtfechainicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.edtfechainicio.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.edtfechainicio.Size = new System.Drawing.Size(83, 20);
                this.edtfechainicio.TabIndex = 2;
                this.edtfechainicio.Validated += new System.EventHandler(this.edtfechainicio_Validated);
                // 
                // edtfechafin
                // 
                this.edtfechafin.EditValue = null;
                this.edtfechafin.Location = new System.Drawing.Point(379, 103);
                this.edtfechafin.Name = "edtfechafin";
                this.edtfechafin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.edtfechafin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.edtfechafin.Size = new System.Drawing.Size(78, 20);
                this.edtfechafin.TabIndex = 4;
                this.edtfechafin.Validated += new System.EventHandler(this.edtfechafin_Validated);
                // 
                // productoProveedorPventaifaLabel
                // 
                productoProveedorPventaifaLabel.AutoSize = true;
                productoProveedorPventaifaLabel.Location = new System.Drawing.Point(175, 106);
                productoProveedorPventaifaLabel.Name = "label4";
                productoProveedorPventaifaLabel.Size = new System.Drawing.Size(66, 13);
                productoProveedorPventaifaLabel.TabIndex = 107;
                productoProveedorPventaifaLabel.Text = "Fecha inicio:";
                // 
                // botonera
                // 
                this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
                this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.btnrealiza,
            this.bSalir});
                this.botonera.Location = new System.Drawing.Point(0, 156);
                this.botonera.Name = "botonera";
                this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.botonera.Size = new System.Drawing.Size(612, 27);
                this.botonera.TabIndex = 98;
                this.botonera.Text = "toolStrip1";
                // 
                // toolStripSeparator1
                // 
                this.toolStripSeparator1.Name = "toolStripSeparator1";
                this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
                // 
                // btnrealiza
                // 
                this.btnrealiza.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
                this.btnrealiza.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.btnrealiza.Name = "btnrealiza";
                this.btnrealiza.Size = new System.Drawing.Size(72, 24);
                this.btnrealiza.Text = "Aceptar";
                this.btnrealiza.Click += new System.EventHandler(this.btnrealiza_Click);
                // 
                // bSalir
                // 
                this.bSalir.Image = global::galriVik.Properties.Resources.process_stop;
                this.bSalir.Name = "bSalir";
                this.bSalir.Size = new System.Drawing.Size(77, 24);
                this.bSalir.Text = "Cancelar";
                this.bSalir.ToolTipText = "F3";
                this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
                // 
                // edtprecio
                // 
                this.edtprecio.Location = new System.Drawing.Point(247, 129);
                this.edtprecio.Name = "edtprecio";
                this.edtprecio.Properties.Appearance.BackColor = System.Drawing.Color.White;
                this.edtprecio.Properties.Appearance.Options.UseBackColor = true;
                this.edtprecio.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
                this.edtprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.edtprecio.Properties.Mask.ShowPlaceHolders = false;
                this.edtprecio.Size = new System.Drawing.Size(63, 20);
                this.edtprecio.TabIndex = 7;
                this.edtprecio.Validated += new System.EventHandler(this.edtprecio_Validated);
                // 
                // labelControl11
                // 
                this.labelControl11.Location = new System.Drawing.Point(174, 132);
                this.labelControl11.Name = "labelControl11";
                this.labelControl11.Size = new System.Drawing.Size(70, 13);
                this.labelControl11.TabIndex = 100;
                this.labelControl11.Text = "Precio por Día:";
                // 
                // labelControl5
                // 
                this.labelControl5.Location = new System.Drawing.Point(15, 132);
                this.labelControl5.Name = "labelControl5";
                this.labelControl5.Size = new System.Drawing.Size(47, 13);
                this.labelControl5.TabIndex = 102;
                this.labelControl5.Text = "Cantidad:";
                // 
                // edtcantidad
                // 
                this.edtcantidad.Location = new System.Drawing.Point(86, 129);
                this.edtcantidad.Name = "edtcantidad";
                this.edtcantidad.Properties.Appearance.BackColor = System.Drawing.Color.White;
                this.edtcantidad.Properties.Appearance.Options.UseBackColor = true;
                this.edtcantidad.Properties.Mask.EditMask = "[0-9]+";
                this.edtcantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.edtcantidad.Properties.Mask.ShowPlaceHolders = false;
                this.edtcantidad.Size = new System.Drawing.Size(82, 20);
                this.edtcantidad.TabIndex = 6;
                this.edtcantidad.Validated += new System.EventHandler(this.edtcantidad_Validated);
                // 
                // tedfin
                // 
                this.tedfin.EditValue = "12:00:00";
                this.tedfin.Location = new System.Drawing.Point(526, 103);
                this.tedfin.Name = "tedfin";
                this.tedfin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.tedfin.Size = new System.Drawing.Size(68, 20);
                this.tedfin.TabIndex = 5;
                // 
                // tedinicio
                // 
                this.tedinicio.EditValue = "12:00:00";
                this.tedinicio.Location = new System.Drawing.Point(247, 103);
                this.tedinicio.Name = "tedinicio";
                this.tedinicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.tedinicio.Size = new System.Drawing.Size(63, 20);
                this.tedinicio.TabIndex = 3;
                // 
                // edtcodcliente
                // 
                this.edtcodcliente.Location = new System.Drawing.Point(87, 76);
                this.edtcodcliente.Name = "edtcodcliente";
                this.edtcodcliente.Properties.AccessibleName = "edtcodcliente";
                this.edtcodcliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.edtcodcliente.Size = new System.Drawing.Size(82, 20);
                this.edtcodcliente.TabIndex = 1;
                this.edtcodcliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodcliente_ButtonClick);
                this.edtcodcliente.Validated += new System.EventHandler(this.edtcodcliente_Validated);
                // 
                // tCliente
                // 
                this.tCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.tCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
                this.tCliente.Location = new System.Drawing.Point(178, 76);
                this.tCliente.Name = "tCliente";
                this.tCliente.Size = new System.Drawing.Size(416, 21);
                this.tCliente.TabIndex = 110;
                this.tCliente.TabStop = false;
                this.tCliente.Tag = "I";
                // 
                // labelControl9
                // 
                this.labelControl9.Location = new System.Drawing.Point(15, 79);
                this.labelControl9.Name = "labelControl9";
                this.labelControl9.Size = new System.Drawing.Size(37, 13);
                this.labelControl9.TabIndex = 109;
                this.labelControl9.Text = "Cliente:";
                // 
                // tedimportetotal
                // 
                this.tedimportetotal.Enabled = false;
                this.tedimportetotal.Location = new System.Drawing.Point(389, 129);
                this.tedimportetotal.Name = "tedimportetotal";
                this.tedimportetotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
                this.tedimportetotal.Properties.Appearance.Options.UseBackColor = true;
                this.tedimportetotal.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
                this.tedimportetotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.tedimportetotal.Properties.Mask.ShowPlaceHolders = false;
                this.tedimportetotal.Size = new System.Drawing.Size(68, 20);
                this.tedimportetotal.TabIndex = 111;
                // 
                // labelControl1
                // 
                this.labelControl1.Location = new System.Drawing.Point(316, 132);
                this.labelControl1.Name = "labelControl1";
                this.labelControl1.Size = new System.Drawing.Size(69, 13);
                this.labelControl1.TabIndex = 112;
                this.labelControl1.Text = "Importe Total:";
                // 
                // label5
                // 
                this.label5.AutoSize = true;
                this.label5.Location = new System.Drawing.Point(471, 132);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(35, 13);
                this.label5.TabIndex = 114;
                this.label5.Text = "Serie:";
                // 
                // bteserie
                // 
                this.bteserie.Location = new System.Drawing.Point(512, 129);
                this.bteserie.Name = "bteserie";
                this.bteserie.Properties.AccessibleName = "edtcodcliente";
                this.bteserie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.bteserie.Size = new System.Drawing.Size(82, 20);
                this.bteserie.TabIndex = 115;
                this.bteserie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteserie_ButtonClick);
                // 
                // frmCreaReserva
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(612, 183);
                this.Name = "frmCreaReserva";
                this.Text = "Crear Reserva";
                this.Titulo = "Crear Reserva";
                this.gradientPanel1.ResumeLayout(false);
                this.gradientPanel1.PerformLayout();
                this.pannel3.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.edtfechainicio.Properties.VistaTimeProperties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtfechainicio.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties.VistaTimeProperties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties)).EndInit();
                this.botonera.ResumeLayout(false);
                this.botonera.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.edtprecio.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtcantidad.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtproducto.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tedfin.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tedinicio.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtcodcliente.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tedimportetotal.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bteserie.Properties)).EndInit();
                this.ResumeLayout(false);

            }

            #endregion

            private System.Windows.Forms.TextBox lblartiO;
            private DevExpress.XtraEditors.DateEdit edtfechainicio;
            private DevExpress.XtraEditors.DateEdit edtfechafin;
            private System.Windows.Forms.ToolStrip botonera;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            private System.Windows.Forms.ToolStripButton btnrealiza;
            private System.Windows.Forms.ToolStripButton bSalir;
            private DevExpress.XtraEditors.TextEdit edtprecio;
            private DevExpress.XtraEditors.LabelControl labelControl11;
            private DevExpress.XtraEditors.LabelControl labelControl5;
            private DevExpress.XtraEditors.TextEdit edtcantidad;
            private DevExpress.XtraEditors.TextEdit edtproducto;
            private DevExpress.XtraEditors.TimeEdit tedfin;
            private DevExpress.XtraEditors.TimeEdit tedinicio;
            private DevExpress.XtraEditors.ButtonEdit edtcodcliente;
            internal System.Windows.Forms.TextBox tCliente;
            private DevExpress.XtraEditors.LabelControl labelControl9;
            private DevExpress.XtraEditors.TextEdit tedimportetotal;
            private DevExpress.XtraEditors.LabelControl labelControl1;
            private System.Windows.Forms.Label label5;
            private DevExpress.XtraEditors.ButtonEdit bteserie;
        }
    }
}
