/*
 * A Windows Forms screen that lists warehouse requests in a read-only, multi-select grid and lets
 * the user filter, create, open, delete, print and export them. Filter values come from one reused
 * FrmFiltroPeticion instance and are passed to
 * erpPeticionAlmacenCollection1.CustomCargarPeticiones by recarga, which every action that changes
 * data calls afterwards. Load runs before Shown, so the user's dependiente id is resolved before
 * the first filter dialog triggers the first load. At Load the grid's designer layout is saved
 * into a memory stream, so saved views can be loaded later and the original layout brought back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using galriVik.Genericas;

namespace galriVik.Almacenes
{
	public class frmListaPeticion : ControlFormulario.FormBase
	{
		/// <summary>
		/// Start and end of the date range taken from the filter dialog and passed unchanged to the
		/// loader together with tipo_fecha.
		/// </summary>
		public DateTime fecha_ini;
		public DateTime fecha_fin;
		private DevExpress.XtraGrid.GridControl ControlRejilla;
		private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private BusinessObjects.ErpPeticionAlmacenCollection erpPeticionAlmacenCollection1;
		private BindingSource bindingSource1;
		private DevExpress.XtraGrid.Columns.GridColumn colPeticionId;
		private DevExpress.XtraGrid.Columns.GridColumn colPeticionAlmOrigen;
		private DevExpress.XtraGrid.Columns.GridColumn colPeticionAlmDestino;
		private DevExpress.XtraGrid.Columns.GridColumn colPeticionNumDoc;
		private DevExpress.XtraGrid.Columns.GridColumn colPeticionFechaDependiente;
		private DevExpress.XtraGrid.Columns.GridColumn colPeticionFechaValida;
		private DevExpress.XtraGrid.Columns.GridColumn colPeticionFechaGenera;
		private DevExpress.XtraGrid.Columns.GridColumn colPeticionEstado;
		private DevExpress.XtraGrid.Columns.GridColumn colPeticionObservacion;
		private BindingNavigator ERP_PARTESAVISO_BindingNavigator;
		private ToolStripSeparator bindingNavigatorSeparator2;
		private ToolStripButton bNuevo;
		private ToolStripButton bBorrar;
		private ToolStripButton bExcel;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem guardarVistaToolStripMenuItem;
		private ToolStripMenuItem personalizarVistaToolStripMenuItem;
		private ToolStripMenuItem listaConfiguraciones;
		private ToolStripMenuItem desactivarVistaToolStripMenuItem;
		private ToolStripButton tsbFiltro;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton bRefrescar;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnimp;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton bSalir;
		private DevExpress.XtraGrid.Columns.GridColumn colestado;
		private DevExpress.XtraGrid.Columns.GridColumn colCoddepart;
		private DevExpress.XtraGrid.Columns.GridColumn colCodsolicitante;
		private DevExpress.XtraGrid.Columns.GridColumn colAlmacennombre;
		private DevExpress.XtraGrid.Columns.GridColumn colAlmacennombredestino;
		private DevExpress.XtraGrid.Columns.GridColumn colNombresolicitante;
		private DevExpress.XtraGrid.Columns.GridColumn colCodresponsabledepart;
		private DevExpress.XtraGrid.Columns.GridColumn colNombreresponsabledepart;
		private DevExpress.XtraGrid.Columns.GridColumn colCodresponsablealmacen;
		private DevExpress.XtraGrid.Columns.GridColumn colNombreresponsablealmacen;
		private DevExpress.XtraGrid.Columns.GridColumn colTipomovimiento;
		private DevExpress.XtraGrid.Columns.GridColumn colTipocodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
		private DevExpress.XtraGrid.Columns.GridColumn coldocumento;
		private ToolStripButton btnGestDoc;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
		private ToolStripMenuItem contraerTodoToolStripMenuItem;
		private ToolStripMenuItem expandirTodoToolStripMenuItem;
		private DevExpress.XtraGrid.Columns.GridColumn colpetnumero;
		private DevExpress.XtraGrid.Columns.GridColumn colempcon;
		private DevExpress.XtraGrid.Columns.GridColumn colnombrecon;
		private DevExpress.XtraGrid.Columns.GridColumn colfechaconfirma;
		private DevExpress.XtraGrid.Columns.GridColumn colamltransitorio;

		/// <summary>
		/// Snapshot of the grid layout taken at Load, before any saved view is applied; it is
		/// rewound after each use so it can be restored again.
		/// </summary>
		private Stream str = new MemoryStream();
		/// <summary>
		/// Passed first to CustomCargarPeticiones; keeps 1 unless the int constructor supplies
		/// another value.
		/// </summary>
		public int modo_mis_peticiones = 1;
		public bool Nofinalizados = true;
		public bool nonormaiso = false;
		public int tipo_fecha = 0;
		/// <summary>
		/// Replaced at Load by the IdDependiente of the current user's dependiente record; if that
		/// value is null it becomes 0, not -1.
		/// </summary>
		private int dep_user = -1;
		/// <summary>
		/// A single filter form created with the page and reused by both Shown and tsbFiltro, so it
		/// is disposed only in FormClosing.
		/// </summary>
		private FrmFiltroPeticion filtro = new FrmFiltroPeticion(true);
		private System.ComponentModel.IContainer components = null;

		public frmListaPeticion(int modo = 1)
		{
			InitializeComponent();
			modo_mis_peticiones = modo;
		}

		/// <summary>
		/// A call with no arguments binds here rather than to the optional-parameter overload, so
		/// modo_mis_peticiones keeps its initializer value of 1.
		/// </summary>
		public frmListaPeticion()
		{
			InitializeComponent();
		}

		private void bExcel_Click(object sender, EventArgs e)
		{
			FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
		}

		private void frmListaPeticion_Load(object sender, EventArgs e)
		{
			// Save before rellenaListaConfiguraciones and cargarCondefecto run, so the stream
			// holds the designer layout and not a stored view; Seek rewinds it because
			// RestoreLayoutFromStream reads from the current position.
			VistaRejilla.SaveLayoutToStream(str);
			str.Seek(0L, SeekOrigin.Begin);
			Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
			Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
			BusinessObjects.ErpDependientes dependiente = new BusinessObjects.ErpDependientes();
			dependiente.Query.Where(dependiente.Query.Codigo.Equal(mainSGI.DependActual));
			dependiente.Query.Load();
			dep_user = dependiente.IdDependiente.GetValueOrDefault();
		}

		private void recarga()
		{
			erpPeticionAlmacenCollection1.QueryReset();
			// The user id is also used to build the department and warehouse lists passed to the
			// loader; when the load returns false the grid is cleared instead of keeping stale
			// rows.
			if (erpPeticionAlmacenCollection1.CustomCargarPeticiones(modo_mis_peticiones, dep_user, TiendaNegocio.DependientesCN.Listado_departamentos(dep_user), TiendaNegocio.DependientesCN.Listado_almacenes(dep_user), Nofinalizados, tipo_fecha, fecha_ini, fecha_fin))
			{
				bindingSource1.DataSource = erpPeticionAlmacenCollection1;
			}
			else
				bindingSource1.DataSource = null;
			// false refreshes only the values, because the bound item type and its columns do not
			// change between loads.
			bindingSource1.ResetBindings(false);
		}

		private void listaConfiguraciones_Click_1(object sender, EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			// Entries with a null Tag are ignored and leave the check marks as they are; any other
			// click first unchecks every entry.
			if (item.Tag != null)
			{
				foreach (ToolStripMenuItem opcion in listaConfiguraciones.DropDownItems)
				{
					opcion.Checked = false;
				}
				// An empty Tag leaves every entry unchecked and the layout unchanged. Otherwise
				// the Tag must hold a numeric configuration id, because int.Parse throws for
				// anything else.
				if (item.Tag.ToString() != "")
				{
					TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
					TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
					usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
					TiendaDatos.ConfiguracionRejillaDS configuracionDS = new TiendaDatos.ConfiguracionRejillaDS();
					TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionDS, int.Parse(item.Tag.ToString()));
					// Reads the stored layout bytes from the first row returned for that id.
					MemoryStream layout = new MemoryStream((byte[])configuracionDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
					VistaRejilla.RestoreLayoutFromStream(layout);
					BusinessObjects.ErpConfiguracionRejilla configuracion = new BusinessObjects.ErpConfiguracionRejilla();
					if (configuracion.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
					{
						// The row height is set only when the configuration stores one; otherwise
						// the height from the restored layout stays.
						if (configuracion.ConfiguracionRejillaRow.HasValue)
							VistaRejilla.RowHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
					}
					item.Checked = true;
				}
			}
		}

		private void VistaRejilla_DoubleClick(object sender, EventArgs e)
		{
			if (VistaRejilla.SelectedRowsCount > 0)
			{
				// Opens the binding source's current record. Because the editor is shown modally,
				// the list is reloaded only after it closes.
				BusinessObjects.ErpPeticionAlmacen peticion = (BusinessObjects.ErpPeticionAlmacen)bindingSource1.Current;
				FrmPeticion frm = new FrmPeticion(peticion.PeticionId.GetValueOrDefault());
				frm.ShowDialog();
				frm.Dispose();
				recarga();
			}
		}

		private void btnfactura_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each key is checked separately and marks the event handled, so that key is not processed
		/// again.
		/// </summary>
		private void frmListaPeticion_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
				e.Handled = true;
			}
			if (e.KeyCode == TiendaComun.KeyData.tnuevo)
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
			Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
		}

		private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			VistaRejilla.ShowCustomization();
		}

		private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The progress form is closed on both paths, so an exception during the restore does
			// not leave it open.
			HiloNuevoCN hilo = new HiloNuevoCN();
			hilo.HiloDeCarga(new Func<Form>(() => new frmBarraProgreso("Restaurando vista por defecto.")));
			try
			{
				VistaRejilla.RestoreLayoutFromStream(str);
				// Rewind so the next "Desactivar vista" can read the whole snapshot again.
				str.Seek(0L, SeekOrigin.Begin);
				hilo.FinalizarHilo(5000);
			}
			catch
			{
				hilo.FinalizarHilo(5000);
				MessageBox.Show("error inexperado");
			}
		}

		private void bNuevo_Click(object sender, EventArgs e)
		{
			FrmPeticion frm = new FrmPeticion();
			frm.ShowDialog();
			// ShowDialog does not dispose the modal form, so it is disposed here before the list
			// reloads to show the new request.
			frm.Dispose();
			recarga();
		}

		private void frmListaPeticion_Shown(object sender, EventArgs e)
		{
			// Cancelling the first filter dialog closes the list, so the grid is never loaded
			// without filter values.
			if (filtro.ShowDialog() == DialogResult.OK)
			{
				Nofinalizados = filtro.Nofinalizados;
				fecha_ini = filtro.fecha_ini;
				fecha_fin = filtro.fecha_fin;
				tipo_fecha = filtro.tipo;
				recarga();
			}
			else
			{
				Close();
			}
		}

		private void bRefrescar_Click(object sender, EventArgs e)
		{
			recarga();
		}

		private void bSalir_Click_1(object sender, EventArgs e)
		{
			Close();
		}

		private void tsbFiltro_Click(object sender, EventArgs e)
		{
			// primero is set to false before every later showing, while the Shown handler leaves
			// it as constructed; cancelling here keeps the current filter and data.
			filtro.primero = false;
			if (filtro.ShowDialog() == DialogResult.OK)
			{
				Nofinalizados = filtro.Nofinalizados;
				fecha_ini = filtro.fecha_ini;
				fecha_fin = filtro.fecha_fin;
				tipo_fecha = filtro.tipo;
				recarga();
			}
		}

		private void bBorrar_Click(object sender, EventArgs e)
		{
			// The confirmation comes before the null check, so answering Yes with no current row
			// does nothing.
			if (mbox.msgbox("¿Desea Eliminar la Petición?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
			{
				BusinessObjects.ErpPeticionAlmacen peticion = (BusinessObjects.ErpPeticionAlmacen)bindingSource1.Current;
				if (peticion == null)
					return;
				// Only state 0 can be deleted; the grid shows it as 'No Revisada'. A null state
				// also counts as 0 through GetValueOrDefault.
				if (peticion.PeticionEstado.GetValueOrDefault() == 0)
				{
					// The lines that refer to the request through PeticionLineaPetFk are deleted
					// and saved before the header, which is reloaded by primary key into a new
					// object and deleted.
					BusinessObjects.ErpPeticionAlmacenLineasCollection lineas = new BusinessObjects.ErpPeticionAlmacenLineasCollection();
					lineas.Query.Where(lineas.Query.PeticionLineaPetFk.Equal(peticion.PeticionId.GetValueOrDefault()));
					if (lineas.Query.Load())
					{
						lineas.MarkAllAsDeleted();
						lineas.Save();
					}
					BusinessObjects.ErpPeticionAlmacen borrar = new BusinessObjects.ErpPeticionAlmacen();
					borrar.LoadByPrimaryKey(peticion.PeticionId.GetValueOrDefault());
					borrar.MarkAsDeleted();
					borrar.Save();
					recarga();
				}
				else
					MessageBox.Show("Imposible eliminar la petición");
			}
		}

		private void frmListaPeticion_SizeChanged(object sender, EventArgs e)
		{
		}

		private void btnGestDoc_Click(object sender, EventArgs e)
		{
			BusinessObjects.ErpPeticionAlmacen peticion = (BusinessObjects.ErpPeticionAlmacen)bindingSource1.Current;
			if (peticion == null)
				return;
			frmGestionDocumental frm = new frmGestionDocumental("Documentos de Almacén", "PETICION", peticion.PeticionId.GetValueOrDefault());
			frm.ShowDialog();
			frm.Dispose();
		}

		private void btnimp_Click(object sender, EventArgs e)
		{
			// The collection, the grid's data rows and the selection must all be non-empty;
			// otherwise a generic message is shown.
			if (erpPeticionAlmacenCollection1.Count > 0 && VistaRejilla.DataRowCount > 0 && VistaRejilla.SelectedRowsCount > 0)
			{
				List<int> peticiones = new List<int>();
				int[] seleccionadas = VistaRejilla.GetSelectedRows();
				List<int> filas = new List<int>();
				// Expands the selected row handles into filas, whose PeticionId display text is
				// parsed into the id list for the report query.
				Funciones_Estandar.obtener_hijos_grid(seleccionadas, ref VistaRejilla, ref filas);
				BusinessObjects.ErpVistaPeticionesLineasCollection lineas;
				for (int i = 0; i < filas.Count; i++)
				{
					peticiones.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(filas[i], "PeticionId")));
				}
				lineas = new BusinessObjects.ErpVistaPeticionesLineasCollection();
				lineas.Query.Where(lineas.Query.PeticionLineaPetFk.In(new object[] { peticiones }));
				// If no lines are found the report is skipped with no message.
				if (lineas.Query.Load())
				{
					galriVik.Informes2.Almacen.InformePeticion informe = new galriVik.Informes2.Almacen.InformePeticion();
					informe.DataSource = lineas;
					galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(informe, "PeticionAlmacen");
					frm.ShowDialog();
					frm.Dispose();
				}
			}
			else
			{
				MessageBox.Show("Imposible realizar la operación");
			}
		}

		private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			VistaRejilla.SelectAll();
		}

		private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			VistaRejilla.CollapseAllGroups();
		}

		private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			VistaRejilla.ExpandAllGroups();
		}

		private void frmListaPeticion_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The filter form is a field and is not registered in components, so it is disposed
			// here.
			filtro.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// colestado is an unbound text column: PeticionEstado 0 to 3 map to 'No Revisada',
		/// 'Revisada', 'Cancelada' and 'Finalizada', and any other value, 4 included, to 'En
		/// Tránsito'. The five format conditions colour that cell for states 0 to 4, where a state
		/// of 7 would read 'En Tránsito' with no colour.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPeticion));
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
			this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.seleccionarTodoToolStripMenuItem = new ToolStripMenuItem();
			this.contraerTodoToolStripMenuItem = new ToolStripMenuItem();
			this.expandirTodoToolStripMenuItem = new ToolStripMenuItem();
			this.bindingSource1 = new BindingSource(this.components);
			this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPeticionId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionAlmOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionAlmDestino = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionNumDoc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionFechaDependiente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionFechaValida = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionFechaGenera = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionEstado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeticionObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCoddepart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodsolicitante = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAlmacennombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAlmacennombredestino = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombresolicitante = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodresponsabledepart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombreresponsabledepart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodresponsablealmacen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombreresponsablealmacen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipomovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipocodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldocumento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpetnumero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colempcon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnombrecon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfechaconfirma = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colamltransitorio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.erpPeticionAlmacenCollection1 = new BusinessObjects.ErpPeticionAlmacenCollection();
			this.ERP_PARTESAVISO_BindingNavigator = new BindingNavigator(this.components);
			this.bindingNavigatorSeparator2 = new ToolStripSeparator();
			this.bNuevo = new ToolStripButton();
			this.bBorrar = new ToolStripButton();
			this.bExcel = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.toolStripDropDownButton1 = new ToolStripDropDownButton();
			this.guardarVistaToolStripMenuItem = new ToolStripMenuItem();
			this.personalizarVistaToolStripMenuItem = new ToolStripMenuItem();
			this.listaConfiguraciones = new ToolStripMenuItem();
			this.desactivarVistaToolStripMenuItem = new ToolStripMenuItem();
			this.tsbFiltro = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.bRefrescar = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.btnGestDoc = new ToolStripButton();
			this.btnimp = new ToolStripButton();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.bSalir = new ToolStripButton();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
			this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.ControlRejilla);
			this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(1284, 561);
			this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Appearance.Options.UseBackColor = true;
			this.lblTitulo.Appearance.Options.UseFont = true;
			this.lblTitulo.Appearance.Options.UseForeColor = true;
			this.lblTitulo.Appearance.Options.UseImage = true;
			this.lblTitulo.Appearance.Options.UseImageAlign = true;
			this.lblTitulo.Size = new System.Drawing.Size(1284, 33);
			this.lblTitulo.Text = "Gestión de Peticiones de Almacén";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(1284, 561);
			// 
			// colestado
			// 
			this.colestado.Caption = "Estado";
			this.colestado.FieldName = "colestado";
			this.colestado.Name = "colestado";
			this.colestado.UnboundExpression = "Iif([PeticionEstado] == 0,'No Revisada'  ,Iif([PeticionEstado] == 1,'Revisada'  ,Iif([PeticionEstado] == 2,'Cancelada'  ,Iif([PeticionEstado] == 3,'Finalizada'  ,'En Tránsito' ) ) ) )";
			this.colestado.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colestado.Visible = true;
			this.colestado.VisibleIndex = 14;
			this.colestado.Width = 79;
			// 
			// ControlRejilla
			// 
			this.ControlRejilla.ContextMenuStrip = this.contextMenuStrip1;
			this.ControlRejilla.DataSource = this.bindingSource1;
			this.ControlRejilla.Dock = DockStyle.Fill;
			this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
			this.ControlRejilla.MainView = this.VistaRejilla;
			this.ControlRejilla.Name = "ControlRejilla";
			this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemMemoEdit1,
			this.repositoryItemRichTextEdit1,
			this.repositoryItemPictureEdit2,
			this.repositoryItemButtonEdit1});
			this.ControlRejilla.Size = new System.Drawing.Size(1284, 499);
			this.ControlRejilla.TabIndex = 74;
			this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.VistaRejilla});
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
			this.seleccionarTodoToolStripMenuItem,
			this.contraerTodoToolStripMenuItem,
			this.expandirTodoToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(168, 70);
			// 
			// seleccionarTodoToolStripMenuItem
			// 
			this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
			this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
			this.seleccionarTodoToolStripMenuItem.Click += new EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
			// 
			// contraerTodoToolStripMenuItem
			// 
			this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
			this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
			this.contraerTodoToolStripMenuItem.Click += new EventHandler(this.contraerTodoToolStripMenuItem_Click);
			// 
			// expandirTodoToolStripMenuItem
			// 
			this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
			this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
			this.expandirTodoToolStripMenuItem.Click += new EventHandler(this.expandirTodoToolStripMenuItem_Click);
			// 
			// VistaRejilla
			// 
			this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colPeticionId,
			this.colPeticionAlmOrigen,
			this.colPeticionAlmDestino,
			this.colPeticionNumDoc,
			this.colPeticionFechaDependiente,
			this.colPeticionFechaValida,
			this.colPeticionFechaGenera,
			this.colPeticionEstado,
			this.colPeticionObservacion,
			this.colestado,
			this.colCoddepart,
			this.colCodsolicitante,
			this.colAlmacennombre,
			this.colAlmacennombredestino,
			this.colNombresolicitante,
			this.colCodresponsabledepart,
			this.colNombreresponsabledepart,
			this.colCodresponsablealmacen,
			this.colNombreresponsablealmacen,
			this.colTipomovimiento,
			this.colTipocodigo,
			this.colEjercicio,
			this.coldocumento,
			this.colpetnumero,
			this.colempcon,
			this.colnombrecon,
			this.colfechaconfirma,
			this.colamltransitorio});
			styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
			styleFormatCondition1.Appearance.Options.UseBackColor = true;
			styleFormatCondition1.Appearance.Options.UseFont = true;
			styleFormatCondition1.Appearance.Options.UseForeColor = true;
			styleFormatCondition1.Column = this.colestado;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition1.Expression = "PeticionEstado == 0";
			styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
			styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
			styleFormatCondition2.Appearance.Options.UseBackColor = true;
			styleFormatCondition2.Appearance.Options.UseFont = true;
			styleFormatCondition2.Appearance.Options.UseForeColor = true;
			styleFormatCondition2.Column = this.colestado;
			styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition2.Expression = "PeticionEstado == 1";
			styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Red;
			styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.White;
			styleFormatCondition3.Appearance.Options.UseBackColor = true;
			styleFormatCondition3.Appearance.Options.UseFont = true;
			styleFormatCondition3.Appearance.Options.UseForeColor = true;
			styleFormatCondition3.Column = this.colestado;
			styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition3.Expression = "PeticionEstado == 2";
			styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
			styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.White;
			styleFormatCondition4.Appearance.Options.UseBackColor = true;
			styleFormatCondition4.Appearance.Options.UseFont = true;
			styleFormatCondition4.Appearance.Options.UseForeColor = true;
			styleFormatCondition4.Column = this.colestado;
			styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition4.Expression = "PeticionEstado == 3";
			styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.Blue;
			styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.White;
			styleFormatCondition5.Appearance.Options.UseBackColor = true;
			styleFormatCondition5.Appearance.Options.UseForeColor = true;
			styleFormatCondition5.Column = this.colestado;
			styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition5.Expression = "PeticionEstado == 4";
			this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
			styleFormatCondition1,
			styleFormatCondition2,
			styleFormatCondition3,
			styleFormatCondition4,
			styleFormatCondition5});
			this.VistaRejilla.GridControl = this.ControlRejilla;
			this.VistaRejilla.Name = "VistaRejilla";
			this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.VistaRejilla.OptionsBehavior.Editable = false;
			this.VistaRejilla.OptionsBehavior.ReadOnly = true;
			this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
			this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
			this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
			this.VistaRejilla.OptionsSelection.MultiSelect = true;
			this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
			this.VistaRejilla.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
			this.VistaRejilla.DoubleClick += new EventHandler(this.VistaRejilla_DoubleClick);
			// 
			// colPeticionId
			// 
			this.colPeticionId.FieldName = "PeticionId";
			this.colPeticionId.Name = "colPeticionId";
			// 
			// colPeticionAlmOrigen
			// 
			this.colPeticionAlmOrigen.Caption = "Cod.Alm";
			this.colPeticionAlmOrigen.FieldName = "PeticionAlmOrigen";
			this.colPeticionAlmOrigen.Name = "colPeticionAlmOrigen";
			this.colPeticionAlmOrigen.Visible = true;
			this.colPeticionAlmOrigen.VisibleIndex = 2;
			this.colPeticionAlmOrigen.Width = 59;
			// 
			// colPeticionAlmDestino
			// 
			this.colPeticionAlmDestino.Caption = "Cod. Dest";
			this.colPeticionAlmDestino.FieldName = "PeticionAlmDestino";
			this.colPeticionAlmDestino.Name = "colPeticionAlmDestino";
			this.colPeticionAlmDestino.Visible = true;
			this.colPeticionAlmDestino.VisibleIndex = 4;
			this.colPeticionAlmDestino.Width = 70;
			// 
			// colPeticionNumDoc
			// 
			this.colPeticionNumDoc.Caption = "Núm. Petición";
			this.colPeticionNumDoc.FieldName = "PeticionNumDoc";
			this.colPeticionNumDoc.Name = "colPeticionNumDoc";
			this.colPeticionNumDoc.Width = 90;
			// 
			// colPeticionFechaDependiente
			// 
			this.colPeticionFechaDependiente.Caption = "F. Solicitud";
			this.colPeticionFechaDependiente.FieldName = "PeticionFechaDependiente";
			this.colPeticionFechaDependiente.Name = "colPeticionFechaDependiente";
			this.colPeticionFechaDependiente.Visible = true;
			this.colPeticionFechaDependiente.VisibleIndex = 6;
			this.colPeticionFechaDependiente.Width = 69;
			// 
			// colPeticionFechaValida
			// 
			this.colPeticionFechaValida.Caption = "F. Validación";
			this.colPeticionFechaValida.FieldName = "PeticionFechaValida";
			this.colPeticionFechaValida.Name = "colPeticionFechaValida";
			this.colPeticionFechaValida.Visible = true;
			this.colPeticionFechaValida.VisibleIndex = 10;
			this.colPeticionFechaValida.Width = 86;
			// 
			// colPeticionFechaGenera
			// 
			this.colPeticionFechaGenera.Caption = "F. Generación";
			this.colPeticionFechaGenera.FieldName = "PeticionFechaGenera";
			this.colPeticionFechaGenera.Name = "colPeticionFechaGenera";
			this.colPeticionFechaGenera.Visible = true;
			this.colPeticionFechaGenera.VisibleIndex = 12;
			this.colPeticionFechaGenera.Width = 77;
			// 
			// colPeticionEstado
			// 
			this.colPeticionEstado.FieldName = "PeticionEstado";
			this.colPeticionEstado.Name = "colPeticionEstado";
			// 
			// colPeticionObservacion
			// 
			this.colPeticionObservacion.Caption = "Comentarios";
			this.colPeticionObservacion.FieldName = "PeticionObservacion";
			this.colPeticionObservacion.Name = "colPeticionObservacion";
			this.colPeticionObservacion.Width = 79;
			// 
			// colCoddepart
			// 
			this.colCoddepart.Caption = "Cod. Depart. Solicitud";
			this.colCoddepart.FieldName = "Coddepart";
			this.colCoddepart.Name = "colCoddepart";
			this.colCoddepart.Visible = true;
			this.colCoddepart.VisibleIndex = 9;
			this.colCoddepart.Width = 118;
			// 
			// colCodsolicitante
			// 
			this.colCodsolicitante.Caption = "Cod. Solicitante";
			this.colCodsolicitante.FieldName = "Codsolicitante";
			this.colCodsolicitante.Name = "colCodsolicitante";
			this.colCodsolicitante.Visible = true;
			this.colCodsolicitante.VisibleIndex = 7;
			this.colCodsolicitante.Width = 90;
			// 
			// colAlmacennombre
			// 
			this.colAlmacennombre.Caption = "Almacén";
			this.colAlmacennombre.FieldName = "Almacennombre";
			this.colAlmacennombre.Name = "colAlmacennombre";
			this.colAlmacennombre.Visible = true;
			this.colAlmacennombre.VisibleIndex = 3;
			this.colAlmacennombre.Width = 69;
			// 
			// colAlmacennombredestino
			// 
			this.colAlmacennombredestino.Caption = "Almacén Destino";
			this.colAlmacennombredestino.FieldName = "Almacennombredestino";
			this.colAlmacennombredestino.Name = "colAlmacennombredestino";
			this.colAlmacennombredestino.Visible = true;
			this.colAlmacennombredestino.VisibleIndex = 5;
			this.colAlmacennombredestino.Width = 101;
			// 
			// colNombresolicitante
			// 
			this.colNombresolicitante.Caption = "Nombre Solicitante";
			this.colNombresolicitante.FieldName = "Nombresolicitante";
			this.colNombresolicitante.Name = "colNombresolicitante";
			this.colNombresolicitante.Visible = true;
			this.colNombresolicitante.VisibleIndex = 8;
			this.colNombresolicitante.Width = 107;
			// 
			// colCodresponsabledepart
			// 
			this.colCodresponsabledepart.Caption = "Cod. Resp. Depart";
			this.colCodresponsabledepart.FieldName = "Codresponsabledepart";
			this.colCodresponsabledepart.Name = "colCodresponsabledepart";
			this.colCodresponsabledepart.Visible = true;
			this.colCodresponsabledepart.VisibleIndex = 11;
			this.colCodresponsabledepart.Width = 99;
			// 
			// colNombreresponsabledepart
			// 
			this.colNombreresponsabledepart.Caption = "Nom. Resp. Depart";
			this.colNombreresponsabledepart.FieldName = "Nombreresponsabledepart";
			this.colNombreresponsabledepart.Name = "colNombreresponsabledepart";
			this.colNombreresponsabledepart.Width = 20;
			// 
			// colCodresponsablealmacen
			// 
			this.colCodresponsablealmacen.Caption = "Cod. Resp. Alm";
			this.colCodresponsablealmacen.FieldName = "Codresponsablealmacen";
			this.colCodresponsablealmacen.Name = "colCodresponsablealmacen";
			this.colCodresponsablealmacen.Visible = true;
			this.colCodresponsablealmacen.VisibleIndex = 13;
			this.colCodresponsablealmacen.Width = 91;
			// 
			// colNombreresponsablealmacen
			// 
			this.colNombreresponsablealmacen.Caption = "Nom. Resp. Alm";
			this.colNombreresponsablealmacen.FieldName = "Nombreresponsablealmacen";
			this.colNombreresponsablealmacen.Name = "colNombreresponsablealmacen";
			this.colNombreresponsablealmacen.Width = 20;
			// 
			// colTipomovimiento
			// 
			this.colTipomovimiento.Caption = "Tipo Movimiento";
			this.colTipomovimiento.FieldName = "Tipomovimiento";
			this.colTipomovimiento.Name = "colTipomovimiento";
			this.colTipomovimiento.Visible = true;
			this.colTipomovimiento.VisibleIndex = 1;
			this.colTipomovimiento.Width = 98;
			// 
			// colTipocodigo
			// 
			this.colTipocodigo.Caption = "Serie";
			this.colTipocodigo.FieldName = "Tipocodigo";
			this.colTipocodigo.Name = "colTipocodigo";
			this.colTipocodigo.Width = 20;
			// 
			// colEjercicio
			// 
			this.colEjercicio.Caption = "Ejercicio";
			this.colEjercicio.FieldName = "Ejercicio";
			this.colEjercicio.Name = "colEjercicio";
			this.colEjercicio.Width = 20;
			// 
			// coldocumento
			// 
			this.coldocumento.Caption = "Documento";
			this.coldocumento.FieldName = "Documento";
			this.coldocumento.Name = "coldocumento";
			this.coldocumento.Visible = true;
			this.coldocumento.VisibleIndex = 0;
			this.coldocumento.Width = 86;
			// 
			// colpetnumero
			// 
			this.colpetnumero.Caption = "Número";
			this.colpetnumero.FieldName = "Numero";
			this.colpetnumero.Name = "colpetnumero";
			// 
			// colempcon
			// 
			this.colempcon.Caption = "Cod. Confirma";
			this.colempcon.FieldName = "Codconfirma";
			this.colempcon.Name = "colempcon";
			// 
			// colnombrecon
			// 
			this.colnombrecon.Caption = "Nom. Confirma";
			this.colnombrecon.FieldName = "Nombreconfirma";
			this.colnombrecon.Name = "colnombrecon";
			// 
			// colfechaconfirma
			// 
			this.colfechaconfirma.Caption = "Fecha Confirmación";
			this.colfechaconfirma.FieldName = "PeticionFechaConfirmacion";
			this.colfechaconfirma.Name = "colfechaconfirma";
			// 
			// colamltransitorio
			// 
			this.colamltransitorio.Caption = "Almacén Transitorio";
			this.colamltransitorio.FieldName = "Almacennombretransitorio";
			this.colamltransitorio.Name = "colamltransitorio";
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
			// erpPeticionAlmacenCollection1
			// 
			this.erpPeticionAlmacenCollection1.AllowDelete = true;
			this.erpPeticionAlmacenCollection1.AllowEdit = true;
			this.erpPeticionAlmacenCollection1.AllowNew = true;
			this.erpPeticionAlmacenCollection1.EnableHierarchicalBinding = true;
			this.erpPeticionAlmacenCollection1.Filter = "";
			this.erpPeticionAlmacenCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpPeticionAlmacenCollection1.Sort = "";
			// 
			// ERP_PARTESAVISO_BindingNavigator
			// 
			this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
			this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
			this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
			this.ERP_PARTESAVISO_BindingNavigator.Dock = DockStyle.Bottom;
			this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new ToolStripItem[] {
			this.bindingNavigatorSeparator2,
			this.bNuevo,
			this.bBorrar,
			this.bExcel,
			this.toolStripSeparator3,
			this.toolStripDropDownButton1,
			this.tsbFiltro,
			this.toolStripSeparator2,
			this.bRefrescar,
			this.toolStripSeparator1,
			this.btnGestDoc,
			this.btnimp,
			this.toolStripSeparator4,
			this.bSalir});
			this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 532);
			this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
			this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
			this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
			this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
			this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
			this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
			this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(1284, 29);
			this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
			this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
			// 
			// bNuevo
			// 
			this.bNuevo.Image = Resource22.document_new;
			this.bNuevo.ImageScaling = ToolStripItemImageScaling.None;
			this.bNuevo.Name = "bNuevo";
			this.bNuevo.RightToLeftAutoMirrorImage = true;
			this.bNuevo.Size = new System.Drawing.Size(89, 26);
			this.bNuevo.Text = "F10 Nuevo";
			this.bNuevo.Click += new EventHandler(this.bNuevo_Click);
			// 
			// bBorrar
			// 
			this.bBorrar.Image = Resource22.process_stop;
			this.bBorrar.ImageScaling = ToolStripItemImageScaling.None;
			this.bBorrar.Name = "bBorrar";
			this.bBorrar.RightToLeftAutoMirrorImage = true;
			this.bBorrar.Size = new System.Drawing.Size(78, 26);
			this.bBorrar.Text = "F9 Borrar";
			this.bBorrar.Click += new EventHandler(this.bBorrar_Click);
			// 
			// bExcel
			// 
			this.bExcel.Image = Resource22.x_office_spreadsheet;
			this.bExcel.ImageScaling = ToolStripItemImageScaling.None;
			this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bExcel.Name = "bExcel";
			this.bExcel.Size = new System.Drawing.Size(120, 26);
			this.bExcel.Text = "F7 Exportar Excel";
			this.bExcel.Click += new EventHandler(this.bExcel_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
			this.guardarVistaToolStripMenuItem,
			this.personalizarVistaToolStripMenuItem,
			this.listaConfiguraciones,
			this.desactivarVistaToolStripMenuItem});
			this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
			this.toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
			this.toolStripDropDownButton1.Text = "Opciones vistas";
			// 
			// guardarVistaToolStripMenuItem
			// 
			this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
			this.guardarVistaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.G;
			this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
			this.guardarVistaToolStripMenuItem.Click += new EventHandler(this.guardarVistaToolStripMenuItem_Click);
			// 
			// personalizarVistaToolStripMenuItem
			// 
			this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			this.personalizarVistaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
			this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
			this.personalizarVistaToolStripMenuItem.Click += new EventHandler(this.personalizarVistaToolStripMenuItem_Click);
			// 
			// listaConfiguraciones
			// 
			this.listaConfiguraciones.Name = "listaConfiguraciones";
			this.listaConfiguraciones.ShortcutKeys = Keys.Control | Keys.C;
			this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
			this.listaConfiguraciones.Text = "Cargar vista";
			// 
			// desactivarVistaToolStripMenuItem
			// 
			this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
			this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
			this.desactivarVistaToolStripMenuItem.Click += new EventHandler(this.desactivarVistaToolStripMenuItem_Click);
			// 
			// tsbFiltro
			// 
			this.tsbFiltro.Image = Resource22.system_search;
			this.tsbFiltro.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbFiltro.Name = "tsbFiltro";
			this.tsbFiltro.RightToLeftAutoMirrorImage = true;
			this.tsbFiltro.Size = new System.Drawing.Size(87, 26);
			this.tsbFiltro.Text = "F12  Filtrar";
			this.tsbFiltro.Click += new EventHandler(this.tsbFiltro_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
			// 
			// bRefrescar
			// 
			this.bRefrescar.Image = Resource22.view_refresh;
			this.bRefrescar.ImageScaling = ToolStripItemImageScaling.None;
			this.bRefrescar.Name = "bRefrescar";
			this.bRefrescar.RightToLeftAutoMirrorImage = true;
			this.bRefrescar.Size = new System.Drawing.Size(96, 26);
			this.bRefrescar.Text = "F5 Refrescar";
			this.bRefrescar.Click += new EventHandler(this.bRefrescar_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
			this.toolStripSeparator1.Visible = false;
			// 
			// btnGestDoc
			// 
			this.btnGestDoc.Image = Resource22.document_open;
			this.btnGestDoc.ImageScaling = ToolStripItemImageScaling.None;
			this.btnGestDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnGestDoc.Name = "btnGestDoc";
			this.btnGestDoc.Size = new System.Drawing.Size(162, 26);
			this.btnGestDoc.Text = "Gest. Documentos Asoc.";
			this.btnGestDoc.Click += new EventHandler(this.btnGestDoc_Click);
			// 
			// btnimp
			// 
			this.btnimp.Image = Resource22.document_print;
			this.btnimp.ImageScaling = ToolStripItemImageScaling.None;
			this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnimp.Name = "btnimp";
			this.btnimp.Size = new System.Drawing.Size(82, 26);
			this.btnimp.Text = " Imprimir";
			this.btnimp.Click += new EventHandler(this.btnimp_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
			this.toolStripSeparator4.Visible = false;
			// 
			// bSalir
			// 
			this.bSalir.Image = Resource22.bSalir;
			this.bSalir.ImageScaling = ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new EventHandler(this.bSalir_Click_1);
			// 
			// frmListaPeticion
			// 
			this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
			this.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseForeColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1284, 561);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListaPeticion.IconOptions.Icon")));
			this.IconOptions.ShowIcon = false;
			this.Name = "frmListaPeticion";
			this.Text = "Gestión de Peticiones de Almacén";
			this.Titulo = "Gestión de Peticiones de Almacén";
			this.FormClosing += new FormClosingEventHandler(this.frmListaPeticion_FormClosing);
			this.Load += new EventHandler(this.frmListaPeticion_Load);
			this.Shown += new EventHandler(this.frmListaPeticion_Shown);
			this.SizeChanged += new EventHandler(this.frmListaPeticion_SizeChanged);
			this.KeyUp += new KeyEventHandler(this.frmListaPeticion_KeyUp);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
			this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
			this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
