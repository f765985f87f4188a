/*
 * Shows a read-only grid of user rows from the ERP_USUARIO table, lets the user save, load and
 * pick named grid layouts, and opens sales reports for the selected row. On Load, CargaProyectos
 * fills the typed dataset usuarioDS1 through UsuarioCN and binds it to the grid through the
 * ERP_USUARIOS_BS binding source, which the bottom navigator also drives. Next,
 * rellenaListaConfiguraciones builds the "Vistas" menu, and cargarCondefecto applies the default
 * layout. Saved layouts are byte buffers made by Funciones.escribeXML and read back by
 * Funciones.leeXML. They are keyed by window name, grid name and the usuario_id found for the
 * login in EmpresaData.Usuario. Keyboard shortcuts call the same handlers as the toolbar and menu
 * items.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using System.Data.SqlClient;
using ControlFormulario;
using DevExpress.XtraBars;
using DevExpress.Skins;
using galriVik.Informes;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using galriVik.Genericas;
using DevExpress.XtraEditors;
using System.Security.Cryptography;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Comisionistas
{
	public class frmListadoAgentes : FormBase
	{
		
		private DataGridView dgListaProy;
		private BindingNavigator eRP_PROYECTO_BindingNavigator;
		/// <summary>
		/// Holds the position shared by the grid and the navigator, so Current in Imprime is the
		/// row selected in the grid.
		/// </summary>
		private BindingSource ERP_USUARIOS_BS;
		private ToolStripLabel bindingNavigatorCountItem;
		private ToolStripButton bindingNavigatorMoveFirstItem;
		private ToolStripButton bindingNavigatorMovePreviousItem;
		private ToolStripSeparator bindingNavigatorSeparator;
		private ToolStripTextBox bindingNavigatorPositionItem;
		private ToolStripSeparator bindingNavigatorSeparator1;
		private ToolStripButton bindingNavigatorMoveNextItem;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator bindingNavigatorSeparator2;
		private ToolStripButton bImprimir;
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
		private UsuarioDS usuarioDS1;
		private DataGridViewTextBoxColumn id;
		private DataGridViewTextBoxColumn Proyecto;
		private ToolStripButton bInfArticulos;

		
		

		private void posicionForm(object formu, bool centrado)
		{

			((Form)formu).StartPosition = FormStartPosition.CenterScreen;

		}

		/// <summary>
		/// Remembers the last search text so the next prompt opens with it prefilled, with a flag
		/// that is true only when that text is non-empty.
		/// </summary>
		bool bEsFiltrado = false;
		string sFiltradoProyectos = "";
		public bool modo_nuevo = false;
		private int _Sel =-1;
		private System.ComponentModel.IContainer components = null;


		public frmListadoAgentes()
		{
			InitializeComponent();
			// With auto-generation off, the grid shows only the designer columns id and Proyecto,
			// bound to usuario_id and usuario_nombre.
			dgListaProy.AutoGenerateColumns = false;
		}

		#region " Eventos de la interface "

		private void frmListadoAgentes_Load(object sender, EventArgs e)
		{
			dgListaProy.AutoGenerateColumns = false;
			// Order matters: the rows are bound first, then the menu is built, and the default
			// layout is applied last so it acts on the populated grid.
			CargaProyectos();
			rellenaListaConfiguraciones();
			cargarCondefecto();

		}
		
		private void CargaProyectos()
		{
			// Clearing first means each reload starts from an empty dataset instead of adding rows
			// on top of the previous load.
			usuarioDS1.Clear();
			this.Cursor = Cursors.WaitCursor;

			UsuarioCN.ObtenerUsuarios(usuarioDS1);

			// The designer sets DataMember to "ERP_USUARIO", so rebinding the whole dataset still
			// shows that table.
			ERP_USUARIOS_BS.DataSource = usuarioDS1;
			dgListaProy.DataSource = ERP_USUARIOS_BS;

			// The default cursor comes back only when the load returns normally; an exception
			// leaves the wait cursor in place.
			this.Cursor = Cursors.Default;
			dgListaProy.Focus();
		}

		private void guardaRegilla(Form ventana, DataGridView dvl)
		{
			// An empty answer, for example from a blank entry, goes to the else branch and nothing
			// is stored.
			string conf = InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

			if (conf != "")
			{
				ConfiguracionRejillaDS conDS = new ConfiguracionRejillaDS();
				byte[] buffer = TiendaComun.Funciones.escribeXML(dvl);

				UsuarioDSTableAdapters.UsuarioDA adapTabla = new UsuarioDSTableAdapters.UsuarioDA();
				UsuarioDS usuDs = new UsuarioDS();
				bool defecto = false;

				// Rows[0] below assumes the login matches at least one user row; with no match,
				// the indexer throws before anything is saved.
				adapTabla.FillByLogin(usuDs.ERP_USUARIO, EmpresaData.Usuario);

				ConfiguracionRejillaCN.ObtenerConfiguraciones(conDS, ventana.Name, dvl.Name, usuDs.ERP_USUARIO.Rows[0][usuDs.ERP_USUARIO.usuario_idColumn].ToString());

				// The new row goes into the same DataSet that was just filled with this user's
				// existing configurations for this window and grid, and is saved through it.
				ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow conRow = conDS.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();

				conRow.configuracion_rejilla_defecto = defecto;
				conRow.configuracion_rejilla_nombre = conf;
				conRow.configuracion_rejilla_rejilla = dvl.Name;
				conRow.configuracion_rejilla_usuario = usuDs.ERP_USUARIO[0].usuario_id;
				// The window name stored here is this.Name, while the lookup above uses
				// ventana.Name; the two match because the only caller passes this.
				conRow.configuracion_rejilla_ventana = this.Name;
				conRow.configuracion_rejilla_xml = buffer;

				conDS.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(conRow);

				ConfiguracionRejillaCN.guardarConfiguracion(conDS);
				//--Preguntar si la configuración guardada la queremos por defecto
				if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?",
						"Guardar Configuración",
						MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// The ID_CONFIGURACION read here is whatever the row holds after
					// guardarConfiguracion returns.
					ConfiguracionRejillaCN.establecerDefecto(conDS, conRow.ID_CONFIGURACION);
				}
				// The menu is rebuilt so the new entry, and any change to the default flag,
				// appears right away.
				rellenaListaConfiguraciones();
			}
			else
			{
				MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void rellenaListaConfiguraciones()
		{
			// Clearing drops the old items together with their Click handlers, so rebuilding never
			// piles up duplicate handlers.
			listaConfiguraciones.DropDownItems.Clear();

			UsuarioDSTableAdapters.UsuarioDA adapTabla = new UsuarioDSTableAdapters.UsuarioDA();
			UsuarioDS usuDs = new UsuarioDS();
			adapTabla.FillByLogin(usuDs.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
			ConfiguracionRejillaDS conDS = new ConfiguracionRejillaDS();

			ConfiguracionRejillaCN.ObtenerConfiguraciones(conDS, this.Name, dgListaProy.Name, usuDs.ERP_USUARIO.Rows[0][usuDs.ERP_USUARIO.usuario_idColumn].ToString());

			foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow itemConf in conDS.ERP_CONFIGURACION_REJILLA)
			{
				ToolStripItem tmp;

				if (itemConf.configuracion_rejilla_defecto)
				{
					// The default layout is marked only by this label suffix; the Tag still holds
					// just the numeric id.
					tmp = listaConfiguraciones.DropDownItems.Add(itemConf.configuracion_rejilla_nombre + " ( Predeterminada )");

				}
				else
				{
					tmp = listaConfiguraciones.DropDownItems.Add(itemConf.configuracion_rejilla_nombre);
				}

				// The Tag keeps the configuration id as text; listaConfiguraciones_Click_1 parses
				// it back with int.Parse.
				tmp.Tag = itemConf.ID_CONFIGURACION.ToString();
				tmp.Click += new EventHandler(listaConfiguraciones_Click_1);

			}
		}

		private void listaConfiguraciones_Click_1(object sender, EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			if (item.Tag != null)
			{
				// Items added by text to a menu item's DropDownItems are ToolStripMenuItem
				// instances, so this cast holds for the entries built by
				// rellenaListaConfiguraciones.
				foreach (ToolStripMenuItem itemConf in listaConfiguraciones.DropDownItems)
				{
					itemConf.Checked = false;
				}

				if (item.Tag.ToString() != "")
				{
					UsuarioDSTableAdapters.UsuarioDA adapTabla = new UsuarioDSTableAdapters.UsuarioDA();
					UsuarioDS usuDs = new UsuarioDS();
					adapTabla.FillByLogin(usuDs.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
					ConfiguracionRejillaDS conDS = new ConfiguracionRejillaDS();

					// Loads a single configuration by id; Rows[0] below is that row, and its byte
					// column is cast back to byte[] for leeXML.
					ConfiguracionRejillaCN.ObtenerConfiguracion(conDS, int.Parse(item.Tag.ToString()));

					TiendaComun.Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])conDS.ERP_CONFIGURACION_REJILLA.Rows[0][conDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
					// Only the applied entry stays checked, because every entry was unchecked
					// above.
					item.Checked = true;
				}
			}
		}

		private void cargarCondefecto()
		{
			UsuarioDSTableAdapters.UsuarioDA adapTabla = new UsuarioDSTableAdapters.UsuarioDA();
			UsuarioDS usuDs = new UsuarioDS();
			adapTabla.FillByLogin(usuDs.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
			// Returns null when this user has no default layout for this window and grid; the grid
			// then keeps its designer layout.
			ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow filaConfigRejilla = ConfiguracionRejillaCN.obtenerDefecto(this.Name, dgListaProy.Name, usuDs.ERP_USUARIO[0].usuario_id);

			if (filaConfigRejilla != null)
			{
				TiendaComun.Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), filaConfigRejilla.configuracion_rejilla_xml);
			}
		}

		private void cargarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UsuarioDSTableAdapters.UsuarioDA adapTabla = new UsuarioDSTableAdapters.UsuarioDA();
			UsuarioDS usuDs = new UsuarioDS();
			adapTabla.FillByLogin(usuDs.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
			// The dialog gets this form, the grid and the user id as text, and on OK exposes the
			// chosen configuration id through its configuracion field.
			frmCargaConfiguracion frmCargaVista = new frmCargaConfiguracion(this, dgListaProy, usuDs.ERP_USUARIO.Rows[0][usuDs.ERP_USUARIO.usuario_idColumn].ToString());

			if (frmCargaVista.ShowDialog() == DialogResult.OK)
			{
				ConfiguracionRejillaDS conDS = new ConfiguracionRejillaDS();

				ConfiguracionRejillaCN.ObtenerConfiguracion(conDS, frmCargaVista.configuracion);

				TiendaComun.Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])conDS.ERP_CONFIGURACION_REJILLA.Rows[0][conDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
			}
			frmCargaVista.Dispose();
			// The menu is rebuilt whether or not the dialog returned OK.
			rellenaListaConfiguraciones();
		}

		private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The column selector gets the bound dataset, the grid and the table name
			// "ERP_USUARIO", and runs modally before it is disposed.
			frmSelectorColumnas selector = new frmSelectorColumnas(this.usuarioDS1, dgListaProy, this, usuarioDS1.ERP_USUARIO.TableName);
			selector.ShowDialog(this);
			selector.Dispose();
		}

		private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			guardaRegilla(this, dgListaProy);
		}

		private void tsbFiltro_Click(object sender, EventArgs e)
		{
			// The previous text is passed as the default, so pressing OK without editing keeps the
			// same criterion.
			sFiltradoProyectos = InputBox.showInputBox("Búsqueda de Proyectos", "Especifique el criterio de búsqueda:", sFiltradoProyectos, 50, false, false, false, false);

			if (sFiltradoProyectos != "")
			{
				bEsFiltrado = true;
			}
			else
			{
				bEsFiltrado = false;
			}

			CargaProyectos();
		}

		private void frmListadoAgentes_KeyUp(object sender, KeyEventArgs e)
		{
			// Escape closes the form, and the checks below still run on the same key event.
			if (e.KeyCode == Keys.Escape) this.Close();

			if (e.KeyCode == KeyData.tbusca)
			{
				tsbFiltro_Click(sender, new EventArgs());
				e.Handled = true;
			}
			// Ctrl+P, Ctrl+G and Ctrl+C call the same handlers as the shortcut keys set on the
			// view menu items.
			if (e.Control)
			{
				if (e.KeyCode == Keys.P)
				{
					personalizarVistaToolStripMenuItem_Click(sender, new EventArgs());
					e.Handled = true;
				}

				if (e.KeyCode == Keys.G)
				{
					guardarVistaToolStripMenuItem_Click(sender, e);
					e.Handled = true;
				}

				if (e.KeyCode == Keys.C)
				{
					cargarVistaToolStripMenuItem_Click(sender, e);
					e.Handled = true;
				}
			}

		}

		private void bImprimir_Click(object sender, EventArgs e)
		{
			// Report 0 is sales by customer; bInfArticulos passes 1 for sales by article.
			Imprime(0);
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void bInfArticulos_Click(object sender, EventArgs e)
		{
			Imprime(1);
		}

		private void Imprime(int id)
		{
			// With no current row, for example when the list is empty, nothing happens.
			if (ERP_USUARIOS_BS.Current != null)
			{
				UsuarioDS.ERP_USUARIORow row = (UsuarioDS.ERP_USUARIORow)((DataRowView)ERP_USUARIOS_BS.Current).Row;
				VistaAgentes vistaVentas = new VistaAgentes();

				ReportDocument informeVentas = new ReportDocument();

				// Each case fills vistaVentas for the row's usuario_id and loads the matching .rpt
				// file from ConfigSQL.RutaInformes; the callers pass only 0 or 1.
				switch (id)
				{
					case 0:
						VistaAgentesCN.ObtenerVentasCliente(vistaVentas, row.usuario_id);
						informeVentas.Load(ConfigSQL.RutaInformes + "\\CRVentasAgenteCliente.rpt");
						break;
					case 1:
						VistaAgentesCN.ObtenerVentasArticulo(vistaVentas, row.usuario_id);
						informeVentas.Load(ConfigSQL.RutaInformes + "\\CRVentasAgenteArticulo.rpt");
						break;
				}


				// The row's usuario_nombre becomes the single value of the report's first
				// parameter field.
				ParameterValues valoresP = new ParameterValues();
				ParameterDiscreteValue parametroDV = new ParameterDiscreteValue();
				parametroDV.Value = row.usuario_nombre;
				valoresP.Add(parametroDV);

				// The data source is set before the parameter is applied, and the viewer opens
				// maximized as a child of this form's MDI parent.
				informeVentas.SetDataSource(vistaVentas);
				informeVentas.DataDefinition.ParameterFields[0].ApplyCurrentValues(valoresP);

				VerInformeCR verInforme = new VerInformeCR(informeVentas);
				verInforme.MdiParent = this.MdiParent;
				verInforme.WindowState = FormWindowState.Maximized;
				verInforme.Show();
			}
		}
		#endregion

		void RecargaUI(Object sender, EventArgs e)
		{


			CargaProyectos();

			ERP_USUARIOS_BS.ResetBindings(false);
			if (_Sel != -1)
			{
				ERP_USUARIOS_BS.Position = ERP_USUARIOS_BS.Find(usuarioDS1.ERP_USUARIO.usuario_idColumn.ColumnName, _Sel);
			}
			else
			{
				ERP_USUARIOS_BS.Position = usuarioDS1.ERP_USUARIO.Count - 1;
			}


		}

		private void bNuevo_Click(object sender, EventArgs e)
		{
			frmComisionista frmComi = new frmComisionista();
			frmComi.CambioDatosAgentes += new EventHandler(RecargaUI);
			frmComi.modo_nuevo = true;
			frmComi.ShowDialog();
			frmComi.Dispose();
		}

		private void bBorrar_Click(object sender, EventArgs e)
		{
			if (ERP_USUARIOS_BS.Current != null)
			{
				AgenteDS.ERP_AGENTESRow filaComercial = (AgenteDS.ERP_AGENTESRow)((DataRowView)ERP_USUARIOS_BS.Current).Row;

				if (ClienteCN.ExisteAgente(filaComercial.agente_id) > 0)
				{
					mbox.msgbox("El agente seleccionado no puede ser eliminado ya que está asociado a algún cliente", false);

				}
				else if (ProductoCN.ExisteAgente(filaComercial.agente_id) > 0)
				{
					mbox.msgbox("El agente seleccionado no puede ser eliminado ya que está asociado a algún producto", false);

				}
				else
				{
					if (mbox.msgbox("¿Desea borrar el agente seleccionado?",
									  "Atención",
									  MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
					{
						ERP_USUARIOS_BS.EndEdit();
						ERP_USUARIOS_BS.RemoveCurrent();
						CargaProyectos();
					}
				}
			}


		}

		private void dgListaProy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
		}

	
	

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container owns the navigator and binding source created with it, so
			// disposing it releases them as well.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		#region Designer generated code

		/// <summary>
		/// The navigator is built with AddNewItem and DeleteItem set to null, so it has no add or
		/// delete buttons. The grid is read-only with single full-row selection, and the two report
		/// buttons start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoAgentes));
			dgListaProy = new DataGridView();
			id = new DataGridViewTextBoxColumn();
			Proyecto = new DataGridViewTextBoxColumn();
			eRP_PROYECTO_BindingNavigator = new BindingNavigator(components);
			ERP_USUARIOS_BS = new BindingSource(components);
			usuarioDS1 = new UsuarioDS();
			bindingNavigatorCountItem = new ToolStripLabel();
			bindingNavigatorMoveFirstItem = new ToolStripButton();
			bindingNavigatorMovePreviousItem = new ToolStripButton();
			bindingNavigatorSeparator = new ToolStripSeparator();
			bindingNavigatorPositionItem = new ToolStripTextBox();
			bindingNavigatorSeparator1 = new ToolStripSeparator();
			bindingNavigatorMoveNextItem = new ToolStripButton();
			bindingNavigatorMoveLastItem = new ToolStripButton();
			bindingNavigatorSeparator2 = new ToolStripSeparator();
			bImprimir = new ToolStripButton();
			bInfArticulos = new ToolStripButton();
			toolStripSeparator3 = new ToolStripSeparator();
			tsbFiltro = new ToolStripButton();
			toolStripSeparator2 = new ToolStripSeparator();
			toolStripDropDownButton1 = new ToolStripDropDownButton();
			personalizarVistaToolStripMenuItem = new ToolStripMenuItem();
			guardarVistaToolStripMenuItem = new ToolStripMenuItem();
			cargarVistaToolStripMenuItem = new ToolStripMenuItem();
			listaConfiguraciones = new ToolStripMenuItem();
			toolStripSeparator1 = new ToolStripSeparator();
			bSalir = new ToolStripButton();
			gradientPanel1.SuspendLayout();
			pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgListaProy).BeginInit();
			((System.ComponentModel.ISupportInitialize)eRP_PROYECTO_BindingNavigator).BeginInit();
			eRP_PROYECTO_BindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ERP_USUARIOS_BS).BeginInit();
			((System.ComponentModel.ISupportInitialize)usuarioDS1).BeginInit();
			SuspendLayout();
			// 
			// gradientPanel1
			// 
			gradientPanel1.Controls.Add(dgListaProy);
			gradientPanel1.Controls.Add(eRP_PROYECTO_BindingNavigator);
			gradientPanel1.Size = new System.Drawing.Size(913, 504);
			gradientPanel1.TabIndex = 28;
			gradientPanel1.Controls.SetChildIndex(eRP_PROYECTO_BindingNavigator, 0);
			gradientPanel1.Controls.SetChildIndex(dgListaProy, 0);
			// 
			// lblTitulo
			// 
			lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
			lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			lblTitulo.Appearance.Image = ((System.Drawing.Image)(galriVik.Properties.Resources.icono_tortatro1));
			lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblTitulo.Appearance.Options.UseBackColor = true;
			lblTitulo.Appearance.Options.UseFont = true;
			lblTitulo.Appearance.Options.UseForeColor = true;
			lblTitulo.Appearance.Options.UseImage = true;
			lblTitulo.Size = new System.Drawing.Size(913, 33);
			lblTitulo.Text = "Listado de Agentes";
			// 
			// pannel3
			// 
			pannel3.Size = new System.Drawing.Size(913, 504);
			// 
			// dgListaProy
			// 
			dgListaProy.AllowUserToAddRows = false;
			dgListaProy.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
			dgListaProy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dgListaProy.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
			dgListaProy.BackgroundColor = System.Drawing.Color.White;
			dgListaProy.Columns.AddRange(new DataGridViewColumn[] { id, Proyecto });
			dgListaProy.Dock = DockStyle.Fill;
			dgListaProy.EditMode = DataGridViewEditMode.EditProgrammatically;
			dgListaProy.GridColor = System.Drawing.Color.White;
			dgListaProy.Location = new System.Drawing.Point(0, 33);
			dgListaProy.MultiSelect = false;
			dgListaProy.Name = "dgListaProy";
			dgListaProy.ReadOnly = true;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
			dgListaProy.RowsDefaultCellStyle = dataGridViewCellStyle2;
			dgListaProy.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgListaProy.Size = new System.Drawing.Size(913, 432);
			dgListaProy.TabIndex = 31;
			dgListaProy.CellDoubleClick += dgListaProy_CellDoubleClick;
			// 
			// id
			// 
			id.DataPropertyName = "usuario_id";
			id.HeaderText = "Código";
			id.Name = "id";
			id.ReadOnly = true;
			// 
			// Proyecto
			// 
			Proyecto.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Proyecto.DataPropertyName = "usuario_nombre";
			Proyecto.HeaderText = "Agente";
			Proyecto.Name = "Proyecto";
			Proyecto.ReadOnly = true;
			// 
			// eRP_PROYECTO_BindingNavigator
			// 
			eRP_PROYECTO_BindingNavigator.AddNewItem = null;
			eRP_PROYECTO_BindingNavigator.BindingSource = ERP_USUARIOS_BS;
			eRP_PROYECTO_BindingNavigator.CountItem = bindingNavigatorCountItem;
			eRP_PROYECTO_BindingNavigator.DeleteItem = null;
			eRP_PROYECTO_BindingNavigator.Dock = DockStyle.Bottom;
			eRP_PROYECTO_BindingNavigator.Items.AddRange(new ToolStripItem[] {
			bindingNavigatorMoveFirstItem,
			bindingNavigatorMovePreviousItem,
			bindingNavigatorSeparator,
			bindingNavigatorPositionItem,
			bindingNavigatorCountItem,
			bindingNavigatorSeparator1,
			bindingNavigatorMoveNextItem,
			bindingNavigatorMoveLastItem,
			bindingNavigatorSeparator2,
			bImprimir,
			bInfArticulos,
			toolStripSeparator3,
			tsbFiltro,
			toolStripSeparator2,
			toolStripDropDownButton1,
			listaConfiguraciones,
			toolStripSeparator1,
			bSalir});
			eRP_PROYECTO_BindingNavigator.Location = new System.Drawing.Point(0, 465);
			eRP_PROYECTO_BindingNavigator.MoveFirstItem = bindingNavigatorMoveFirstItem;
			eRP_PROYECTO_BindingNavigator.MoveLastItem = bindingNavigatorMoveLastItem;
			eRP_PROYECTO_BindingNavigator.MoveNextItem = bindingNavigatorMoveNextItem;
			eRP_PROYECTO_BindingNavigator.MovePreviousItem = bindingNavigatorMovePreviousItem;
			eRP_PROYECTO_BindingNavigator.Name = "eRP_PROYECTO_BindingNavigator";
			eRP_PROYECTO_BindingNavigator.PositionItem = bindingNavigatorPositionItem;
			eRP_PROYECTO_BindingNavigator.Size = new System.Drawing.Size(913, 39);
			eRP_PROYECTO_BindingNavigator.TabIndex = 30;
			eRP_PROYECTO_BindingNavigator.Text = "Eliminar Factura";
			// 
			// ERP_USUARIOS_BS
			// 
			ERP_USUARIOS_BS.DataMember = "ERP_USUARIO";
			ERP_USUARIOS_BS.DataSource = usuarioDS1;
			// 
			// usuarioDS1
			// 
			usuarioDS1.DataSetName = "UsuarioDS";
			usuarioDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// bindingNavigatorCountItem
			// 
			bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
			bindingNavigatorCountItem.Text = "de {0}";
			bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
			// 
			// bindingNavigatorMoveFirstItem
			// 
			bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNavigatorMoveFirstItem.Image = (System.Drawing.Image)Resource22.bindingNavigatorMoveFirstItem_Image;
			bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
			bindingNavigatorMoveFirstItem.Text = "Mover primero";
			// 
			// bindingNavigatorMovePreviousItem
			// 
			bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNavigatorMovePreviousItem.Image = (System.Drawing.Image)Resource22.bindingNavigatorMovePreviousItem_Image;
			bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
			bindingNavigatorMovePreviousItem.Text = "Mover anterior";
			// 
			// bindingNavigatorSeparator
			// 
			bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
			// 
			// bindingNavigatorPositionItem
			// 
			bindingNavigatorPositionItem.AccessibleName = "Posición";
			bindingNavigatorPositionItem.AutoSize = false;
			bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
			bindingNavigatorPositionItem.Text = "0";
			bindingNavigatorPositionItem.ToolTipText = "Posición actual";
			// 
			// bindingNavigatorSeparator1
			// 
			bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// bindingNavigatorMoveNextItem
			// 
			bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNavigatorMoveNextItem.Image = (System.Drawing.Image)Resource22.bindingNavigatorMoveNextItem_Image;
			bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
			bindingNavigatorMoveNextItem.Text = "Mover siguiente";
			// 
			// bindingNavigatorMoveLastItem
			// 
			bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)Resource22.bindingNavigatorMoveLastItem_Image;
			bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
			bindingNavigatorMoveLastItem.Text = "Mover último";
			// 
			// bindingNavigatorSeparator2
			// 
			bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// bImprimir
			// 
			bImprimir.Image = (System.Drawing.Image)Resource22.document_print;
			bImprimir.ImageScaling = ToolStripItemImageScaling.None;
			bImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
			bImprimir.Name = "bImprimir";
			bImprimir.Size = new System.Drawing.Size(165, 26);
			bImprimir.Text = "F7 Informe ventas cliente";
			bImprimir.Visible = false;
			bImprimir.Click += bImprimir_Click;
			// 
			// bInfArticulos
			// 
			bInfArticulos.Image = (System.Drawing.Image)Resource22.document_print;
			bInfArticulos.ImageScaling = ToolStripItemImageScaling.None;
			bInfArticulos.ImageTransparentColor = System.Drawing.Color.Magenta;
			bInfArticulos.Name = "bInfArticulos";
			bInfArticulos.Size = new System.Drawing.Size(170, 36);
			bInfArticulos.Text = "F8 Informe ventas artículo";
			bInfArticulos.Visible = false;
			bInfArticulos.Click += bInfArticulos_Click;
			// 
			// toolStripSeparator3
			// 
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
			toolStripSeparator3.Visible = false;
			// 
			// tsbFiltro
			// 
			tsbFiltro.Image = (System.Drawing.Image)Resource22.system_search;
			tsbFiltro.ImageScaling = ToolStripItemImageScaling.None;
			tsbFiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsbFiltro.Name = "tsbFiltro";
			tsbFiltro.Size = new System.Drawing.Size(84, 36);
			tsbFiltro.Text = "F12 Filtrar";
			tsbFiltro.Click += tsbFiltro_Click;
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripDropDownButton1
			// 
			toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { personalizarVistaToolStripMenuItem, guardarVistaToolStripMenuItem, cargarVistaToolStripMenuItem });
			toolStripDropDownButton1.Image = (System.Drawing.Image)Resource22.format_indent_less;
			toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
			toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
			toolStripDropDownButton1.Text = "Opciones vistas";
			// 
			// personalizarVistaToolStripMenuItem
			// 
			personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			personalizarVistaToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.P)));
			personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
			personalizarVistaToolStripMenuItem.Click += personalizarVistaToolStripMenuItem_Click;
			// 
			// guardarVistaToolStripMenuItem
			// 
			guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
			guardarVistaToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.G)));
			guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			guardarVistaToolStripMenuItem.Text = "Guardar vista";
			guardarVistaToolStripMenuItem.Click += guardarVistaToolStripMenuItem_Click;
			// 
			// cargarVistaToolStripMenuItem
			// 
			cargarVistaToolStripMenuItem.Name = "cargarVistaToolStripMenuItem";
			cargarVistaToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
			cargarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			cargarVistaToolStripMenuItem.Text = "Cargar vista";
			cargarVistaToolStripMenuItem.Click += cargarVistaToolStripMenuItem_Click;
			// 
			// listaConfiguraciones
			// 
			listaConfiguraciones.Image = (System.Drawing.Image)Resource22.format_justify_fill;
			listaConfiguraciones.ImageScaling = ToolStripItemImageScaling.None;
			listaConfiguraciones.Name = "listaConfiguraciones";
			listaConfiguraciones.Size = new System.Drawing.Size(81, 39);
			listaConfiguraciones.Text = "Vistas";
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// bSalir
			// 
			bSalir.Image = (System.Drawing.Image)Resource22.system_log_out;
			bSalir.ImageScaling = ToolStripItemImageScaling.None;
			bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			bSalir.Name = "bSalir";
			bSalir.Size = new System.Drawing.Size(78, 36);
			bSalir.Text = "ESC Salir";
			bSalir.Click += bSalir_Click;
			// 
			// frmListadoAgentes
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(913, 504);
			Name = "frmListadoAgentes";
			Text = "Listado de Agentes";
			Titulo = "Listado de Agentes";
			Load += frmListadoAgentes_Load;
			KeyUp += frmListadoAgentes_KeyUp;
			gradientPanel1.ResumeLayout(false);
			gradientPanel1.PerformLayout();
			pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dgListaProy).EndInit();
			((System.ComponentModel.ISupportInitialize)eRP_PROYECTO_BindingNavigator).EndInit();
			eRP_PROYECTO_BindingNavigator.ResumeLayout(false);
			eRP_PROYECTO_BindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)ERP_USUARIOS_BS).EndInit();
			((System.ComponentModel.ISupportInitialize)usuarioDS1).EndInit();
			ResumeLayout(false);
		}
		#endregion

		#endregion
	}
}
