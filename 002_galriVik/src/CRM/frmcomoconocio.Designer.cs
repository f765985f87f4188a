namespace galriVik.CRM
{
    partial class frmcomoconocio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcomoconocio));
            this.edtdescrip = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edtcodigo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.checkBoxdefecto = new System.Windows.Forms.CheckBox();
            this.checkBoxdefectoser = new System.Windows.Forms.CheckBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.checkBoxdefectoser);
            this.gradientPanel1.Controls.Add(this.checkBoxdefecto);
            this.gradientPanel1.Controls.Add(this.edtdescrip);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.edtcodigo);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(457, 186);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcodigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdescrip, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxdefecto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxdefectoser, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(457, 33);
            this.lblTitulo.Text = "Como nos Conoció";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(457, 186);
            // 
            // edtdescrip
            // 
            this.edtdescrip.Location = new System.Drawing.Point(114, 93);
            this.edtdescrip.Name = "edtdescrip";
            this.edtdescrip.Size = new System.Drawing.Size(300, 21);
            this.edtdescrip.TabIndex = 102;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 101;
            this.label2.Text = "Descripción :";
            // 
            // edtcodigo
            // 
            this.edtcodigo.EditValue = "0,00";
            this.edtcodigo.Location = new System.Drawing.Point(114, 56);
            this.edtcodigo.Name = "edtcodigo";
            this.edtcodigo.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcodigo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcodigo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcodigo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcodigo.Properties.Mask.EditMask = "n0";
            this.edtcodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcodigo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcodigo.Properties.MaxLength = 5;
            this.edtcodigo.Size = new System.Drawing.Size(66, 20);
            this.edtcodigo.TabIndex = 100;
            this.edtcodigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodigo_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 99;
            this.label1.Text = "Código :";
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
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 157);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(457, 29);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 98;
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
            // checkBoxdefecto
            // 
            this.checkBoxdefecto.AutoSize = true;
            this.checkBoxdefecto.Location = new System.Drawing.Point(35, 128);
            this.checkBoxdefecto.Name = "checkBoxdefecto";
            this.checkBoxdefecto.Size = new System.Drawing.Size(64, 17);
            this.checkBoxdefecto.TabIndex = 103;
            this.checkBoxdefecto.Text = "Defecto";
            this.checkBoxdefecto.UseVisualStyleBackColor = true;
            // 
            // checkBoxdefectoser
            // 
            this.checkBoxdefectoser.AutoSize = true;
            this.checkBoxdefectoser.Location = new System.Drawing.Point(114, 128);
            this.checkBoxdefectoser.Name = "checkBoxdefectoser";
            this.checkBoxdefectoser.Size = new System.Drawing.Size(104, 17);
            this.checkBoxdefectoser.TabIndex = 104;
            this.checkBoxdefectoser.Text = "Defecto Servicio";
            this.checkBoxdefectoser.UseVisualStyleBackColor = true;
            // 
            // frmcomoconocio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 186);
            this.Name = "frmcomoconocio";
            this.Text = "Como nos Conoció";
            this.Titulo = "Como nos Conoció";
            this.Load += new System.EventHandler(this.frmcomoconocio_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtcodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox edtdescrip;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit edtcodigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bEditar;
        private System.Windows.Forms.CheckBox checkBoxdefectoser;
        private System.Windows.Forms.CheckBox checkBoxdefecto;
    }
}
