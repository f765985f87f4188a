#region

using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using galriVik.Properties;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using galriVik.Clientes;
using galriVik.Genericas;
using galriVik.Presupuestos;

#endregion

namespace galriVik.CRM
{
    partial class frmnegocios
    {
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <param name = "disposing">
        ///   true if managed resources should be
        ///   disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///   Required method for Designer support - do not modify the contents of this
        ///   method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (frmnegocios));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.edtcodigo = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.edtfechaprevini = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbtipo = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.edtcli = new DevExpress.XtraEditors.ButtonEdit();
            this.edfnombrecli = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbtiponegocio = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.edtlargo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbconocio = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnestado = new DevExpress.XtraEditors.ButtonEdit();
            this.edtestado = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.edtimporte = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.edtprobabilidad = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.editganancia = new DevExpress.XtraEditors.DateEdit();
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.btndocumentos = new System.Windows.Forms.ToolStripButton();
            this.btnactividades = new System.Windows.Forms.ToolStripButton();
            this.btnpresupuestos = new System.Windows.Forms.ToolStripButton();
            this.btncliente = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevini.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnestado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtimporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprobabilidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editganancia.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editganancia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.flowLayoutPanel1);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Negocio";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 450);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.label14);
            this.flowLayoutPanel1.Controls.Add(this.edtcodigo);
            this.flowLayoutPanel1.Controls.Add(this.label16);
            this.flowLayoutPanel1.Controls.Add(this.edtfechaprevini);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.label7);
            this.flowLayoutPanel1.Controls.Add(this.cmbtipo);
            this.flowLayoutPanel1.Controls.Add(this.label8);
            this.flowLayoutPanel1.Controls.Add(this.edtcli);
            this.flowLayoutPanel1.Controls.Add(this.edfnombrecli);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.cmbtiponegocio);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.edtdescripcion);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.edtlargo);
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.Controls.Add(this.label9);
            this.flowLayoutPanel1.Controls.Add(this.cmbconocio);
            this.flowLayoutPanel1.Controls.Add(this.label13);
            this.flowLayoutPanel1.Controls.Add(this.btnestado);
            this.flowLayoutPanel1.Controls.Add(this.edtestado);
            this.flowLayoutPanel1.Controls.Add(this.label10);
            this.flowLayoutPanel1.Controls.Add(this.edtimporte);
            this.flowLayoutPanel1.Controls.Add(this.label11);
            this.flowLayoutPanel1.Controls.Add(this.edtprobabilidad);
            this.flowLayoutPanel1.Controls.Add(this.label12);
            this.flowLayoutPanel1.Controls.Add(this.editganancia);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 33);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(800, 388);
            this.flowLayoutPanel1.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.SetFlowBreak(this.label1, true);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 53;
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.Location = new System.Drawing.Point(3, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 13);
            this.label14.TabIndex = 102;
            this.label14.Text = "Codigo:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // edtcodigo
            // 
            this.edtcodigo.EditValue = "";
            this.edtcodigo.Location = new System.Drawing.Point(59, 16);
            this.edtcodigo.Name = "edtcodigo";
            this.edtcodigo.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcodigo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcodigo.Properties.Mask.EditMask = "[0-9]+";
            this.edtcodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtcodigo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcodigo.Properties.MaxLength = 9;
            this.edtcodigo.Size = new System.Drawing.Size(66, 20);
            this.edtcodigo.TabIndex = 0;
            this.edtcodigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodigo_KeyUp);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(131, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 104;
            this.label16.Text = "Fecha  :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // edtfechaprevini
            // 
            this.edtfechaprevini.EditValue = null;
            this.edtfechaprevini.Location = new System.Drawing.Point(183, 16);
            this.edtfechaprevini.Name = "edtfechaprevini";
            this.edtfechaprevini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfechaprevini.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfechaprevini.Size = new System.Drawing.Size(85, 20);
            this.edtfechaprevini.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(274, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "Cliente :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Location = new System.Drawing.Point(330, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 51;
            this.label7.Text = "Tipo";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbtipo
            // 
            this.cmbtipo.FormattingEnabled = true;
            this.cmbtipo.Items.AddRange(new object[] {
            "P",
            "R"});
            this.cmbtipo.Location = new System.Drawing.Point(366, 16);
            this.cmbtipo.Name = "cmbtipo";
            this.cmbtipo.Size = new System.Drawing.Size(72, 21);
            this.cmbtipo.TabIndex = 2;
            this.cmbtipo.SelectedIndexChanged += new System.EventHandler(this.cmbtipo_SelectedIndexChanged);
            this.cmbtipo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodigo_KeyUp);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Location = new System.Drawing.Point(444, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 52;
            this.label8.Text = "Código";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // edtcli
            // 
            this.edtcli.Location = new System.Drawing.Point(492, 16);
            this.edtcli.Name = "edtcli";
            this.edtcli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcli.Size = new System.Drawing.Size(68, 20);
            this.edtcli.TabIndex = 3;
            this.edtcli.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcli_ButtonClick);
            this.edtcli.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodigo_KeyUp);
            this.edtcli.Validated += new System.EventHandler(this.edtcli_Validated);
            // 
            // edfnombrecli
            // 
            this.edfnombrecli.Enabled = false;
            this.flowLayoutPanel1.SetFlowBreak(this.edfnombrecli, true);
            this.edfnombrecli.Location = new System.Drawing.Point(566, 16);
            this.edfnombrecli.Name = "edfnombrecli";
            this.edfnombrecli.Size = new System.Drawing.Size(203, 21);
            this.edfnombrecli.TabIndex = 50;
            this.edfnombrecli.TabStop = false;
            this.edfnombrecli.Tag = "I";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "Tipo de Negocio :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbtiponegocio
            // 
            this.cmbtiponegocio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtiponegocio.FormattingEnabled = true;
            this.cmbtiponegocio.Location = new System.Drawing.Point(99, 43);
            this.cmbtiponegocio.Name = "cmbtiponegocio";
            this.cmbtiponegocio.Size = new System.Drawing.Size(194, 21);
            this.cmbtiponegocio.TabIndex = 4;
            this.cmbtiponegocio.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodigo_KeyUp);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(299, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 56;
            this.label4.Text = "Descripción Negocio:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // edtdescripcion
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.edtdescripcion, true);
            this.edtdescripcion.Location = new System.Drawing.Point(411, 43);
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.Size = new System.Drawing.Size(358, 21);
            this.edtdescripcion.TabIndex = 5;
            this.edtdescripcion.Tag = "";
            this.edtdescripcion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodigo_KeyUp);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 58;
            this.label5.Text = "Petición cLiente:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // edtlargo
            // 
            this.edtlargo.AcceptsReturn = true;
            this.flowLayoutPanel1.SetFlowBreak(this.edtlargo, true);
            this.edtlargo.Location = new System.Drawing.Point(94, 70);
            this.edtlargo.Multiline = true;
            this.edtlargo.Name = "edtlargo";
            this.edtlargo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtlargo.Size = new System.Drawing.Size(675, 131);
            this.edtlargo.TabIndex = 6;
            this.edtlargo.Tag = "M";
            this.edtlargo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtlargo_KeyPress);
            this.edtlargo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtlargo_KeyUp);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.label6, true);
            this.label6.Location = new System.Drawing.Point(3, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 13);
            this.label6.TabIndex = 60;
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 224);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 61;
            this.label9.Text = "Como nos Conoció:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbconocio
            // 
            this.cmbconocio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbconocio.FormattingEnabled = true;
            this.cmbconocio.Location = new System.Drawing.Point(108, 220);
            this.cmbconocio.Name = "cmbconocio";
            this.cmbconocio.Size = new System.Drawing.Size(185, 21);
            this.cmbconocio.TabIndex = 7;
            this.cmbconocio.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodigo_KeyUp);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(299, 224);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 64;
            this.label13.Text = "Estado  :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnestado
            // 
            this.btnestado.Location = new System.Drawing.Point(355, 220);
            this.btnestado.Name = "btnestado";
            this.btnestado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnestado.Size = new System.Drawing.Size(61, 20);
            this.btnestado.TabIndex = 8;
            this.btnestado.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnestado_ButtonClick);
            this.btnestado.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodigo_KeyUp);
            this.btnestado.Validated += new System.EventHandler(this.btnestado_Validated);
            // 
            // edtestado
            // 
            this.edtestado.Enabled = false;
            this.edtestado.Location = new System.Drawing.Point(422, 220);
            this.edtestado.Name = "edtestado";
            this.edtestado.Size = new System.Drawing.Size(313, 21);
            this.edtestado.TabIndex = 65;
            this.edtestado.TabStop = false;
            this.edtestado.Tag = "I";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 250);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(109, 13);
            this.label10.TabIndex = 66;
            this.label10.Text = "Importe Aproximado:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // edtimporte
            // 
            this.edtimporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtimporte.Location = new System.Drawing.Point(118, 247);
            this.edtimporte.Name = "edtimporte";
            this.edtimporte.Properties.Appearance.Options.UseTextOptions = true;
            this.edtimporte.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtimporte.Properties.DisplayFormat.FormatString = "C2";
            this.edtimporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtimporte.Properties.EditFormat.FormatString = "C2";
            this.edtimporte.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtimporte.Properties.Mask.EditMask = "c2";
            this.edtimporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtimporte.Size = new System.Drawing.Size(100, 20);
            this.edtimporte.TabIndex = 9;
            this.edtimporte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodigo_KeyUp);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(224, 250);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(136, 13);
            this.label11.TabIndex = 68;
            this.label11.Text = "% probablidad aceptación:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // edtprobabilidad
            // 
            this.edtprobabilidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.edtprobabilidad.Location = new System.Drawing.Point(366, 247);
            this.edtprobabilidad.Name = "edtprobabilidad";
            this.edtprobabilidad.Properties.Appearance.Options.UseTextOptions = true;
            this.edtprobabilidad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtprobabilidad.Properties.DisplayFormat.FormatString = "N2";
            this.edtprobabilidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtprobabilidad.Properties.EditFormat.FormatString = "N2";
            this.edtprobabilidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtprobabilidad.Properties.Mask.EditMask = "n2";
            this.edtprobabilidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtprobabilidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtprobabilidad.Properties.MaxLength = 5;
            this.edtprobabilidad.Size = new System.Drawing.Size(100, 20);
            this.edtprobabilidad.TabIndex = 10;
            this.edtprobabilidad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodigo_KeyUp);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(472, 250);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(132, 13);
            this.label12.TabIndex = 105;
            this.label12.Text = "Fecha  Prevista Ganancia:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // editganancia
            // 
            this.editganancia.EditValue = null;
            this.editganancia.Location = new System.Drawing.Point(610, 247);
            this.editganancia.Name = "editganancia";
            this.editganancia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editganancia.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editganancia.Size = new System.Drawing.Size(85, 20);
            this.editganancia.TabIndex = 106;
            // 
            // ERP_EXPEDIENTES_BindingNavigator
            // 
            this.ERP_EXPEDIENTES_BindingNavigator.AddNewItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.CountItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.DeleteItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_EXPEDIENTES_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_EXPEDIENTES_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bEditar,
            this.btndocumentos,
            this.btnactividades,
            this.btnpresupuestos,
            this.btncliente});
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 421);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(800, 29);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 93;
            this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bindingNavigatorAddNewItem.ImageScaling = ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(74, 26);
            this.bindingNavigatorAddNewItem.Text = "Aceptar";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bEditar
            // 
            this.bEditar.Image = Resource22.process_stop;
            this.bEditar.ImageScaling = ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(79, 26);
            this.bEditar.Text = "Cancelar";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // btndocumentos
            // 
            this.btndocumentos.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btndocumentos.Image = Resource22._1272915333_reports_icon22;
            this.btndocumentos.ImageTransparentColor = Color.Magenta;
            this.btndocumentos.Name = "btndocumentos";
            this.btndocumentos.Size = new System.Drawing.Size(99, 26);
            this.btndocumentos.Text = "Documentos";
            this.btndocumentos.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // btnactividades
            // 
            this.btnactividades.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnactividades.Image = Resource22.applications_accessories;
            this.btnactividades.ImageTransparentColor = Color.Magenta;
            this.btnactividades.Name = "btnactividades";
            this.btnactividades.Size = new System.Drawing.Size(92, 26);
            this.btnactividades.Text = "Actividades";
            this.btnactividades.Click += new System.EventHandler(this.btnactividades_Click);
            // 
            // btnpresupuestos
            // 
            this.btnpresupuestos.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnpresupuestos.Image = Resource22._1272919791_document_file_g14089_green_icon_2_22;
            this.btnpresupuestos.ImageTransparentColor = Color.Magenta;
            this.btnpresupuestos.Name = "btnpresupuestos";
            this.btnpresupuestos.Size = new System.Drawing.Size(120, 26);
            this.btnpresupuestos.Text = "Ver Presupuestos";
            this.btnpresupuestos.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btncliente
            // 
            this.btncliente.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btncliente.Image = global::galriVik.Properties.Resources.system_users;
            this.btncliente.ImageTransparentColor = Color.Magenta;
            this.btncliente.Name = "btncliente";
            this.btncliente.Size = new System.Drawing.Size(87, 26);
            this.btncliente.Text = "Ver Cliente";
            this.btncliente.Click += new System.EventHandler(this.btncliente_Click);
            // 
            // frmnegocios
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.KeyPreview = false;
            this.Name = "frmnegocios";
            this.Titulo = "Negocio";
            this.Load += new System.EventHandler(this.frmnegocios_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmnegocios_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevini.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaprevini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnestado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtimporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprobabilidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editganancia.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editganancia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
