using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BusinessObjects;

namespace galriVik.Facturas.Vencimientos
{
	partial class Nuevo_VenciEmitida : ControlFormulario.FormBase
	{
    #region propiedades
        BusinessObjects.VencimientoEmitidas venci;
        #endregion
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estén usando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nuevo_VenciEmitida));
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btninserta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnrecibo = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtserie = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.vencimientoEmitidasCollection1 = new VencimientoEmitidasCollection();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtnumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtejercicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.editcodfpago = new DevExpress.XtraEditors.ButtonEdit();
            this.editdesfpago = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtobser = new DevExpress.XtraEditors.TextEdit();
            this.edtnombreclt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnSeleccFac = new System.Windows.Forms.Button();
            this.edtcodcliente = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.BI1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.edtefecto = new DevExpress.XtraEditors.TextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodfpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesfpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombreclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodcliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtefecto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtefecto);
            this.gradientPanel1.Controls.Add(this.labelControl12);
            this.gradientPanel1.Controls.Add(this.BI1);
            this.gradientPanel1.Controls.Add(this.labelControl9);
            this.gradientPanel1.Controls.Add(this.textEdit1);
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
            this.gradientPanel1.Controls.Add(this.labelControl6);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.labelControl7);
            this.gradientPanel1.Controls.Add(this.dateEdit1);
            this.gradientPanel1.Controls.Add(this.labelControl10);
            this.gradientPanel1.Controls.Add(this.labelControl11);
            this.gradientPanel1.Controls.Add(this.editcodfpago);
            this.gradientPanel1.Controls.Add(this.editdesfpago);
            this.gradientPanel1.Controls.Add(this.labelControl8);
            this.gradientPanel1.Controls.Add(this.edtobser);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(749, 280);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtobser, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editdesfpago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcodfpago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dateEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl6, 0);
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
            this.gradientPanel1.Controls.SetChildIndex(this.textEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.BI1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl12, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtefecto, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(749, 33);
            this.lblTitulo.Text = "Nuevo Vencimiento";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(749, 280);
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnelimina,
            this.btninserta,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.btnrecibo});
            this.botonera.Location = new System.Drawing.Point(0, 255);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(749, 25);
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
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(178, 22);
            this.toolStripButton2.Text = "Dar Vencimiento Por Pagado";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // btnrecibo
            // 
            this.btnrecibo.Image = global::galriVik.Resource22.format_indent_more;
            this.btnrecibo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrecibo.Name = "btnrecibo";
            this.btnrecibo.Size = new System.Drawing.Size(97, 22);
            this.btnrecibo.Text = "Emitir Recibo";
            this.btnrecibo.Click += new System.EventHandler(this.btnrecibo_Click);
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
            this.edtserie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FacturaSerie", true));
            this.edtserie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FacturaSerie", true));
            this.edtserie.Location = new System.Drawing.Point(96, 64);
            this.edtserie.Name = "edtserie";
            this.edtserie.Properties.ReadOnly = true;
            this.edtserie.Size = new System.Drawing.Size(33, 20);
            this.edtserie.TabIndex = 37;
            this.edtserie.TabStop = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.vencimientoEmitidasCollection1;
            // 
            // vencimientoEmitidasCollection1
            // 
            this.vencimientoEmitidasCollection1.AllowDelete = true;
            this.vencimientoEmitidasCollection1.AllowEdit = true;
            this.vencimientoEmitidasCollection1.AllowNew = true;
            this.vencimientoEmitidasCollection1.EnableHierarchicalBinding = true;
            this.vencimientoEmitidasCollection1.Filter = "";
            this.vencimientoEmitidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.vencimientoEmitidasCollection1.Sort = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(135, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = " Número:";
            // 
            // edtnumero
            // 
            this.edtnumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FacturaNum", true));
            this.edtnumero.Location = new System.Drawing.Point(185, 64);
            this.edtnumero.Name = "edtnumero";
            this.edtnumero.Properties.ReadOnly = true;
            this.edtnumero.Size = new System.Drawing.Size(80, 20);
            this.edtnumero.TabIndex = 43;
            this.edtnumero.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(279, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 44;
            this.labelControl4.Text = "Ejercicio :";
            // 
            // edtejercicio
            // 
            this.edtejercicio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FacturaEjercicio", true));
            this.edtejercicio.Location = new System.Drawing.Point(337, 64);
            this.edtejercicio.Name = "edtejercicio";
            this.edtejercicio.Properties.ReadOnly = true;
            this.edtejercicio.Size = new System.Drawing.Size(53, 20);
            this.edtejercicio.TabIndex = 45;
            this.edtejercicio.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 100);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(109, 13);
            this.labelControl6.TabIndex = 46;
            this.labelControl6.Text = "Fecha de Libramiento :";
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FechaLibramiento", true));
            this.edtfecha.EditValue = null;
            this.edtfecha.Location = new System.Drawing.Point(144, 97);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.edtfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Size = new System.Drawing.Size(113, 20);
            this.edtfecha.TabIndex = 35;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(279, 100);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(111, 13);
            this.labelControl7.TabIndex = 47;
            this.labelControl7.Text = "Fecha de Vencimiento :";
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Fecha", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(396, 97);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(113, 20);
            this.dateEdit1.TabIndex = 36;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(23, 138);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(105, 13);
            this.labelControl10.TabIndex = 49;
            this.labelControl10.Text = "Importe Vencimiento :";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(279, 138);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(80, 13);
            this.labelControl11.TabIndex = 48;
            this.labelControl11.Text = "Forma de Pago :";
            // 
            // editcodfpago
            // 
            this.editcodfpago.Location = new System.Drawing.Point(367, 135);
            this.editcodfpago.Name = "editcodfpago";
            this.editcodfpago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editcodfpago.Size = new System.Drawing.Size(49, 20);
            this.editcodfpago.TabIndex = 39;
            this.editcodfpago.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtfpago_ButtonClick);
            this.editcodfpago.EditValueChanged += new System.EventHandler(this.edtfpago_EditValueChanged_1);
            this.editcodfpago.Validating += new System.ComponentModel.CancelEventHandler(this.edtfpago_Validating);
            // 
            // editdesfpago
            // 
            this.editdesfpago.Location = new System.Drawing.Point(422, 135);
            this.editdesfpago.Name = "editdesfpago";
            this.editdesfpago.Properties.ReadOnly = true;
            this.editdesfpago.Size = new System.Drawing.Size(275, 20);
            this.editdesfpago.TabIndex = 42;
            this.editdesfpago.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(48, 202);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(90, 25);
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "Observaciones :";
            // 
            // edtobser
            // 
            this.edtobser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Observaciones", true));
            this.edtobser.Location = new System.Drawing.Point(144, 205);
            this.edtobser.Name = "edtobser";
            this.edtobser.Size = new System.Drawing.Size(553, 20);
            this.edtobser.TabIndex = 50;
            // 
            // edtnombreclt
            // 
            this.edtnombreclt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "RazonSocial", true));
            this.edtnombreclt.Location = new System.Drawing.Point(515, 64);
            this.edtnombreclt.Name = "edtnombreclt";
            this.edtnombreclt.Properties.ReadOnly = true;
            this.edtnombreclt.Size = new System.Drawing.Size(209, 20);
            this.edtnombreclt.TabIndex = 54;
            this.edtnombreclt.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(398, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 53;
            this.labelControl5.Text = "Cliente:";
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
            this.edtcodcliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Cliente", true));
            this.edtcodcliente.Location = new System.Drawing.Point(441, 64);
            this.edtcodcliente.Name = "edtcodcliente";
            this.edtcodcliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodcliente.Size = new System.Drawing.Size(68, 20);
            this.edtcodcliente.TabIndex = 34;
            this.edtcodcliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodcliente_ButtonClick);
            this.edtcodcliente.Validating += new System.ComponentModel.CancelEventHandler(this.edtcodcliente_Validating);
            this.edtcodcliente.Validated += new System.EventHandler(this.edtcodcliente_Validated);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(525, 100);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(69, 13);
            this.labelControl9.TabIndex = 108;
            this.labelControl9.Text = "Numeración:";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Recibo", true));
            this.textEdit1.Location = new System.Drawing.Point(600, 97);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 5;
            this.textEdit1.Size = new System.Drawing.Size(97, 20);
            this.textEdit1.TabIndex = 37;
            // 
            // BI1
            // 
            this.BI1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Importe", true));
            this.BI1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.BI1.InputMask = "{double:-9.2}";
            this.BI1.Location = new System.Drawing.Point(144, 134);
            this.BI1.Name = "BI1";
            this.BI1.Nullable = false;
            this.BI1.NullText = "0";
            this.BI1.Size = new System.Drawing.Size(113, 21);
            this.BI1.SpinIncrement = 0D;
            this.BI1.TabIndex = 38;
            this.BI1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.BI1.Text = "€";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(93, 173);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(35, 13);
            this.labelControl12.TabIndex = 109;
            this.labelControl12.Text = "Efecto:";
            // 
            // edtefecto
            // 
            this.edtefecto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Efecto", true));
            this.edtefecto.Location = new System.Drawing.Point(144, 170);
            this.edtefecto.Name = "edtefecto";
            this.edtefecto.Properties.MaxLength = 50;
            this.edtefecto.Size = new System.Drawing.Size(215, 20);
            this.edtefecto.TabIndex = 40;
            // 
            // Nuevo_VenciEmitida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 280);
            this.Name = "Nuevo_VenciEmitida";
            this.Text = "Nuevo Vencimiento";
            this.Titulo = "Nuevo Vencimiento";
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
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodfpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesfpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombreclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodcliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtefecto.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion


        private ToolStrip botonera;
        private ToolStripButton btnelimina;
        private ToolStripButton btninserta;
        private ToolStripSeparator toolStripSeparator1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private VencimientoEmitidasCollection vencimientoEmitidasCollection1;
        private BindingSource bindingSource1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit edtserie;
        private LabelControl labelControl3;
        private TextEdit edtnumero;
        private LabelControl labelControl4;
        private TextEdit edtejercicio;
        private LabelControl labelControl6;
        private DateEdit edtfecha;
        private LabelControl labelControl7;
        private DateEdit dateEdit1;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private ButtonEdit editcodfpago;
        private TextEdit editdesfpago;
        private LabelControl labelControl8;
        private TextEdit edtobser;
        private TextEdit edtnombreclt;
        private LabelControl labelControl5;
        private System.Windows.Forms.Button btnSeleccFac;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ButtonEdit edtcodcliente;
        private LabelControl labelControl9;
        private TextEdit textEdit1;
        private ToolStripButton btnrecibo;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit BI1;
        private TextEdit edtefecto;
        private LabelControl labelControl12;
	}
}
