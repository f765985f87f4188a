/*
 * Keeps report and chart layouts in the database and sorts them into a folder tree, where the user
 * can create, copy, move, delete, design and print them. Folder rows are loaded recursively into
 * treeView1, and each node's Tag holds the folder id, with -1 for the RAIZ root. Clicking a node
 * stores that id in id_seleccionado and reloads the grid from erpFormatosImpresosCollection1
 * through bindingSource1. Printing and designing follow one path: load the stored layout bytes
 * into a report or chart, refill the four parallel parameter lists from the saved parameter rows,
 * run the record's Consulta SQL with those parameters, and bind the first result table. The static
 * id_formato carries the record being designed into the designer's save handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using galriVik.Informes;
using galriVik.Informes2.Generador;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraCharts;
using Infragistics.Win.UltraWinToolbars;
using galriVik.Genericas;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using TiendaDatos;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace galriVik.Informes2
{
	public class FrmGeneraInformes : ControlFormulario.FormBase
	{
		/// <summary>
		/// The four lists run in parallel: index i in each one describes the same SQL parameter,
		/// giving its '@'-prefixed name, its type, its value and its search type. Load creates
		/// them. Each loader clears them before refilling, so they only ever hold the parameters of
		/// the last format loaded.
		/// </summary>
		public ArrayList nombre_parametros;
		public ArrayList tipos_parametros;
		public ArrayList valores_parametros;
		public ArrayList busca_parametros;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private SplitContainer splitContainer1;
        private Label label1;
        private TreeView treeView1;
        private ListBox listainformes;
		private Label label2;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
		private ToolStrip toolStrip2;
		private ToolStripButton toolStripButton5;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton toolStripButton10;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStrip toolStrip1;
		private ToolStripButton tsEmail;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton6;
		private ToolStripButton bVistaPrevia;
		private ToolStripButton toolStripButton4;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton toolStripButton3;
		private ToolStripButton toolStripButton7;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
		private ErpFormatosCarpetasCollection erpFormatosCarpetasCollection1;
		private string rutacompleta = "";
		private string ruta_nodo_raiz = "";
		/// <summary>
		/// Folder id of the selected tree node. -1 is the RAIZ node. New reports, charts and
		/// subfolders are placed here, and the grid is filtered by it.
		/// </summary>
		private int id_seleccionado = -1;
		private GridControl gridControl1;
		private GridView gridView1;
		private GridColumn colId;
		private GridColumn colTipoFormato;
		private GridColumn colIdCarpeta;
		private ErpFormatosImpresosCollection erpFormatosImpresosCollection1;
		private GridColumn colNombreArchivo;
		private BindingSource bindingSource1;
		private Label label3;
		private ImageList imageList1;
		private ErpProductoCollection erpProductoCollection1;
		private ToolStripButton toolStripButton8;
		private GridHitInfo downHitInfo = null;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem moverInformeSeleccionadoAOtraCarpetaToolStripMenuItem;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem guardarVistaToolStripMenuItem;
		private ToolStripMenuItem personalizarVistaToolStripMenuItem;
		private ToolStripMenuItem listaConfiguraciones;
		private ToolStripMenuItem desactivarVistaToolStripMenuItem;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The id of the record open in the report designer. It is static because
		/// SaveCommandHandler has no reference to the form and reads it from here. A value of zero
		/// or less makes the save refuse.
		/// </summary>
		public static int id_formato = 0;

		public FrmGeneraInformes()
		{
			this.InitializeComponent();
		}
		

		/// <summary>
		/// Prints the format with the given id without using the grid. It calls the Load handler
		/// itself first, because carga_parametros and the parameter dialog need the ArrayLists that
		/// Load creates. Only the report branch exists here, so the id is expected to belong to a
		/// report layout.
		/// </summary>
		public void lanza_informe(int id_informe)
		{
			FrmGeneraInformes_Load(this, null);
			galriVik.Informes2.Generador.Generico reporte = new galriVik.Informes2.Generador.Generico();
			ErpFormatosImpresos erpFormatosImpresos = new ErpFormatosImpresos();
			erpFormatosImpresos.LoadByPrimaryKey(id_informe);
			string queryy = "";
			// This only loads the layout bytes into reporte. Its return value is always empty, so
			// the SQL actually run is the record's Consulta on the next line.
			queryy = this.carga_personalizado_BBDD(ref reporte, erpFormatosImpresos, ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros);
			queryy = erpFormatosImpresos.Consulta;
			this.carga_parametros(erpFormatosImpresos.Id.Value, ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros, ref this.busca_parametros);
			// Stops here when the user cancels the parameter dialog, so no query runs and nothing
			// is printed.
			if (this.poner_valores_parametros(ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros, ref this.busca_parametros))
			{
				SqlConnection sqlConnection = new SqlConnection();
				SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
				// A CommandTimeout of 0 means ADO.NET waits for the query without limit.
				sqlCommand.CommandTimeout = 0;
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				System.Data.DataSet dataSet2 = new DataSet();

				if (sqlConnection.State == System.Data.ConnectionState.Open)
				{
					sqlConnection.Close();
				}
				sqlConnection.ConnectionString = EmpresaData.CadenaConexion;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandText = queryy;
				// Passes the name, type and value lists to asigna_parametros to populate the
				// command's parameters. The search-type list is not passed.
				galriVik.Genericas.Funciones_Estandar.asigna_parametros(ref sqlCommand, this.nombre_parametros, this.tipos_parametros, this.valores_parametros);
				try
				{
					// Fill opens the closed connection and closes it again afterwards. Tables[0]
					// is the first result set. A query that returns no result set makes that index
					// throw, and the catch below reports it.
					sqlDataAdapter.Fill(dataSet2);
					reporte.DataSource = dataSet2.Tables[0];
					foreach (DevExpress.XtraReports.Parameters.Parameter parameter in reporte.Parameters)
					{
						// Report parameter names have no '@' but the lists do. For example, report
						// parameter "desde" matches "@desde" at index 2 and takes
						// valores_parametros[2] as a string. Unmatched parameters keep the value
						// stored in the layout.
						int indice = this.nombre_parametros.IndexOf("@" + parameter.Name);
						if (indice != -1)
						{
							parameter.Value = valores_parametros[indice].ToString();

						}
					}
                    // Opens the preview and print dialog modally and disposes it once it closes.
                    ImprimirInforme infImprimir = new ImprimirInforme(reporte, "Generador", erpFormatosImpresos.NombreArchivo, id_informe);
                    infImprimir.ShowDialog();
                    infImprimir.Dispose();
                }
				catch (Exception ex)
				{
					MessageBox.Show("El origen de datos es incorrecto, revíselo: " + ex.Message);
				}
			}
		}
		/// <summary>
		/// Gives the lists to FAsigParametros and copies them back only on OK, in case the dialog
		/// replaced the instances. Returns true only for OK. The dialog is disposed in both
		/// branches.
		/// </summary>
		private bool poner_valores_parametros(ref ArrayList nomparam, ref ArrayList tipparam, ref ArrayList valparam, ref ArrayList busparam)
		{
			FAsigParametros fAsigParametros = new FAsigParametros();
			fAsigParametros.nombre_parametros = nomparam;
			fAsigParametros.tipos_parametros = tipparam;
			fAsigParametros.valores_parametros = valparam;
			fAsigParametros.busqueda_parametros = busparam;
			if (fAsigParametros.ShowDialog() == DialogResult.OK)
			{
				nomparam = fAsigParametros.nombre_parametros;
				tipparam = fAsigParametros.tipos_parametros;
				valparam = fAsigParametros.valores_parametros;
				busparam = fAsigParametros.busqueda_parametros;
				fAsigParametros.Dispose();
				return true;
			}
			else
			{
				fAsigParametros.Dispose();
				return false;
			}
		}




		/// <summary>
		/// Handles "F3 Imprimir". It acts on the focused grid row and branches on TipoFormato:
		/// charts go to frmgraficos and everything else prints as a report.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			if (gridView1.SelectedRowsCount != 0)
			{
				galriVik.Informes2.Generador.Generico reporte = new galriVik.Informes2.Generador.Generico();
				ChartControl charts = new ChartControl();
				ErpFormatosImpresos erpFormatosImpresos = (ErpFormatosImpresos)gridView1.GetFocusedRow();
				ErpFormatosImpresos registro = new ErpFormatosImpresos();
				// The record is reloaded by key because the grid's collection holds only the four
				// columns chosen in carga_lista_informes_BBDD, so grid rows have no Archivo or
				// Consulta.
				registro.LoadByPrimaryKey(erpFormatosImpresos.Id.Value);
				// An exact, case-sensitive comparison. Any TipoFormato other than "Grafico" takes
				// the report path.
				bool flag = erpFormatosImpresos.TipoFormato == "Grafico";
				string queryy;
				if (flag)
				{
					queryy = this.carga_personalizado_Grafico(ref charts, registro, ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros);
				}
				else
				{
					queryy = this.carga_personalizado_BBDD(ref reporte, registro, ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros);
				}
				queryy = registro.Consulta;
				// For charts, this overwrites the lists that carga_personalizado_Grafico filled
				// from annotations, so the parameter table is what drives the query.
				this.carga_parametros(registro.Id.Value, ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros, ref this.busca_parametros);
				if (this.poner_valores_parametros(ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros, ref this.busca_parametros))
				{
					SqlConnection sqlConnection = new SqlConnection();
					SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
					sqlCommand.CommandTimeout = 0;
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
					System.Data.DataSet dataSet = new DataSet();
					if (sqlConnection.State == System.Data.ConnectionState.Open)
					{
						sqlConnection.Close();
					}
					sqlConnection.ConnectionString = EmpresaData.CadenaConexion;
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandText = queryy;
					Funciones_Estandar.asigna_parametros(ref sqlCommand, this.nombre_parametros, this.tipos_parametros, this.valores_parametros);

					// This adapter was built without a command, so SelectCommand must be set
					// before Fill.
					sqlDataAdapter.SelectCommand = sqlCommand;
					try
					{
						sqlDataAdapter.Fill(dataSet);
						if (flag)
						{
							// Chart path: bind the data, serialize the chart to a stream, and give
							// the stream plus the table to frmgraficos. It returns early so the
							// report code below is skipped.
							charts.DataSource = dataSet.Tables[0];
							MemoryStream memoryStream = new MemoryStream();
							charts.SaveToStream(memoryStream);

							frmgraficos frmgraficos = new frmgraficos(memoryStream, dataSet.Tables[0]);
							frmgraficos.ShowDialog();
							frmgraficos.Dispose();
							return;
						}
						reporte.DataSource = dataSet.Tables[0];

						// A layout saved by toolStripButton2 has its parameters cleared, so they
						// are rebuilt here as hidden parameters from the lists. Substring(1)
						// strips the '@': "@desde" becomes "desde". Description carries the type
						// as text.
						if (reporte.Parameters.Count == 0)
						{

							for (int i = 0; i < nombre_parametros.Count; i++)
							{
								DevExpress.XtraReports.Parameters.Parameter np = new DevExpress.XtraReports.Parameters.Parameter();
								np.Name = nombre_parametros[i].ToString().Substring(1);
								np.Description = tipos_parametros[i].ToString();
								np.Value = valores_parametros[i].ToString();
								np.Visible = false;
								reporte.Parameters.Add(np);

							}

						}

						else
						{
							foreach (DevExpress.XtraReports.Parameters.Parameter parameter in reporte.Parameters)
							{
								int indice = this.nombre_parametros.IndexOf("@" + parameter.Name);
								if (indice != -1)
								{
									parameter.Value = valores_parametros[indice].ToString();
								}
							}
						}



                        ImprimirInforme imprimirInforme = new ImprimirInforme(reporte, "Generador", registro.NombreArchivo, erpFormatosImpresos.Id.Value);
                        imprimirInforme.ShowDialog();
                        imprimirInforme.Dispose();
					}
					catch (Exception ex)
					{
						MessageBox.Show("El origen de datos es incorrecto, revíselo: " + ex.Message);
					}
				}
			}
			else
			{
				MessageBox.Show("Debe seleccionar un informe");
			}
		}
		/// <summary>
		/// Form setup. It sets the width to the primary screen's width and centers the form. It
		/// also creates the parameter lists, which every other handler needs. Finally it builds the
		/// folder tree and shows the reports stored under folder -1.
		/// </summary>
		private void FrmGeneraInformes_Load(object sender, EventArgs e)
		{
			base.Width = Screen.PrimaryScreen.Bounds.Width;

            base.CenterToScreen();
			this.nombre_parametros = new ArrayList();
			this.tipos_parametros = new ArrayList();
			this.valores_parametros = new ArrayList();
			this.busca_parametros = new ArrayList();
			this.erpFormatosCarpetasCollection1.LoadAll();
			this.Carga_Arbol_BBDD();
			// Passing -1 lists the reports whose IdCarpeta is -1, which are those created while
			// RAIZ was selected.
			this.carga_lista_informes_BBDD(-1);


			((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1).SaveLayoutToStream(str);
			// The grid's default layout is captured in str before any saved configuration is
			// applied, so "Desactivar vista" can go back to it. The rewind lets the first restore
			// read it from the start.
			str.Seek(0, System.IO.SeekOrigin.Begin);

			// Fills the "Cargar vista" submenu with saved grid configurations, each wired to
			// listaConfiguraciones_Click_1, then calls cargarCondefecto with the same menu and
			// handler.
			Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
			Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

            label3.Font = new Font("Tahoma", 7, FontStyle.Bold);
		}

		private void carga_lista_informes(string rutacompleta)
		{
			this.listainformes.Items.Clear();
			string[] files = System.IO.Directory.GetFiles(rutacompleta, "*.repx");
			if (files.Length != 0)
			{
				string[] array = files;
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					string[] array2 = text.Split(new string[]
					{
						"\\"
					}, StringSplitOptions.RemoveEmptyEntries);
					listainformes.Items.Add(array2[array2.Length - 1]);
				}
				listainformes.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Reloads the grid's collection with only four columns, keeping rows of type "Generador"
		/// or "Grafico" in the given folder. ResetBindings(false) tells the grid the rows changed
		/// while the schema stayed the same.
		/// </summary>
		private void carga_lista_informes_BBDD(int id_carpeta)
		{
			this.erpFormatosImpresosCollection1.QueryReset();
			this.erpFormatosImpresosCollection1.Query.Select(new object[]
			{
				this.erpFormatosImpresosCollection1.Query.NombreArchivo,
				this.erpFormatosImpresosCollection1.Query.Id,
				this.erpFormatosImpresosCollection1.Query.IdCarpeta,
				this.erpFormatosImpresosCollection1.Query.TipoFormato
			});
			// The parentheses matter. In C#, & binds tighter than |, so without them the filter
			// would read Generador OR (Grafico AND folder) and list reports from every folder.
			this.erpFormatosImpresosCollection1.Query.Where(new object[]
			{
				(this.erpFormatosImpresosCollection1.Query.TipoFormato == "Generador" | this.erpFormatosImpresosCollection1.Query.TipoFormato == "Grafico") & this.erpFormatosImpresosCollection1.Query.IdCarpeta == id_carpeta
			});
			this.erpFormatosImpresosCollection1.Query.Load();
			this.bindingSource1.ResetBindings(false);
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private string quita_barra(string cadena)
		{
			int num = cadena.IndexOf("\\");
			if (num != -1)
			{
				return cadena.Substring(0, num) + cadena.Substring(num + 1);
			}
			return cadena;
		}
		/// <summary>
		/// Static design targets shared by every instance of the form. Each design session loads a
		/// layout into them again. id_design keeps the record id for saving the chart.
		/// </summary>
		private static galriVik.Informes2.Generador.Generico Informe_Desig = new galriVik.Informes2.Generador.Generico();
		private static DevExpress.XtraCharts.ChartControl Grafico_Desig = new DevExpress.XtraCharts.ChartControl();
		private static int id_design = -1;
		/// <summary>
		/// Handles "Diseñar Inf. / Graf.". Charts open in ChartWizard on live data and are saved
		/// only after a Yes confirmation. Reports open in XRDesignForm, where saving goes through
		/// SaveCommandHandler into the record named by id_formato.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			if (gridView1.SelectedRowsCount != 0)
			{
				// Reset first. If the reloaded record has no Id, GetValueOrDefault leaves 0 and
				// the designer's save refuses it.
				id_formato = 0;
				ErpFormatosImpresos erpFormatosImpresos = (ErpFormatosImpresos)gridView1.GetFocusedRow();
				ErpFormatosImpresos registro = new ErpFormatosImpresos();
				registro.LoadByPrimaryKey(erpFormatosImpresos.Id.Value);
				id_formato = registro.Id.GetValueOrDefault();
				string queryy;
				bool flag = erpFormatosImpresos.TipoFormato == "Grafico";
				if (flag)
				{
					queryy = this.carga_personalizado_Grafico(ref Grafico_Desig, registro, ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros);
				}
				else
				{
					queryy = this.carga_personalizado_BBDD(ref Informe_Desig, registro, ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros);
					Informe_Desig.DisplayName = registro.NombreArchivo;
				}

				queryy = registro.Consulta;
				// No parameter dialog here. The stored default values feed the query that supplies
				// design-time data.
				this.carga_parametros(registro.Id.Value, ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros, ref this.busca_parametros);
				id_design = erpFormatosImpresos.Id.Value;
				SqlConnection connection = new SqlConnection();
				SqlCommand command = new SqlCommand("", connection);
				SqlDataAdapter adapter = new SqlDataAdapter(command);
				System.Data.DataSet dataSet = new DataSet();
				if (connection.State == System.Data.ConnectionState.Open)
				{
					connection.Close();
				}
				connection.ConnectionString = EmpresaData.CadenaConexion;

				command.Connection = connection;
				command.CommandText = queryy;
				Funciones_Estandar.asigna_parametros(ref command, this.nombre_parametros, this.tipos_parametros, this.valores_parametros);

				try
				{
					adapter.Fill(dataSet);
					if (flag)
					{

						Grafico_Desig.DataSource = dataSet.Tables[0];

						ChartWizard cw = new ChartWizard(Grafico_Desig);

						if (cw.ShowDialog() == DialogResult.OK)
						{
							string question = "¿Desea guardar los cambios del gráfico?";
							if (MessageBox.Show(question, "Guardar Cambios", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								ErpFormatosImpresos fi = new ErpFormatosImpresos();
								// The record is reloaded by id_design before saving. When that key
								// is not found, nothing is saved and no message is shown.
								if (fi.LoadByPrimaryKey(id_design))
								{
									using (MemoryStream memoryStream = new MemoryStream())
									{
										Grafico_Desig.SaveToStream(memoryStream);
										byte[] buffer = new byte[memoryStream.Length];
										buffer = memoryStream.ToArray();
										fi.Archivo = buffer;
										fi.Save();
									}

								}
							}
						}


					}

					else
					{
						Informe_Desig.DataSource = dataSet.Tables[0];
						// Cleared because the static Informe_Desig may still carry parameters from
						// a previous session or from the layout. They are then rebuilt, hidden,
						// from the stored defaults.
						Informe_Desig.Parameters.Clear();
						for (int i = 0; i < nombre_parametros.Count; i++)
						{
							DevExpress.XtraReports.Parameters.Parameter parameter = new DevExpress.XtraReports.Parameters.Parameter();
							parameter.Name = nombre_parametros[i].ToString().Substring(1);
							parameter.Description = tipos_parametros[i].ToString();
							parameter.Value = valores_parametros[i].ToString();
							parameter.Visible = false;
							Informe_Desig.Parameters.Add(parameter);

						}

						XRDesignForm XRD = new XRDesignForm();
						XRDesignMdiController mdiController_Disenio = XRD.DesignMdiController;
						// Every design panel that loads gets a SaveCommandHandler. That is the
						// only route by which the designed layout returns to the database.
						mdiController_Disenio.DesignPanelLoaded += new DesignerLoadedEventHandler(mdiController_DesignPanelLoaded);
						// Hides the commands that save elsewhere, create a new report or open a
						// file, so the designer works on this one record only.
						mdiController_Disenio.SetCommandVisibility(ReportCommand.SaveAll, CommandVisibility.None);
						mdiController_Disenio.SetCommandVisibility(ReportCommand.SaveFileAs, CommandVisibility.None);
						mdiController_Disenio.SetCommandVisibility(ReportCommand.NewReport, CommandVisibility.None);
						mdiController_Disenio.SetCommandVisibility(ReportCommand.NewReportWizard, CommandVisibility.None);
						mdiController_Disenio.SetCommandVisibility(ReportCommand.OpenFile, CommandVisibility.None);
						mdiController_Disenio.SetCommandVisibility((ReportCommand)24, CommandVisibility.All);
						XRD.OpenReport(Informe_Desig);
						XRD.ShowDialog();
						XRD.Dispose();

					}
				}
				catch (Exception ex)
				{
					MessageBox.Show("El origen de datos es incorrecto, revíselo " + ex.Message);
				}
			}
			else
			{
				MessageBox.Show("Debe seleccionar un informe");
			}
		}

        /// <summary>
        /// Intercepts the designer's Save and Save As commands and stores the panel's layout bytes
        /// in the Archivo column of record id_formato.
        /// </summary>
        public class SaveCommandHandler : ICommandHandler
        {
            private XRDesignPanel panel;
            public SaveCommandHandler(XRDesignPanel panel)
            {
                this.panel = panel;
            }
            public void HandleCommand(ReportCommand command, object[] args)
            {
                Save();
            }
            public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
            {
                // Setting useNextHandler to false stops the designer's own save handling from
                // running. Every other command returns false, so the designer handles it normally.
                if ((command == ReportCommand.SaveFileAs || command == ReportCommand.SaveFile))
                {
                    useNextHandler = false;
                    return true;
                }

                return false;
            }

            private void Save()
            {
                // Guards against the 0 left by the reset in toolStripButton1_Click when no record
                // id was loaded.
                if (FrmGeneraInformes.id_formato <= 0)
                {
                    MessageBox.Show("ID de formato no válido.");
                    return;
                }

                ErpFormatosImpresos fi = new ErpFormatosImpresos();
                if (fi.LoadByPrimaryKey(FrmGeneraInformes.id_formato))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        panel.Report.SaveLayout(ms);
                        fi.Archivo = ms.ToArray();
                        fi.Save();
                    }

                    // Marks the panel's report as saved after the bytes reach the database.
                    panel.ReportState = ReportState.Saved;

                    MessageBox.Show("Reporte Guardado Correctamente.");
                }
                else
                {
                    MessageBox.Show("No se encontró el formato en la base de datos.");
                }
            }
        }
		private void mdiController_DesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {

            XRDesignPanel panel = (XRDesignPanel)sender;
            panel.AddCommandHandler(new SaveCommandHandler(panel));

        }
        private string carga_personalizado(ref galriVik.Informes2.Generador.Generico reporte, string ficherorepx, ref ArrayList nomparam, ref ArrayList tipparam, ref ArrayList valparam)
		{
			string result = "";
			reporte.PrintingSystem.ClearContent();
			reporte.LoadLayout(ficherorepx);

			nomparam.Clear();
			tipparam.Clear();
			valparam.Clear();
			foreach (DevExpress.XtraReports.Parameters.Parameter parameter in reporte.Parameters)
			{
				if (parameter.Name.ToUpper() == "CONSULTA")
				{
					result = parameter.Value.ToString();
				}

				else
				{
					parameter.Visible = false;
					nomparam.Add("@" + parameter.Name);
					tipparam.Add(parameter.Description);
					valparam.Add(parameter.Value.ToString());
				}
			}
			return result;
		}
		/// <summary>
		/// Loads a report layout from the record's Archivo bytes. ClearContent discards pages
		/// generated earlier, which matters for the reused static Informe_Desig. A null Archivo
		/// makes the MemoryStream constructor throw ArgumentNullException. The parameter lists are
		/// not touched here, and the result is always an empty string.
		/// </summary>
		private string carga_personalizado_BBDD(ref galriVik.Informes2.Generador.Generico reporte, ErpFormatosImpresos registro, ref ArrayList nomparam, ref ArrayList tipparam, ref ArrayList valparam)
		{
			string result = "";
            using (MemoryStream memoryStream = new MemoryStream(registro.Archivo))
            {
                
                    reporte.PrintingSystem.ClearContent();
                    reporte.LoadLayout((Stream)memoryStream);
                
            }

			return result;
		}

		private string carga_personalizado_Grafico(ref ChartControl grafico, ErpFormatosImpresos registro, ref ArrayList nomparam, ref ArrayList tipparam, ref ArrayList valparam)
		{
			string result = "";
			MemoryStream memoryStream = new MemoryStream(registro.Archivo);
			grafico.LoadFromStream(memoryStream);
			nomparam.Clear();
			tipparam.Clear();
			valparam.Clear();
			foreach (TextAnnotation textAnnotation in grafico.Annotations)
			{
				if (textAnnotation.Name.ToUpper() == "CONSULTA")
				{
					result = textAnnotation.Text;
					textAnnotation.Visible = false;
				}
				else
				{
					textAnnotation.Visible = false;
					nomparam.Add("@" + textAnnotation.Name);
					int length = textAnnotation.Text.IndexOf("@-@");
					tipparam.Add(textAnnotation.Text.Substring(0, length));
					valparam.Add(textAnnotation.Text.Substring(length + 3));
				}
			}
			return result;
		}

		/// <summary>
		/// Handles "Def. Origen de Datos". FrmConsulta edits the query and parameters. On OK,
		/// charts rewrite their annotations and save the chart bytes. Reports replace their
		/// parameter rows and save the query and layout.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			if (this.gridView1.SelectedRowsCount != 0)
			{
				ErpFormatosImpresos erpFormatosImpresos = (ErpFormatosImpresos)this.gridView1.GetFocusedRow();
				ErpFormatosImpresos registro = new ErpFormatosImpresos();
				registro.LoadByPrimaryKey(erpFormatosImpresos.Id.Value);
				if (erpFormatosImpresos.TipoFormato == "Grafico")
				{
					ChartControl gra = new ChartControl();
					string queryy = this.carga_personalizado_Grafico(ref gra, registro, ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros);
					FrmConsulta frmConsulta = new FrmConsulta(registro.Id.Value);
					frmConsulta.nparametros = this.nombre_parametros;
					frmConsulta.tparametros = this.tipos_parametros;
					frmConsulta.vparametros = this.valores_parametros;
					if (System.Windows.Forms.DialogResult.OK == frmConsulta.ShowDialog())
					{
						// Holds, as strings, the indexes of dialog parameters that already matched
						// an existing annotation.
						int num = -1;
						ArrayList arrayList = new ArrayList();
						arrayList.Clear();
						foreach (TextAnnotation textAnnotation in gra.Annotations)
						{
							if (textAnnotation.Name.ToUpper() == "CONSULTA")
							{
								textAnnotation.Text = frmConsulta.Consulta;
								textAnnotation.Visible = true;
							}
							else
							{
								num = frmConsulta.nparametros.IndexOf("@" + textAnnotation.Name.ToString());
								if (num >= 0)
								{
									arrayList.Add(num.ToString());
									textAnnotation.Text = frmConsulta.tparametros[num].ToString() + "@-@" + frmConsulta.vparametros[num].ToString();
									textAnnotation.Visible = true;
								}
							}
						}
						// Adds annotations for the parameters left unmatched. If the dialog
						// returns @a, @b and @c and annotations exist for a and c, the list holds
						// "0" and "2", so only "b" is added.
						for (int i = 0; i < frmConsulta.nparametros.Count; i++)
						{
							if (arrayList.IndexOf(i.ToString()) == -1)
							{
								TextAnnotation textAnnotation2 = gra.Annotations.AddTextAnnotation();
								textAnnotation2.Name = frmConsulta.nparametros[i].ToString().Substring(1);
								textAnnotation2.Text = frmConsulta.tparametros[i].ToString() + "@-@" + frmConsulta.vparametros[i].ToString();
								textAnnotation2.Visible = true;
							}
						}
						// The loader hid every annotation, so any still hidden is a parameter the
						// dialog no longer lists. Removal runs from the highest index down so
						// earlier removals do not shift the ones still pending: hidden at 1 and 3
						// means remove 3, then 1.
						List<int> list = new List<int>();
						list.Clear();
						for (int j = 0; j < gra.Annotations.Count; j++)
						{
							if (!gra.Annotations[j].Visible)
							{
								list.Add(j);
							}
						}
						for (int k = list.Count - 1; k > -1; k--)
						{
							gra.Annotations.RemoveAt(list[k]);
						}
						MemoryStream memoryStream = new MemoryStream();
						gra.SaveToStream(memoryStream);
						byte[] buffer = new byte[memoryStream.Length];
						buffer = memoryStream.ToArray();
						registro.Archivo = buffer;
						registro.Save();
					}
					return;
				}
				galriVik.Informes2.Generador.Generico reporte = new galriVik.Informes2.Generador.Generico();
				string queryy2 = this.carga_personalizado_BBDD(ref reporte, registro, ref this.nombre_parametros, ref this.tipos_parametros, ref this.valores_parametros);
				FrmConsulta frmConsulta2 = new FrmConsulta(registro.Id.Value);
				if (System.Windows.Forms.DialogResult.OK == frmConsulta2.ShowDialog())
				{
					// The saved layout has no parameters. The print path then rebuilds them,
					// hidden, from the parameter table through its Parameters.Count == 0 branch.
					reporte.Parameters.Clear();
					registro.Consulta = frmConsulta2.Consulta;
					ErpFormatosImpresosParametrosCollection erpFormatosImpresosParametrosCollection = new ErpFormatosImpresosParametrosCollection();
					// Replace semantics: all existing parameter rows for the record are deleted
					// before the dialog's list is inserted. Load returns false when there are
					// none, and then nothing is deleted.
					erpFormatosImpresosParametrosCollection.Query.Where(new object[]
					{
						erpFormatosImpresosParametrosCollection.Query.IdFormatoFk == registro.Id.Value
					});
					if (erpFormatosImpresosParametrosCollection.Query.Load())
					{
						erpFormatosImpresosParametrosCollection.MarkAllAsDeleted();
						erpFormatosImpresosParametrosCollection.Save();
					}
					for (int i = 0; i < frmConsulta2.nparametros.Count; i++)
					{
						ErpFormatosImpresosParametros erpFormatosImpresosParametros = erpFormatosImpresosParametrosCollection.AddNew();
						erpFormatosImpresosParametros.IdFormatoFk = registro.Id;
						erpFormatosImpresosParametros.NombreParam = frmConsulta2.nparametros[i].ToString().Substring(1);
						// int.Parse needs numeric type and search-type text. Anything else throws
						// FormatException, and the lines below do not run.
						erpFormatosImpresosParametros.TipoParam = new int?(int.Parse(frmConsulta2.tparametros[i].ToString()));
						erpFormatosImpresosParametros.ValorParam = frmConsulta2.vparametros[i].ToString();
						erpFormatosImpresosParametros.TipoBusqueda = new int?(int.Parse(frmConsulta2.bparametros[i].ToString()));
					}
					erpFormatosImpresosParametrosCollection.Save();
					// Stores the layout with its parameters cleared, and saves the record together
					// with the Consulta set above.
					MemoryStream memoryStream2 = new MemoryStream();
					reporte.SaveLayout(memoryStream2);
					byte[] buffer2 = new byte[memoryStream2.Length];
					buffer2 = memoryStream2.ToArray();
					registro.Archivo = buffer2;
					registro.Save();
					return;
				}
			}
			else
			{
				MessageBox.Show("Debe seleccionar un informe");
			}
		}

		/// <summary>
		/// Handles "Nuevo Inf.". An empty or cancelled name creates nothing, but the list is
		/// reloaded either way. The new record gets an empty Generico layout, type "Generador" and
		/// the current folder, with no Consulta yet.
		/// </summary>
		private void tsEmail_Click(object sender, EventArgs e)
		{
			string text = InputBox.showInputBox("Nuevo Informe", "Introduzca el nombre del nuevo informe:", "", 500);
			if (text != "" && text != null)
			{
				DevExpress.XtraReports.UI.XtraReport xtraReport = new DevExpress.XtraReports.UI.XtraReport();
				xtraReport = new galriVik.Informes2.Generador.Generico();
				// The record is added to a separate collection, so the grid's collection changes
				// only through the reload at the end.
				this.erpFormatosImpresosCollection1.QueryReset();
				ErpFormatosImpresosCollection erpFormatosImpresosCollection = new ErpFormatosImpresosCollection();
				ErpFormatosImpresos erpFormatosImpresos = erpFormatosImpresosCollection.AddNew();
				erpFormatosImpresos.NombreArchivo = text;
				MemoryStream memoryStream = new MemoryStream();
				xtraReport.SaveLayout(memoryStream);
				byte[] buffer = new byte[memoryStream.Length];
				buffer = memoryStream.ToArray();
				erpFormatosImpresos.Archivo = buffer;
				// With RAIZ selected this stores -1, which is how root-level reports match the -1
				// filter.
				erpFormatosImpresos.IdCarpeta = new int?(this.id_seleccionado);
				erpFormatosImpresos.TipoFormato = "Generador";
				erpFormatosImpresosCollection.Save();
			}
			this.carga_lista_informes_BBDD(this.id_seleccionado);
		}
		private bool prueba_Consulta(string consul)
		{
			bool result = false;
			System.Data.DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection();
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			if (sqlConnection.State == System.Data.ConnectionState.Open)
			{
				sqlConnection.Close();
			}
			sqlConnection.ConnectionString = EmpresaData.CadenaConexion;
			sqlCommand.Connection = sqlConnection;
			try
			{
				sqlCommand.CommandText = consul;
				sqlCommand.Parameters.Add("@cod", System.Data.SqlDbType.Int).Value = 1;
				foreach (SqlParameter sqlParameter in sqlCommand.Parameters)
				{
					MessageBox.Show(sqlParameter.ParameterName);
					MessageBox.Show(sqlParameter.DbType.ToString());
				}
				sqlDataAdapter.Fill(dataSet);
				sqlCommand.Parameters.ToString();
				result = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				result = false;
			}
			return result;
		}

		private void bVistaPrevia_Click(object sender, EventArgs e)
		{
			this.prueba_Consulta("select * from erp_cliente where cliente_codigo=@cod");
		}

		private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
		{
		}
		private void Carga_Arbol_de_Directorios()
		{
			this.treeView1.Nodes.Clear();
			DirectoryInfo directoryInfo = new DirectoryInfo(this.rutacompleta);
			if (directoryInfo.Exists)
			{
				TreeNode treeNode = new TreeNode(directoryInfo.Name);
				treeNode.Tag = directoryInfo;
				this.GetDirectories(directoryInfo.GetDirectories(), treeNode);
				this.treeView1.Nodes.Add(treeNode);
			}
			this.treeView1.ExpandAll();
		}
		private void GetDirectories(DirectoryInfo[] subDirs, TreeNode nodeToAddTo)
		{
			TreeNode node;
			DirectoryInfo[] directories;
			foreach (DirectoryInfo directoryInfo in subDirs)
			{
				node = new TreeNode(directoryInfo.Name, 0, 0);
				node.Tag = directoryInfo;
				node.ImageKey = "folder";
				directories = directoryInfo.GetDirectories();
				if (directories.Length != 0)
				{
					this.GetDirectories(directories, node);
				}
				nodeToAddTo.Nodes.Add(node);
			}
		}
		/// <summary>
		/// Builds the tree. RAIZ gets Tag -1, the folders with a null IdPadre become its children,
		/// and carga_Nodos fills each subtree, running one query per folder.
		/// </summary>
		private void Carga_Arbol_BBDD()
		{
			this.treeView1.Nodes.Clear();
			bool flag = true;
			TreeNode treeNode = new TreeNode("RAIZ");
			treeNode.Tag = -1;
			this.treeView1.Nodes.Add(treeNode);
			ErpFormatosCarpetasCollection erpFormatosCarpetasCollection = new ErpFormatosCarpetasCollection();
			erpFormatosCarpetasCollection.Query.Where(new object[]
			{
				erpFormatosCarpetasCollection.Query.IdPadre.IsNull()
			});
			if (erpFormatosCarpetasCollection.Query.Load())
			{
				foreach (ErpFormatosCarpetas registro in erpFormatosCarpetasCollection)
				{
					TreeNode treeNode2 = new TreeNode(registro.NombreCarpeta);
					treeNode2.Tag = registro.Id.Value;
					// flag is never cleared, so each top-level folder overwrites id_seleccionado.
					// It ends as the last one loaded, or unchanged when there are none.
					if (flag)
					{
						this.id_seleccionado = registro.Id.Value;
					}
					this.carga_Nodos(treeNode2, registro.Id.Value);
					treeNode.Nodes.Add(treeNode2);
				}
			}
			this.treeView1.ExpandAll();
		}
		/// <summary>
		/// Depth-first recursion over IdPadre links. It depends on those links forming a tree,
		/// because a loop would recurse without end.
		/// </summary>
		private void carga_Nodos(TreeNode Nodo_Padre, int id_padre)
		{
			ErpFormatosCarpetasCollection erpFormatosCarpetasCollection = new ErpFormatosCarpetasCollection();
			erpFormatosCarpetasCollection.Query.Where(new object[]
			{
				erpFormatosCarpetasCollection.Query.IdPadre.Equal(id_padre)
			});
			if (erpFormatosCarpetasCollection.Query.Load())
			{
				foreach (ErpFormatosCarpetas registro in erpFormatosCarpetasCollection)
				{
					TreeNode treeNode = new TreeNode(registro.NombreCarpeta, 0, 0);
					// This boxes an int? that has a value, which produces a boxed int, so the
					// (int) unboxing in treeView1_NodeMouseClick works for these nodes too.
					treeNode.Tag = registro.Id;
					this.carga_Nodos(treeNode, registro.Id.Value);
					Nodo_Padre.Nodes.Add(treeNode);
				}
			}
		}
		/// <summary>
		/// Unboxes the node's Tag as the folder id, which is -1 for RAIZ, and shows that folder's
		/// reports.
		/// </summary>
		private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			this.id_seleccionado = (int)e.Node.Tag;
			this.carga_lista_informes_BBDD(this.id_seleccionado);
		}

		/// <summary>
		/// Handles "Nueva Carpeta". It rejects a name already used by a sibling under the selected
		/// folder, or at top level for RAIZ, and otherwise inserts the folder. The tree is rebuilt
		/// and the root's reports shown even when no folder was created.
		/// </summary>
		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			string text = InputBox.showInputBox("Nueva Carpeta", "Introduzca el nombre de la nueva carpeta:", "", 100);
			if (text != "" && text != null)
			{
				this.erpFormatosCarpetasCollection1.QueryReset();
				// Top-level folders store a null IdPadre, not -1, so the root case must test
				// IsNull.
				if (this.id_seleccionado != -1)
				{
					this.erpFormatosCarpetasCollection1.Query.Where(new object[]
					{
						this.erpFormatosCarpetasCollection1.Query.IdPadre==this.id_seleccionado & this.erpFormatosCarpetasCollection1.Query.NombreCarpeta==text
					});
				}
				else
				{
					this.erpFormatosCarpetasCollection1.Query.Where(new object[]
					{
						this.erpFormatosCarpetasCollection1.Query.IdPadre.IsNull() & this.erpFormatosCarpetasCollection1.Query.NombreCarpeta==text
					});
				}
				if (this.erpFormatosCarpetasCollection1.Query.Load())
				{
					MessageBox.Show("Ya existe una carpeta con el nombre seleccionado");
					return;
				}
				ErpFormatosCarpetas erpFormatosCarpetas = this.erpFormatosCarpetasCollection1.AddNew();
				if (this.id_seleccionado != -1)
				{
					erpFormatosCarpetas.IdPadre = new int?(this.id_seleccionado);
				}
				erpFormatosCarpetas.NombreCarpeta = text;
				this.erpFormatosCarpetasCollection1.Save();
			}
			// Carga_Arbol_BBDD also rewrites id_seleccionado, while the grid shows folder -1.
			this.Carga_Arbol_BBDD();
			this.carga_lista_informes_BBDD(-1);
		}

		/// <summary>
		/// Handles "Eliminar Carpeta". Deletion proceeds only when the grid is empty, the user
		/// confirms, no folder has this one as parent, and no report row references it. Then the
		/// folder row with this Id is deleted and the tree rebuilt.
		/// </summary>
		private void toolStripButton10_Click(object sender, EventArgs e)
		{
			if (this.erpFormatosImpresosCollection1.Count > 0)
			{
				MessageBox.Show("Para eliminar una carpeta no debe contener informes dentro");
				return;
			}
			if (mbox.msgbox("¿Desea la carpeta seleccionada?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, false) == DialogResult.Yes)
			{
				this.erpFormatosCarpetasCollection1.QueryReset();
				this.erpFormatosCarpetasCollection1.Query.Where(new object[]
				{
					this.erpFormatosCarpetasCollection1.Query.IdPadre == this.id_seleccionado
				});
				if (this.erpFormatosCarpetasCollection1.Query.Load())
				{
					MessageBox.Show("Para poder eliminar la carpeta debe ser un nodo final, no puede tener carpetas que cuelguen de ella");
					return;
				}
				// This second report check queries the database directly rather than trusting the
				// grid's current contents.
				ErpFormatosImpresosCollection erpFormatosImpresosCollection = new ErpFormatosImpresosCollection();
				erpFormatosImpresosCollection.Query.Where(new object[]
				{
					erpFormatosImpresosCollection.Query.IdCarpeta == this.id_seleccionado
				});
				if (erpFormatosImpresosCollection.Query.Load())
				{
					MessageBox.Show("Para poder eliminar la carpeta no debe contener informes en ella, mueva o elimine los informes antes de eliminar la carpeta");
					return;
				}
				this.erpFormatosCarpetasCollection1.QueryReset();
				this.erpFormatosCarpetasCollection1.Query.Where(new object[]
				{
					this.erpFormatosCarpetasCollection1.Query.Id==this.id_seleccionado
				});
				// When no folder row has the id_seleccionado value, for example the RAIZ -1, Load
				// returns false and nothing is deleted.
				if (this.erpFormatosCarpetasCollection1.Query.Load())
				{
					foreach (ErpFormatosCarpetas registro in this.erpFormatosCarpetasCollection1)
					{
						registro.MarkAsDeleted();
					}
					this.erpFormatosCarpetasCollection1.Save();
				}
				this.Carga_Arbol_BBDD();
			}
		}

		/// <summary>
		/// Handles "Eliminar Inf. / Graf.". The focused row is an entity of the bound collection,
		/// so marking it deleted and saving that collection removes it from the database.
		/// </summary>
		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			if (this.erpFormatosImpresosCollection1.Count > 0)
			{
				if (mbox.msgbox("¿Está seguro de eliminar el informe seleccionado?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, false) == DialogResult.Yes)
				{
					ErpFormatosImpresos erpFormatosImpresos = (ErpFormatosImpresos)this.gridView1.GetFocusedRow();
					erpFormatosImpresos.MarkAsDeleted();
					this.erpFormatosImpresosCollection1.Save();
					this.carga_lista_informes_BBDD(this.id_seleccionado);
					return;
				}
			}
			else
			{
				MessageBox.Show("No ha seleccionado ningún informe");
			}
		}

		/// <summary>
		/// Handles "Copiar Inf. / Graf.". The name prompt defaults to the source's name. The new
		/// name must be unused in the selected folder, while the copy itself goes into the source's
		/// IdCarpeta. Layout, type, query and every parameter row are copied.
		/// </summary>
		private void toolStripButton7_Click(object sender, EventArgs e)
		{
			if (this.gridView1.SelectedRowsCount != 0)
			{
				ErpFormatosImpresosCollection erpFormatosImpresosCollection = new ErpFormatosImpresosCollection();
				ErpFormatosImpresos erpFormatosImpresos = (ErpFormatosImpresos)this.gridView1.GetFocusedRow();
				ErpFormatosImpresos erpFormatosImpresos2 = new ErpFormatosImpresos();
				erpFormatosImpresos2.LoadByPrimaryKey(erpFormatosImpresos.Id.Value);
				string text = InputBox.showInputBox("Copiar Informe", "Introduzca el nombre del Informe:", erpFormatosImpresos2.NombreArchivo, 500);
				if (text != "" && text != null)
				{
					this.erpFormatosImpresosCollection1.QueryReset();
					this.erpFormatosImpresosCollection1.Query.Select(new object[]
					{
						this.erpFormatosImpresosCollection1.Query.NombreArchivo,
						this.erpFormatosImpresosCollection1.Query.TipoFormato
					});
					this.erpFormatosImpresosCollection1.Query.Where(new object[]
					{
						this.erpFormatosImpresosCollection1.Query.NombreArchivo == text & this.erpFormatosImpresosCollection1.Query.IdCarpeta == this.id_seleccionado
					});
					// Load returning true means a row already has that name in the folder, and the
					// code falls through to the duplicate message.
					if (!this.erpFormatosImpresosCollection1.Query.Load())
					{
						ErpFormatosImpresos erpFormatosImpresos3 = erpFormatosImpresosCollection.AddNew();
						erpFormatosImpresos3.IdCarpeta = erpFormatosImpresos2.IdCarpeta;
						erpFormatosImpresos3.Archivo = erpFormatosImpresos2.Archivo;
						erpFormatosImpresos3.NombreArchivo = text;
						erpFormatosImpresos3.TipoFormato = erpFormatosImpresos2.TipoFormato;
						erpFormatosImpresos3.Consulta = erpFormatosImpresos2.Consulta;
						ErpFormatosImpresosParametrosCollection erpFormatosImpresosParametrosCollection = new ErpFormatosImpresosParametrosCollection();
						erpFormatosImpresosParametrosCollection.Query.Where(new object[]
						{
							erpFormatosImpresosParametrosCollection.Query.IdFormatoFk == erpFormatosImpresos2.Id
						});
						if (erpFormatosImpresosParametrosCollection.Query.Load())
						{
							foreach (ErpFormatosImpresosParametros erpFormatosImpresosParametros in erpFormatosImpresosParametrosCollection)
							{
								// Copied parameter rows are added through the new record's
								// ErpFormatosImpresosParametrosCollectionByIdFormatoFk. The only
								// save call is erpFormatosImpresosCollection.Save() below.
								ErpFormatosImpresosParametros erpFormatosImpresosParametros2 = erpFormatosImpresos3.ErpFormatosImpresosParametrosCollectionByIdFormatoFk.AddNew();
								erpFormatosImpresosParametros2.NombreParam = erpFormatosImpresosParametros.NombreParam;
								erpFormatosImpresosParametros2.TipoParam = erpFormatosImpresosParametros.TipoParam;
								erpFormatosImpresosParametros2.ValorParam = erpFormatosImpresosParametros.ValorParam;
								erpFormatosImpresosParametros2.TipoBusqueda = erpFormatosImpresosParametros.TipoBusqueda;
							}
						}
						erpFormatosImpresosCollection.Save();
						this.carga_lista_informes_BBDD(this.id_seleccionado);
						return;
					}
					MessageBox.Show("Ya existe un informe con ese nombre");
				}
			}
			else
			{
				MessageBox.Show("No ha seleccionado ningún informe");
			}
		}
		private void listainformes_MouseClick(object sender, MouseEventArgs e)
		{
		}
		/// <summary>
		/// Moves a dropped ErpFormatosImpresos into the folder under the drop point. The drag
		/// coordinates are in screen space, so PointToClient converts them before GetNodeAt. The
		/// entity is expected to belong to the bound collection, which is the one saved.
		/// </summary>
		private void treeView1_DragDrop(object sender, DragEventArgs e)
		{
			ErpFormatosImpresos erpFormatosImpresos = e.Data.GetData(typeof(ErpFormatosImpresos)) as ErpFormatosImpresos;
			Point pt = this.treeView1.PointToClient(new Point(e.X, e.Y));
			this.treeView1.SelectedNode = this.treeView1.GetNodeAt(pt);
			erpFormatosImpresos.IdCarpeta = new int?((int)this.treeView1.SelectedNode.Tag);
			this.erpFormatosImpresosCollection1.Save();
			this.carga_lista_informes_BBDD(this.id_seleccionado);
		}
		private void treeView1_DragEnter(object sender, DragEventArgs e)
		{
			// A drop is only accepted once an effect is set on enter.
			e.Effect = DragDropEffects.Move;
		}
		private void treeView1_DragOver(object sender, DragEventArgs e)
		{
		}
		private void listainformes_MouseDown(object sender, MouseEventArgs e)
		{
		}
		private void listainformes_DragOver(object sender, DragEventArgs e)
		{
		}
		private void gridControl1_MouseDown(object sender, MouseEventArgs e)
		{
		}
		/// <summary>
		/// The grid's default layout, written in Load and read back by
		/// desactivarVistaToolStripMenuItem_Click. The field initializer runs before the
		/// constructor, so the stream exists by Load.
		/// </summary>
		private System.IO.Stream str = new System.IO.MemoryStream();
		private void gridView1_MouseDown(object sender, MouseEventArgs e)
		{
		}
		private void gridView1_MouseMove(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Handles "Nuevo Gráfico". It saves an empty chart that already holds a visible CONSULTA
		/// annotation with empty text, so the annotation-based loader and toolStripButton2 find a
		/// place for the query.
		/// </summary>
		private void toolStripButton8_Click(object sender, EventArgs e)
		{
			string text = InputBox.showInputBox("Nuevo Gráfico", "Introduzca el nombre del nuevo gráfico:", "", 500);
			if (text != "" && text != null)
			{
				DevExpress.XtraCharts.ChartControl chartControl = new DevExpress.XtraCharts.ChartControl();
				TextAnnotation textAnnotation = chartControl.Annotations.AddTextAnnotation();
				textAnnotation.Name = "CONSULTA";
				textAnnotation.Text = "";
				textAnnotation.Visible = true;
				this.erpFormatosImpresosCollection1.QueryReset();
				ErpFormatosImpresosCollection erpFormatosImpresosCollection = new ErpFormatosImpresosCollection();
				ErpFormatosImpresos erpFormatosImpresos = erpFormatosImpresosCollection.AddNew();
				erpFormatosImpresos.NombreArchivo = text;
				System.IO.MemoryStream memoryStream = new MemoryStream();
				chartControl.SaveToStream(memoryStream);
				byte[] buffer = new byte[memoryStream.Length];
				buffer = memoryStream.ToArray();
				erpFormatosImpresos.Archivo = buffer;
				erpFormatosImpresos.IdCarpeta = new int?(this.id_seleccionado);
				erpFormatosImpresos.TipoFormato = "Grafico";
				erpFormatosImpresosCollection.Save();
			}
			this.carga_lista_informes_BBDD(this.id_seleccionado);
		}

		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
		}

		/// <summary>
		/// Moves the focused report through the frmselectcarpeta dialog. It saves only when the
		/// chosen folder differs from the current one. The reload then drops the moved report from
		/// the grid.
		/// </summary>
		private void moverInformeSeleccionadoAOtraCarpetaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (gridView1.SelectedRowsCount != 0)
			{
				ErpFormatosImpresos erpFormatosImpresos = (ErpFormatosImpresos)gridView1.GetFocusedRow();
				frmselectcarpeta fsc = new frmselectcarpeta(id_seleccionado);
				fsc.ShowDialog();
				fsc.Dispose();
				if (fsc.DialogResult == DialogResult.OK)
				{
 					if (fsc.id_seleccionado != id_seleccionado)
					{
						erpFormatosImpresos.IdCarpeta = new int?(fsc.id_seleccionado);
						erpFormatosImpresosCollection1.Save();
						this.carga_lista_informes_BBDD(this.id_seleccionado);
					}
				}

			}
			else
			{
				MessageBox.Show("No hay ningún formato seleccionado");
			}
		}

		/// <summary>
		/// Clears all four lists and refills them from the format's parameter rows in load order.
		/// The '@' prefix matches SQL placeholder names. TipoParam and TipoBusqueda are boxed int?
		/// values, so a null column adds null.
		/// </summary>
		private void carga_parametros(int id, ref ArrayList nomparam, ref ArrayList tipparam, ref ArrayList valparam,ref ArrayList busparam)
		{
			nomparam.Clear();
			tipparam.Clear();
			valparam.Clear();
			busparam.Clear();
			ErpFormatosImpresosParametrosCollection erpFormatosImpresosParametrosCollection = new ErpFormatosImpresosParametrosCollection();
			erpFormatosImpresosParametrosCollection.Query.Where(new object[]
			{
				erpFormatosImpresosParametrosCollection.Query.IdFormatoFk == id
			});
			if (erpFormatosImpresosParametrosCollection.Query.Load())
			{
				foreach (ErpFormatosImpresosParametros registro in erpFormatosImpresosParametrosCollection)
				{
					nomparam.Add("@" + registro.NombreParam);
					tipparam.Add(registro.TipoParam);
					valparam.Add(registro.ValorParam);
					busparam.Add(registro.TipoBusqueda);
				}
			}
		}
		/// <summary>
		/// Applies a saved grid configuration whose id is in the menu item's Tag. A null Tag does
		/// nothing, and an empty Tag only unchecks every item. The layout bytes come from the first
		/// configuration row, so an unknown id makes Rows[0] throw. The stored row value sets both
		/// the row height and the footer height.
		/// </summary>
		private void listaConfiguraciones_Click_1(object sender, EventArgs e)
		{
			ToolStripMenuItem boton = (ToolStripMenuItem)sender;
			if (boton.Tag != null)
			{
				foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
				{
					item.Checked = false;
				}
				if (boton.Tag.ToString() != "")
				{
					TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
					UsuarioDS usuarioDS = new UsuarioDS();
					usuario.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);

					ConfiguracionRejillaDS configuracionRejillaDS = new ConfiguracionRejillaDS();
					ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, int.Parse(boton.Tag.ToString()));

					MemoryStream ms = new MemoryStream((byte[])configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
					((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1).RestoreLayoutFromStream(ms);
					ErpConfiguracionRejilla erpConfiguracionRejilla = new ErpConfiguracionRejilla();
					if (erpConfiguracionRejilla.LoadByPrimaryKey(int.Parse(boton.Tag.ToString())))
					{
						if (erpConfiguracionRejilla.ConfiguracionRejillaRow.HasValue)
						{
							gridView1.RowHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
							gridView1.FooterPanelHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
						}
					}

					boton.Checked = true;
				}
			}
		}

		private void btnguardar_Click(object sender, EventArgs e)
		{
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

		private void tsBttModificarRejilla_Click(object sender, EventArgs e)
		{
            gridView1.ShowCustomization();
        }

        private void btnCargarRejilla_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restores the default layout captured in Load while HiloNuevoCN shows a progress window.
        /// FinalizarHilo runs on both the success and the error path so the window is closed either
        /// way.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			HiloNuevoCN hilo = new HiloNuevoCN();
			hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
			try
			{
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1).RestoreLayoutFromStream(str);
				// Rewinding after each restore lets the same stream be read again on the next
				// click.
				str.Seek(0, System.IO.SeekOrigin.Begin);



				hilo.FinalizarHilo(5000);
			}
			catch 
			{
				hilo.FinalizarHilo(5000);
				MessageBox.Show("error inexperado");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The designer-built layout. Button names do not describe their jobs. In toolStrip1,
		/// tsEmail is "Nuevo Inf.", toolStripButton8 "Nuevo Gráfico", toolStripButton2 "Def. Origen
		/// de Datos", toolStripButton1 "Diseñar", toolStripButton7 "Copiar", toolStripButton6
		/// "Eliminar", toolStripButton4 "F3 Imprimir" and toolStripButton3 "ESC Salir". In
		/// toolStrip2, toolStripButton5 is "Nueva Carpeta" and toolStripButton10 "Eliminar
		/// Carpeta". The grid is read-only, bound to bindingSource1 and sorted by NombreArchivo.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.Informes2.FrmGeneraInformes));
			this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.label1 = new System.Windows.Forms.Label();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.moverInformeSeleccionadoAOtraCarpetaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.erpFormatosImpresosCollection1 = new BusinessObjects.ErpFormatosImpresosCollection();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipoFormato = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdCarpeta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombreArchivo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.label3 = new System.Windows.Forms.Label();
			this.listainformes = new System.Windows.Forms.ListBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsEmail = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.bVistaPrevia = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
			this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.label2 = new System.Windows.Forms.Label();
			this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
			this.erpFormatosCarpetasCollection1 = new BusinessObjects.ErpFormatosCarpetasCollection();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.erpProductoCollection1 = new BusinessObjects.ErpProductoCollection();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.splitContainer1);
			this.gradientPanel1.Size = new System.Drawing.Size(1019, 576);
			this.gradientPanel1.Controls.SetChildIndex(this.splitContainer1, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.ForeColor =System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Appearance.Options.UseBackColor = true;
			this.lblTitulo.Appearance.Options.UseFont = true;
			this.lblTitulo.Appearance.Options.UseForeColor = true;
			this.lblTitulo.Appearance.Options.UseImage = true;
			this.lblTitulo.Appearance.Options.UseImageAlign = true;
			this.lblTitulo.Size = new System.Drawing.Size(1019, 33);
			this.lblTitulo.Text = "Informes Disponibles";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(1019, 576);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.splitContainer1.Location = new System.Drawing.Point(0, 33);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.treeView1);
			this.splitContainer1.Panel1.Controls.Add(this.toolStrip2);
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.gridControl1);
			this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
			this.splitContainer1.Panel2.Controls.Add(this.label3);
			this.splitContainer1.Panel2.Controls.Add(this.listainformes);
			this.splitContainer1.Panel2.Controls.Add(this.label2);
			this.splitContainer1.Size = new System.Drawing.Size(1019, 543);
			this.splitContainer1.SplitterDistance = 290;
			this.splitContainer1.TabIndex = 42;
			// 
			// treeView1
			// 
			this.treeView1.AllowDrop = true;
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.treeView1.Location = new System.Drawing.Point(0, 25);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(290, 489);
			this.treeView1.TabIndex = 41;
			this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
			this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
			this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
			this.treeView1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView1_DragOver);
			// 
			// toolStrip2
			// 
			this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																		 this.toolStripButton5,
																		 this.toolStripSeparator3,
																		 this.toolStripSeparator4,
																		 this.toolStripButton10,
																		 this.toolStripSeparator5,
																		 this.toolStripSeparator6,
																		 this.toolStripSeparator7});
			this.toolStrip2.Location = new System.Drawing.Point(0, 514);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.ShowItemToolTips = false;
			this.toolStrip2.Size = new System.Drawing.Size(290, 29);
			this.toolStrip2.TabIndex = 44;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton5.Image = Resource32.folder;
			this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(116, 26);
			this.toolStripButton5.Tag = 256;
			this.toolStripButton5.Text = "Nueva Carpeta";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
			this.toolStripSeparator3.Tag = 256;
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
			this.toolStripSeparator4.Tag = 256;
			// 
			// toolStripButton10
			// 
			this.toolStripButton10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton10.Image = Resource22.edit_cut;
			this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton10.Name = "toolStripButton10";
			this.toolStripButton10.Size = new System.Drawing.Size(126, 26);
			this.toolStripButton10.Tag = 256;
			this.toolStripButton10.Text = "Eliminar Carpeta";
			this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
			this.toolStripSeparator5.Tag = 256;
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 29);
			this.toolStripSeparator6.Tag = 256;
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 29);
			this.toolStripSeparator7.Tag = 256;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(290, 25);
			this.label1.TabIndex = 43;
			this.label1.Text = "Carpetas Disponibles";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gridControl1
			// 
			this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
			this.gridControl1.DataSource = this.bindingSource1;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 25);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(725, 489);
			this.gridControl1.TabIndex = 47;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																				 this.gridView1});
			this.gridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDown);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																			this.moverInformeSeleccionadoAOtraCarpetaToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(301, 26);
			this.contextMenuStrip1.Text = "Mover informe a otra carpeta";
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// moverInformeSeleccionadoAOtraCarpetaToolStripMenuItem
			// 
			this.moverInformeSeleccionadoAOtraCarpetaToolStripMenuItem.Name = "moverInformeSeleccionadoAOtraCarpetaToolStripMenuItem";
			this.moverInformeSeleccionadoAOtraCarpetaToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
			this.moverInformeSeleccionadoAOtraCarpetaToolStripMenuItem.Text = "Mover informe seleccionado a otra carpeta";
			this.moverInformeSeleccionadoAOtraCarpetaToolStripMenuItem.Click += new System.EventHandler(this.moverInformeSeleccionadoAOtraCarpetaToolStripMenuItem_Click);
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = this.erpFormatosImpresosCollection1;
			// 
			// erpFormatosImpresosCollection1
			// 
			this.erpFormatosImpresosCollection1.AllowDelete = true;
			this.erpFormatosImpresosCollection1.AllowEdit = true;
			this.erpFormatosImpresosCollection1.AllowNew = true;
			this.erpFormatosImpresosCollection1.EnableHierarchicalBinding = true;
			this.erpFormatosImpresosCollection1.Filter = "";
			this.erpFormatosImpresosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpFormatosImpresosCollection1.Sort = "";
			// 
			// gridView1
			// 
			this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
			this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView1.Appearance.Row.Options.UseFont = true;
			this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
			this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
					 this.colId,
					 this.colTipoFormato,
					 this.colIdCarpeta,
					 this.colNombreArchivo});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
			this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
																		 new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNombreArchivo, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
			this.gridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove);
			// 
			// colId
			// 
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			// 
			// colTipoFormato
			// 
			this.colTipoFormato.Caption = "Tipo";
			this.colTipoFormato.FieldName = "TipoFormato";
			this.colTipoFormato.Name = "colTipoFormato";
			this.colTipoFormato.Visible = true;
			this.colTipoFormato.VisibleIndex = 1;
			this.colTipoFormato.Width = 238;
			// 
			// colIdCarpeta
			// 
			this.colIdCarpeta.FieldName = "IdCarpeta";
			this.colIdCarpeta.Name = "colIdCarpeta";
			// 
			// colNombreArchivo
			// 
			this.colNombreArchivo.Caption = "Nombre Informe / Gráfico";
			this.colNombreArchivo.FieldName = "NombreArchivo";
			this.colNombreArchivo.Name = "colNombreArchivo";
			this.colNombreArchivo.Visible = true;
			this.colNombreArchivo.VisibleIndex = 0;
			this.colNombreArchivo.Width = 692;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(52)))), ((int)(((byte)(91)))));
			this.label3.Location = new System.Drawing.Point(518, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(204, 25);
			this.label3.TabIndex = 46;
			this.label3.Text = "Para mover los informes entre carpetas pulsar botón derecho sobre el informe";
			// 
			// listainformes
			// 
			this.listainformes.AllowDrop = true;
			this.listainformes.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listainformes.FormattingEnabled = true;
			this.listainformes.ItemHeight = 19;
			this.listainformes.Location = new System.Drawing.Point(4, 25);
			this.listainformes.Name = "listainformes";
			this.listainformes.Size = new System.Drawing.Size(721, 137);
			this.listainformes.TabIndex = 40;
			this.listainformes.Visible = false;
			this.listainformes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listainformes_MouseClick);
			this.listainformes.DragOver += new System.Windows.Forms.DragEventHandler(this.listainformes_DragOver);
			this.listainformes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listainformes_MouseDown);
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																		 this.tsEmail,
																		 this.toolStripButton8,
																		 this.toolStripButton2,
																		 this.toolStripButton1,
																		 this.toolStripButton7,
																		 this.toolStripButton6,
																		 this.bVistaPrevia,
																		 this.toolStripButton4,
																		 this.toolStripDropDownButton1,
																		 this.toolStripSeparator1,
																		 this.toolStripSeparator2,
																		 this.toolStripButton3});
			this.toolStrip1.Location = new System.Drawing.Point(0, 514);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.ShowItemToolTips = false;
			this.toolStrip1.Size = new System.Drawing.Size(725, 29);
			this.toolStrip1.TabIndex = 45;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsEmail
			// 
			this.tsEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.tsEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.tsEmail.Image = Resource22.format_justify_fill ;
			this.tsEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsEmail.Name = "tsEmail";
			this.tsEmail.Size = new System.Drawing.Size(90, 26);
			this.tsEmail.Tag = 256;
			this.tsEmail.Text = "Nuevo Inf.";
			this.tsEmail.Click += new System.EventHandler(this.tsEmail_Click);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton8.Image = Resource22._1272914210_kchart_graphs_charts_price_icon22;
			this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(111, 26);
			this.toolStripButton8.Tag = 256;
			this.toolStripButton8.Text = "Nuevo Gráfico";
			this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton2.Image = Resource32.drive_removable_media;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(142, 26);
			this.toolStripButton2.Tag = 256;
			this.toolStripButton2.Text = "Def. Origen de Datos";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton1.Image = Resource22.document_properties;
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(137, 26);
			this.toolStripButton1.Tag = 256;
			this.toolStripButton1.Text = "Diseñar Inf. / Graf.";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton7.Image = Resource32.edit_copy;
			this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(130, 26);
			this.toolStripButton7.Tag = 256;
			this.toolStripButton7.Text = "Copiar Inf. / Graf.";
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton6.Image = (System.Drawing.Image)galriVik.Properties.Resources.eliminar ;
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(133, 20);
			this.toolStripButton6.Tag = 256;
			this.toolStripButton6.Text = "Eliminar Inf. / Graf.";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// bVistaPrevia
			// 
			this.bVistaPrevia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.bVistaPrevia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.bVistaPrevia.Image = Resource22.document_print_preview;
			this.bVistaPrevia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bVistaPrevia.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bVistaPrevia.Name = "bVistaPrevia";
			this.bVistaPrevia.Size = new System.Drawing.Size(116, 26);
			this.bVistaPrevia.Tag = 256;
			this.bVistaPrevia.Text = "F2 Vista Previa";
			this.bVistaPrevia.Visible = false;
			this.bVistaPrevia.Click += new System.EventHandler(this.bVistaPrevia_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton4.Image = Resource22.document_print;
			this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(99, 26);
			this.toolStripButton4.Tag = 256;
			this.toolStripButton4.Text = "F3 Imprimir";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																				this.guardarVistaToolStripMenuItem,
																				this.personalizarVistaToolStripMenuItem,
																				this.listaConfiguraciones,
																				this.desactivarVistaToolStripMenuItem});
			this.toolStripDropDownButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
			this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(130, 26);
			this.toolStripDropDownButton1.Tag = 256;
			this.toolStripDropDownButton1.Text = "Opciones vistas";
			// 
			// guardarVistaToolStripMenuItem
			// 
			this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
			this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
			this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
			this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
			this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.btnguardar_Click);
			// 
			// personalizarVistaToolStripMenuItem
			// 
			this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
			this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
			this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
			this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.tsBttModificarRejilla_Click);
			// 
			// listaConfiguraciones
			// 
			this.listaConfiguraciones.Name = "listaConfiguraciones";
			this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.listaConfiguraciones.Size = new System.Drawing.Size(240, 22);
			this.listaConfiguraciones.Text = "Cargar vista";
			this.listaConfiguraciones.Click += new System.EventHandler(this.btnCargarRejilla_Click);
			// 
			// desactivarVistaToolStripMenuItem
			// 
			this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
			this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
			this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
			this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			this.toolStripSeparator1.Tag = 256;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			this.toolStripSeparator2.Tag = 256;
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton3.Image = Resource22.system_log_out;
			this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(81, 26);
			this.toolStripButton3.Tag = 256;
			this.toolStripButton3.Text = "ESC Salir";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(725, 25);
			this.label2.TabIndex = 44;
			this.label2.Text = "Informes Disponibles";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// erpFormatosCarpetasCollection1
			// 
			this.erpFormatosCarpetasCollection1.AllowDelete = true;
			this.erpFormatosCarpetasCollection1.AllowEdit = true;
			this.erpFormatosCarpetasCollection1.AllowNew = true;
			this.erpFormatosCarpetasCollection1.EnableHierarchicalBinding = true;
			this.erpFormatosCarpetasCollection1.Filter = "";
			this.erpFormatosCarpetasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpFormatosCarpetasCollection1.Sort = "";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// erpProductoCollection1
			// 
			this.erpProductoCollection1.AllowDelete = true;
			this.erpProductoCollection1.AllowEdit = true;
			this.erpProductoCollection1.AllowNew = true;
			this.erpProductoCollection1.EnableHierarchicalBinding = true;
			this.erpProductoCollection1.Filter = "";
			this.erpProductoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpProductoCollection1.Sort = "";
			// 
			// FrmGeneraInformes
			// 
			this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
			this.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseForeColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1019, 576);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmGeneraInformes.IconOptions.Icon")));
			this.IconOptions.ShowIcon = false;
			this.Name = "FrmGeneraInformes";
			this.Text = "Informes Disponibles";
			this.Titulo = "Informes Disponibles";
			this.Load += new System.EventHandler(this.FrmGeneraInformes_Load);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.pannel3.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
