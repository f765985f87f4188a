namespace galriVik.Fabricacion
{
    partial class frmPlanificacionProd
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The season's production plan: one row per manufactured product (ERP_PLANIFICACION of
        /// the fiscal year) with its weekly columns, in a grid bound to the collection, and a
        /// navigator whose save button stores the edits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.erpPlanificacionCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.erpPlanificacionCollectionBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.erpPlanificacionCollectionBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPlanificacionCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPlanificacionCollectionBindingNavigator)).BeginInit();
            this.erpPlanificacionCollectionBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.erpPlanificacionCollectionBindingNavigator);
            this.gradientPanel1.Controls.SetChildIndex(this.erpPlanificacionCollectionBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.erpPlanificacionCollectionBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.advBandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // erpPlanificacionCollectionBindingSource
            // 
            this.erpPlanificacionCollectionBindingSource.DataSource = typeof(BusinessObjects.ErpPlanificacionCollection);
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.GridControl = this.gridControl1;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView1_CustomDrawColumnHeader);
            // 
            // erpPlanificacionCollectionBindingNavigator
            // 
            this.erpPlanificacionCollectionBindingNavigator.AddNewItem = null;
            this.erpPlanificacionCollectionBindingNavigator.BindingSource = this.erpPlanificacionCollectionBindingSource;
            this.erpPlanificacionCollectionBindingNavigator.CountItem = null;
            this.erpPlanificacionCollectionBindingNavigator.DeleteItem = null;
            this.erpPlanificacionCollectionBindingNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.erpPlanificacionCollectionBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.erpPlanificacionCollectionBindingNavigatorSaveItem});
            this.erpPlanificacionCollectionBindingNavigator.MoveFirstItem = null;
            this.erpPlanificacionCollectionBindingNavigator.MoveLastItem = null;
            this.erpPlanificacionCollectionBindingNavigator.MoveNextItem = null;
            this.erpPlanificacionCollectionBindingNavigator.MovePreviousItem = null;
            this.erpPlanificacionCollectionBindingNavigator.Name = "erpPlanificacionCollectionBindingNavigator";
            this.erpPlanificacionCollectionBindingNavigator.PositionItem = null;
            // 
            // erpPlanificacionCollectionBindingNavigatorSaveItem
            // 
            this.erpPlanificacionCollectionBindingNavigatorSaveItem.Image = Resource22.aceptar;
            this.erpPlanificacionCollectionBindingNavigatorSaveItem.Name = "erpPlanificacionCollectionBindingNavigatorSaveItem";
            this.erpPlanificacionCollectionBindingNavigatorSaveItem.Text = "Guardar";
            this.erpPlanificacionCollectionBindingNavigatorSaveItem.Click += new System.EventHandler(this.erpPlanificacionCollectionBindingNavigatorSaveItem_Click);
            // 
            // frmPlanificacionProd
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "frmPlanificacionProd";
            this.Text = "Planificación de la Producción";
            this.Titulo = "Planificación de la Producción";
            this.Load += new System.EventHandler(this.frmPlanificacionProd_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPlanificacionCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPlanificacionCollectionBindingNavigator)).EndInit();
            this.erpPlanificacionCollectionBindingNavigator.ResumeLayout(false);
            this.erpPlanificacionCollectionBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource erpPlanificacionCollectionBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView advBandedGridView1;
        private System.Windows.Forms.BindingNavigator erpPlanificacionCollectionBindingNavigator;
        private System.Windows.Forms.ToolStripButton erpPlanificacionCollectionBindingNavigatorSaveItem;
    }
}
