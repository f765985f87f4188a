using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Clientes
{
    partial class Nuevo_Recibo_SinDoc
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            System.Windows.Forms.Label recibo_formapago_fkLabel;
            System.Windows.Forms.Label recibo_estadoLabel;
            System.Windows.Forms.Label albaranCliente_clibancoCodigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nuevo_Recibo_SinDoc));
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btninserta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bBancos = new System.Windows.Forms.ToolStripButton();
            this.btndevolucion = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtserie = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpReciboCollection1 = new BusinessObjects.ErpReciboCollection();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtnumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtejercicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.BI1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtnombreclt = new DevExpress.XtraEditors.TextEdit();
            this.btnSeleccFac = new System.Windows.Forms.Button();
            this.edtcodcliente = new DevExpress.XtraEditors.ButtonEdit();
            this.recibo_formapago_fkComboBox = new System.Windows.Forms.ComboBox();
            this.recibo_estadoComboBox = new System.Windows.Forms.ComboBox();
            this.recibo_notainternaTextBox = new System.Windows.Forms.TextBox();
            this.albaranCliente_clibancoCuentaTextBox = new System.Windows.Forms.TextBox();
            this.albaranCliente_clibancoCodigoTextBox = new System.Windows.Forms.TextBox();
            this.albaranCliente_clibancoDCTextBox = new System.Windows.Forms.TextBox();
            this.albaranCliente_clibancoOficinaTextBox = new System.Windows.Forms.TextBox();
            this.chklcontab = new System.Windows.Forms.CheckBox();
            recibo_formapago_fkLabel = new System.Windows.Forms.Label();
            recibo_estadoLabel = new System.Windows.Forms.Label();
            albaranCliente_clibancoCodigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombreclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodcliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.chklcontab);
            this.gradientPanel1.Controls.Add(this.albaranCliente_clibancoCuentaTextBox);
            this.gradientPanel1.Controls.Add(this.albaranCliente_clibancoCodigoTextBox);
            this.gradientPanel1.Controls.Add(this.albaranCliente_clibancoDCTextBox);
            this.gradientPanel1.Controls.Add(albaranCliente_clibancoCodigoLabel);
            this.gradientPanel1.Controls.Add(this.albaranCliente_clibancoOficinaTextBox);
            this.gradientPanel1.Controls.Add(recibo_formapago_fkLabel);
            this.gradientPanel1.Controls.Add(this.recibo_formapago_fkComboBox);
            this.gradientPanel1.Controls.Add(recibo_estadoLabel);
            this.gradientPanel1.Controls.Add(this.recibo_estadoComboBox);
            this.gradientPanel1.Controls.Add(this.recibo_notainternaTextBox);
            this.gradientPanel1.Controls.Add(this.edtcodcliente);
            this.gradientPanel1.Controls.Add(this.btnSeleccFac);
            this.gradientPanel1.Controls.Add(this.edtnombreclt);
            this.gradientPanel1.Controls.Add(this.labelControl5);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.edtserie);
            this.gradientPanel1.Controls.Add(this.labelControl3);
            this.gradientPanel1.Controls.Add(this.edtnumero);
            this.gradientPanel1.Controls.Add(this.labelControl4);
            this.gradientPanel1.Controls.Add(this.edtejercicio);
            this.gradientPanel1.Controls.Add(this.labelControl7);
            this.gradientPanel1.Controls.Add(this.dateEdit1);
            this.gradientPanel1.Controls.Add(this.labelControl10);
            this.gradientPanel1.Controls.Add(this.BI1);
            this.gradientPanel1.Controls.Add(this.labelControl8);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(499, 386);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.BI1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dateEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtejercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnumero, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombreclt, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnSeleccFac, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcodcliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.recibo_notainternaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.recibo_estadoComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(recibo_estadoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.recibo_formapago_fkComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(recibo_formapago_fkLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranCliente_clibancoOficinaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(albaranCliente_clibancoCodigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranCliente_clibancoDCTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranCliente_clibancoCodigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranCliente_clibancoCuentaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chklcontab, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(499, 33);
            this.lblTitulo.Text = "Recibo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(499, 386);
            // 
            // recibo_formapago_fkLabel
            // 
            recibo_formapago_fkLabel.AutoSize = true;
            recibo_formapago_fkLabel.Location = new System.Drawing.Point(15, 178);
            recibo_formapago_fkLabel.Name = "recibo_formapago_fkLabel";
            recibo_formapago_fkLabel.Size = new System.Drawing.Size(88, 13);
            recibo_formapago_fkLabel.TabIndex = 64;
            recibo_formapago_fkLabel.Text = "Tipo Movimiento:";
            // 
            // recibo_estadoLabel
            // 
            recibo_estadoLabel.AutoSize = true;
            recibo_estadoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            recibo_estadoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            recibo_estadoLabel.Location = new System.Drawing.Point(276, 178);
            recibo_estadoLabel.Name = "label3";
            recibo_estadoLabel.Size = new System.Drawing.Size(43, 13);
            recibo_estadoLabel.TabIndex = 63;
            recibo_estadoLabel.Text = "Estado:";
            // 
            // albaranCliente_clibancoCodigoLabel
            // 
            albaranCliente_clibancoCodigoLabel.AutoSize = true;
            albaranCliente_clibancoCodigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            albaranCliente_clibancoCodigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            albaranCliente_clibancoCodigoLabel.Location = new System.Drawing.Point(50, 298);
            albaranCliente_clibancoCodigoLabel.Name = "albaranCliente_clibancoCodigoLabel";
            albaranCliente_clibancoCodigoLabel.Size = new System.Drawing.Size(41, 13);
            albaranCliente_clibancoCodigoLabel.TabIndex = 70;
            albaranCliente_clibancoCodigoLabel.Text = "Banco:";
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnelimina,
            this.btninserta,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.bBancos,
            this.btndevolucion});
            this.botonera.Location = new System.Drawing.Point(0, 361);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(499, 25);
            this.botonera.TabIndex = 33;
            this.botonera.Text = "toolStrip1";
            // 
            // btnelimina
            // 
            this.btnelimina.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(69, 22);
            this.btnelimina.Text = "Guardar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // btninserta
            // 
            this.btninserta.Image = global::galriVik.Resource22.process_stop;
            this.btninserta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninserta.Name = "btninserta";
            this.btninserta.Size = new System.Drawing.Size(73, 22);
            this.btninserta.Text = "Cancelar";
            this.btninserta.Click += new System.EventHandler(this.btninserta_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource22.edit_clear;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(133, 22);
            this.toolStripButton1.Text = "Limpiar Documento";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bBancos
            // 
            this.bBancos.Image = global::galriVik.Resource22.address_book_new;
            this.bBancos.Name = "bBancos";
            this.bBancos.RightToLeftAutoMirrorImage = true;
            this.bBancos.Size = new System.Drawing.Size(80, 22);
            this.bBancos.Text = "F2 Bancos";
            this.bBancos.Click += new System.EventHandler(this.bBancos_Click);
            // 
            // btndevolucion
            // 
            this.btndevolucion.Image = global::galriVik.Resource22._1272916112_document_file_g14852_paper_icon221;
            this.btndevolucion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndevolucion.Name = "btndevolucion";
            this.btndevolucion.Size = new System.Drawing.Size(87, 22);
            this.btndevolucion.Text = "Devolución";
            this.btndevolucion.Visible = false;
            this.btndevolucion.Click += new System.EventHandler(this.btndevolucion_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "Factura :       ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(59, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = " Serie:";
            // 
            // edtserie
            // 
            this.edtserie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReciboFacturaSerie", true));
            this.edtserie.Location = new System.Drawing.Point(96, 64);
            this.edtserie.Name = "edtserie";
            this.edtserie.Properties.ReadOnly = true;
            this.edtserie.Size = new System.Drawing.Size(49, 20);
            this.edtserie.TabIndex = 37;
            this.edtserie.TabStop = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpReciboCollection1;
            // 
            // erpReciboCollection1
            // 
            this.erpReciboCollection1.AllowDelete = true;
            this.erpReciboCollection1.AllowEdit = true;
            this.erpReciboCollection1.AllowNew = true;
            this.erpReciboCollection1.EnableHierarchicalBinding = true;
            this.erpReciboCollection1.Filter = "";
            this.erpReciboCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpReciboCollection1.Sort = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(151, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = " Número:";
            // 
            // edtnumero
            // 
            this.edtnumero.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReciboFacturaNumero", true));
            this.edtnumero.Location = new System.Drawing.Point(201, 64);
            this.edtnumero.Name = "edtnumero";
            this.edtnumero.Properties.ReadOnly = true;
            this.edtnumero.Size = new System.Drawing.Size(105, 20);
            this.edtnumero.TabIndex = 43;
            this.edtnumero.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(314, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 44;
            this.labelControl4.Text = "Ejercicio :";
            // 
            // edtejercicio
            // 
            this.edtejercicio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReciboFacturaEjercicio", true));
            this.edtejercicio.Location = new System.Drawing.Point(372, 64);
            this.edtejercicio.Name = "edtejercicio";
            this.edtejercicio.Properties.ReadOnly = true;
            this.edtejercicio.Size = new System.Drawing.Size(67, 20);
            this.edtejercicio.TabIndex = 45;
            this.edtejercicio.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(23, 142);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(111, 13);
            this.labelControl7.TabIndex = 47;
            this.labelControl7.Text = "Fecha de Vencimiento :";
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReciboFemision", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(144, 139);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(113, 20);
            this.dateEdit1.TabIndex = 36;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(279, 142);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(80, 13);
            this.labelControl10.TabIndex = 49;
            this.labelControl10.Text = "Importe Recibo :";
            // 
            // BI1
            // 
            this.BI1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReciboCantidad", true));
            this.BI1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BI1.Location = new System.Drawing.Point(365, 139);
            this.BI1.Name = "BI1";
            this.BI1.Properties.Appearance.Options.UseTextOptions = true;
            this.BI1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.Mask.EditMask = "f";
            this.BI1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI1.Properties.MaxLength = 10;
            this.BI1.Size = new System.Drawing.Size(108, 20);
            this.BI1.TabIndex = 38;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Location = new System.Drawing.Point(13, 220);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(90, 13);
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "Nota Interna :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 108);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 53;
            this.labelControl5.Text = "Cliente:";
            // 
            // edtnombreclt
            // 
            this.edtnombreclt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReciboCliente", true));
            this.edtnombreclt.Location = new System.Drawing.Point(133, 105);
            this.edtnombreclt.Name = "edtnombreclt";
            this.edtnombreclt.Properties.ReadOnly = true;
            this.edtnombreclt.Size = new System.Drawing.Size(340, 20);
            this.edtnombreclt.TabIndex = 54;
            this.edtnombreclt.TabStop = false;
            // 
            // btnSeleccFac
            // 
            this.btnSeleccFac.AutoSize = true;
            this.btnSeleccFac.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSeleccFac.CausesValidation = false;
            this.btnSeleccFac.Location = new System.Drawing.Point(20, 61);
            this.btnSeleccFac.Name = "btnSeleccFac";
            this.btnSeleccFac.Size = new System.Drawing.Size(29, 23);
            this.btnSeleccFac.TabIndex = 1;
            this.btnSeleccFac.Text = "...";
            this.btnSeleccFac.UseVisualStyleBackColor = true;
            this.btnSeleccFac.Click += new System.EventHandler(this.btnSeleccFac_Click);
            // 
            // edtcodcliente
            // 
            this.edtcodcliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReciboCodcli", true));
            this.edtcodcliente.Location = new System.Drawing.Point(59, 105);
            this.edtcodcliente.Name = "edtcodcliente";
            this.edtcodcliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodcliente.Size = new System.Drawing.Size(68, 20);
            this.edtcodcliente.TabIndex = 34;
            this.edtcodcliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodcliente_ButtonClick);
            this.edtcodcliente.Validating += new System.ComponentModel.CancelEventHandler(this.edtcodcliente_Validating);
            this.edtcodcliente.Validated += new System.EventHandler(this.edtcodcliente_Validated);
            // 
            // recibo_formapago_fkComboBox
            // 
            this.recibo_formapago_fkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recibo_formapago_fkComboBox.FormattingEnabled = true;
            this.recibo_formapago_fkComboBox.Location = new System.Drawing.Point(109, 175);
            this.recibo_formapago_fkComboBox.Name = "recibo_formapago_fkComboBox";
            this.recibo_formapago_fkComboBox.Size = new System.Drawing.Size(151, 21);
            this.recibo_formapago_fkComboBox.TabIndex = 65;
            // 
            // recibo_estadoComboBox
            // 
            this.recibo_estadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recibo_estadoComboBox.FormattingEnabled = true;
            this.recibo_estadoComboBox.Location = new System.Drawing.Point(325, 175);
            this.recibo_estadoComboBox.Name = "recibo_estadoComboBox";
            this.recibo_estadoComboBox.Size = new System.Drawing.Size(148, 21);
            this.recibo_estadoComboBox.TabIndex = 60;
            // 
            // recibo_notainternaTextBox
            // 
            this.recibo_notainternaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReciboNotainterna", true));
            this.recibo_notainternaTextBox.Location = new System.Drawing.Point(109, 217);
            this.recibo_notainternaTextBox.Multiline = true;
            this.recibo_notainternaTextBox.Name = "recibo_notainternaTextBox";
            this.recibo_notainternaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.recibo_notainternaTextBox.Size = new System.Drawing.Size(364, 62);
            this.recibo_notainternaTextBox.TabIndex = 61;
            // 
            // albaranCliente_clibancoCuentaTextBox
            // 
            this.albaranCliente_clibancoCuentaTextBox.BackColor = System.Drawing.Color.White;
            this.albaranCliente_clibancoCuentaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReciboBancoCuenta", true));
            this.albaranCliente_clibancoCuentaTextBox.ForeColor = System.Drawing.Color.Navy;
            this.albaranCliente_clibancoCuentaTextBox.Location = new System.Drawing.Point(263, 294);
            this.albaranCliente_clibancoCuentaTextBox.Name = "albaranCliente_clibancoCuentaTextBox";
            this.albaranCliente_clibancoCuentaTextBox.ReadOnly = true;
            this.albaranCliente_clibancoCuentaTextBox.Size = new System.Drawing.Size(123, 21);
            this.albaranCliente_clibancoCuentaTextBox.TabIndex = 69;
            // 
            // albaranCliente_clibancoCodigoTextBox
            // 
            this.albaranCliente_clibancoCodigoTextBox.BackColor = System.Drawing.Color.White;
            this.albaranCliente_clibancoCodigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReciboBancoCodigo", true));
            this.albaranCliente_clibancoCodigoTextBox.ForeColor = System.Drawing.Color.Navy;
            this.albaranCliente_clibancoCodigoTextBox.Location = new System.Drawing.Point(111, 294);
            this.albaranCliente_clibancoCodigoTextBox.Name = "albaranCliente_clibancoCodigoTextBox";
            this.albaranCliente_clibancoCodigoTextBox.ReadOnly = true;
            this.albaranCliente_clibancoCodigoTextBox.Size = new System.Drawing.Size(50, 21);
            this.albaranCliente_clibancoCodigoTextBox.TabIndex = 66;
            this.albaranCliente_clibancoCodigoTextBox.Tag = "B";
            // 
            // albaranCliente_clibancoDCTextBox
            // 
            this.albaranCliente_clibancoDCTextBox.BackColor = System.Drawing.Color.White;
            this.albaranCliente_clibancoDCTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReciboBancoDc", true));
            this.albaranCliente_clibancoDCTextBox.ForeColor = System.Drawing.Color.Navy;
            this.albaranCliente_clibancoDCTextBox.Location = new System.Drawing.Point(222, 294);
            this.albaranCliente_clibancoDCTextBox.Name = "albaranCliente_clibancoDCTextBox";
            this.albaranCliente_clibancoDCTextBox.ReadOnly = true;
            this.albaranCliente_clibancoDCTextBox.Size = new System.Drawing.Size(32, 21);
            this.albaranCliente_clibancoDCTextBox.TabIndex = 68;
            // 
            // albaranCliente_clibancoOficinaTextBox
            // 
            this.albaranCliente_clibancoOficinaTextBox.BackColor = System.Drawing.Color.White;
            this.albaranCliente_clibancoOficinaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReciboBancoOficina", true));
            this.albaranCliente_clibancoOficinaTextBox.ForeColor = System.Drawing.Color.Navy;
            this.albaranCliente_clibancoOficinaTextBox.Location = new System.Drawing.Point(168, 294);
            this.albaranCliente_clibancoOficinaTextBox.Name = "albaranCliente_clibancoOficinaTextBox";
            this.albaranCliente_clibancoOficinaTextBox.ReadOnly = true;
            this.albaranCliente_clibancoOficinaTextBox.Size = new System.Drawing.Size(48, 21);
            this.albaranCliente_clibancoOficinaTextBox.TabIndex = 67;
            // 
            // chklcontab
            // 
            this.chklcontab.AutoSize = true;
            this.chklcontab.Location = new System.Drawing.Point(12, 332);
            this.chklcontab.Name = "chklcontab";
            this.chklcontab.Size = new System.Drawing.Size(220, 17);
            this.chklcontab.TabIndex = 71;
            this.chklcontab.Text = "Dar por contabilizado el apunte de cobro";
            this.chklcontab.UseVisualStyleBackColor = true;
            // 
            // Nuevo_Recibo_SinDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 386);
            this.Name = "Nuevo_Recibo_SinDoc";
            this.Text = "Recibo";
            this.Titulo = "Recibo";
            this.Load += new System.EventHandler(this.Nuevo_VenciEmitida_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nuevo_VenciEmitida_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombreclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodcliente.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton btninserta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtserie;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtnumero;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtejercicio;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit BI1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit edtnombreclt;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Button btnSeleccFac;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraEditors.ButtonEdit edtcodcliente;
        private System.Windows.Forms.ComboBox recibo_formapago_fkComboBox;
        private System.Windows.Forms.ComboBox recibo_estadoComboBox;
        private System.Windows.Forms.TextBox recibo_notainternaTextBox;
        private BusinessObjects.ErpReciboCollection erpReciboCollection1;
        private System.Windows.Forms.TextBox albaranCliente_clibancoCuentaTextBox;
        private System.Windows.Forms.TextBox albaranCliente_clibancoCodigoTextBox;
        private System.Windows.Forms.TextBox albaranCliente_clibancoDCTextBox;
        private System.Windows.Forms.TextBox albaranCliente_clibancoOficinaTextBox;
        private ToolStripButton bBancos;
        private ToolStripButton btndevolucion;
        private CheckBox chklcontab;
    }
}
