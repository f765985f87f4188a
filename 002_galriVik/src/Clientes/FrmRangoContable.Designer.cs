namespace galriVik.Clientes
{
    partial class FrmRangoContable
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
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRangoContable));
            this.panelresto = new System.Windows.Forms.Panel();
            this.btnAnadir = new System.Windows.Forms.Button();
            this.editCltDesde = new DevExpress.XtraEditors.TextEdit();
            this.editCltHasta = new DevExpress.XtraEditors.TextEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Colcuentacontable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.RevisionBtn = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpClienteCollection1 = new BusinessObjects.ErpClienteCollection();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panelresto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.panelresto);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 550);
            this.gradientPanel1.Controls.SetChildIndex(this.panelresto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Cuentas Contables Disponibles";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 550);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(21, 28);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(56, 13);
            label4.TabIndex = 55;
            label4.Text = "Rango.Ini:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(219, 28);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(59, 13);
            label6.TabIndex = 57;
            label6.Text = "Rango.Fin:";
            // 
            // panelresto
            // 
            this.panelresto.Controls.Add(label4);
            this.panelresto.Controls.Add(this.btnAnadir);
            this.panelresto.Controls.Add(this.editCltDesde);
            this.panelresto.Controls.Add(label6);
            this.panelresto.Controls.Add(this.editCltHasta);
            this.panelresto.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelresto.Location = new System.Drawing.Point(0, 33);
            this.panelresto.Name = "panelresto";
            this.panelresto.Size = new System.Drawing.Size(800, 66);
            this.panelresto.TabIndex = 65;
            // 
            // btnAnadir
            // 
            this.btnAnadir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnadir.Image = global::galriVik.Properties.Resources._23;
            this.btnAnadir.Location = new System.Drawing.Point(424, 19);
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(33, 30);
            this.btnAnadir.TabIndex = 32;
            this.btnAnadir.UseVisualStyleBackColor = true;
            this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click);
            // 
            // editCltDesde
            // 
            this.editCltDesde.Location = new System.Drawing.Point(83, 25);
            this.editCltDesde.Name = "editCltDesde";
            this.editCltDesde.Size = new System.Drawing.Size(124, 20);
            this.editCltDesde.TabIndex = 58;
            this.editCltDesde.Validating += new System.ComponentModel.CancelEventHandler(this.editCltDesde_Validating);
            // 
            // editCltHasta
            // 
            this.editCltHasta.Location = new System.Drawing.Point(281, 25);
            this.editCltHasta.Name = "editCltHasta";
            this.editCltHasta.Size = new System.Drawing.Size(127, 20);
            this.editCltHasta.TabIndex = 59;
            this.editCltHasta.Validating += new System.ComponentModel.CancelEventHandler(this.editCltHasta_Validating);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gridControl1);
            this.panel3.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 99);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(800, 451);
            this.panel3.TabIndex = 66;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(800, 422);
            this.gridControl1.TabIndex = 55;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Colcuentacontable});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // Colcuentacontable
            // 
            this.Colcuentacontable.Caption = "Cuenta Contable";
            this.Colcuentacontable.FieldName = "ClienteCodigoContable";
            this.Colcuentacontable.Name = "Colcuentacontable";
            this.Colcuentacontable.Visible = true;
            this.Colcuentacontable.VisibleIndex = 0;
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RevisionBtn,
            this.bSalir});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 422);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(800, 29);
            this.eRP_ServiciosBindingNavigator.TabIndex = 54;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // RevisionBtn
            // 
            this.RevisionBtn.Image = Resource22.aceptar;
            this.RevisionBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RevisionBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RevisionBtn.Name = "RevisionBtn";
            this.RevisionBtn.Size = new System.Drawing.Size(108, 26);
            this.RevisionBtn.Text = "F3 Seleccionar";
            this.RevisionBtn.Click += new System.EventHandler(this.RevisionBtn_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // erpClienteCollection1
            // 
            this.erpClienteCollection1.AllowDelete = true;
            this.erpClienteCollection1.AllowEdit = true;
            this.erpClienteCollection1.AllowNew = true;
            this.erpClienteCollection1.EnableHierarchicalBinding = true;
            this.erpClienteCollection1.Filter = "";
            this.erpClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpClienteCollection1.Sort = "";
            // 
            // FrmRangoContable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Name = "FrmRangoContable";
            this.Text = "Cuentas Contables Disponibles";
            this.Titulo = "Cuentas Contables Disponibles";
            this.Load += new System.EventHandler(this.FrmRangoContable_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRangoContable_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.panelresto.ResumeLayout(false);
            this.panelresto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelresto;
        private System.Windows.Forms.Button btnAnadir;
        private DevExpress.XtraEditors.TextEdit editCltDesde;
        private DevExpress.XtraEditors.TextEdit editCltHasta;
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton RevisionBtn;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpClienteCollection erpClienteCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn Colcuentacontable;
    }
}
