namespace galriVik.Expedientes
{
    partial class FrmConfirmarSaldo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfirmarSaldo));
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cmbplataforma = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.teDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tedtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtVendedor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tedtVendedor);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.teDescripcion);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.cmbplataforma);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(603, 152);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbplataforma, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.teDescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tedtVendedor, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(603, 33);
            this.lblTitulo.Text = "Confirmar Saldo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(603, 152);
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
            this.toolStripButton1});
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 123);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(603, 29);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 82;
            this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.aceptar;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(119, 26);
            this.bindingNavigatorAddNewItem.Text = "Confirmar Saldo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = global::galriVik.Resource32.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(53, 26);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // cmbplataforma
            // 
            this.cmbplataforma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbplataforma.FormattingEnabled = true;
            this.cmbplataforma.Location = new System.Drawing.Point(70, 84);
            this.cmbplataforma.Name = "cmbplataforma";
            this.cmbplataforma.Size = new System.Drawing.Size(375, 21);
            this.cmbplataforma.TabIndex = 121;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 120;
            this.label3.Text = "Plataforma :";
            // 
            // teDescripcion
            // 
            this.teDescripcion.Location = new System.Drawing.Point(70, 56);
            this.teDescripcion.Margin = new System.Windows.Forms.Padding(2);
            this.teDescripcion.Name = "teDescripcion";
            this.teDescripcion.Properties.ReadOnly = true;
            this.teDescripcion.Size = new System.Drawing.Size(264, 20);
            this.teDescripcion.TabIndex = 122;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 59);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 126;
            this.labelControl2.Text = "Descripción:";
            // 
            // tedtVendedor
            // 
            this.tedtVendedor.Location = new System.Drawing.Point(405, 56);
            this.tedtVendedor.Margin = new System.Windows.Forms.Padding(2);
            this.tedtVendedor.Name = "tedtVendedor";
            this.tedtVendedor.Properties.ReadOnly = true;
            this.tedtVendedor.Size = new System.Drawing.Size(180, 20);
            this.tedtVendedor.TabIndex = 130;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(343, 59);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 131;
            this.labelControl1.Text = "Vendedor:";
            // 
            // FrmConfirmarSaldo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 152);
            this.Name = "FrmConfirmarSaldo";
            this.Text = "Confirmar Saldo";
            this.Titulo = "Confirmar Saldo";
            this.Load += new System.EventHandler(this.FrmConfirmarSaldo_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtVendedor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ComboBox cmbplataforma;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit teDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit tedtVendedor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
