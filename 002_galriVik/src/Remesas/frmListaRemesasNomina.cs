/*
 * Shows the records of an ErpRemesaNominaCollection in a read-only DevExpress grid and lets the
 * user open, export, print and rearrange them. On load the form snapshots the grid's designer
 * layout into the shared stream str, fills the saved-view menu, then loads every record.
 * Double-clicking a row opens frmDatosRemesaNomina for it and reloads the list when that dialog
 * closes. Saved views are read from the database by the id in each menu item's Tag, and
 * "Desactivar vista" puts the snapshot back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.IO;
using System.Xml.Xsl;

using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.Recibos;

namespace galriVik.Remesas
{
	/// <summary>
	/// Listado de remesas de nóminas.
	/// </summary>
	public class frmListaRemesasNomina : ControlFormulario.FormBase
	{
		
		private DevExpress.XtraGrid.GridControl ControlRejilla;
		private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
		private DevExpress.XtraGrid.Columns.GridColumn colIdRemesa;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaRemesa;
		private DevExpress.XtraGrid.Columns.GridColumn colImporteRemesa;
		private DevExpress.XtraGrid.Columns.GridColumn colFecheC19;
		private DevExpress.XtraGrid.Columns.GridColumn colNBanco;
		private DevExpress.XtraGrid.Columns.GridColumn colCCBanco;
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
		private DevExpress.XtraGrid.Columns.GridColumn colPagadaRemesa;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem guardarVistaToolStripMenuItem;
		private ToolStripMenuItem personalizarVistaToolStripMenuItem;
		private ToolStripMenuItem listaConfiguraciones;
		private ToolStripMenuItem desactivarVistaToolStripMenuItem;
		private BusinessObjects.ErpRemesaNominaCollection erpRemesaNominaCollection1;
			/// <summary>
			/// Holds the grid layout as it stood before any saved view was applied; written once in
			/// Load and read back by desactivarVistaToolStripMenuItem_Click.
			/// </summary>
			System.IO.Stream str=new MemoryStream();

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		
		public frmListaRemesasNomina()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			
		}
		#region "metodos y eventos botonera"
		

		
		/// <summary>
		/// Realiza la exportación a Excel de la rejilla
		/// </summary>
		private void bExcel_Click(object sender, System.EventArgs e)
		{	FuncionesComponentes.ExportaExcel(ControlRejilla,false,"",true);
		}
		
		private void bImprimirRejilla_Click(object sender, System.EventArgs e)
		{
			// Print preview opens only when KeyData.Programa_registrado is true; otherwise a
			// message is shown and nothing prints.
			if (!KeyData.Programa_registrado)
			{
				MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
			}
			else
				ControlRejilla.ShowPrintPreview();
		}
		
		#endregion


		
		private void frmListaRemesasNomina_Load(object sender, System.EventArgs e)
		{
			// Taking the snapshot before the configuration list is filled keeps it free of any
			// saved view applied afterwards through listaConfiguraciones_Click_1.
			VistaRejilla.SaveLayoutToStream(str);
			// Rewinds the stream so the next RestoreLayoutFromStream reads from the first byte.
			str.Seek(0, System.IO.SeekOrigin.Begin);
			Funciones_Estandar.rellenaListaConfiguraciones(this, this.VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
			Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

			// Records load after the layout work, so the chosen view is in place when the grid
			// fills.
			erpRemesaNominaCollection1.LoadAll();
		}

		/// <summary>
		/// Shared by every saved-view menu item, whose Tag carries the configuration id as text. A
		/// null Tag is ignored and an empty Tag only clears the checks; any other Tag must parse as
		/// an int.
		/// </summary>
		private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
		{
			ToolStripMenuItem opcion = (ToolStripMenuItem)sender;
			if (opcion.Tag != null)
			{
				// Clears every check first so that, once the view is applied below, only the
				// chosen item is checked.
				foreach (ToolStripMenuItem menuactivo in listaConfiguraciones.DropDownItems)
				{
					menuactivo.Checked = false;
				}

				if (opcion.Tag.ToString() != "")
				{
					UsuarioDSTableAdapters.UsuarioDA taUsuario = new UsuarioDSTableAdapters.UsuarioDA();
					UsuarioDS dsUsuario = new UsuarioDS();
					taUsuario.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);

					// rellenamos el dataset configuración rejilla y obtenemos la configuración guardada
					ConfiguracionRejillaDS configuracion = new ConfiguracionRejillaDS();
					ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion, int.Parse(opcion.Tag.ToString()));
					// The layout is taken from the first returned row's configuracion_rejilla_xml
					// column as a byte array.
					MemoryStream stream = new MemoryStream((byte[])(configuracion.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]));
					this.VistaRejilla.RestoreLayoutFromStream(stream);

					ErpConfiguracionRejilla erpConfigRejilla = new ErpConfiguracionRejilla();
					// Row height is stored apart from the layout stream and is applied only when
					// the record loads and the value is present.
					if (erpConfigRejilla.LoadByPrimaryKey(int.Parse(opcion.Tag.ToString())))
					{
						if (erpConfigRejilla.ConfiguracionRejillaRow.HasValue) this.VistaRejilla.RowHeight = erpConfigRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
					}
					opcion.Checked = true;
				}
			}
		}
		#region botonera
		private void bSelector_Click(object sender, System.EventArgs e)
		{
			VistaRejilla.ShowCustomization();
		}

		
		private void bSalir_Click(object sender, System.EventArgs e)
		{	
			this.Close();
		}
		#endregion
		
		
		
		
		private void VistaRejilla_DoubleClick(object sender, System.EventArgs e)
		{
			// Requires a selected row; the focused row is the one opened.
			if (VistaRejilla.SelectedRowsCount > 0)
			{
				ErpRemesaNomina fila = 
					(ErpRemesaNomina) VistaRejilla.GetFocusedRow();

				frmDatosRemesaNomina frm = new frmDatosRemesaNomina((int)fila.IdRemesaNomina.Value);
				frm.ShowDialog(); frm.Dispose();
				// QueryReset clears the previous query so LoadAll reloads everything and shows
				// changes made in the dialog.
				erpRemesaNominaCollection1.QueryReset();
				erpRemesaNominaCollection1.LoadAll();
			}
		}

		private void btnfactura_Click(object sender, System.EventArgs e)
		{
			InformeRecibos infForm = new InformeRecibos();
			ErpReciboCollection cRecibos= new ErpReciboCollection();

			ErpRemesasCobros fila=(ErpRemesasCobros)VistaRejilla.GetFocusedRow();
			// A false result shows "La remesa esta vacía"; a null CodRemesa is passed as 0.
			if ((cRecibos.CustomImprimirRemesa((int)fila.CodRemesa.GetValueOrDefault())))
			{
				infForm.DataSource = cRecibos;
				infForm.RequestParameters = false;
				ImprimirInforme f1 = new ImprimirInforme(infForm, "Recibos");
				f1.ShowDialog();f1.Dispose();
			}
			else
			{
				MessageBox.Show("La remesa esta vacía");
			}

		}

		/// <summary>
		/// Escape closes the form and the KeyData.texporta key runs the same export as the Excel
		/// button; Handled stops further processing of those keys.
		/// </summary>
		private void frmListaRemesasNomina_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
				e.Handled = true;
			}
			if (e.KeyCode == KeyData.texporta)
			{
				bExcel_Click(sender, new EventArgs());
				e.Handled = true;
			}
			if (e.KeyCode == KeyData.timprime)
			{
			}
		}

		/// <summary>
		/// Passes the view menu and its click handler so the saved layout can be offered in the
		/// "Cargar vista" list.
		/// </summary>
		private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Funciones_Estandar.guardaRegilla(this, this.VistaRejilla, this.listaConfiguraciones, listaConfiguraciones_Click_1, "");
		}

		private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.VistaRejilla.ShowCustomization();
		}

		/// <summary>
		/// Shows a progress form through HiloNuevoCN while the designer layout is restored from
		/// str. FinalizarHilo is called on both paths so the progress window is closed even when
		/// restoring fails.
		/// </summary>
		private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			HiloNuevoCN hiloNuevo = new HiloNuevoCN();
			
				hiloNuevo.HiloDeCarga(new System.Func<Form>(() => new frmBarraProgreso("Restaurando vista por defecto.")));

			try
			{
				this.VistaRejilla.RestoreLayoutFromStream(str);
				// Rewinds again so the snapshot can be restored on any later click.
				str.Seek(0, System.IO.SeekOrigin.Begin);
				hiloNuevo.FinalizarHilo(5000);
			}
			catch
			{
				hiloNuevo.FinalizarHilo(5000);
				MessageBox.Show("error inexperado");
			}
		}

		private void bNuevo_Click(object sender, EventArgs e)
		{
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on explicit disposal, then lets the base form
			// release its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Binds ControlRejilla to erpRemesaNominaCollection1 through VistaRejilla, which has
		/// editing turned off and an auto-filter row. The bottom navigator holds the toolbar
		/// buttons and the view menu. The form's Load and KeyUp events are wired here as well.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaRemesasNomina));
			this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
			this.erpRemesaNominaCollection1 = new BusinessObjects.ErpRemesaNominaCollection();
			this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIdRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImporteRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFecheC19 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNBanco = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCCBanco = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPagadaRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(784, 33);
			this.lblTitulo.Text = "Listado Remesas de Nóminas";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(784, 561);
			// 
			// ControlRejilla
			// 
			this.ControlRejilla.DataSource = this.erpRemesaNominaCollection1;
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
			// erpRemesaNominaCollection1
			// 
			this.erpRemesaNominaCollection1.AllowDelete = true;
			this.erpRemesaNominaCollection1.AllowEdit = true;
			this.erpRemesaNominaCollection1.AllowNew = true;
			this.erpRemesaNominaCollection1.EnableHierarchicalBinding = true;
			this.erpRemesaNominaCollection1.Filter = "";
			this.erpRemesaNominaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpRemesaNominaCollection1.Sort = "";
			// 
			// VistaRejilla
			// 
			this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdRemesa,
            this.colFechaRemesa,
            this.colImporteRemesa,
            this.colFecheC19,
            this.colNBanco,
            this.colCCBanco,
            this.colPagadaRemesa});
			this.VistaRejilla.GridControl = this.ControlRejilla;
			this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
			this.VistaRejilla.Name = "VistaRejilla";
			this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.VistaRejilla.OptionsBehavior.Editable = false;
			this.VistaRejilla.OptionsBehavior.ReadOnly = true;
			this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
			this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
			this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
			this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
			this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
			// 
			// colIdRemesa
			// 
			this.colIdRemesa.Caption = "Código";
			this.colIdRemesa.FieldName = "IdRemesaNomina";
			this.colIdRemesa.Name = "colIdRemesa";
			// 
			// colFechaRemesa
			// 
			this.colFechaRemesa.Caption = "Fecha Remesa";
			this.colFechaRemesa.FieldName = "FechaRemesa";
			this.colFechaRemesa.Name = "colFechaRemesa";
			this.colFechaRemesa.Visible = true;
			this.colFechaRemesa.VisibleIndex = 0;
			this.colFechaRemesa.Width = 91;
			// 
			// colImporteRemesa
			// 
			this.colImporteRemesa.Caption = "Importe";
			this.colImporteRemesa.FieldName = "TotalPago";
			this.colImporteRemesa.Name = "colImporteRemesa";
			this.colImporteRemesa.Visible = true;
			this.colImporteRemesa.VisibleIndex = 5;
			this.colImporteRemesa.Width = 76;
			// 
			// colFecheC19
			// 
			this.colFecheC19.Caption = "Fecha Cuaderno 34";
			this.colFecheC19.FieldName = "FechaC34";
			this.colFecheC19.Name = "colFecheC19";
			this.colFecheC19.Visible = true;
			this.colFecheC19.VisibleIndex = 3;
			this.colFecheC19.Width = 108;
			// 
			// colNBanco
			// 
			this.colNBanco.Caption = "Nombre Banco";
			this.colNBanco.FieldName = "NBanco";
			this.colNBanco.Name = "colNBanco";
			this.colNBanco.Visible = true;
			this.colNBanco.VisibleIndex = 4;
			this.colNBanco.Width = 120;
			// 
			// colCCBanco
			// 
			this.colCCBanco.Caption = "Cuenta Banco";
			this.colCCBanco.FieldName = "CcBanco";
			this.colCCBanco.Name = "colCCBanco";
			this.colCCBanco.Visible = true;
			this.colCCBanco.VisibleIndex = 2;
			this.colCCBanco.Width = 111;
			// 
			// colPagadaRemesa
			// 
			this.colPagadaRemesa.Caption = "Pagada";
			this.colPagadaRemesa.FieldName = "Pagado";
			this.colPagadaRemesa.Name = "colPagadaRemesa";
			this.colPagadaRemesa.Visible = true;
			this.colPagadaRemesa.VisibleIndex = 1;
			this.colPagadaRemesa.Width = 76;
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
			this.bNuevo.Image = global::galriVik.Resource22.document_new;
			this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bNuevo.Name = "bNuevo";
			this.bNuevo.RightToLeftAutoMirrorImage = true;
			this.bNuevo.Size = new System.Drawing.Size(89, 26);
			this.bNuevo.Text = "F10 Nuevo";
			this.bNuevo.Visible = false;
			this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
			// 
			// bImprimirRejilla
			// 
			this.bImprimirRejilla.Image = global::galriVik.Resource22.document_print;
			this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bImprimirRejilla.Name = "bImprimirRejilla";
			this.bImprimirRejilla.Size = new System.Drawing.Size(113, 26);
			this.bImprimirRejilla.Text = "Imprimir Rejilla";
			this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
			// 
			// bExcel
			// 
			this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
			this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bExcel.Name = "bExcel";
			this.bExcel.Size = new System.Drawing.Size(120, 26);
			this.bExcel.Text = "F7 Exportar Excel";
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
			this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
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
			this.bSalir.Image = global::galriVik.Resource22.bSalir;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// frmListaRemesasNomina
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Name = "frmListaRemesasNomina";
			this.Text = "Listado Remesas de Nóminas";
			this.Titulo = "Listado Remesas de Nóminas";
			this.Load += new System.EventHandler(this.frmListaRemesasNomina_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaRemesasNomina_KeyUp);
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
		#endregion





		#endregion
	}
}
