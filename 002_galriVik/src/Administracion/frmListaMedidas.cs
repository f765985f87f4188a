/*
 * Lists units of measure from erpUnidadMedidaCollection1 in a read-only, multi-select DevExpress
 * grid. From here the user can create or edit a unit in FrmUnidadMedida, export to Excel, print,
 * and manage saved grid layouts. On load, the designer layout is captured in the str stream before
 * any stored layout is applied, so "Desactivar vista" can restore it later. Stored layouts appear
 * under listaConfiguraciones, and each item's Tag holds the key that listaConfiguraciones_Click_1
 * loads. After each create or edit dialog, the collection is reset and reloaded, and the grid is
 * refreshed.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace galriVik.Administracion
{

	public class frmListaMedidas : ControlFormulario.FormBase
	{
		private DevExpress.XtraGrid.GridControl ControlRejilla;
		private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        
        
    private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
		private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
		private BusinessObjects.ErpUnidadMedidaCollection erpUnidadMedidaCollection1;
		/// <summary>
		/// Holds the grid layout as built by InitializeComponent, written once in the Load handler.
		/// Each reader rewinds it to position 0 afterwards, so the next restore reads the whole
		/// layout again.
		/// </summary>
		System.IO.Stream str = new System.IO.MemoryStream();
		private System.ComponentModel.IContainer components = null;

		public frmListaMedidas()
		{
			InitializeComponent();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }
        
        /// <summary>
        /// In evaluation mode (Programa_registrado false), only a message is shown and no preview
        /// opens.
        /// </summary>
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
                {
                    MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                    return;
                }
                ControlRejilla.ShowPrintPreview();
        }
        private void frmListaMedidas_Load(object sender, EventArgs e)
        {
			
             // The default layout is saved before rellenaListaConfiguraciones and cargarCondefecto
             // run. Both receive the handler that applies a stored layout, so saving afterwards
             // could capture a stored layout instead of the default.
             this.VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
			galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this,this.VistaRejilla, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones,this.listaConfiguraciones_Click_1);
            erpUnidadMedidaCollection1.LoadAll();
			
		}
		/// <summary>
		/// A null Tag does nothing. An empty Tag clears every check mark but loads nothing. Any
		/// other Tag is parsed with int.Parse, so non-numeric text throws. The clicked item is
		/// checked only after its layout is applied.
		/// </summary>
		private void listaConfiguraciones_Click_1(object sender, EventArgs e)
		{
			ToolStripMenuItem t = (ToolStripMenuItem)sender;
			if (t.Tag!=null)
			{
				foreach (ToolStripMenuItem t1 in this.listaConfiguraciones.DropDownItems)
				{
					t1.Checked=false;
				}
				if (t.Tag.ToString()!="")
				{

					TiendaDatos.UsuarioDSTableAdapters.UsuarioDA loDatos = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
					TiendaDatos.UsuarioDS loDatosUsuario = new TiendaDatos.UsuarioDS();
					loDatos.FillByLogin(loDatosUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
					
					TiendaDatos.ConfiguracionRejillaDS loDatosConfiguracion = new TiendaDatos.ConfiguracionRejillaDS();
					TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(loDatosConfiguracion, int.Parse(t.Tag.ToString()));
					// Requires ObtenerConfiguracion to have filled at least one row, or Rows[0]
					// throws. The configuracion_rejilla_xml bytes of that row are restored as the
					// whole layout.
					System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])loDatosConfiguracion.ERP_CONFIGURACION_REJILLA.Rows[0][loDatosConfiguracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
					this.VistaRejilla.RestoreLayoutFromStream(str);
					
					BusinessObjects.ErpConfiguracionRejilla ErpConfRejilla = new BusinessObjects.ErpConfiguracionRejilla();
					
					if (ErpConfRejilla.LoadByPrimaryKey(int.Parse(t.Tag.ToString())))
					{
						// A stored row height overrides the one in the restored layout only when
						// the record loads and the value is set.
						if (ErpConfRejilla.ConfiguracionRejillaRow != null)
							VistaRejilla.RowHeight = (int)ErpConfRejilla.ConfiguracionRejillaRow;
					}
					t.Checked=true;
				}
				
			}		
		}
        private void bSelector_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
		{
			// With no selection nothing happens. Otherwise only the focused row is opened, even
			// when several rows are selected, and the list is reloaded afterwards so edits appear.
			if (VistaRejilla.SelectedRowsCount > 0)
			{
				BusinessObjects.ErpUnidadMedida erpUnidadMedida= (BusinessObjects.ErpUnidadMedida)VistaRejilla.GetFocusedRow();
				FrmUnidadMedida pUnidadMedida = new FrmUnidadMedida(erpUnidadMedida.MedidaId.Value);
				pUnidadMedida.ShowDialog();
				pUnidadMedida.Dispose();
				erpUnidadMedidaCollection1.QueryReset();
				erpUnidadMedidaCollection1.LoadAll();
				VistaRejilla.RefreshData();
			}
		}

        private void btnfactura_Click(object sender, EventArgs e)
        {
			// Builds a list of colId display texts from the selection, parsed as int, so empty or
			// non-numeric text throws. obtener_hijos_grid turns the selected handles in rowIndexes
			// into the handles in l2 that are read here. The ids go to CustomCargarutas, and the
			// result feeds the Rutas report shown in a modal dialog.
			if (VistaRejilla.SelectedRowsCount == 0) return;
					
			List<int> l = new List<int>();
			int[] rowIndexes = VistaRejilla.GetSelectedRows();
			List<int> l2 = new List<int>();
			galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(rowIndexes, ref VistaRejilla, ref l2);
					
			for (int i = 0; i < l2.Count; i++)
			{
				l.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(l2[i], colId)));
			}
					
			BusinessObjects.ErpRutasCollection em = new BusinessObjects.ErpRutasCollection();
			em.CustomCargarutas(l);
			galriVik.Informes2.Rutas.Rutas f = new galriVik.Informes2.Rutas.Rutas();
					
			f.DataSource = em;
			galriVik.Informes2.ImprimirInforme i1 = new galriVik.Informes2.ImprimirInforme(f, "Rutas");
      		i1.ShowDialog();
			i1.Dispose();
					
			
        }

        /// <summary>
        /// Each check is independent, so a key matching more than one of Escape, tnuevo and
        /// timprime runs every matching action.
        /// </summary>
        private void frmListaMedidas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
         
            if (e.KeyCode==TiendaComun.KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
			galriVik.Genericas.Funciones_Estandar.guardaRegilla(this,this.VistaRejilla,this.listaConfiguraciones,this.listaConfiguraciones_Click_1,"");
		}
		
		private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			VistaRejilla.ShowCustomization();
		}
		
		private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The progress window runs through HiloNuevoCN while the default layout is restored.
			// Both the success and failure paths end it before going on, and any exception is
			// reduced to a message box.
			HiloNuevoCN elhilo = new HiloNuevoCN();
			elhilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
			try
			{
				this.VistaRejilla.RestoreLayoutFromStream(str);
				// Rewinds so "Desactivar vista" can be used again.
				str.Seek(0, System.IO.SeekOrigin.Begin);
				
				elhilo.FinalizarHilo(5000);
			}
			catch
			{
				elhilo.FinalizarHilo(5000);
				MessageBox.Show("error inexperado");
			}
			
			
		}

        /// <summary>
        /// Opens FrmUnidadMedida with no id, unlike the double-click path, then reloads the
        /// collection so a new unit shows up.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            FrmUnidadMedida pUnidadMedida = new FrmUnidadMedida();
            pUnidadMedida.ShowDialog();
            pUnidadMedida.Dispose();
            erpUnidadMedidaCollection1.QueryReset();
            erpUnidadMedidaCollection1.LoadAll();
            VistaRejilla.RefreshData();
        }

		private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
		{
			VistaRejilla.SelectAll();
		}
		
#region Código generado por el Diseñador

		/// <summary>
		/// Disposes the designer's component container, which owns the context menu and the
		/// navigator, before the base form cleans up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing && (components != null))
			{
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// colId has no Visible setting, so it stays hidden but still supplies MedidaId to
		/// btnfactura_Click. Code is shown first (VisibleIndex 0), then description. Editable is
		/// false, so changes go through the dialog opened on double-click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaMedidas));
			this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.erpUnidadMedidaCollection1 = new BusinessObjects.ErpUnidadMedidaCollection();
			this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bNuevo = new System.Windows.Forms.ToolStripButton();
			this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
			this.bExcel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
			this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
			this.ERP_OBRAS_BindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.ControlRejilla);
			this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(784, 561);
			this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(784, 33);
			this.lblTitulo.Text = "Listado de Unidad de Medida";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(784, 561);
			// 
			// ControlRejilla
			// 
			this.ControlRejilla.ContextMenuStrip = this.contextMenuStrip1;
			this.ControlRejilla.DataSource = this.erpUnidadMedidaCollection1;
			this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
			this.ControlRejilla.MainView = this.VistaRejilla;
			this.ControlRejilla.Name = "ControlRejilla";
			this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
			this.ControlRejilla.Size = new System.Drawing.Size(784, 499);
			this.ControlRejilla.TabIndex = 74;
			this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(168, 26);
			// 
			// seleccionarTodosToolStripMenuItem
			// 
			this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
			this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
			this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
			// 
			// erpUnidadMedidaCollection1
			// 
			this.erpUnidadMedidaCollection1.AllowDelete = true;
			this.erpUnidadMedidaCollection1.AllowEdit = true;
			this.erpUnidadMedidaCollection1.AllowNew = true;
			this.erpUnidadMedidaCollection1.EnableHierarchicalBinding = true;
			this.erpUnidadMedidaCollection1.Filter = "";
			this.erpUnidadMedidaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpUnidadMedidaCollection1.Sort = "";
			// 
			// VistaRejilla
			// 
			this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNombre,
            this.colCodigo});
			this.VistaRejilla.GridControl = this.ControlRejilla;
			this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.VistaRejilla.Name = "VistaRejilla";
			this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.VistaRejilla.OptionsBehavior.Editable = false;
			this.VistaRejilla.OptionsBehavior.ReadOnly = true;
			this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
			this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
			this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
			this.VistaRejilla.OptionsSelection.MultiSelect = true;
			this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
			this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
			// 
			// colId
			// 
			this.colId.FieldName = "MedidaId";
			this.colId.Name = "colId";
			// 
			// colNombre
			// 
			this.colNombre.Caption = "Descripción";
			this.colNombre.FieldName = "MedidaDescripcion";
			this.colNombre.Name = "colNombre";
			this.colNombre.Visible = true;
			this.colNombre.VisibleIndex = 1;
			this.colNombre.Width = 648;
			// 
			// colCodigo
			// 
			this.colCodigo.Caption = "Código";
			this.colCodigo.FieldName = "MedidaCodigo";
			this.colCodigo.Name = "colCodigo";
			this.colCodigo.Visible = true;
			this.colCodigo.VisibleIndex = 0;
			this.colCodigo.Width = 118;
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// repositoryItemRichTextEdit1
			// 
			this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
			this.repositoryItemRichTextEdit1.ReadOnly = true;
			this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
			// 
			// repositoryItemPictureEdit2
			// 
			this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			// 
			// ERP_OBRAS_BindingNavigator
			// 
			this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
			this.ERP_OBRAS_BindingNavigator.CountItem = null;
			this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
			this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bImprimirRejilla,
            this.bExcel,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.bSalir});
			this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 532);
			this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
			this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
			this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
			this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
			this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
			this.ERP_OBRAS_BindingNavigator.PositionItem = null;
			this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(784, 29);
			this.ERP_OBRAS_BindingNavigator.TabIndex = 75;
			this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
			// 
			// bNuevo
			// 
			this.bNuevo.Image = ((System.Drawing.Image)(Resource22.document_new));
			this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bNuevo.Name = "bNuevo";
			this.bNuevo.RightToLeftAutoMirrorImage = true;
			this.bNuevo.Size = new System.Drawing.Size(89, 26);
			this.bNuevo.Text = "F10 Nuevo";
			this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
			// 
			// bImprimirRejilla
			// 
			this.bImprimirRejilla.Image = ((System.Drawing.Image)(Resource22.document_print));
			this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bImprimirRejilla.Name = "bImprimirRejilla";
			this.bImprimirRejilla.Size = new System.Drawing.Size(113, 26);
			this.bImprimirRejilla.Text = "Imprimir Rejilla";
			this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
			// 
			// bExcel
			// 
			this.bExcel.Image = ((System.Drawing.Image)(Resource22.x_office_spreadsheet));
			this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bExcel.Name = "bExcel";
			this.bExcel.Size = new System.Drawing.Size(107, 26);
			this.bExcel.Text = "Exportar Excel";
			this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
			this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(Resource22.doc_flecha));
			this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
			this.toolStripDropDownButton1.Text = "Opciones vistas";
			// 
			// guardarVistaToolStripMenuItem
			// 
			this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
			this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
			this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
			// 
			// personalizarVistaToolStripMenuItem
			// 
			this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
			this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
			// 
			// listaConfiguraciones
			// 
			this.listaConfiguraciones.Name = "listaConfiguraciones";
			this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
			this.listaConfiguraciones.Text = "Cargar vista";
			// 
			// desactivarVistaToolStripMenuItem
			// 
			this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
			this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
			this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
			// 
			// bSalir
			// 
			this.bSalir.Image = ((System.Drawing.Image)(Resource22.bSalir));
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// frmListaMedidas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Name = "frmListaMedidas";
			this.Text = "Listado de Unidad de Medida";
			this.Titulo = "Listado de Unidad de Medida";
			this.Load += new System.EventHandler(this.frmListaMedidas_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaMedidas_KeyUp);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
			this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
			this.ERP_OBRAS_BindingNavigator.PerformLayout();
			this.ResumeLayout(false);

		}
		
#endregion
    }
}
