/*
 * Sets layout, data bindings and event handlers for header, totals and toolbar controls.
 */
namespace galriVik.TPV
{
    public partial class frmGenTicket2 : ControlFormulario.FormBase
    {
        /// <summary>
        /// The totals text boxes write back to the binding source only on validation, and display
        /// as currency ("C2") or as a number ("N2").
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenTicket2));
            this.grupoventas.Location = new System.Drawing.Point(623, 101);
            this.grupoventas.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grupoventas.Name = "grupoventas";
            this.grupoventas.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grupoventas.Size = new System.Drawing.Size(352, 50);
            this.grupoventas.TabIndex = 75;
            this.grupoventas.TabStop = false;
            this.grupoventas.Text = "Riesgo del Cliente:";
            // 
            // edtsaldoriesgo
            // 
            this.edtsaldoriesgo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.edtsaldoriesgo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtsaldoriesgo.Appearance.Options.UseFont = true;
            this.edtsaldoriesgo.Appearance.Options.UseForeColor = true;
            this.edtsaldoriesgo.AutoEllipsis = true;
            this.edtsaldoriesgo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.edtsaldoriesgo.Location = new System.Drawing.Point(71, 19);
            this.edtsaldoriesgo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.edtsaldoriesgo.Name = "edtsaldoriesgo";
            this.edtsaldoriesgo.Size = new System.Drawing.Size(127, 21);
            this.edtsaldoriesgo.TabIndex = 83;
            this.edtsaldoriesgo.Text = "0000000000,00";
            // 
            // edtprocenriesgo
            // 
            this.edtprocenriesgo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.edtprocenriesgo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtprocenriesgo.Appearance.Options.UseFont = true;
            this.edtprocenriesgo.Appearance.Options.UseForeColor = true;
            this.edtprocenriesgo.AutoEllipsis = true;
            this.edtprocenriesgo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.edtprocenriesgo.Location = new System.Drawing.Point(253, 17);
            this.edtprocenriesgo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.edtprocenriesgo.Name = "edtprocenriesgo";
            this.edtprocenriesgo.Size = new System.Drawing.Size(90, 21);
            this.edtprocenriesgo.TabIndex = 82;
            this.edtprocenriesgo.Text = "0,00% ";
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Location = new System.Drawing.Point(331, 109);
            this.button5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(152, 22);
            this.button5.TabIndex = 61;
            this.button5.TabStop = false;
            this.button5.Text = "Ventas cliente/artículo";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(200, 109);
            this.button3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(125, 22);
            this.button3.TabIndex = 60;
            this.button3.TabStop = false;
            this.button3.Text = "Últimas ventas Cliente";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_5);
            // 
            // lblhoratickectcargado
            // 
            this.lblhoratickectcargado.BackColor = System.Drawing.Color.White;
            this.lblhoratickectcargado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblhoratickectcargado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "albaranCliente_Fecha", true));
            this.lblhoratickectcargado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblhoratickectcargado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblhoratickectcargado.Location = new System.Drawing.Point(91, 110);
            this.lblhoratickectcargado.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblhoratickectcargado.Name = "lblhoratickectcargado";
            this.lblhoratickectcargado.ReadOnly = true;
            this.lblhoratickectcargado.Size = new System.Drawing.Size(104, 21);
            this.lblhoratickectcargado.TabIndex = 58;
            this.lblhoratickectcargado.Tag = "I";
            // 
            // albaranCliente_CodClienteTextBox
            // 
            this.albaranCliente_CodClienteTextBox.BackColor = System.Drawing.Color.White;
            this.albaranCliente_CodClienteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.albaranCliente_CodClienteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "albaranCliente_CodCliente", true));
            this.albaranCliente_CodClienteTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albaranCliente_CodClienteTextBox.ForeColor = System.Drawing.Color.Black;
            this.albaranCliente_CodClienteTextBox.Location = new System.Drawing.Point(92, 58);
            this.albaranCliente_CodClienteTextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.albaranCliente_CodClienteTextBox.Name = "albaranCliente_CodClienteTextBox";
            this.albaranCliente_CodClienteTextBox.Size = new System.Drawing.Size(63, 21);
            this.albaranCliente_CodClienteTextBox.TabIndex = 56;
            this.albaranCliente_CodClienteTextBox.Tag = "B";
            this.albaranCliente_CodClienteTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.albaranCliente_CodClienteTextBox_KeyUp);
            this.albaranCliente_CodClienteTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albaranCliente_CodClienteTextBox_Validating);
            this.albaranCliente_CodClienteTextBox.Validated += new System.EventHandler(this.albaranCliente_CodClienteTextBox_Validated);
            // 
            // albaranCliente_cajeroAltaTextBox
            // 
            this.albaranCliente_cajeroAltaTextBox.BackColor = System.Drawing.Color.White;
            this.albaranCliente_cajeroAltaTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.albaranCliente_cajeroAltaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "albaranCliente_Agente_fk", true));
            this.albaranCliente_cajeroAltaTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albaranCliente_cajeroAltaTextBox.ForeColor = System.Drawing.Color.Black;
            this.albaranCliente_cajeroAltaTextBox.Location = new System.Drawing.Point(305, 33);
            this.albaranCliente_cajeroAltaTextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.albaranCliente_cajeroAltaTextBox.Name = "albaranCliente_cajeroAltaTextBox";
            this.albaranCliente_cajeroAltaTextBox.Size = new System.Drawing.Size(45, 21);
            this.albaranCliente_cajeroAltaTextBox.TabIndex = 56;
            this.albaranCliente_cajeroAltaTextBox.TabStop = false;
            this.albaranCliente_cajeroAltaTextBox.Tag = "";
            this.albaranCliente_cajeroAltaTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.albaranCliente_cajeroAltaTextBox_KeyUp);
            this.albaranCliente_cajeroAltaTextBox.MouseHover += new System.EventHandler(this.albaranCliente_cajeroAltaTextBox_MouseHover);
            this.albaranCliente_cajeroAltaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albaranCliente_cajeroAltaTextBox_Validating);
            this.albaranCliente_cajeroAltaTextBox.Validated += new System.EventHandler(this.albaranCliente_cajeroAltaTextBox_Validated);
            // 
            // albaranCliente_NumTextBox
            // 
            this.albaranCliente_NumTextBox.BackColor = System.Drawing.Color.White;
            this.albaranCliente_NumTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.albaranCliente_NumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "albaranCliente_Num", true));
            this.albaranCliente_NumTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albaranCliente_NumTextBox.ForeColor = System.Drawing.Color.Black;
            this.albaranCliente_NumTextBox.Location = new System.Drawing.Point(92, 33);
            this.albaranCliente_NumTextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.albaranCliente_NumTextBox.Name = "albaranCliente_NumTextBox";
            this.albaranCliente_NumTextBox.Size = new System.Drawing.Size(63, 21);
            this.albaranCliente_NumTextBox.TabIndex = 0;
            this.albaranCliente_NumTextBox.TabStop = false;
            this.albaranCliente_NumTextBox.Tag = "";
            this.albaranCliente_NumTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.albaranCliente_NumTextBox_KeyUp);
            this.albaranCliente_NumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.albaranCliente_NumTextBox_Validating);
            // 
            // chverpagos
            // 
            this.chverpagos.AutoSize = true;
            this.chverpagos.Location = new System.Drawing.Point(805, 35);
            this.chverpagos.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chverpagos.Name = "chverpagos";
            this.chverpagos.Size = new System.Drawing.Size(86, 17);
            this.chverpagos.TabIndex = 55;
            this.chverpagos.Text = "Ver pagos...";
            this.chverpagos.UseVisualStyleBackColor = true;
            this.chverpagos.CheckedChanged += new System.EventHandler(this.chverpagos_CheckedChanged);
            // 
            // albaranCliente_clirazonSocialTextBox
            // 
            this.albaranCliente_clirazonSocialTextBox.BackColor = System.Drawing.Color.White;
            this.albaranCliente_clirazonSocialTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.albaranCliente_clirazonSocialTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "albaranCliente_clirazonSocial", true));
            this.albaranCliente_clirazonSocialTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albaranCliente_clirazonSocialTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.albaranCliente_clirazonSocialTextBox.Location = new System.Drawing.Point(162, 58);
            this.albaranCliente_clirazonSocialTextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.albaranCliente_clirazonSocialTextBox.MaxLength = 100;
            this.albaranCliente_clirazonSocialTextBox.Name = "albaranCliente_clirazonSocialTextBox";
            this.albaranCliente_clirazonSocialTextBox.ReadOnly = true;
            this.albaranCliente_clirazonSocialTextBox.Size = new System.Drawing.Size(358, 21);
            this.albaranCliente_clirazonSocialTextBox.TabIndex = 57;
            this.albaranCliente_clirazonSocialTextBox.Tag = "I";
            this.albaranCliente_clirazonSocialTextBox.Click += new System.EventHandler(this.albaranCliente_clirazonSocialTextBox_Click);
            this.albaranCliente_clirazonSocialTextBox.Enter += new System.EventHandler(this.albaranCliente_clirazonSocialTextBox_Enter);
            this.albaranCliente_clirazonSocialTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.albaranCliente_clirazonSocialTextBox_KeyUp);
            // 
            // btnreconfigurar
            // 
            this.btnreconfigurar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnreconfigurar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnreconfigurar.BackgroundImage")));
            this.btnreconfigurar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnreconfigurar.CausesValidation = false;
            this.btnreconfigurar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnreconfigurar.Location = new System.Drawing.Point(897, 33);
            this.btnreconfigurar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnreconfigurar.Name = "btnreconfigurar";
            this.btnreconfigurar.Size = new System.Drawing.Size(40, 42);
            this.btnreconfigurar.TabIndex = 6;
            this.btnreconfigurar.UseVisualStyleBackColor = true;
            this.btnreconfigurar.Visible = false;
            // 
            // btnAbrecajon
            // 
            this.btnAbrecajon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbrecajon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAbrecajon.BackgroundImage")));
            this.btnAbrecajon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbrecajon.CausesValidation = false;
            this.btnAbrecajon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbrecajon.Location = new System.Drawing.Point(944, 34);
            this.btnAbrecajon.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnAbrecajon.Name = "btnAbrecajon";
            this.btnAbrecajon.Size = new System.Drawing.Size(40, 42);
            this.btnAbrecajon.TabIndex = 51;
            this.btnAbrecajon.UseVisualStyleBackColor = true;
            this.btnAbrecajon.Visible = false;
            this.btnAbrecajon.Click += new System.EventHandler(this.btnAbrecajon_Click);
            // 
            // albaranCliente_SerieTextBox
            // 
            this.albaranCliente_SerieTextBox.BackColor = System.Drawing.Color.White;
            this.albaranCliente_SerieTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.albaranCliente_SerieTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "albaranCliente_Serie", true));
            this.albaranCliente_SerieTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albaranCliente_SerieTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.albaranCliente_SerieTextBox.Location = new System.Drawing.Point(203, 33);
            this.albaranCliente_SerieTextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.albaranCliente_SerieTextBox.MaxLength = 50;
            this.albaranCliente_SerieTextBox.Name = "albaranCliente_SerieTextBox";
            this.albaranCliente_SerieTextBox.ReadOnly = true;
            this.albaranCliente_SerieTextBox.Size = new System.Drawing.Size(45, 21);
            this.albaranCliente_SerieTextBox.TabIndex = 1;
            this.albaranCliente_SerieTextBox.TabStop = false;
            this.albaranCliente_SerieTextBox.Tag = "B";
            this.albaranCliente_SerieTextBox.TextChanged += new System.EventHandler(this.albaranCliente_SerieTextBox_TextChanged);
            this.albaranCliente_SerieTextBox.Enter += new System.EventHandler(this.albaranCliente_SerieTextBox_Enter);
            this.albaranCliente_SerieTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.albaranCliente_SerieTextBox_KeyUp);
            this.albaranCliente_SerieTextBox.Validated += new System.EventHandler(this.albaranCliente_SerieTextBox_Validated);
            // 
            // txtcaja
            // 
            this.txtcaja.BackColor = System.Drawing.Color.White;
            this.txtcaja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcaja.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcaja.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtcaja.Location = new System.Drawing.Point(566, 33);
            this.txtcaja.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtcaja.Name = "txtcaja";
            this.txtcaja.ReadOnly = true;
            this.txtcaja.Size = new System.Drawing.Size(120, 21);
            this.txtcaja.TabIndex = 3;
            this.txtcaja.TabStop = false;
            this.txtcaja.Tag = "I";
            // 
            // labelstock
            // 
            this.labelstock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelstock.AutoSize = true;
            this.labelstock.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelstock.ForeColor = System.Drawing.Color.Blue;
            this.labelstock.Location = new System.Drawing.Point(278, 481);
            this.labelstock.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelstock.Name = "labelstock";
            this.labelstock.Size = new System.Drawing.Size(38, 14);
            this.labelstock.TabIndex = 145;
            this.labelstock.Text = "Stock";
            this.labelstock.Visible = false;
            // 
            // lblNumSerie
            // 
            this.lblNumSerie.Anchor = System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
            this.lblNumSerie.AutoSize = true;
            this.lblNumSerie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumSerie.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNumSerie.Location = new System.Drawing.Point(161, 461);
            this.lblNumSerie.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNumSerie.Name = "lblNumSerie";
            this.lblNumSerie.Size = new System.Drawing.Size(0, 13);
            this.lblNumSerie.TabIndex = 79;
            this.lblNumSerie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // albaranCliente_BaseImpTextBox
            // 
            this.albaranCliente_BaseImpTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right;
            this.albaranCliente_BaseImpTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "albaranCliente_BaseImp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.albaranCliente_BaseImpTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albaranCliente_BaseImpTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.albaranCliente_BaseImpTextBox.Location = new System.Drawing.Point(833, 455);
            this.albaranCliente_BaseImpTextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.albaranCliente_BaseImpTextBox.Name = "albaranCliente_BaseImpTextBox";
            this.albaranCliente_BaseImpTextBox.Size = new System.Drawing.Size(119, 21);
            this.albaranCliente_BaseImpTextBox.TabIndex = 64;
            this.albaranCliente_BaseImpTextBox.Tag = "I2";
            this.albaranCliente_BaseImpTextBox.Text = "0";
            this.albaranCliente_BaseImpTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblarqueados
            // 
            this.lblarqueados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblarqueados.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblarqueados.Location = new System.Drawing.Point(294, 397);
            this.lblarqueados.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblarqueados.Name = "lblarqueados";
            this.lblarqueados.Size = new System.Drawing.Size(408, 0);
            this.lblarqueados.TabIndex = 77;
            this.lblarqueados.Text = "Los movimientos de caja de la venta actual están arqueados";
            this.lblarqueados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblarqueados.Visible = false;
            // 
            // bDevolucion
            // 
            this.bDevolucion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bDevolucion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bDevolucion.Image = ((System.Drawing.Image)(resources.GetObject("bDevolucion.Image")));
            this.bDevolucion.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bDevolucion.Location = new System.Drawing.Point(23, 519);
            this.bDevolucion.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bDevolucion.Name = "bDevolucion";
            this.bDevolucion.Size = new System.Drawing.Size(184, 24);
            this.bDevolucion.TabIndex = 62;
            this.bDevolucion.Text = " Ver Devolución (CTRL + R)";
            this.bDevolucion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bDevolucion.UseVisualStyleBackColor = true;
            this.bDevolucion.Visible = false;
            this.bDevolucion.Click += new System.EventHandler(this.btndevolucion_Click);
            // 
            // btnlistado
            // 
            this.btnlistado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnlistado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnlistado.Image = global::galriVik.Properties.Resources.UtilityText;
            this.btnlistado.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnlistado.Location = new System.Drawing.Point(385, 517);
            this.btnlistado.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnlistado.Name = "btnlistado";
            this.btnlistado.Size = new System.Drawing.Size(120, 24);
            this.btnlistado.TabIndex = 66;
            this.btnlistado.Text = "Listado Tickets";
            this.btnlistado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnlistado.UseVisualStyleBackColor = true;
            this.btnlistado.Visible = false;
            this.btnlistado.Click += new System.EventHandler(this.btnlistado_Click);
            // 
            // btnpagoscredito
            // 
            this.btnpagoscredito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnpagoscredito.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnpagoscredito.Image = ((System.Drawing.Image)(resources.GetObject("btnpagoscredito.Image")));
            this.btnpagoscredito.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnpagoscredito.Location = new System.Drawing.Point(23, 489);
            this.btnpagoscredito.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnpagoscredito.Name = "btnpagoscredito";
            this.btnpagoscredito.Size = new System.Drawing.Size(108, 24);
            this.btnpagoscredito.TabIndex = 74;
            this.btnpagoscredito.Text = "F10 Cobro Ticket";
            this.btnpagoscredito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnpagoscredito.UseVisualStyleBackColor = true;
            this.btnpagoscredito.Visible = false;
            this.btnpagoscredito.Click += new System.EventHandler(this.button3_Click_2);
            // 
            // bttInforCaja
            // 
            this.bttInforCaja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bttInforCaja.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bttInforCaja.Image = ((System.Drawing.Image)(resources.GetObject("bttInforCaja.Image")));
            this.bttInforCaja.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bttInforCaja.Location = new System.Drawing.Point(385, 519);
            this.bttInforCaja.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bttInforCaja.Name = "bttInforCaja";
            this.bttInforCaja.Size = new System.Drawing.Size(120, 24);
            this.bttInforCaja.TabIndex = 61;
            this.bttInforCaja.Text = "Información Caja";
            this.bttInforCaja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bttInforCaja.UseVisualStyleBackColor = true;
            this.bttInforCaja.Visible = false;
            this.bttInforCaja.Click += new System.EventHandler(this.bttInforCaja_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(962, 458);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "€";
            this.label1.Visible = false;
            // 
            // albaranCliente_ImporteTextBox
            // 
            this.albaranCliente_ImporteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.albaranCliente_ImporteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "albaranCliente_Importe", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.albaranCliente_ImporteTextBox.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albaranCliente_ImporteTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.albaranCliente_ImporteTextBox.Location = new System.Drawing.Point(833, 522);
            this.albaranCliente_ImporteTextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.albaranCliente_ImporteTextBox.Name = "albaranCliente_ImporteTextBox";
            this.albaranCliente_ImporteTextBox.Size = new System.Drawing.Size(119, 30);
            this.albaranCliente_ImporteTextBox.TabIndex = 69;
            this.albaranCliente_ImporteTextBox.Tag = "I2";
            this.albaranCliente_ImporteTextBox.Text = "0";
            this.albaranCliente_ImporteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(962, 525);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 23);
            this.label3.TabIndex = 72;
            this.label3.Text = "€";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(962, 480);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 71;
            this.label2.Text = "€";
            this.label2.Visible = false;
            // 
            // albaranCliente_IVATextBox
            // 
            this.albaranCliente_IVATextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.albaranCliente_IVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "albaranCliente_IVA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.albaranCliente_IVATextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albaranCliente_IVATextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.albaranCliente_IVATextBox.Location = new System.Drawing.Point(833, 477);
            this.albaranCliente_IVATextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.albaranCliente_IVATextBox.Name = "albaranCliente_IVATextBox";
            this.albaranCliente_IVATextBox.Size = new System.Drawing.Size(119, 21);
            this.albaranCliente_IVATextBox.TabIndex = 67;
            this.albaranCliente_IVATextBox.Tag = "I2";
            this.albaranCliente_IVATextBox.Text = "0";
            this.albaranCliente_IVATextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnstock
            // 
            this.btnstock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnstock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnstock.CausesValidation = false;
            this.btnstock.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnstock.Image = global::galriVik.Properties.Resources.almacen_gif;
            this.btnstock.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnstock.Location = new System.Drawing.Point(385, 519);
            this.btnstock.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnstock.Name = "btnstock";
            this.btnstock.Size = new System.Drawing.Size(120, 24);
            this.btnstock.TabIndex = 73;
            this.btnstock.Text = "Consultar Stock";
            this.btnstock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnstock.UseVisualStyleBackColor = true;
            this.btnstock.Visible = false;
            this.btnstock.Click += new System.EventHandler(this.btnstock_Click);
            // 
            // bttMovimiento
            // 
            this.bttMovimiento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bttMovimiento.CausesValidation = false;
            this.bttMovimiento.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bttMovimiento.Image = ((System.Drawing.Image)(resources.GetObject("bttMovimiento.Image")));
            this.bttMovimiento.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bttMovimiento.Location = new System.Drawing.Point(385, 519);
            this.bttMovimiento.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bttMovimiento.Name = "bttMovimiento";
            this.bttMovimiento.Size = new System.Drawing.Size(120, 24);
            this.bttMovimiento.TabIndex = 60;
            this.bttMovimiento.Text = "Cobros / Pagos";
            this.bttMovimiento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bttMovimiento.UseVisualStyleBackColor = true;
            this.bttMovimiento.Visible = false;
            this.bttMovimiento.Click += new System.EventHandler(this.bttMovimiento_Click);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
            // 
            // eRP_ALBARAN_CLIENTEBindingNavigator
            // 
            this.eRP_ALBARAN_CLIENTEBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.BindingSource = this.eRP_ALBARAN_CLIENTEBindingSource;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem});
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Name = "eRP_ALBARAN_CLIENTEBindingNavigator";
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Padding = new System.Windows.Forms.Padding(0);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Size = new System.Drawing.Size(998, 25);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.TabIndex = 59;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Visible = false;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 22);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Eliminar";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem.Enabled = false;
            this.eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem.Image")));
            this.eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem.Name = "eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem";
            this.eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(23, 22);
            this.eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem.Text = "Guardar datos";
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNueva,
            this.bUltima,
            this.bBuscarVentas,
            this.toolStripSeparator3,
            this.bLiquidar,
            this.btngenerapresupuesto,
            this.toolStripButton6,
            this.btncargosObra,
            this.btnmecanizado,
            this.btnimportapaquete,
            this.bModificarDetalle,
            this.toolStripButton4,
            this.btndtototal,
            this.btnreimprimir,
            this.bTicket,
            this.bBuscar,
            this.bDatosGenerales,
            this.bAlbaran,
            this.bFactura,
            this.bcambiocliente,
            this.bCambioCajero,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.btnimportalector,
            this.bSalir});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 552);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.Padding = new System.Windows.Forms.Padding(0);
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(998, 29);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 80;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // bNueva
            // 
            this.bNueva.Image = global::galriVik.Properties.Resources.document_new;
            this.bNueva.Name = "bNueva";
            this.bNueva.Size = new System.Drawing.Size(120, 26);
            this.bNueva.Text = "F10 Nueva Venta";
            this.bNueva.Click += new System.EventHandler(this.bttLimpia_Click);
            // 
            // bUltima
            // 
            this.bUltima.Image = global::galriVik.Properties.Resources.document_open;
            this.bUltima.Name = "bUltima";
            this.bUltima.Size = new System.Drawing.Size(150, 26);
            this.bUltima.Text = "CTRL+F3 Última Venta";
            this.bUltima.Click += new System.EventHandler(this.button3_Click_3);
            // 
            // bBuscarVentas
            // 
            this.bBuscarVentas.Image = global::galriVik.Properties.Resources.system_search;
            this.bBuscarVentas.Name = "bBuscarVentas";
            this.bBuscarVentas.Size = new System.Drawing.Size(120, 26);
            this.bBuscarVentas.Text = "F4 Buscar Ventas";
            this.bBuscarVentas.Click += new System.EventHandler(this.bttBusqVenta_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bLiquidar
            // 
            this.bLiquidar.Image = Resource22.accessories_calculator;
            this.bLiquidar.Name = "bLiquidar";
            this.bLiquidar.Size = new System.Drawing.Size(91, 26);
            this.bLiquidar.Text = "F5 Liquidar";
            this.bLiquidar.Click += new System.EventHandler(this.bLiquidar_Click);
            // 
            // btngenerapresupuesto
            // 
            this.btngenerapresupuesto.Image = Resource22.bookmark_new;
            this.btngenerapresupuesto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btngenerapresupuesto.Name = "btngenerapresupuesto";
            this.btngenerapresupuesto.Size = new System.Drawing.Size(116, 26);
            this.btngenerapresupuesto.Text = "F2 Presupuestar";
            this.btngenerapresupuesto.ToolTipText = "Mecanizado Para las Líneas Seleccionadas";
            this.btngenerapresupuesto.Click += new System.EventHandler(this.btngenerapresupuesto_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = Resource22.bookmark_new;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(125, 26);
            this.toolStripButton6.Text = "F2 Pedido Cliente";
            this.toolStripButton6.ToolTipText = "Mecanizado Para las Líneas Seleccionadas";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // btncargosObra
            // 
            this.btncargosObra.Image = Resource22.edit_paste;
            this.btncargosObra.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncargosObra.Name = "btncargosObra";
            this.btncargosObra.Size = new System.Drawing.Size(169, 26);
            this.btncargosObra.Text = "(Alt + C ) Insertar En Parte";
            this.btncargosObra.Click += new System.EventHandler(this.btncargosObra_Click);
            // 
            // btnmecanizado
            // 
            this.btnmecanizado.Image = Resource22.emblem_system;
            this.btnmecanizado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmecanizado.Name = "btnmecanizado";
            this.btnmecanizado.Size = new System.Drawing.Size(97, 26);
            this.btnmecanizado.Text = "Mecanizado";
            this.btnmecanizado.ToolTipText = "Mecanizado Para las Líneas Seleccionadas";
            this.btnmecanizado.Click += new System.EventHandler(this.btnmecanizado_Click);
            // 
            // btnimportapaquete
            // 
            this.btnimportapaquete.Image = Resource22._1272914853_carton_open_box_icon22;
            this.btnimportapaquete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimportapaquete.Name = "btnimportapaquete";
            this.btnimportapaquete.Size = new System.Drawing.Size(125, 26);
            this.btnimportapaquete.Text = "Importar Paquete";
            this.btnimportapaquete.Click += new System.EventHandler(this.btnimportapaquete_Click);
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.Image = Resource22.edit_find_replace;
            this.bModificarDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new System.Drawing.Size(139, 26);
            this.bModificarDetalle.Text = "F11 Modificar Ticket";
            this.bModificarDetalle.Click += new System.EventHandler(this.bModificarDetalle_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bcopiarlineas,
            this.BPegarLineas});
            this.toolStripButton4.Image = global::galriVik.Properties.Resources.UtilityText;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(97, 26);
            this.toolStripButton4.Text = "Tpv Virtual";
            this.toolStripButton4.ToolTipText = "Tpvs Virtuales";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // bcopiarlineas
            // 
            this.bcopiarlineas.Name = "bcopiarlineas";
            this.bcopiarlineas.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.bcopiarlineas.Size = new System.Drawing.Size(255, 22);
            this.bcopiarlineas.Text = "Copiar Líneas a TPV Virtual";
            this.bcopiarlineas.Click += new System.EventHandler(this.bcopiarlineas_Click);
            // 
            // BPegarLineas
            // 
            this.BPegarLineas.Name = "BPegarLineas";
            this.BPegarLineas.Size = new System.Drawing.Size(255, 22);
            this.BPegarLineas.Text = "TPVS Virtuales";
            this.BPegarLineas.MouseEnter += new System.EventHandler(this.BPegarLineas_MouseEnter);
            // 
            // btndtototal
            // 
            this.btndtototal.Image = Resource22._1272916389_edit_list_icon22;
            this.btndtototal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndtototal.Name = "btndtototal";
            this.btndtototal.Size = new System.Drawing.Size(138, 26);
            this.btndtototal.Text = "F1 Aplicar Dto. Total";
            this.btndtototal.Click += new System.EventHandler(this.btndtototal_Click);
            // 
            // btnreimprimir
            // 
            this.btnreimprimir.Image = global::galriVik.Properties.Resources.document_print;
            this.btnreimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnreimprimir.Name = "btnreimprimir";
            this.btnreimprimir.Size = new System.Drawing.Size(113, 26);
            this.btnreimprimir.Text = "Imprimir Ticket";
            this.btnreimprimir.Visible = false;
            this.btnreimprimir.Click += new System.EventHandler(this.btnreimprimir_Click);
            // 
            // bTicket
            // 
            this.bTicket.Image = global::galriVik.Properties.Resources.document_print;
            this.bTicket.Name = "bTicket";
            this.bTicket.Size = new System.Drawing.Size(113, 26);
            this.bTicket.Text = "F5 Emitir Ticket";
            this.bTicket.Visible = false;
            this.bTicket.Click += new System.EventHandler(this.bTicket_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Properties.Resources.system_search;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // bDatosGenerales
            // 
            this.bDatosGenerales.Image = Resource22.tab_new;
            this.bDatosGenerales.Name = "bDatosGenerales";
            this.bDatosGenerales.Size = new System.Drawing.Size(132, 26);
            this.bDatosGenerales.Text = "F6 Datos Generales";
            this.bDatosGenerales.Visible = false;
            this.bDatosGenerales.Click += new System.EventHandler(this.bDatosGenerales_Click);
            // 
            // bAlbaran
            // 
            this.bAlbaran.Enabled = false;
            this.bAlbaran.Image = global::galriVik.Properties.Resources.bookmark_new;
            this.bAlbaran.Name = "bAlbaran";
            this.bAlbaran.Size = new System.Drawing.Size(111, 26);
            this.bAlbaran.Text = "F6 Alb. Crédito";
            this.bAlbaran.ToolTipText = "F3";
            this.bAlbaran.Visible = false;
            this.bAlbaran.Click += new System.EventHandler(this.bAlbaran_Click);
            // 
            // bFactura
            // 
            this.bFactura.Image = global::galriVik.Properties.Resources.edit_paste;
            this.bFactura.Name = "bFactura";
            this.bFactura.Size = new System.Drawing.Size(72, 26);
            this.bFactura.Text = "Factura";
            this.bFactura.Visible = false;
            this.bFactura.Click += new System.EventHandler(this.bFactura_Click);
            // 
            // bcambiocliente
            // 
            this.bcambiocliente.Image = Resource22.system_users;
            this.bcambiocliente.Name = "bcambiocliente";
            this.bcambiocliente.Size = new System.Drawing.Size(130, 26);
            this.bcambiocliente.Text = "F3 Cambio Cliente";
            this.bcambiocliente.Click += new System.EventHandler(this.bcambiocliente_Click);
            // 
            // bCambioCajero
            // 
            this.bCambioCajero.Image = Resource22.system_users;
            this.bCambioCajero.Name = "bCambioCajero";
            this.bCambioCajero.Size = new System.Drawing.Size(125, 26);
            this.bCambioCajero.Text = "F8 Cambio cajero";
            this.bCambioCajero.Click += new System.EventHandler(this.bttBuscCajero_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btnimportalector
            // 
            this.btnimportalector.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnimportalector.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimportalector.Name = "btnimportalector";
            this.btnimportalector.Size = new System.Drawing.Size(185, 26);
            this.btnimportalector.Text = "Importar Líneas desde Lector";
            this.btnimportalector.Click += new System.EventHandler(this.btnimportalector_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // albaranCliente_RETextBox
            // 
            this.albaranCliente_RETextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.albaranCliente_RETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "albaranCliente_RE", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.albaranCliente_RETextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albaranCliente_RETextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.albaranCliente_RETextBox.Location = new System.Drawing.Point(833, 499);
            this.albaranCliente_RETextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.albaranCliente_RETextBox.Name = "albaranCliente_RETextBox";
            this.albaranCliente_RETextBox.Size = new System.Drawing.Size(119, 21);
            this.albaranCliente_RETextBox.TabIndex = 81;
            this.albaranCliente_RETextBox.Tag = "I2";
            this.albaranCliente_RETextBox.Text = "0";
            this.albaranCliente_RETextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(962, 502);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 82;
            this.label6.Text = "€";
            this.label6.Visible = false;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(588, 460);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 84;
            this.label10.Text = "%  Dto. :";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(578, 480);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 87;
            this.label11.Text = "Cant. Dto.:";
            // 
            // lblporcdto
            // 
            this.lblporcdto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblporcdto.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblporcdto.Location = new System.Drawing.Point(644, 454);
            this.lblporcdto.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblporcdto.Name = "lblporcdto";
            this.lblporcdto.Size = new System.Drawing.Size(95, 21);
            this.lblporcdto.TabIndex = 88;
            this.lblporcdto.Tag = "0";
            this.lblporcdto.Text = "0 %";
            this.lblporcdto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblcantdto
            // 
            this.lblcantdto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblcantdto.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcantdto.Location = new System.Drawing.Point(645, 475);
            this.lblcantdto.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblcantdto.Name = "lblcantdto";
            this.lblcantdto.Size = new System.Drawing.Size(95, 21);
            this.lblcantdto.TabIndex = 89;
            this.lblcantdto.Tag = "0";
            this.lblcantdto.Text = "0 €";
            this.lblcantdto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblnodto
            // 
            this.lblnodto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblnodto.AutoSize = true;
            this.lblnodto.Location = new System.Drawing.Point(564, 502);
            this.lblnodto.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblnodto.Name = "lblnodto";
            this.lblnodto.Size = new System.Drawing.Size(75, 13);
            this.lblnodto.TabIndex = 90;
            this.lblnodto.Text = "Total sin Dto.:";
            this.lblnodto.Visible = false;
            // 
            // lbltotsindto
            // 
            this.lbltotsindto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbltotsindto.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotsindto.ForeColor = System.Drawing.Color.Maroon;
            this.lbltotsindto.Location = new System.Drawing.Point(645, 496);
            this.lbltotsindto.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbltotsindto.Name = "lbltotsindto";
            this.lbltotsindto.Size = new System.Drawing.Size(95, 21);
            this.lbltotsindto.TabIndex = 91;
            this.lbltotsindto.Tag = "0";
            this.lbltotsindto.Text = "0 €";
            this.lbltotsindto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbltotsindto.Visible = false;
            // 
            // lbldto
            // 
            this.lbldto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbldto.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldto.ForeColor = System.Drawing.Color.Maroon;
            this.lbldto.Location = new System.Drawing.Point(524, 517);
            this.lbldto.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbldto.Name = "lbldto";
            this.lbldto.Size = new System.Drawing.Size(217, 39);
            this.lbldto.TabIndex = 92;
            this.lbldto.Text = "Rejilla Deshabilitada por dto. en totales, si necesita modif./añadir líneas quite" +
    " los descuentos asignando descuento=0\r\n\r\n";
            this.lbldto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbldto.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(22, 462);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(178, 13);
            this.linkLabel1.TabIndex = 93;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Ver Desglose de Componentes";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // chkcbarras
            // 
            this.chkcbarras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkcbarras.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkcbarras.BackColor = System.Drawing.Color.White;
            this.chkcbarras.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.chkcbarras.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkcbarras.ImageIndex = 0;
            this.chkcbarras.ImageList = this.imageList1;
            this.chkcbarras.Location = new System.Drawing.Point(385, 519);
            this.chkcbarras.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkcbarras.Name = "chkcbarras";
            this.chkcbarras.Size = new System.Drawing.Size(120, 24);
            this.chkcbarras.TabIndex = 142;
            this.chkcbarras.UseVisualStyleBackColor = false;
            this.chkcbarras.CheckedChanged += new System.EventHandler(this.chkcbarras_CheckedChanged);
            this.chkcbarras.Click += new System.EventHandler(this.chkcbarras_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "BOTON.jpg");
            this.imageList1.Images.SetKeyName(1, "BOTON_ROJO.jpg");
            // 
            // RadioBarras
            // 
            this.RadioBarras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RadioBarras.Appearance = System.Windows.Forms.Appearance.Button;
            this.RadioBarras.Image = Resource22._1272923547_barcode_price_icon22;
            this.RadioBarras.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RadioBarras.Location = new System.Drawing.Point(385, 494);
            this.RadioBarras.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.RadioBarras.Name = "RadioBarras";
            this.RadioBarras.Size = new System.Drawing.Size(120, 23);
            this.RadioBarras.TabIndex = 144;
            this.RadioBarras.Text = "C. Barras Balanza";
            this.RadioBarras.UseVisualStyleBackColor = true;
            this.RadioBarras.Visible = false;
            this.RadioBarras.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.RadioBarras.Click += new System.EventHandler(this.RadioBarras_Click);
        }
    }
}
