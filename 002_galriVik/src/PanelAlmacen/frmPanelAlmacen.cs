/*
 * Shows a read-only grid of warehouse panel rows and opens a detail dialog for the row the user
 * double-clicks. The constructor builds the controls and binds the grid to an
 * ErpPanelAlmacenCollection through bindingSource1. The collection stays empty until the form's
 * Load event fills it. The grid is sorted by last state, and the exit button closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.PanelAlmacen
{
	public class frmPanelAlmacen : ControlFormulario.FormBase
	{
		private System.Windows.Forms.BindingNavigator eRP_ALBARAN_CLIENTE_LINEASBindingNavigator;

		private System.Windows.Forms.ToolStripButton eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;

		private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;

		private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;

		private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

		private System.Windows.Forms.ToolStripButton bSalir;

		private DevExpress.XtraGrid.GridControl gridControl1;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;

		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;

		private System.Windows.Forms.BindingSource bindingSource1;

		/// <summary>
		/// The grid's only data source: gridControl1 reads it through bindingSource1, so rows added
		/// to it here appear without rebinding.
		/// </summary>
		private BusinessObjects.ErpPanelAlmacenCollection erpPanelAlmacenCollection1;

		private DevExpress.XtraGrid.Columns.GridColumn colId;

		private DevExpress.XtraGrid.Columns.GridColumn colCodArticulo;

		private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;

		private DevExpress.XtraGrid.Columns.GridColumn colNombre;

		private DevExpress.XtraGrid.Columns.GridColumn colCantPedida;

		private DevExpress.XtraGrid.Columns.GridColumn colCantServida;

		private DevExpress.XtraGrid.Columns.GridColumn colCantReservada;

		private DevExpress.XtraGrid.Columns.GridColumn colUltEstado;

		private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;

		private System.ComponentModel.IContainer components;

		public frmPanelAlmacen()
		{
			InitializeComponent();
		}

		private void bSalir_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void gridView1_DoubleClick(object sender, System.EventArgs e)
		{
			// GetFocusedRow gives null when no data row has focus, for example on an empty grid,
			// and the cast then leaves null.
			BusinessObjects.ErpPanelAlmacen erpPanelAlmacen = gridView1.GetFocusedRow() as BusinessObjects.ErpPanelAlmacen;
			if (erpPanelAlmacen == null)
			{
				return;
			}
			// Id is nullable, so a row with no Id opens the detail form with 0.
			frmDetalleProductoPanel frmDetalleProductoPanel = new frmDetalleProductoPanel(erpPanelAlmacen.Id.GetValueOrDefault());
			frmDetalleProductoPanel.ShowDialog();
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			// The grid is not reloaded afterwards.
			frmDetalleProductoPanel.Dispose();
		}

		private void frmPanelAlmacen_Load(object sender, System.EventArgs e)
		{
			// Runs after InitializeComponent has bound the collection, so the loaded rows reach
			// the grid through bindingSource1.
			erpPanelAlmacenCollection1.LoadAll();
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the navigator and bindingSource1, so disposing it frees them with
			// the form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The BeginInit/SuspendLayout calls must stay paired with the EndInit/ResumeLayout calls
		/// at the end, so the grid and binding settings are applied together.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPanelAlmacen));
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator = new System.Windows.Forms.BindingNavigator(components);
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
			guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
			desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			bSalir = new System.Windows.Forms.ToolStripButton();
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			bindingSource1 = new System.Windows.Forms.BindingSource(components);
			erpPanelAlmacenCollection1 = new BusinessObjects.ErpPanelAlmacenCollection();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colId = new DevExpress.XtraGrid.Columns.GridColumn();
			colCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
			colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
			colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			colCantPedida = new DevExpress.XtraGrid.Columns.GridColumn();
			colCantServida = new DevExpress.XtraGrid.Columns.GridColumn();
			colCantReservada = new DevExpress.XtraGrid.Columns.GridColumn();
			colUltEstado = new DevExpress.XtraGrid.Columns.GridColumn();
			colAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			gradientPanel1.SuspendLayout();
			pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)eRP_ALBARAN_CLIENTE_LINEASBindingNavigator).BeginInit();
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemRichTextEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
			base.SuspendLayout();
			gradientPanel1.Controls.Add(gridControl1);
			gradientPanel1.Controls.Add(eRP_ALBARAN_CLIENTE_LINEASBindingNavigator);
			gradientPanel1.Controls.SetChildIndex(eRP_ALBARAN_CLIENTE_LINEASBindingNavigator, 0);
			gradientPanel1.Controls.SetChildIndex(gridControl1, 0);
			lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
			lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			lblTitulo.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblTitulo.Appearance.Image");
			lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblTitulo.Text = "Panel Central de Control de Almacén";
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.AddNewItem = null;
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.CountItem = null;
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.DeleteItem = null;
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[7]
			{
				eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem,
				toolStripSeparator2,
				toolStripDropDownButton4,
				toolStripSeparator1,
				toolStripDropDownButton3,
				toolStripSeparator3,
				bSalir
			});
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Location = new System.Drawing.Point(0, 385);
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.MoveFirstItem = null;
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.MoveLastItem = null;
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.MoveNextItem = null;
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.MovePreviousItem = null;
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Name = "eRP_ALBARAN_CLIENTE_LINEASBindingNavigator";
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.PositionItem = null;
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Size = new System.Drawing.Size(618, 39);
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.TabIndex = 28;
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Text = "bindingNavigator1";
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem.Image = (System.Drawing.Image)Properties.Resources.emblem_system;
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem.Name = "eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem";
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem.Size = new System.Drawing.Size(133, 36);
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem.Text = "F3 Generar Albaran";
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[4]
			{
				guardarVistaToolStripMenuItem,
				personalizarVistaToolStripMenuItem,
				listaConfiguraciones,
				desactivarVistaToolStripMenuItem
			});
			toolStripDropDownButton4.Image = (System.Drawing.Image)Resource22.doc_flecha;
			toolStripDropDownButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripDropDownButton4.Name = "toolStripDropDownButton4";
			toolStripDropDownButton4.Size = new System.Drawing.Size(124, 36);
			toolStripDropDownButton4.Text = "Opciones vistas";
			guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
			guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control;
			guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			guardarVistaToolStripMenuItem.Text = "Guardar vista";
			personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
			personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
			listaConfiguraciones.Name = "listaConfiguraciones";
			listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control;
			listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
			listaConfiguraciones.Text = "Cargar vista";
			desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
			desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				maximizarVentanaToolStripMenuItem,
				restauratarVentanaToolStripMenuItem
			});
			toolStripDropDownButton3.Image = (System.Drawing.Image)Resource22.video_display;
			toolStripDropDownButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			toolStripDropDownButton3.Size = new System.Drawing.Size(148, 36);
			toolStripDropDownButton3.Text = "Opciones Ventana";
			maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
			maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
			restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
			restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
			bSalir.Image = (System.Drawing.Image)Properties.Resources.system_log_out;
			bSalir.Name = "bSalir";
			bSalir.Size = new System.Drawing.Size(78, 36);
			bSalir.Text = "ESC Salir";
			bSalir.ToolTipText = "F3";
			bSalir.Click += new System.EventHandler(bSalir_Click);
			gridControl1.DataSource = bindingSource1;
			gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			gridControl1.Location = new System.Drawing.Point(0, 33);
			gridControl1.MainView = gridView1;
			gridControl1.Name = "gridControl1";
			gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[5]
			{
				repositoryItemMemoEdit1,
				repositoryItemRichTextEdit1,
				repositoryItemPictureEdit2,
				repositoryItemMemoEdit2,
				repositoryItemPictureEdit1
			});
			gridControl1.Size = new System.Drawing.Size(618, 352);
			gridControl1.TabIndex = 33;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				gridView1
			});
			bindingSource1.DataSource = erpPanelAlmacenCollection1;
			erpPanelAlmacenCollection1.AllowDelete = true;
			erpPanelAlmacenCollection1.AllowEdit = true;
			erpPanelAlmacenCollection1.AllowNew = true;
			erpPanelAlmacenCollection1.EnableHierarchicalBinding = true;
			erpPanelAlmacenCollection1.Filter = "";
			erpPanelAlmacenCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			erpPanelAlmacenCollection1.Sort = "";
			gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[9]
			{
				colId,
				colCodArticulo,
				colIdArticulo,
				colNombre,
				colCantPedida,
				colCantServida,
				colCantReservada,
				colUltEstado,
				colAlmacen
			});
			gridView1.GridControl = gridControl1;
			gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
			gridView1.Name = "gridView1";
			gridView1.OptionsBehavior.Editable = false;
			gridView1.OptionsCustomization.AllowRowSizing = true;
			gridView1.OptionsFilter.AllowFilterEditor = false;
			gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
			gridView1.OptionsSelection.MultiSelect = true;
			gridView1.OptionsView.RowAutoHeight = true;
			gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			gridView1.OptionsView.ShowGroupPanel = false;
			gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[1]
			{
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colUltEstado, DevExpress.Data.ColumnSortOrder.Ascending)
			});
			gridView1.DoubleClick += new System.EventHandler(gridView1_DoubleClick);
			colId.FieldName = "Id";
			colId.Name = "colId";
			colId.Visible = true;
			colId.VisibleIndex = 7;
			colCodArticulo.FieldName = "CodArticulo";
			colCodArticulo.Name = "colCodArticulo";
			colCodArticulo.Visible = true;
			colCodArticulo.VisibleIndex = 0;
			colCodArticulo.Width = 90;
			colIdArticulo.FieldName = "IdArticulo";
			colIdArticulo.Name = "colIdArticulo";
			colNombre.FieldName = "Nombre";
			colNombre.Name = "colNombre";
			colNombre.Visible = true;
			colNombre.VisibleIndex = 1;
			colNombre.Width = 235;
			colCantPedida.FieldName = "CantPedida";
			colCantPedida.Name = "colCantPedida";
			colCantPedida.Visible = true;
			colCantPedida.VisibleIndex = 2;
			colCantPedida.Width = 76;
			colCantServida.FieldName = "CantServida";
			colCantServida.Name = "colCantServida";
			colCantServida.Visible = true;
			colCantServida.VisibleIndex = 3;
			colCantServida.Width = 82;
			colCantReservada.FieldName = "CantReservada";
			colCantReservada.Name = "colCantReservada";
			colCantReservada.Visible = true;
			colCantReservada.VisibleIndex = 4;
			colCantReservada.Width = 96;
			colUltEstado.Caption = "Último Estado";
			colUltEstado.FieldName = "UltEstado";
			colUltEstado.Name = "colUltEstado";
			colUltEstado.Visible = true;
			colUltEstado.VisibleIndex = 6;
			colUltEstado.Width = 290;
			colAlmacen.FieldName = "Almacen";
			colAlmacen.Name = "colAlmacen";
			colAlmacen.Visible = true;
			colAlmacen.VisibleIndex = 5;
			colAlmacen.Width = 55;
			repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
			repositoryItemRichTextEdit1.ReadOnly = true;
			repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
			repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
			repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
			repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			_cambiatitulo = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(618, 424);
			base.Name = "frmPanelAlmacen";
			Text = "Panel Central Almacén";
			base.Titulo = "Panel Central de Control de Almacén";
			Load += new System.EventHandler(frmPanelAlmacen_Load);
			gradientPanel1.ResumeLayout(false);
			gradientPanel1.PerformLayout();
			pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)eRP_ALBARAN_CLIENTE_LINEASBindingNavigator).EndInit();
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.ResumeLayout(false);
			eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemRichTextEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
