namespace galriVik.Orden
{
    partial class FrmRegistraResultadoVer
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraResultadoVer));
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionaTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsobrante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colconsumo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Coldestinocod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelaviso = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnverconsumo = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelaviso.SuspendLayout();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(700, 586);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(700, 33);
            this.lblTitulo.Text = "Detalle de Piezas a Consumir";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(700, 586);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_CLIENTEBindingNavigatorSaveItem,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 547);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(700, 39);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = global::galriVik.Resource32.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(112, 36);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Confirmar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 33);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(700, 514);
            this.groupControl7.TabIndex = 144;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Detalle de Piezas a Consumir";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl2);
            this.panel6.Controls.Add(this.panelaviso);
            this.panel6.Controls.Add(this.botonera);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(676, 475);
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 42);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2});
            this.gridControl2.Size = new System.Drawing.Size(676, 380);
            this.gridControl2.TabIndex = 147;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionaTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(163, 26);
            // 
            // seleccionaTodoToolStripMenuItem
            // 
            this.seleccionaTodoToolStripMenuItem.Name = "seleccionaTodoToolStripMenuItem";
            this.seleccionaTodoToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.seleccionaTodoToolStripMenuItem.Text = "Selecciona Todo.";
            this.seleccionaTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionaTodoToolStripMenuItem_Click);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpiezas,
            this.colvariable,
            this.colsobrante,
            this.coldestino,
            this.colconsumo,
            this.Coldestinocod});
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView4.OptionsSelection.MultiSelect = true;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsobrante, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colpiezas
            // 
            this.colpiezas.AppearanceHeader.Options.UseTextOptions = true;
            this.colpiezas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.DisplayFormat.FormatString = "n0";
            this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpiezas.FieldName = "Cantidad";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 0;
            this.colpiezas.Width = 84;
            // 
            // colvariable
            // 
            this.colvariable.AppearanceHeader.Options.UseTextOptions = true;
            this.colvariable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colvariable.Caption = "Medida";
            this.colvariable.DisplayFormat.FormatString = "n0";
            this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariable.FieldName = "MedidaPieza";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 113;
            // 
            // colsobrante
            // 
            this.colsobrante.AppearanceHeader.Options.UseTextOptions = true;
            this.colsobrante.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colsobrante.Caption = "Sobrante";
            this.colsobrante.DisplayFormat.FormatString = "n0";
            this.colsobrante.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsobrante.FieldName = "SobrantePieza";
            this.colsobrante.Name = "colsobrante";
            this.colsobrante.Visible = true;
            this.colsobrante.VisibleIndex = 3;
            this.colsobrante.Width = 118;
            // 
            // coldestino
            // 
            this.coldestino.AppearanceCell.Options.UseTextOptions = true;
            this.coldestino.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldestino.AppearanceHeader.Options.UseTextOptions = true;
            this.coldestino.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldestino.Caption = "Destino";
            this.coldestino.FieldName = "coldestino";
            this.coldestino.Name = "coldestino";
            this.coldestino.UnboundExpression = "Iif([TipoSobrante]== 0, \'Cliente\' , Iif([TipoSobrante]== 1, \'Merma\' ,Iif(IsNull([" +
    "SeCobraAlmacen])  Or [SeCobraAlmacen] == false,\'Almacén No Se Cobra\'  ,\'Almacén" +
    " Se Cobra\' ) ))";
            this.coldestino.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coldestino.Visible = true;
            this.coldestino.VisibleIndex = 4;
            this.coldestino.Width = 158;
            // 
            // colconsumo
            // 
            this.colconsumo.AppearanceHeader.Options.UseTextOptions = true;
            this.colconsumo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colconsumo.Caption = "Consumo";
            this.colconsumo.DisplayFormat.FormatString = "n0";
            this.colconsumo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colconsumo.FieldName = "ConsumoPieza";
            this.colconsumo.Name = "colconsumo";
            this.colconsumo.Visible = true;
            this.colconsumo.VisibleIndex = 2;
            this.colconsumo.Width = 124;
            // 
            // Coldestinocod
            // 
            this.Coldestinocod.Caption = "destinocod";
            this.Coldestinocod.FieldName = "TipoSobrante";
            this.Coldestinocod.Name = "Coldestinocod";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            // 
            // panelaviso
            // 
            this.panelaviso.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelaviso.Controls.Add(this.label4);
            this.panelaviso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelaviso.Location = new System.Drawing.Point(0, 422);
            this.panelaviso.Name = "panelaviso";
            this.panelaviso.Size = new System.Drawing.Size(676, 53);
            this.panelaviso.TabIndex = 152;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(676, 53);
            this.label4.TabIndex = 162;
            this.label4.Text = resources.GetString("label4.Text");
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // botonera
            // 
            this.botonera.AutoSize = false;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnverconsumo});
            this.botonera.Location = new System.Drawing.Point(0, 0);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(676, 42);
            this.botonera.TabIndex = 150;
            this.botonera.Text = "toolStrip2";
            // 
            // btnverconsumo
            // 
            this.btnverconsumo.Image = global::galriVik.Resource32.accessories_text_editor;
            this.btnverconsumo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnverconsumo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnverconsumo.Name = "btnverconsumo";
            this.btnverconsumo.Size = new System.Drawing.Size(200, 39);
            this.btnverconsumo.Text = "Cambiar Destino del Sobrante";
            this.btnverconsumo.Click += new System.EventHandler(this.btnverconsumo_Click);
            // 
            // FrmRegistraResultadoVer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 586);
            this.Name = "FrmRegistraResultadoVer";
            this.Text = "Detalle de Piezas a Consumir";
            this.Titulo = "Detalle de Piezas a Consumir";
            this.Load += new System.EventHandler(this.FrmRegistraResultadoVer_Load);
            this.Shown += new System.EventHandler(this.FrmRegistraResultadoVer_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraResultadoVer_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelaviso.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private DevExpress.XtraGrid.Columns.GridColumn colsobrante;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn coldestino;
        private DevExpress.XtraGrid.Columns.GridColumn colconsumo;
        private DevExpress.XtraGrid.Columns.GridColumn Coldestinocod;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnverconsumo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionaTodoToolStripMenuItem;
        private System.Windows.Forms.Panel panelaviso;
        private System.Windows.Forms.Label label4;
    }
}
