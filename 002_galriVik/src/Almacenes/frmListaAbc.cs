/*
 * A list window shows ErpMaestroAbc records, bound through erpMaestroAbcCollection1, in a
 * read-only DevExpress grid. New records and edits go through a modal FrmAbc dialog. After that
 * dialog closes, the collection is reset, reloaded and the grid redrawn. The grid's layout can be
 * saved, chosen from a menu of stored configurations, or put back to the layout captured when the
 * form loaded. That captured layout is held in the shared stream field str. The toolbar also
 * offers Excel export and print preview.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using BusinessObjects;
using galriVik.Genericas;

namespace galriVik.Almacenes
{
	public class frmListaAbc : ControlFormulario.FormBase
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
		private BusinessObjects.ErpMaestroAbcCollection erpMaestroAbcCollection1;
		private DevExpress.XtraGrid.Columns.GridColumn colIdMaestroAbc;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaCreacionAbc;
		private DevExpress.XtraGrid.Columns.GridColumn colGeneradoAbc;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaGeneracionAbc;
		private DevExpress.XtraGrid.Columns.GridColumn colTipoCostoAbc;
		private DevExpress.XtraGrid.Columns.GridColumn colPeriodoInicialAbc;
		private DevExpress.XtraGrid.Columns.GridColumn colPeriodoFinalAbc;
		private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaModificacionAbc;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		/// <summary>
		/// Holds the grid layout as the designer built it, captured in Load before any stored
		/// configuration is applied; desactivarVista replays it to put the default view back.
		/// </summary>
		private System.IO.Stream str = new System.IO.MemoryStream();

		private System.ComponentModel.IContainer components = null;
	
		public frmListaAbc()
		{
			InitializeComponent();
		}

	
	
		private void bExcel_Click(object sender, System.EventArgs e)
		{
			FuncionesComponentes.ExportaExcel(this.ControlRejilla,false,"",true); 
		}

		private void bImprimirRejilla_Click(object sender, System.EventArgs e)
		{
			// Print preview opens only when the registration flag is set; otherwise a message is
			// shown and nothing is printed.
			if (!TiendaComun.KeyData.Programa_registrado)
				MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");

			else
			this.ControlRejilla.ShowPrintPreview();		
		}

		private void frmListaAbc_Load(object sender, System.EventArgs e)
		{
            // The default layout must be saved before the two helper calls below, since they may
            // apply a stored configuration to VistaRejilla; rewinding puts the stream at its start
            // for the later RestoreLayoutFromStream.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

            // Fills the collection the grid uses as its DataSource, so rows appear only after this
            // call.
            erpMaestroAbcCollection1.LoadAll();
		}

        /// <summary>
        /// Handles a click on a stored-configuration menu item, whose Tag holds the configuration
        /// id as text. A null Tag does nothing, and an empty Tag only clears the check marks. A
        /// non-numeric Tag makes int.Parse throw.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {

            ToolStripMenuItem opción = (ToolStripMenuItem)sender;
            if (opción.Tag != null)
            {

                // Clears every check mark so that, after a successful load, only the chosen item
                // is checked.
                foreach (ToolStripMenuItem op in listaConfiguraciones.DropDownItems)
                {
                    op.Checked = false;
                }
                if (opción.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA DAU = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS DSU = new TiendaDatos.UsuarioDS();
                    DAU.FillByLogin(DSU.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS configuracionDs = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionDs, int.Parse(opción.Tag.ToString()));


                    // Reads the layout bytes from the first returned row, so the id must match a
                    // stored row. This local str shadows the field and leaves the default layout
                    // untouched.
                    System.IO.MemoryStream str = new System.IO.MemoryStream((Byte[])configuracionDs.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionDs.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    VistaRejilla.RestoreLayoutFromStream(str);

                    ErpConfiguracionRejilla configuracionBase = new ErpConfiguracionRejilla();
                    // A stored row height replaces the grid's row height only when the record
                    // loads and its value is not null; otherwise the restored layout's height
                    // stays.
                    if (configuracionBase.LoadByPrimaryKey(int.Parse(opción.Tag.ToString()))) if (configuracionBase.ConfiguracionRejillaRow != null) VistaRejilla.RowHeight = (int)configuracionBase.ConfiguracionRejillaRow;
                    opción.Checked = true;

                }
            }
        }
        
		private void bSelector_Click(object sender, System.EventArgs e)
		{
			
			VistaRejilla.ShowCustomization();
		}

		private void bSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Opens FrmAbc on the focused row's IdMaestroAbc, where a null id becomes 0 through
		/// GetValueOrDefault. After the dialog closes, QueryReset, LoadAll and RefreshData run in
		/// that order so edits show in the grid.
		/// </summary>
		private void VistaRejilla_DoubleClick(object sender, System.EventArgs e)
		{
			if (VistaRejilla.SelectedRowsCount>0)
			{
                ErpMaestroAbc pedidoClientes = (ErpMaestroAbc)VistaRejilla.GetFocusedRow();
                FrmAbc abc = new FrmAbc(pedidoClientes.IdMaestroAbc.GetValueOrDefault());
			    abc.ShowDialog();
			    abc.Dispose();
                erpMaestroAbcCollection1.QueryReset();
                erpMaestroAbcCollection1.LoadAll();
                VistaRejilla.RefreshData();
			
			}
		}
		
		private void btnfactura_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Escape closes the form, and the key in KeyData.tnuevo acts like the Nuevo button; each
		/// match marks the key as handled.
		/// </summary>
		private void frmListaAbc_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Escape)
			{
				this.Close();  
				e.Handled=true; 
			}
			if (e.KeyCode==TiendaComun.KeyData.tnuevo)
			{
				bNuevo_Click(sender,new EventArgs());
				e.Handled=true; 
			}
			if (e.KeyCode==TiendaComun.KeyData.timprime)
			{
				btnfactura_Click(sender,new EventArgs());
				e.Handled=true; 
			}
		}

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the menu and the configuration click handler to the shared helper, together
            // with the grid whose layout is being saved.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        /// <summary>
        /// Shows a progress window through HiloNuevoCN while the load-time layout is restored. The
        /// stream is rewound after each restore so it can be replayed. FinalizarHilo runs on both
        /// the success and the error path, so the progress window is ended either way.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hiloNuevoCN = new HiloNuevoCN();
            hiloNuevoCN.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hiloNuevoCN.FinalizarHilo(5000);
            }
            catch
            {
                hiloNuevoCN.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            // Same dialog-then-reload sequence as the double-click, but FrmAbc is created without
            // an id.
            FrmAbc abc = new FrmAbc();
            abc.ShowDialog();
            abc.Dispose();
            erpMaestroAbcCollection1.QueryReset();
            erpMaestroAbcCollection1.LoadAll();
            VistaRejilla.RefreshData();
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The "Tipo Costo" column is unbound and worked out from TipoCostoAbc: a value of 0 shows
		/// 'Costo Asignado', and any other value shows 'Ult. Costo'. The view is read-only with row
		/// adding and deleting switched off, so records change only through FrmAbc.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaAbc));
			this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
			this.erpMaestroAbcCollection1 = new BusinessObjects.ErpMaestroAbcCollection();
			this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIdMaestroAbc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaCreacionAbc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGeneradoAbc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaGeneracionAbc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipoCostoAbc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeriodoInicialAbc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeriodoFinalAbc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaModificacionAbc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(784, 33);
			this.lblTitulo.Text = "Listado de Clasificación de Almacenes";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(784, 561);
			// 
			// ControlRejilla
			// 
			this.ControlRejilla.DataSource = this.erpMaestroAbcCollection1;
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
			// erpMaestroAbcCollection1
			// 
			this.erpMaestroAbcCollection1.AllowDelete = true;
			this.erpMaestroAbcCollection1.AllowEdit = true;
			this.erpMaestroAbcCollection1.AllowNew = true;
			this.erpMaestroAbcCollection1.EnableHierarchicalBinding = true;
			this.erpMaestroAbcCollection1.Filter = "";
			this.erpMaestroAbcCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpMaestroAbcCollection1.Sort = "";
			// 
			// VistaRejilla
			// 
			this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdMaestroAbc,
            this.colFechaCreacionAbc,
            this.colGeneradoAbc,
            this.colFechaGeneracionAbc,
            this.colTipoCostoAbc,
            this.colPeriodoInicialAbc,
            this.colPeriodoFinalAbc,
            this.colObservaciones,
            this.colFechaModificacionAbc,
            this.gridColumn1});
			this.VistaRejilla.GridControl = this.ControlRejilla;
			this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.VistaRejilla.Name = "VistaRejilla";
			this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.VistaRejilla.OptionsBehavior.Editable = false;
			this.VistaRejilla.OptionsBehavior.ReadOnly = true;
			this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
			this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
			this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
			this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
			this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
			// 
			// colIdMaestroAbc
			// 
			this.colIdMaestroAbc.Caption = "Código";
			this.colIdMaestroAbc.FieldName = "IdMaestroAbc";
			this.colIdMaestroAbc.Name = "colIdMaestroAbc";
			this.colIdMaestroAbc.Visible = true;
			this.colIdMaestroAbc.VisibleIndex = 0;
			this.colIdMaestroAbc.Width = 47;
			// 
			// colFechaCreacionAbc
			// 
			this.colFechaCreacionAbc.Caption = "Fecha Creación";
			this.colFechaCreacionAbc.FieldName = "FechaCreacionAbc";
			this.colFechaCreacionAbc.Name = "colFechaCreacionAbc";
			this.colFechaCreacionAbc.Visible = true;
			this.colFechaCreacionAbc.VisibleIndex = 1;
			this.colFechaCreacionAbc.Width = 89;
			// 
			// colGeneradoAbc
			// 
			this.colGeneradoAbc.Caption = "Asignada";
			this.colGeneradoAbc.FieldName = "GeneradoAbc";
			this.colGeneradoAbc.Name = "colGeneradoAbc";
			this.colGeneradoAbc.Visible = true;
			this.colGeneradoAbc.VisibleIndex = 8;
			this.colGeneradoAbc.Width = 78;
			// 
			// colFechaGeneracionAbc
			// 
			this.colFechaGeneracionAbc.Caption = "Fecha Asignación";
			this.colFechaGeneracionAbc.FieldName = "FechaGeneracionAbc";
			this.colFechaGeneracionAbc.Name = "colFechaGeneracionAbc";
			this.colFechaGeneracionAbc.Visible = true;
			this.colFechaGeneracionAbc.VisibleIndex = 2;
			this.colFechaGeneracionAbc.Width = 89;
			// 
			// colTipoCostoAbc
			// 
			this.colTipoCostoAbc.FieldName = "TipoCostoAbc";
			this.colTipoCostoAbc.Name = "colTipoCostoAbc";
			// 
			// colPeriodoInicialAbc
			// 
			this.colPeriodoInicialAbc.Caption = "Periodo Inicial";
			this.colPeriodoInicialAbc.FieldName = "PeriodoInicialAbc";
			this.colPeriodoInicialAbc.Name = "colPeriodoInicialAbc";
			this.colPeriodoInicialAbc.Visible = true;
			this.colPeriodoInicialAbc.VisibleIndex = 3;
			this.colPeriodoInicialAbc.Width = 89;
			// 
			// colPeriodoFinalAbc
			// 
			this.colPeriodoFinalAbc.Caption = "Periodo Final";
			this.colPeriodoFinalAbc.FieldName = "PeriodoFinalAbc";
			this.colPeriodoFinalAbc.Name = "colPeriodoFinalAbc";
			this.colPeriodoFinalAbc.Visible = true;
			this.colPeriodoFinalAbc.VisibleIndex = 4;
			this.colPeriodoFinalAbc.Width = 89;
			// 
			// colObservaciones
			// 
			this.colObservaciones.Caption = "Observaciones";
			this.colObservaciones.FieldName = "Observaciones";
			this.colObservaciones.Name = "colObservaciones";
			this.colObservaciones.Visible = true;
			this.colObservaciones.VisibleIndex = 5;
			this.colObservaciones.Width = 89;
			// 
			// colFechaModificacionAbc
			// 
			this.colFechaModificacionAbc.Caption = "Fecha Modificación";
			this.colFechaModificacionAbc.FieldName = "FechaModificacionAbc";
			this.colFechaModificacionAbc.Name = "colFechaModificacionAbc";
			this.colFechaModificacionAbc.Visible = true;
			this.colFechaModificacionAbc.VisibleIndex = 6;
			this.colFechaModificacionAbc.Width = 89;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Tipo Costo";
			this.gridColumn1.FieldName = "gridColumn1";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.UnboundExpression = "Iif([TipoCostoAbc]=0,'Costo Asignado'  ,'Ult. Costo' )";
			this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 7;
			this.gridColumn1.Width = 107;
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
			this.bNuevo.Image = Resource22.document_new;
			this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bNuevo.Name = "bNuevo";
			this.bNuevo.RightToLeftAutoMirrorImage = true;
			this.bNuevo.Size = new System.Drawing.Size(89, 26);
			this.bNuevo.Text = "F10 Nuevo";
			this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
			// 
			// bImprimirRejilla
			// 
			this.bImprimirRejilla.Image = Resource22.document_print;
			this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bImprimirRejilla.Name = "bImprimirRejilla";
			this.bImprimirRejilla.Size = new System.Drawing.Size(113, 26);
			this.bImprimirRejilla.Text = "Imprimir Rejilla";
			this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
			// 
			// bExcel
			// 
			this.bExcel.Image = Resource22.x_office_spreadsheet;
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
			this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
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
			this.bSalir.Image = Resource22.bSalir;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// frmListaAbc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Name = "frmListaAbc";
			this.Text = "Listado de Clasificación de Almacenes";
			this.Titulo = "Listado de Clasificación de Almacenes";
			this.Load += new System.EventHandler(this.frmListaAbc_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaAbc_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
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
	}
}
