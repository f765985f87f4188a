namespace galriVik.Familias {
    partial class frmArbolFamilia {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbttTabla = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.tsExpandirarbol = new System.Windows.Forms.ToolStripButton();
            this.treeFamilia = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nuevaFamiliaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.treeFamilia);
            this.gradientPanel1.Size = new System.Drawing.Size(471, 328);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.treeFamilia, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(471, 33);
            this.lblTitulo.Text = "Familias Productos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(471, 328);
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
            this.bSalir,
            this.tsExpandirarbol});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 328);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(471, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 1;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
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
            this.tsbttTabla.Image = Resource22.edit_find;
            this.tsbttTabla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttTabla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttTabla.Name = "tsbttTabla";
            this.tsbttTabla.Size = new System.Drawing.Size(121, 26);
            this.tsbttTabla.Text = "F5 Vista en Tabla";
            this.tsbttTabla.Click += new System.EventHandler(this.tsbttTabla_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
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
            // treeFamilia
            // 
            this.treeFamilia.ContextMenuStrip = this.contextMenuStrip1;
            this.treeFamilia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeFamilia.FullRowSelect = true;
            this.treeFamilia.Location = new System.Drawing.Point(0, 33);
            this.treeFamilia.Name = "treeFamilia";
            this.treeFamilia.Size = new System.Drawing.Size(471, 295);
            this.treeFamilia.TabIndex = 0;
            this.treeFamilia.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeFamilia_AfterSelect);
            this.treeFamilia.Click += new System.EventHandler(this.treeFamilia_Click);
            this.treeFamilia.DoubleClick += new System.EventHandler(this.treeFamilia_DoubleClick);
            this.treeFamilia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeFamilia_KeyUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevaFamiliaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(148, 26);
            // 
            // nuevaFamiliaToolStripMenuItem
            // 
            this.nuevaFamiliaToolStripMenuItem.Name = "nuevaFamiliaToolStripMenuItem";
            this.nuevaFamiliaToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.nuevaFamiliaToolStripMenuItem.Text = "Nueva familia";
            this.nuevaFamiliaToolStripMenuItem.Click += new System.EventHandler(this.nuevaFamiliaToolStripMenuItem_Click);
            // 
            // frmArbolFamilia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 357);
            this.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.Name = "frmArbolFamilia";
            this.Text = "Familias Productos";
            this.Titulo = "Familias Productos";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmArbolFamilia_FormClosing);
            this.Load += new System.EventHandler(this.frmArbolFamilia_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmArbolFamilia_KeyUp);
            this.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView treeFamilia;
        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbttTabla;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nuevaFamiliaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsExpandirarbol;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal4;
    }
}
