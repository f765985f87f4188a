/*
 * Modal dialog that asks for an article code and a commission percentage and hands them back
 * through the public fields cod_prod and comision. The code can be typed in or picked from the
 * article selector, and leaving the code box shows its description next to it. Aceptar checks that
 * the code is present and known before parsing the commission and closing with DialogResult.OK.
 * Cancelar closes with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;
using galriVik.Genericas;
using TiendaComun;
using galriVik.Facturas;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Ionic.Zip;
using DevExpress.XtraEditors;

namespace galriVik.Expedientes
{
    public class frmnuevaip : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit edtcomision;
        private System.Windows.Forms.BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bEditar;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ButtonEdit edtCodArtMaterial;
        private System.Windows.Forms.TextBox edtdesart;
        /// <summary>
        /// The caller should read these two fields only after the dialog returns OK.
        /// </summary>
        public string cod_prod = "";
        public decimal comision = 0;
        private System.ComponentModel.IContainer components = null;

        public frmnuevaip()
        {
            InitializeComponent();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {           
            if (edtCodArtMaterial.Text.Trim() == "")
            {
                MessageBox.Show("Debe especificar un código de producto");
                return;
            }
            cod_prod = edtCodArtMaterial.Text.Trim();
            // ProductoToString returns the literal "Sin Producto" for an unknown code, so that
            // text is the existence test.
            string descripcion = ProductoCN.ProductoToString(cod_prod);            
            if (descripcion == "Sin Producto")
            {
                MessageBox.Show("El código de artículo seleccionado no existe");
                return;
            }
            // Parsed with the current culture. The n2 numeric mask and MaxLength 5 limit the text,
            // so "12,50" gives 12.50 under a comma-decimal culture.
            comision = decimal.Parse(edtcomision.Text);
            // Setting DialogResult closes the modal form, so this point is reached only when both
            // checks pass.
            this.DialogResult = DialogResult.OK;                       
        }

        private void bEditar_Click(object sender, EventArgs e)
        {            
            this.DialogResult = DialogResult.Cancel;         
        }

        private void edtCodArtMaterial_BindingContextChanged(object sender, EventArgs e)
        { 
        }

        private void edtCodArtMaterial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the article picker in sale-tariff mode and replaces the typed code with
            // whatever the picker returns.
            edtCodArtMaterial.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Venta, "", false,false);            
        }

        private void edtCodArtMaterial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs when focus leaves the code box and shows the description, or "Sin Producto",
            // beside it.
            edtdesart.Text = ProductoCN.ProductoToString(edtCodArtMaterial.Text);            
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmnuevaip));
            this.label5 = new System.Windows.Forms.Label();
            this.edtcomision = new DevExpress.XtraEditors.TextEdit();
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.edtCodArtMaterial = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.edtdesart = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcomision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtMaterial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtdesart);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.edtCodArtMaterial);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.edtcomision);
            this.gradientPanel1.Size = new System.Drawing.Size(550, 235);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcomision, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtCodArtMaterial, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdesart, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(550, 33);
            this.lblTitulo.Text = "Nueva IP Plataforma";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(550, 235);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(46, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 98;
            this.label5.Text = "% Comisión :";
            // 
            // edtcomision
            // 
            this.edtcomision.EditValue = "0,00";
            this.edtcomision.Location = new System.Drawing.Point(136, 106);
            this.edtcomision.Name = "edtcomision";
            this.edtcomision.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcomision.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcomision.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcomision.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcomision.Properties.Mask.EditMask = "n2";
            this.edtcomision.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcomision.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcomision.Properties.MaxLength = 5;
            this.edtcomision.Size = new System.Drawing.Size(96, 20);
            this.edtcomision.TabIndex = 97;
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
            this.bEditar});
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 206);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(550, 29);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 99;
            this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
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
            this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(79, 26);
            this.bEditar.Text = "Cancelar";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // edtCodArtMaterial
            // 
            this.edtCodArtMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtCodArtMaterial.Location = new System.Drawing.Point(137, 61);
            this.edtCodArtMaterial.Name = "edtCodArtMaterial";
            this.edtCodArtMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCodArtMaterial.Size = new System.Drawing.Size(95, 20);
            this.edtCodArtMaterial.TabIndex = 100;
            this.edtCodArtMaterial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCodArtMaterial_ButtonClick);
            this.edtCodArtMaterial.BindingContextChanged += new System.EventHandler(this.edtCodArtMaterial_BindingContextChanged);
            this.edtCodArtMaterial.Validating += new System.ComponentModel.CancelEventHandler(this.edtCodArtMaterial_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 101;
            this.label1.Text = "Artículo :";
            // 
            // edtdesart
            // 
            this.edtdesart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtdesart.Location = new System.Drawing.Point(238, 61);
            this.edtdesart.Name = "edtdesart";
            this.edtdesart.Size = new System.Drawing.Size(287, 21);
            this.edtdesart.TabIndex = 102;
            // 
            // frmnuevaip
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 235);
            this.Name = "frmnuevaip";
            this.Titulo = "Nueva IP Plataforma";
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtcomision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtMaterial.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
