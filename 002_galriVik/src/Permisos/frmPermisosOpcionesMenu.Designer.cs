namespace galriVik.Permisos
{
    partial class frmPermisosOpcionesMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPermisosOpcionesMenu));
            this.treepermisos = new System.Windows.Forms.TreeView();
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbttTabla = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsExpandirarbol = new System.Windows.Forms.ToolStripButton();
            this.Btnpermisosbotones = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.treepermisos);
            this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.treepermisos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Permisos de Menú";
            // 
            // treepermisos
            // 
            this.treepermisos.CheckBoxes = true;
            this.treepermisos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treepermisos.FullRowSelect = true;
            this.treepermisos.Location = new System.Drawing.Point(0, 33);
            this.treepermisos.Name = "treepermisos";
            this.treepermisos.Size = new System.Drawing.Size(618, 362);
            this.treepermisos.TabIndex = 28;
            this.treepermisos.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treepermisos_AfterCheck);
            this.treepermisos.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treepermisos_AfterSelect);
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator1,
            this.tsbttTabla,
            this.toolStripSeparator2,
            this.tsExpandirarbol,
            this.Btnpermisosbotones});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 395);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(618, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 29;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(75, 26);
            this.bindingNavigatorAddNewItem.Text = "Guardar";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbttTabla
            // 
            this.tsbttTabla.Image = Resource22.process_stop;
            this.tsbttTabla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttTabla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttTabla.Name = "tsbttTabla";
            this.tsbttTabla.Size = new System.Drawing.Size(79, 26);
            this.tsbttTabla.Text = "Cancelar";
            this.tsbttTabla.Click += new System.EventHandler(this.tsbttTabla_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(50, 29);
            // 
            // tsExpandirarbol
            // 
            this.tsExpandirarbol.Checked = true;
            this.tsExpandirarbol.CheckOnClick = true;
            this.tsExpandirarbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsExpandirarbol.Image = Resource22.format_justify_right;
            this.tsExpandirarbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExpandirarbol.Name = "tsExpandirarbol";
            this.tsExpandirarbol.Size = new System.Drawing.Size(102, 26);
            this.tsExpandirarbol.Text = "Expandir arbol";
            this.tsExpandirarbol.Click += new System.EventHandler(this.tsExpandirarbol_Click);
            // 
            // Btnpermisosbotones
            // 
            this.Btnpermisosbotones.Image = ((System.Drawing.Image)(resources.GetObject("Btnpermisosbotones.Image")));
            this.Btnpermisosbotones.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btnpermisosbotones.Name = "Btnpermisosbotones";
            this.Btnpermisosbotones.Size = new System.Drawing.Size(137, 26);
            this.Btnpermisosbotones.Text = "Permisos de botones";
            this.Btnpermisosbotones.Click += new System.EventHandler(this.Btnpermisosbotones_Click);
            // 
            // frmPermisosOpcionesMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 424);
            this.Name = "frmPermisosOpcionesMenu";
            this.Text = "Permisos de Menú";
            this.Titulo = "Permisos de Menú";
            this.Load += new System.EventHandler(this.frmPermisosOpcionesMenu_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView treepermisos;
        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbttTabla;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsExpandirarbol;
        private System.Windows.Forms.ToolStripButton Btnpermisosbotones;
    }
}
