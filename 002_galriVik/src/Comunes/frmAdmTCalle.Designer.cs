namespace galriVik.Comunes
{
    partial class frmAdmTCalle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdmTCalle));
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.calle_nombreTextBox = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label calle_nombreLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipoCalleDS_ERP_TIPO_CTellaTowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator)).BeginInit();
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(calle_nombreLabel);
            this.gradientPanel1.Controls.Add(this.calle_nombreTextBox);
            this.gradientPanel1.Size = new System.Drawing.Size(304, 129);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.calle_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(calle_nombreLabel, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(304, 33);
            this.lblTitulo.Text = "Datos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(304, 129);
            // 
            // calle_nombreLabel
            // 
            calle_nombreLabel.AutoSize = true;
            calle_nombreLabel.Location = new System.Drawing.Point(21, 53);
            calle_nombreLabel.Name = "calle_nombreLabel";
            calle_nombreLabel.Size = new System.Drawing.Size(57, 13);
            calle_nombreLabel.TabIndex = 1;
            calle_nombreLabel.Text = "Tipo Calle:";
            // 
            // tipoCalleDS_ERP_TIPO_CTellaTowBindingSource
            // 
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingSource.DataSource = typeof(TiendaDatos.TipoCalleDS.ERP_TIPO_CTellaTow);
            // 
            // tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator
            // 
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.AddNewItem = null;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.BindingSource = this.tipoCalleDS_ERP_TIPO_CTellaTowBindingSource;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.CountItem = null;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.DeleteItem = null;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.Location = new System.Drawing.Point(0, 100);
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.MoveFirstItem = null;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.MoveLastItem = null;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.MoveNextItem = null;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.MovePreviousItem = null;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.Name = "tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator";
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.PositionItem = null;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.Size = new System.Drawing.Size(304, 29);
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.TabIndex = 1;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.Text = "bindingNavigator1";
            // 
            // tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem
            // 
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem.Name = "tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem";
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem.Click += new System.EventHandler(this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // calle_nombreTextBox
            // 
            this.calle_nombreTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.calle_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tipoCalleDS_ERP_TIPO_CTellaTowBindingSource, "calle_nombre", true));
            this.calle_nombreTextBox.Location = new System.Drawing.Point(84, 50);
            this.calle_nombreTextBox.Name = "calle_nombreTextBox";
            this.calle_nombreTextBox.Size = new System.Drawing.Size(178, 21);
            this.calle_nombreTextBox.TabIndex = 0;
            this.calle_nombreTextBox.Enter += new System.EventHandler(this.calle_nombreTextBox_Enter);
            this.calle_nombreTextBox.Leave += new System.EventHandler(this.calle_nombreTextBox_Leave);
            // 
            // frmAdmTCalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 129);
            this.Controls.Add(this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator);
            this.Name = "frmAdmTCalle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Titulo = "Datos";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAdmTCalle_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tipoCalleDS_ERP_TIPO_CTellaTowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator)).EndInit();
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.ResumeLayout(false);
            this.tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource tipoCalleDS_ERP_TIPO_CTellaTowBindingSource;
        private System.Windows.Forms.BindingNavigator tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigator;
        private System.Windows.Forms.ToolStripButton tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox calle_nombreTextBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
    }
}
