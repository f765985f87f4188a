using System;

namespace galriVik.Fabricacion
{
using ControlFormulario;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
		
		partial class frmModificaCostoDespiece : FormBase
		{
		private DevExpress.XtraGrid.GridControl ugmateriales;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
		private System.Windows.Forms.BindingSource bindingSource1;
		private BusinessObjects.ErpOrdenProduccionMaterialCollection erpOrdenProduccionMaterialCollection1;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialId;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialOrdenid;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialCodigoproducto;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialDescripcionproducto;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialCantidadprevista;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialCantidadreal;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialLoteproducto;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialMovimientostock;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialCostetotal;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialFechamov;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialFaseid;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialProcesoid;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialEsgasto;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialCostoTmp;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn Colmodifica;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
		private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton bSalir;

		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModificaCostoDespiece));
			this.ugmateriales = new DevExpress.XtraGrid.GridControl();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.erpOrdenProduccionMaterialCollection1 = new BusinessObjects.ErpOrdenProduccionMaterialCollection();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colOrdenmaterialId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialOrdenid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialCodigoproducto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialDescripcionproducto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialCantidadprevista = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialCantidadreal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialLoteproducto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialMovimientostock = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialCostetotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialFechamov = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialFaseid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialProcesoid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialEsgasto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrdenmaterialCostoTmp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Colmodifica = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemHyperLinkEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugmateriales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
			this.SuspendLayout();
			this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
			this.gradientPanel1.Controls.Add(this.ugmateriales);
			this.gradientPanel1.Size = new System.Drawing.Size(574, 234);
			this.gradientPanel1.Controls.SetChildIndex(this.ugmateriales, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(574, 33);
			this.lblTitulo.Text = "Modificar Precio Coste Desglose";
			this.pannel3.Size = new System.Drawing.Size(574, 234);
			this.ugmateriales.DataSource = this.bindingSource1;
			this.ugmateriales.Location = new System.Drawing.Point(12, 48);
			this.ugmateriales.MainView = this.gridView2;
			this.ugmateriales.Name = "ugmateriales";
			this.ugmateriales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemHyperLinkEdit3,
            this.repositoryItemTextEdit1,
            this.repositoryItemHyperLinkEdit4});
			this.ugmateriales.Size = new System.Drawing.Size(550, 116);
			this.ugmateriales.TabIndex = 59;
			this.ugmateriales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
			this.ugmateriales.Click += new System.EventHandler(this.ugmateriales_Click);
			this.ugmateriales.KeyPress += ugmateriales_KeyPress;
			this.bindingSource1.DataSource = this.erpOrdenProduccionMaterialCollection1;
			this.erpOrdenProduccionMaterialCollection1.AllowDelete = true;
			this.erpOrdenProduccionMaterialCollection1.AllowEdit = true;
			this.erpOrdenProduccionMaterialCollection1.AllowNew = true;
			this.erpOrdenProduccionMaterialCollection1.EnableHierarchicalBinding = true;
			this.erpOrdenProduccionMaterialCollection1.Filter = "";
			this.erpOrdenProduccionMaterialCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpOrdenProduccionMaterialCollection1.Sort = "";
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrdenmaterialId,
            this.colOrdenmaterialOrdenid,
            this.colOrdenmaterialCodigoproducto,
            this.colOrdenmaterialDescripcionproducto,
            this.colOrdenmaterialCantidadprevista,
            this.colOrdenmaterialCantidadreal,
            this.colOrdenmaterialLoteproducto,
            this.colOrdenmaterialMovimientostock,
            this.colOrdenmaterialCostetotal,
            this.colOrdenmaterialFechamov,
            this.colOrdenmaterialFaseid,
            this.colOrdenmaterialProcesoid,
            this.colOrdenmaterialEsgasto,
            this.colOrdenmaterialCostoTmp,
            this.Colmodifica});
			this.gridView2.GridControl = this.ugmateriales;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridView2.OptionsCustomization.AllowColumnMoving = false;
			this.gridView2.OptionsCustomization.AllowColumnResizing = false;
			this.gridView2.OptionsCustomization.AllowFilter = false;
			this.gridView2.OptionsCustomization.AllowGroup = false;
			this.gridView2.OptionsCustomization.AllowSort = false;
			this.gridView2.OptionsFind.AllowFindPanel = false;
			this.gridView2.OptionsMenu.EnableColumnMenu = false;
			this.gridView2.OptionsMenu.EnableFooterMenu = false;
			this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView2.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gridView2.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.gridView2.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			this.gridView2.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView2_CustomUnboundColumnData);
			this.gridView2.KeyUp += gridView2_KeyUp;
			this.gridView2.KeyPress += gridView2_KeyPress;
			this.colOrdenmaterialId.FieldName = "OrdenmaterialId";
			this.colOrdenmaterialId.Name = "colOrdenmaterialId";
			this.colOrdenmaterialOrdenid.FieldName = "OrdenmaterialOrdenid";
			this.colOrdenmaterialOrdenid.Name = "colOrdenmaterialOrdenid";
			this.colOrdenmaterialCodigoproducto.Caption = "Cod. Prod.";
			this.colOrdenmaterialCodigoproducto.FieldName = "OrdenmaterialCodigoproducto";
			this.colOrdenmaterialCodigoproducto.Name = "colOrdenmaterialCodigoproducto";
			this.colOrdenmaterialCodigoproducto.OptionsColumn.AllowEdit = false;
			this.colOrdenmaterialCodigoproducto.OptionsColumn.AllowFocus = false;
			this.colOrdenmaterialCodigoproducto.OptionsColumn.ReadOnly = true;
			this.colOrdenmaterialCodigoproducto.Visible = true;
			this.colOrdenmaterialCodigoproducto.VisibleIndex = 0;
			this.colOrdenmaterialCodigoproducto.Width = 116;
			this.colOrdenmaterialDescripcionproducto.Caption = "Descripción";
			this.colOrdenmaterialDescripcionproducto.FieldName = "OrdenmaterialDescripcionproducto";
			this.colOrdenmaterialDescripcionproducto.Name = "colOrdenmaterialDescripcionproducto";
			this.colOrdenmaterialDescripcionproducto.OptionsColumn.AllowEdit = false;
			this.colOrdenmaterialDescripcionproducto.OptionsColumn.AllowFocus = false;
			this.colOrdenmaterialDescripcionproducto.OptionsColumn.ReadOnly = true;
			this.colOrdenmaterialDescripcionproducto.Visible = true;
			this.colOrdenmaterialDescripcionproducto.VisibleIndex = 1;
			this.colOrdenmaterialDescripcionproducto.Width = 328;
			this.colOrdenmaterialCantidadprevista.FieldName = "OrdenmaterialCantidadprevista";
			this.colOrdenmaterialCantidadprevista.Name = "colOrdenmaterialCantidadprevista";
			this.colOrdenmaterialCantidadreal.FieldName = "OrdenmaterialCantidadreal";
			this.colOrdenmaterialCantidadreal.Name = "colOrdenmaterialCantidadreal";
			this.colOrdenmaterialLoteproducto.FieldName = "OrdenmaterialLoteproducto";
			this.colOrdenmaterialLoteproducto.Name = "colOrdenmaterialLoteproducto";
			this.colOrdenmaterialMovimientostock.FieldName = "OrdenmaterialMovimientostock";
			this.colOrdenmaterialMovimientostock.Name = "colOrdenmaterialMovimientostock";
			this.colOrdenmaterialCostetotal.FieldName = "OrdenmaterialCostetotal";
			this.colOrdenmaterialCostetotal.Name = "colOrdenmaterialCostetotal";
			this.colOrdenmaterialFechamov.FieldName = "OrdenmaterialFechamov";
			this.colOrdenmaterialFechamov.Name = "colOrdenmaterialFechamov";
			this.colOrdenmaterialFaseid.FieldName = "OrdenmaterialFaseid";
			this.colOrdenmaterialFaseid.Name = "colOrdenmaterialFaseid";
			this.colOrdenmaterialProcesoid.FieldName = "OrdenmaterialProcesoid";
			this.colOrdenmaterialProcesoid.Name = "colOrdenmaterialProcesoid";
			this.colOrdenmaterialEsgasto.FieldName = "OrdenmaterialEsgasto";
			this.colOrdenmaterialEsgasto.Name = "colOrdenmaterialEsgasto";
			this.colOrdenmaterialCostoTmp.Caption = "Nuevo Coste";
			this.colOrdenmaterialCostoTmp.DisplayFormat.FormatString = "C4";
			this.colOrdenmaterialCostoTmp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colOrdenmaterialCostoTmp.FieldName = "OrdenmaterialCostoTmp";
			this.colOrdenmaterialCostoTmp.Name = "colOrdenmaterialCostoTmp";
			this.colOrdenmaterialCostoTmp.OptionsColumn.AllowEdit = false;
			this.colOrdenmaterialCostoTmp.OptionsColumn.AllowFocus = false;
			this.colOrdenmaterialCostoTmp.OptionsColumn.ReadOnly = true;
			this.colOrdenmaterialCostoTmp.Visible = true;
			this.colOrdenmaterialCostoTmp.VisibleIndex = 2;
			this.colOrdenmaterialCostoTmp.Width = 204;
			this.Colmodifica.Caption = "Modificar Precio";
			this.Colmodifica.ColumnEdit = this.repositoryItemHyperLinkEdit4;
			this.Colmodifica.FieldName = "campo";
			this.Colmodifica.Name = "Colmodifica";
			this.Colmodifica.OptionsColumn.AllowEdit = false;
			this.Colmodifica.OptionsColumn.AllowFocus = false;
			this.Colmodifica.OptionsColumn.ReadOnly = true;
			this.Colmodifica.UnboundExpression = "Modificar Precio";
			this.Colmodifica.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.Colmodifica.Visible = true;
			this.Colmodifica.VisibleIndex = 3;
			this.Colmodifica.Width = 168;
			this.repositoryItemHyperLinkEdit4.AutoHeight = false;
			this.repositoryItemHyperLinkEdit4.Name = "repositoryItemHyperLinkEdit4";
			this.repositoryItemHyperLinkEdit1.AutoHeight = false;
			this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
			this.repositoryItemHyperLinkEdit2.AutoHeight = false;
			this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
			this.repositoryItemHyperLinkEdit3.AutoHeight = false;
			this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.DisplayFormat.FormatString = "C2";
			this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			this.repositoryItemTextEdit1.NullText = "0,00";
			this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.toolStripSeparator4,
            this.bSalir});
			this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 205);
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
			this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(574, 29);
			this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 60;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
			this.toolStripButton3.Image = Resource22.aceptar;
			this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(89, 26);
			this.toolStripButton3.Text = "F3 Aceptar";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
			this.bSalir.Image = Resource22.bSalir;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			this._cambiatitulo = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(574, 234);
			this.Name = "frmModificaCostoDespiece";
			this.Titulo = "Modificar Precio Coste Desglose";
			this.Load += new System.EventHandler(this.frmModificaCostoDespiece_Load);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugmateriales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
			this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
			this.ResumeLayout(false);

		}		
	}
}
