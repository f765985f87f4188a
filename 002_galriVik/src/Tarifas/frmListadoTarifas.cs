/*
 * Lists price tariffs in a read-only grid that is bound through a BindingSource to a typed
 * dataset, reloading all rows or only those matching a search text. From the list the user opens a
 * detail form for a new or existing tariff, and the list is reloaded when that form closes. Grid
 * layouts are stored per form name, grid name and user id as XML bytes; they are listed in a
 * drop-down, applied on click, and the default one is applied on load. Copying creates a new
 * tariff header from a dialog's code and name and clones each detail line of the selected tariff
 * under the new id, while a progress form runs. Changing passes the ids of every selected row to
 * another dialog, and keys pressed on the form call the same handlers as the toolbar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using TiendaComun;
using ControlFormulario;
using DevExpress.XtraEditors;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Tarifas
{
	/// <summary>
	/// gradientPanel1, pannel3, lblTitulo and Titulo, used in InitializeComponent, are not declared
	/// here and are inherited from FormBase.
	/// </summary>
	public class frmListadoTarifas : FormBase
	{
		#region Controles
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Its Name, "dgListaProy", is part of the key under which grid layouts are saved and
		/// looked up, so renaming it hides the layouts already stored.
		/// </summary>
		private DataGridView dgListaProy;
		private BindingNavigator ERP_TARIFAS_BindingNavigator;
		/// <summary>
		/// Current on this source is the highlighted tariff row used by editing, copying and
		/// changing; it is null when the list is empty.
		/// </summary>
		private BindingSource ERP_TARIFAS_BS;
		private ToolStripLabel bindingNavigatorCountItem;
		private ToolStripButton bindingNavigatorMoveFirstItem;
		private ToolStripButton bindingNavigatorMovePreviousItem;
		private ToolStripSeparator bindingNavigatorSeparator;
		private ToolStripTextBox bindingNavigatorPositionItem;
		private ToolStripSeparator bindingNavigatorSeparator1;
		private ToolStripButton bindingNavigatorMoveNextItem;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator bindingNavigatorSeparator2;
		private ToolStripButton bNuevo;
		private ToolStripButton btnexportar;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton tsbFiltro;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem personalizarVistaToolStripMenuItem;
		private ToolStripMenuItem guardarVistaToolStripMenuItem;
		private ToolStripMenuItem cargarVistaToolStripMenuItem;
		private ToolStripMenuItem listaConfiguraciones;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton bSalir;
		private DataGridViewTextBoxColumn tarifaidDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn tarifacodigoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn tarifanombreDataGridViewTextBoxColumn;
		/// <summary>
		/// Cleared and refilled by CargaTarifas on every reload; the binding source reads its
		/// ERP_TARIFAS table.
		/// </summary>
		private TarifaPreciosDS tarifapreciosDS;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private ToolStripButton toolStripButton1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem seleccionarTodosToolStripMenuItem;
		private ToolStripButton toolStripButton2;
		private ToolStripButton tsbCambioTarifa;
		#endregion

		#region Variables Globales
		/// <summary>
		/// True when the last search text was non-empty; CargaTarifas uses it to pick the filtered
		/// query and to set the filter button's checked state.
		/// </summary>
		private bool bEsFiltrado = false;
		/// <summary>
		/// Last search text, offered as the default in the search box the next time it opens.
		/// </summary>
		private string sFiltradoTarifas = "";
		public bool modo_nuevo = false;
		string codigo_tarifa_a_copiar = "";
		#endregion

		#region Constructores

		/// <summary>
		/// Casts the argument to Form and sets it to open centred on screen; a non-Form argument
		/// makes the cast throw InvalidCastException.
		/// </summary>
		private void posicionForm(object formu, bool centrado)
		{
			
			Form formulario;

			try
				
			{

				formulario = (Form)formu;
				formulario.StartPosition = FormStartPosition.CenterScreen;


			
			}
	
				
			finally
			{}

		}
		
		/// <summary>
		/// Turning off auto-generation keeps the grid to its three designer columns instead of
		/// adding one per dataset column on binding.
		/// </summary>
		public frmListadoTarifas()
		{
			InitializeComponent();
            dgListaProy.AutoGenerateColumns = false;
		}

		/// <summary>
		/// Load runs in this order: fill the data, build the saved-view menu, then apply the user's
		/// default layout to the grid.
		/// </summary>
		private void frmListadoTarifas_Load(object sender, EventArgs e)
		{
            dgListaProy.AutoGenerateColumns = false;
           

			CargaTarifas();
			rellenaListaConfiguraciones();
			cargarCondefecto();
			// When KeyData.Soy_Syvavo is set, both the view options and the saved-view menu are
			// hidden.
			if (KeyData.Soy_Syvavo)
			{
				this.toolStripDropDownButton1.Visible = false;
				this.listaConfiguraciones.Visible = false;
			}
		}
		#endregion
		/// <summary>
		/// Clearing first keeps rows from a previous load from piling up with the new ones; the
		/// wait cursor covers the database call.
		/// </summary>
		private void CargaTarifas()
		{
			tarifapreciosDS.Clear();
			this.Cursor = Cursors.WaitCursor;
			if (bEsFiltrado)
			{
                tsbFiltro.Checked = true;
				TarifaPreciosCN.ObtenerTodasTarifasFiltro(tarifapreciosDS, sFiltradoTarifas);
			}
			else
            {
                tsbFiltro.Checked = false;
                TarifaPreciosCN.ObtenerTodasTarifas(tarifapreciosDS);
            }
			
			// Rebinding after each fill keeps the grid and navigator on the refreshed dataset;
			// focus returns to the grid for keyboard use.
			ERP_TARIFAS_BS.DataSource = tarifapreciosDS;
			dgListaProy.DataSource = ERP_TARIFAS_BS;
			this.Cursor = Cursors.Default;
			
			dgListaProy.Focus();
		}

		#region Procesos genericos de rejillas
		void guardaRegilla(Form ventana, DataGridView dvl)
		{
			//Pregunta por el nombre de la configuracion
			// Luego guarda la configuracion en la base de datos
			string valor;
				
			// An empty answer means no name was given and leads to the message in the else branch
			// instead of a save.
			valor = Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);
				
			if(valor != "")
			{
				ConfiguracionRejillaDS configuraciones = new ConfiguracionRejillaDS();
				byte[] rejillaXml = TiendaComun.Funciones.escribeXML(dvl);
				UsuarioDSTableAdapters.UsuarioDA usuarioFilla = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
				UsuarioDS usuarios = new UsuarioDS();
				bool establecida = false;
			
				// Looks up the logged-in user by EmpresaData.Usuario; Rows[0] requires that lookup
				// to return at least one row, otherwise it throws.
				usuarioFilla.FillByLogin(usuarios.ERP_USUARIO, EmpresaData.Usuario);
				// Existing configurations for this window, grid and user are loaded into the same
				// table the new row is appended to before saving.
				ConfiguracionRejillaCN.ObtenerConfiguraciones(configuraciones, ventana.Name, dvl.Name, usuarios.ERP_USUARIO.Rows[0][usuarios.ERP_USUARIO.usuario_idColumn].ToString());
				
				ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow nuevoRow = configuraciones.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
				// A new layout starts as non-default; it becomes the default only if the user
				// answers Yes below.
				nuevoRow.configuracion_rejilla_defecto = establecida;
				nuevoRow.configuracion_rejilla_nombre = valor;
				nuevoRow.configuracion_rejilla_rejilla = dvl.Name;
				nuevoRow.configuracion_rejilla_usuario = usuarios.ERP_USUARIO[0].usuario_id;
				nuevoRow.configuracion_rejilla_ventana = this.Name;
				nuevoRow.configuracion_rejilla_xml = rejillaXml;

				configuraciones.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(nuevoRow);

				ConfiguracionRejillaCN.guardarConfiguracion(configuraciones);

				if(MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes)
				{
					// Marks the layout just saved as the default, identified by the row's
					// ID_CONFIGURACION.
					ConfiguracionRejillaCN.establecerDefecto(configuraciones, nuevoRow.ID_CONFIGURACION);
				}
				// Rebuilds the menu so the new name, and its default marker if any, appear at
				// once.
				rellenaListaConfiguraciones();
			}
			else
			{
				MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		void rellenaListaConfiguraciones()
		{
			// The menu is rebuilt from scratch on each call, so clearing avoids duplicate entries.
			listaConfiguraciones.DropDownItems.Clear();

			UsuarioDSTableAdapters.UsuarioDA usuarioFilla = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
			UsuarioDS usuarios = new UsuarioDS();
			
			usuarioFilla.FillByLogin(usuarios.ERP_USUARIO, EmpresaData.Usuario);
			ConfiguracionRejillaDS configuraciones = new ConfiguracionRejillaDS();
			ConfiguracionRejillaCN.ObtenerConfiguraciones(configuraciones, this.Name, dgListaProy.Name, usuarios.ERP_USUARIO.Rows[0][usuarios.ERP_USUARIO.usuario_idColumn].ToString());
				
			foreach(ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row in configuraciones.ERP_CONFIGURACION_REJILLA)
			{
				ToolStripItem item;
				if(row.configuracion_rejilla_defecto)
				{
					// The default layout is shown with a " ( Predeterminada )" suffix; the plain
					// name is used otherwise.
					item = listaConfiguraciones.DropDownItems.Add(row.configuracion_rejilla_nombre + " ( Predeterminada )");
				}
				else
				{
					item = listaConfiguraciones.DropDownItems.Add(row.configuracion_rejilla_nombre);
				}
				// The id is stored as a string in Tag and parsed back to int by the click handler.
				item.Tag = row.ID_CONFIGURACION.ToString();
				item.Click += new EventHandler(listaConfiguraciones_Click_1);
			}
		}

		/// <summary>
		/// Unchecks every layout entry, loads the configuration whose id is in the clicked item's
		/// Tag, applies its XML to the grid and checks that item; items with no Tag or an empty Tag
		/// do nothing.
		/// </summary>
		void listaConfiguraciones_Click_1(object sender, EventArgs e)
		{
			ToolStripMenuItem temp = (ToolStripMenuItem)sender;

			if(temp.Tag != null)
			{
				foreach(ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
				{
					item.Checked = false;
				}
				
				if(temp.Tag.ToString() != "")
				{
					UsuarioDSTableAdapters.UsuarioDA usuarioFilla = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
					UsuarioDS usuarios = new UsuarioDS();
			
					usuarioFilla.FillByLogin(usuarios.ERP_USUARIO, EmpresaData.Usuario);
					ConfiguracionRejillaDS configuraciones = new ConfiguracionRejillaDS();

					ConfiguracionRejillaCN.ObtenerConfiguracion(configuraciones, int.Parse(temp.Tag.ToString()));

					// Rows[0] is the single configuration fetched by id; its XML bytes define the
					// grid layout being applied.
					TiendaComun.Funciones.leeXML(dgListaProy, new System.Windows.Forms.DataGridViewTextBoxColumn(), (byte[])configuraciones.ERP_CONFIGURACION_REJILLA.Rows[0][configuraciones.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
					temp.Checked = true;
				}
			}
		}

		/// <summary>
		/// Applies the user's default layout for this form and grid; when obtenerDefecto returns
		/// null the designer layout stays.
		/// </summary>
		void cargarCondefecto()
		{
			UsuarioDSTableAdapters.UsuarioDA usuarioFilla = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
			UsuarioDS usuarios = new UsuarioDS();

			usuarioFilla.FillByLogin(usuarios.ERP_USUARIO, EmpresaData.Usuario);
			ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = ConfiguracionRejillaCN.obtenerDefecto(this.Name, dgListaProy.Name, usuarios.ERP_USUARIO[0].usuario_id);

			if(row != null)
			{
				TiendaComun.Funciones.leeXML(dgListaProy, new System.Windows.Forms.DataGridViewTextBoxColumn(), row.configuracion_rejilla_xml);
			}
		}

		private void cargarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UsuarioDSTableAdapters.UsuarioDA usuarioFilla = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
			UsuarioDS usuarios = new UsuarioDS();
			
			usuarioFilla.FillByLogin(usuarios.ERP_USUARIO, EmpresaData.Usuario);
			// The dialog receives the form, the grid and the user id; on OK its configuracion
			// property holds the chosen configuration id.
			Genericas.frmCargaConfiguracion cargaConfi = new Genericas.frmCargaConfiguracion(this, dgListaProy, usuarios.ERP_USUARIO.Rows[0][usuarios.ERP_USUARIO.usuario_idColumn].ToString());
			if(cargaConfi.ShowDialog() == DialogResult.OK)
			{
				ConfiguracionRejillaDS configuraciones = new ConfiguracionRejillaDS();

				ConfiguracionRejillaCN.ObtenerConfiguracion(configuraciones, cargaConfi.configuracion);
				TiendaComun.Funciones.leeXML(dgListaProy, new System.Windows.Forms.DataGridViewTextBoxColumn(), (byte[])configuraciones.ERP_CONFIGURACION_REJILLA.Rows[0][configuraciones.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
			}
			cargaConfi.Dispose();

			// The menu is rebuilt whether or not the dialog ended with OK.
			rellenaListaConfiguraciones();
		}

		private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The column chooser receives the dataset, the grid, this form and the ERP_TARIFAS
			// table name.
			Genericas.frmSelectorColumnas selector = new galriVik.Genericas.frmSelectorColumnas(tarifapreciosDS, dgListaProy, this, tarifapreciosDS.ERP_TARIFAS.TableName);
			selector.ShowDialog(this);
			selector.Dispose();
		}

		private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			guardaRegilla(this, dgListaProy);
		}
		#endregion
		
		private void btnexportar_Click(object sender, EventArgs e)
		{
			FuncionesComponentes.ExportarExcel(this.dgListaProy);
		}

		private void dgListaProy_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void bNuevo_Click(object sender, EventArgs e)
		{
			FichaPlantilla(true);
		}

		/// <summary>
		/// An empty search text turns filtering off and reloads all tariffs; any other text reloads
		/// through the filtered query.
		/// </summary>
		private void tsbFiltro_Click(object sender, EventArgs e)
		{
			sFiltradoTarifas = Genericas.InputBox.showInputBox("Búsqueda de Tarifas", "Especifique el criterio de búsqueda:", sFiltradoTarifas, 50, false, false, false, false);
			if (sFiltradoTarifas != "")
			{
				bEsFiltrado = true;
			}
			else
				bEsFiltrado = false;
			CargaTarifas();
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Escape closes the form; KeyData.tbusca, KeyData.tnuevo and KeyData.timprime call search,
		/// new and print; F4 exports; with Control held, P, G and C open the column chooser, save a
		/// layout and load a layout.
		/// </summary>
		private void frmListadoTarifas_KeyUp(object sender, KeyEventArgs e)
		{
			
				if (e.KeyCode == Keys.Escape)
				{
					this.Close();
				}
				if (e.KeyCode == KeyData.tbusca)
				{
					tsbFiltro_Click(sender,new EventArgs());
					e.Handled   = true;
				}
				if (e.KeyCode == KeyData.tnuevo)
				{
					bNuevo_Click(sender,new System.EventArgs());
					e.Handled   = true;
				}
				// exportar excel
				if (e.KeyCode == Keys.F4)
				{
					btnexportar_Click(sender,new System.EventArgs());
					e.Handled   = true;
				}
				//imprimir
				if (e.KeyCode == KeyData.timprime)
				{
					bImprimir_Click(sender, new System.EventArgs());
					e.Handled   = true;
				}

				if (e.Control)
				{
					if (e.KeyCode == System.Windows.Forms.Keys.P)
					{
						personalizarVistaToolStripMenuItem_Click(sender, new EventArgs());
						e.Handled   = true;
					}
					// rejila nueva
					if (e.KeyCode == System.Windows.Forms.Keys.G)
					{
						guardarVistaToolStripMenuItem_Click(sender, e);
						e.Handled = true;
					}
					if (e.KeyCode == System.Windows.Forms.Keys.C)
					{
						cargarVistaToolStripMenuItem_Click(sender, e);
						e.Handled = true;
					}
				}
			
		}

		private void bImprimir_Click(object sender, EventArgs e)
		{

		}

		//PROCESOS

		private void FichaPlantilla(bool modo)
		{
			// With modo false the current row is passed in for editing, so callers must ensure
			// ERP_TARIFAS_BS.Current is not null; with modo true a blank form opens. The list is
			// reloaded afterwards so any change shows.
			if(!modo)
			{
				TarifaPreciosDS.ERP_TARIFASRow auxiliar = (TarifaPreciosDS.ERP_TARIFASRow)((DataRowView)ERP_TARIFAS_BS.Current).Row;
				
				galriVik.Tarifas.frmTarifas ficha = new frmTarifas(auxiliar);
				posicionForm(ficha,true);
				ficha.modo_nuevo = modo;
				ficha.ShowDialog(this);
				ficha.Dispose();
				
			}
			else
			{
				galriVik.Tarifas.frmTarifas ficha = new frmTarifas();
				posicionForm(ficha,true);
				ficha.modo_nuevo = modo;
				ficha.ShowDialog(this);
				ficha.Dispose();
			}
			
			CargaTarifas();

		}

		private void dgListaProy_DoubleClick(object sender, EventArgs e)
		{
			// Guards against opening the edit form when the list has no current row.
			if (((DataRowView)ERP_TARIFAS_BS.Current) != null)
				FichaPlantilla(false);
		}

		private void dgListaProy_KeyDown(object sender, KeyEventArgs e)
		{

			// Enter opens the current tariff; the key is marked handled whether or not a row was
			// current.
			if (e.KeyCode == Keys.Return)
			{
				if (((DataRowView)ERP_TARIFAS_BS.Current) != null)
					FichaPlantilla(false);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Rejects more than one selected row, asks for confirmation, then takes the new code and
		/// name from FrmCopiaTarifa before copying the current tariff.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			if (dgListaProy.SelectedRows.Count > 1)
			{
				MessageBox.Show("Tienes que elegir solo una tarifa");
				return;
			}
			TarifaPreciosDS.ERP_TARIFASRow tarifa_seleccionada = null;
			if (ERP_TARIFAS_BS.Current != null)
				tarifa_seleccionada = (TarifaPreciosDS.ERP_TARIFASRow)((DataRowView)ERP_TARIFAS_BS.Current).Row;
			if (tarifa_seleccionada != null)
			{
				if (MessageBox.Show("¿ Deseas Copiar la Tarifa Seleccionada ?", "", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					return;
				}
				FrmCopiaTarifa copiar_tarifa = new FrmCopiaTarifa();
				if (copiar_tarifa.ShowDialog() == DialogResult.OK)
				{
					HiloNuevoCN com = new HiloNuevoCN();
					// HiloDeCarga receives a factory that creates the progress form;
					// FinalizarHilo(5000) is called on both the success and the error path so that
					// form is closed either way.
					com.HiloDeCarga(() =>
						new galriVik.Genericas.frmBarraProgreso(
							"Copiando Tarifa"
							)
					);

					try
					{
						BusinessObjects.ErpTarifas tarifaNueva = new BusinessObjects.ErpTarifas();
						tarifaNueva.AddNew();
						tarifaNueva.TarifaCodigo = copiar_tarifa.cod_tarifa;
						tarifaNueva.TarifaNombre = copiar_tarifa.nombre;
						tarifaNueva.TarifaAnidada = tarifa_seleccionada.tarifa_anidada;
						// The header is saved before the details so that its TarifaId can be used
						// as the foreign key of each copied line; GetValueOrDefault gives 0 if the
						// id is still null.
						tarifaNueva.Save();
						
						BusinessObjects.ErpTarifasDetalleCollection tarifas_detalle_collection = new BusinessObjects.ErpTarifasDetalleCollection();
						// Selects the detail lines whose foreign key is the source tariff id; when
						// Load returns false there are none, and only the header is copied.
						tarifas_detalle_collection.Query.Where(tarifas_detalle_collection.Query.TarifadetTarifaFk.Equal(tarifa_seleccionada.tarifa_id));
						if (tarifas_detalle_collection.Query.Load())
						{
							foreach (BusinessObjects.ErpTarifasDetalle tarifa_anterior in tarifas_detalle_collection)
							{
								BusinessObjects.ErpTarifasDetalle nuevo_detalle = new BusinessObjects.ErpTarifasDetalle();
								nuevo_detalle.TarifadetTarifaFk = tarifaNueva.TarifaId.GetValueOrDefault();
								nuevo_detalle.TarifadetClase = tarifa_anterior.TarifadetClase;
								nuevo_detalle.TarifadetCodFamFin = tarifa_anterior.TarifadetCodFamFin;
								nuevo_detalle.TarifadetCodFamIni = tarifa_anterior.TarifadetCodFamIni;
								nuevo_detalle.TarifadetCodProdFin = tarifa_anterior.TarifadetCodProdFin;
								nuevo_detalle.TarifadetCodProdIni = tarifa_anterior.TarifadetCodProdIni;
								nuevo_detalle.TarifadetDescFamFin = tarifa_anterior.TarifadetDescFamFin;
								nuevo_detalle.TarifadetDescFamIni = tarifa_anterior.TarifadetDescFamIni;
								nuevo_detalle.TarifadetOperacion = tarifa_anterior.TarifadetOperacion;
								nuevo_detalle.TarifadetPrecio = tarifa_anterior.TarifadetPrecio;
								nuevo_detalle.TarifadetProvfin = tarifa_anterior.TarifadetProvfin;
								nuevo_detalle.TarifadetProvini = tarifa_anterior.TarifadetProvini;
								nuevo_detalle.TarifadetTipo = tarifa_anterior.TarifadetTipo;
								nuevo_detalle.TarifadetValor = tarifa_anterior.TarifadetValor;
								nuevo_detalle.TarifadetOrden = tarifa_anterior.TarifadetOrden;
								nuevo_detalle.Save();
							}
						}
						
						com.FinalizarHilo(5000);
						
						try
						{
							// The empty catch keeps a failure of this message from reaching the
							// outer catch and reporting an error after the copy has finished.
							mbox.msgbox("Proceso Finalizado", false);
						}
						catch{}
						
						CargaTarifas();
						
					}
					catch (Exception ex)
					{
						com.FinalizarHilo(5000);
						MessageBox.Show("error inexperado,"+ex.Message);
					}
					
				}
				// The copy dialog is disposed whether it ended with OK or not.
				copiar_tarifa.Dispose();

			}
			else MessageBox.Show("Seleccione la Tarifa a Copiar");
		}

        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selecting every row from the context menu lets the change action act on the whole list.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgListaProy.SelectAll();
        }

        /// <summary>
        /// Needs a current row, then collects the tariff_id of every selected grid row through its
        /// DataBoundItem; with 3 rows selected the prompt reads "¿ Deseas Cambiar 3 Tarifas?" and
        /// the list passed to FrmCambiarTarifa holds 3 ids.
        /// </summary>
        private void tsbCambioTarifa_Click(object sender, EventArgs e)
        {
            TarifaPreciosDS.ERP_TARIFASRow tarifa_seleccionada = null;
            if (ERP_TARIFAS_BS.Current != null)
                tarifa_seleccionada = (TarifaPreciosDS.ERP_TARIFASRow)((DataRowView)ERP_TARIFAS_BS.Current).Row;
            if (tarifa_seleccionada != null)
            {
                if (MessageBox.Show("¿ Deseas Cambiar " + dgListaProy.SelectedRows.Count.ToString() +" Tarifas?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                DataGridViewSelectedRowCollection filas_sleccionadas = dgListaProy.SelectedRows;
                List<int> id_tarifa = new List<int>();
                foreach (DataGridViewRow fila in dgListaProy.SelectedRows)
                {
                    TarifaPreciosDS.ERP_TARIFASRow tarifa_sel = (TarifaPreciosDS.ERP_TARIFASRow)((DataRowView)fila.DataBoundItem).Row;
                    id_tarifa.Add(tarifa_sel.tarifa_id);
                }
                Console.WriteLine(id_tarifa);
                FrmCambiarTarifa cambiar_tarifa = new FrmCambiarTarifa(id_tarifa);
              
                cambiar_tarifa.ShowDialog();
                cambiar_tarifa.Dispose();
            }
            else MessageBox.Show("Seleccione al menos una Tarifa");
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
		/// Builds the layout: the navigator is bound to ERP_TARIFAS_BS with no add or delete
		/// buttons, so new tariffs come only from bNuevo. The grid shows tarifa_id hidden,
		/// tarifa_codigo, and tarifa_nombre filling the remaining width.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle estiloAlterno = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloFilas = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoTarifas));
			this.dgListaProy = new DataGridView();
			this.tarifaidDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.tarifacodigoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.tarifanombreDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.contextMenuStrip1 = new ContextMenuStrip();
			this.seleccionarTodosToolStripMenuItem = new ToolStripMenuItem();
			this.ERP_TARIFAS_BS = new BindingSource();
			this.tarifapreciosDS = new TarifaPreciosDS();
			this.ERP_TARIFAS_BindingNavigator = new BindingNavigator();
			this.bindingNavigatorCountItem = new ToolStripLabel();
			this.bindingNavigatorMoveFirstItem = new ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new ToolStripButton();
			this.bindingNavigatorSeparator = new ToolStripSeparator();
			this.bindingNavigatorPositionItem = new ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new ToolStripButton();
			this.bindingNavigatorMoveLastItem = new ToolStripButton();
			this.bindingNavigatorSeparator2 = new ToolStripSeparator();
			this.bNuevo = new ToolStripButton();
			this.btnexportar = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.tsbFiltro = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.toolStripDropDownButton1 = new ToolStripDropDownButton();
			this.personalizarVistaToolStripMenuItem = new ToolStripMenuItem();
			this.guardarVistaToolStripMenuItem = new ToolStripMenuItem();
			this.cargarVistaToolStripMenuItem = new ToolStripMenuItem();
			this.tsbCambioTarifa = new ToolStripButton();
			this.toolStripButton1 = new ToolStripButton();
			this.listaConfiguraciones = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.bSalir = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tarifapreciosDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_BindingNavigator)).BeginInit();
			this.ERP_TARIFAS_BindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.dgListaProy);
			this.gradientPanel1.Controls.Add(this.ERP_TARIFAS_BindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(944, 575);
			this.gradientPanel1.TabIndex = 28;
			this.gradientPanel1.Controls.SetChildIndex(this.ERP_TARIFAS_BindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.dgListaProy, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(944, 33);
			this.lblTitulo.Text = "Listado de Tarifas";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(944, 575);
			// 
			// dgListaProy
			// 
			this.dgListaProy.AllowUserToAddRows = false;
			this.dgListaProy.AllowUserToDeleteRows = false;
			estiloAlterno.BackColor = System.Drawing.Color.Lavender;
			estiloAlterno.ForeColor = System.Drawing.Color.Navy;
			estiloAlterno.SelectionBackColor = System.Drawing.Color.SteelBlue;
			estiloAlterno.SelectionForeColor = System.Drawing.Color.White;
			this.dgListaProy.AlternatingRowsDefaultCellStyle = estiloAlterno;
			this.dgListaProy.AutoGenerateColumns = false;
			this.dgListaProy.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.dgListaProy.BackgroundColor = System.Drawing.Color.White;
			this.dgListaProy.ColumnHeadersHeight = 29;
			this.dgListaProy.Columns.AddRange(new DataGridViewColumn[] {
				this.tarifaidDataGridViewTextBoxColumn,
				this.tarifacodigoDataGridViewTextBoxColumn,
				this.tarifanombreDataGridViewTextBoxColumn});
			this.dgListaProy.ContextMenuStrip = this.contextMenuStrip1;
			this.dgListaProy.DataSource = this.ERP_TARIFAS_BS;
			this.dgListaProy.Dock = DockStyle.Fill;
			this.dgListaProy.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.dgListaProy.GridColor = System.Drawing.Color.White;
			this.dgListaProy.Location = new System.Drawing.Point(0, 33);
			this.dgListaProy.Name = "dgListaProy";
			this.dgListaProy.ReadOnly = true;
			this.dgListaProy.RowHeadersWidth = 51;
			estiloFilas.BackColor = System.Drawing.Color.White;
			estiloFilas.ForeColor = System.Drawing.Color.Navy;
			estiloFilas.SelectionBackColor = System.Drawing.Color.SteelBlue;
			estiloFilas.SelectionForeColor = System.Drawing.Color.White;
			this.dgListaProy.RowsDefaultCellStyle = estiloFilas;
			this.dgListaProy.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgListaProy.Size = new System.Drawing.Size(944, 503);
			this.dgListaProy.TabIndex = 31;
			this.dgListaProy.DoubleClick += new EventHandler(this.dgListaProy_DoubleClick);
			this.dgListaProy.KeyDown += new KeyEventHandler(this.dgListaProy_KeyDown);
			this.dgListaProy.KeyUp += new KeyEventHandler(this.dgListaProy_KeyUp);
			// 
			// tarifaidDataGridViewTextBoxColumn
			// 
			this.tarifaidDataGridViewTextBoxColumn.DataPropertyName = "tarifa_id";
			this.tarifaidDataGridViewTextBoxColumn.HeaderText = "Cód. Tarifa";
			this.tarifaidDataGridViewTextBoxColumn.MinimumWidth = 6;
			this.tarifaidDataGridViewTextBoxColumn.Name = "tarifaidDataGridViewTextBoxColumn";
			this.tarifaidDataGridViewTextBoxColumn.ReadOnly = true;
			this.tarifaidDataGridViewTextBoxColumn.Visible = false;
			this.tarifaidDataGridViewTextBoxColumn.Width = 125;
			// 
			// tarifacodigoDataGridViewTextBoxColumn
			// 
			this.tarifacodigoDataGridViewTextBoxColumn.DataPropertyName = "tarifa_codigo";
			this.tarifacodigoDataGridViewTextBoxColumn.HeaderText = "Cód. Tarifa";
			this.tarifacodigoDataGridViewTextBoxColumn.MinimumWidth = 6;
			this.tarifacodigoDataGridViewTextBoxColumn.Name = "tarifacodigoDataGridViewTextBoxColumn";
			this.tarifacodigoDataGridViewTextBoxColumn.ReadOnly = true;
			this.tarifacodigoDataGridViewTextBoxColumn.Width = 125;
			// 
			// tarifanombreDataGridViewTextBoxColumn
			// 
			this.tarifanombreDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.tarifanombreDataGridViewTextBoxColumn.DataPropertyName = "tarifa_nombre";
			this.tarifanombreDataGridViewTextBoxColumn.HeaderText = "Tarifa Descripción";
			this.tarifanombreDataGridViewTextBoxColumn.MinimumWidth = 6;
			this.tarifanombreDataGridViewTextBoxColumn.Name = "tarifanombreDataGridViewTextBoxColumn";
			this.tarifanombreDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
				this.seleccionarTodosToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(168, 26);
			// 
			// seleccionarTodosToolStripMenuItem
			// 
			this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
			this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
			this.seleccionarTodosToolStripMenuItem.Click += new EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
			// 
			// ERP_TARIFAS_BS
			// 
			this.ERP_TARIFAS_BS.DataMember = "ERP_TARIFAS";
			this.ERP_TARIFAS_BS.DataSource = this.tarifapreciosDS;
			// 
			// tarifapreciosDS
			// 
			this.tarifapreciosDS.DataSetName = "TarifaPreciosDS";
			this.tarifapreciosDS.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			// 
			// ERP_TARIFAS_BindingNavigator
			// 
			this.ERP_TARIFAS_BindingNavigator.AddNewItem = null;
			this.ERP_TARIFAS_BindingNavigator.BindingSource = this.ERP_TARIFAS_BS;
			this.ERP_TARIFAS_BindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.ERP_TARIFAS_BindingNavigator.DeleteItem = null;
			this.ERP_TARIFAS_BindingNavigator.Dock = DockStyle.Bottom;
			this.ERP_TARIFAS_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.ERP_TARIFAS_BindingNavigator.Items.AddRange(new ToolStripItem[] {
				this.bindingNavigatorMoveFirstItem,
				this.bindingNavigatorMovePreviousItem,
				this.bindingNavigatorSeparator,
				this.bindingNavigatorPositionItem,
				this.bindingNavigatorCountItem,
				this.bindingNavigatorSeparator1,
				this.bindingNavigatorMoveNextItem,
				this.bindingNavigatorMoveLastItem,
				this.bindingNavigatorSeparator2,
				this.bNuevo,
				this.btnexportar,
				this.toolStripSeparator3,
				this.tsbFiltro,
				this.toolStripSeparator2,
				this.toolStripDropDownButton1,
				this.tsbCambioTarifa,
				this.toolStripButton1,
				this.listaConfiguraciones,
				this.toolStripSeparator1,
				this.bSalir,
				this.toolStripButton2});
			this.ERP_TARIFAS_BindingNavigator.Location = new System.Drawing.Point(0, 536);
			this.ERP_TARIFAS_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.ERP_TARIFAS_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.ERP_TARIFAS_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.ERP_TARIFAS_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.ERP_TARIFAS_BindingNavigator.Name = "ERP_TARIFAS_BindingNavigator";
			this.ERP_TARIFAS_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.ERP_TARIFAS_BindingNavigator.Size = new System.Drawing.Size(944, 39);
			this.ERP_TARIFAS_BindingNavigator.TabIndex = 30;
			this.ERP_TARIFAS_BindingNavigator.Text = "Eliminar Factura";
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
			this.bindingNavigatorCountItem.Text = "de {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(24, 36);
			this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(24, 36);
			this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
			// 
			// bindingNavigatorPositionItem
			// 
			this.bindingNavigatorPositionItem.AccessibleName = "Posición";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// bindingNavigatorMoveNextItem
			// 
			this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(24, 36);
			this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(24, 36);
			this.bindingNavigatorMoveLastItem.Text = "Mover último";
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// bNuevo
			// 
			this.bNuevo.Image = Resource22.document_new;
			this.bNuevo.ImageScaling = ToolStripItemImageScaling.None;
			this.bNuevo.Name = "bNuevo";
			this.bNuevo.RightToLeftAutoMirrorImage = true;
			this.bNuevo.Size = new System.Drawing.Size(89, 36);
			this.bNuevo.Text = "F10 Nuevo";
			this.bNuevo.Click += new EventHandler(this.bNuevo_Click);
			// 
			// btnexportar
			// 
			this.btnexportar.Image = Resource22.x_office_spreadsheet;
			this.btnexportar.ImageScaling = ToolStripItemImageScaling.None;
			this.btnexportar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnexportar.Name = "btnexportar";
			this.btnexportar.Size = new System.Drawing.Size(122, 36);
			this.btnexportar.Text = "F4 Exportar Excel";
			this.btnexportar.Click += new EventHandler(this.btnexportar_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
			// 
			// tsbFiltro
			// 
			this.tsbFiltro.Image = Resource22.system_search;
			this.tsbFiltro.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbFiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbFiltro.Name = "tsbFiltro";
			this.tsbFiltro.Size = new System.Drawing.Size(84, 36);
			this.tsbFiltro.Text = "F12 Filtrar";
			this.tsbFiltro.Click += new EventHandler(this.tsbFiltro_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
				this.personalizarVistaToolStripMenuItem,
				this.guardarVistaToolStripMenuItem,
				this.cargarVistaToolStripMenuItem});
			this.toolStripDropDownButton1.Image = Resource22.format_indent_less;
			this.toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
			this.toolStripDropDownButton1.Text = "Opciones vistas";
			// 
			// personalizarVistaToolStripMenuItem
			// 
			this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			this.personalizarVistaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
			this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
			this.personalizarVistaToolStripMenuItem.Click += new EventHandler(this.personalizarVistaToolStripMenuItem_Click);
			// 
			// guardarVistaToolStripMenuItem
			// 
			this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
			this.guardarVistaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.G;
			this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
			this.guardarVistaToolStripMenuItem.Click += new EventHandler(this.guardarVistaToolStripMenuItem_Click);
			// 
			// cargarVistaToolStripMenuItem
			// 
			this.cargarVistaToolStripMenuItem.Name = "cargarVistaToolStripMenuItem";
			this.cargarVistaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.C;
			this.cargarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.cargarVistaToolStripMenuItem.Text = "Cargar vista";
			this.cargarVistaToolStripMenuItem.Click += new EventHandler(this.cargarVistaToolStripMenuItem_Click);
			// 
			// tsbCambioTarifa
			// 
			this.tsbCambioTarifa.Image = Resource22._1272915257_gears_package_system_wheels_icon22;
			this.tsbCambioTarifa.ImageScaling = ToolStripItemImageScaling.None;
			this.tsbCambioTarifa.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbCambioTarifa.Name = "tsbCambioTarifa";
			this.tsbCambioTarifa.Size = new System.Drawing.Size(106, 36);
			this.tsbCambioTarifa.Text = "Cambio Tarifa";
			this.tsbCambioTarifa.Click += new EventHandler(this.tsbCambioTarifa_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = Resource22.format_justify_fill;
			this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(109, 36);
			this.toolStripButton1.Text = "Copiar Tarifa";
			this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
			// 
			// listaConfiguraciones
			// 
			this.listaConfiguraciones.Image = Resource22.format_justify_fill;
			this.listaConfiguraciones.ImageScaling = ToolStripItemImageScaling.None;
			this.listaConfiguraciones.Name = "listaConfiguraciones";
			this.listaConfiguraciones.Size = new System.Drawing.Size(81, 39);
			this.listaConfiguraciones.Text = "Vistas";
			this.listaConfiguraciones.Click += new EventHandler(this.listaConfiguraciones_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// bSalir
			// 
			this.bSalir.Image = Resource22.system_log_out;
			this.bSalir.ImageScaling = ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 36);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new EventHandler(this.bSalir_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 36);
			this.toolStripButton2.Text = "toolStripButton2";
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "tarifa_id";
			this.dataGridViewTextBoxColumn1.HeaderText = "Cód. Tarifa";
			this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Visible = false;
			this.dataGridViewTextBoxColumn1.Width = 125;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.DataPropertyName = "tarifa_codigo";
			this.dataGridViewTextBoxColumn2.HeaderText = "Cód. Tarifa";
			this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 125;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn3.DataPropertyName = "tarifa_nombre";
			this.dataGridViewTextBoxColumn3.HeaderText = "Tarifa Descripción";
			this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			// 
			// frmListadoTarifas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(944, 575);
			this.Name = "frmListadoTarifas";
			this.Text = "Listado de Tarifas";
			this.Titulo = "Listado de Tarifas";
			this.Load += new EventHandler(this.frmListadoTarifas_Load);
			this.KeyUp += new KeyEventHandler(this.frmListadoTarifas_KeyUp);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tarifapreciosDS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_BindingNavigator)).EndInit();
			this.ERP_TARIFAS_BindingNavigator.ResumeLayout(false);
			this.ERP_TARIFAS_BindingNavigator.PerformLayout();
			this.ResumeLayout(false);
		}
    }
}
