/*
 * Windows Forms screen that lists the company's fiscal years with their open or closed state,
 * opens new years through another dialog, and runs a year-end close. The close starts in
 * btnrecalcular_Click. It copies the company through DBHelperBusiness.CopiaEmpresa and clones its
 * database by backup and restore. It then uses the EntitySpaces collections to delete paid sales
 * and purchase documents, finished orders, budgets, paid remittances and closed cash sessions up
 * to the chosen year. After that it rebuilds stock: closing inventories per warehouse,
 * pending-order movements, the accumulated tables and regularizing movements. Accumulated totals
 * flow from Reconstruye_Acumulado_Automatico through Reconstruye_Acumulado_Articulo_sin_alerta
 * into Actualiza_Acumulado, which needs years in ascending order and movements in id order because
 * new rows inherit earlier totals and running averages.
 */
#pragma warning disable 0183

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ControlFormulario;

using TiendaNegocio;
using TiendaDatos;
using galriVik.ControlPeriodo;
using TiendaComun;
using BusinessObjects;
using TiendaNegocioAlmacen;
using System.Data.SqlClient;
using System.IO;
using EntitySpaces.Core;
using System.Data.Common;
using galriVik.Genericas;
using DevExpress.XtraEditors.Controls;
using galriVik.Informes;

namespace galriVik.Administracion
{
    /// <summary>
    /// Derives from ControlFormulario.FormBase. gradientPanel1, pannel3, lblTitulo and Titulo are
    /// used by InitializeComponent but not declared here, so they come from the base class. All
    /// database work in this class runs synchronously on the calling thread, while a HiloNuevoCN
    /// object hosts the frmBarraProgreso window during the close.
    /// </summary>
    public class frmGestionPeriodos : ControlFormulario.FormBase
    {
        private FlowLayoutPanel pnejercicios2;
        /// <summary>
        /// Scrollable container that cargarEjercicios empties and refills with one ctrlEjercicio
        /// per fiscal year, each docked to the top.
        /// </summary>
        private Panel pnejercicios;
        private Panel panel1;
        private Button btnApertura;
        private Button btnrecalcular;
        private ComboBox cmbejer;
        private Label label1;
        /// <summary>
        /// Drop-down list of years filled by cargaAhos, from ten years before the current year up
        /// to the next year, with the entry whose text equals Funciones.WorkYear preselected.
        /// </summary>
        private ComboBox cmbejercicios;
        private CachedpruebasCrystal cachedpruebasCrystal1;
        /// <summary>
        /// Starts false and is set to true only as the last step of cargaAhos, after the year combo
        /// has been filled and its initial selection made.
        /// </summary>
        bool cambioValido = false;
        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls. The fiscal-year list and the year combo are filled later by
        /// the Load handler.
        /// </summary>
        public frmGestionPeriodos()
        {
            InitializeComponent();
           
        }
        /// <summary>
        /// Rebuilds the fiscal-year list from EstadoPeriodoCN for the company in
        /// EmpresaData.Empresa. Each year gets one ctrlEjercicio that carries the year name, the
        /// company and a Cerrado flag derived from the year's state.
        /// </summary>
        void cargarEjercicios()
        {
            // Clearing first lets the method run again; btnApertura_Click calls it after a new
            // year is opened, and without the clear every existing year would be listed twice.
            pnejercicios.Controls.Clear();
            this.Refresh();
            // The data set is only handed to obtenerEjercicios to fill; the method returns the
            // year names as strings, and a null result leaves the panel empty.
            EstadoPeriodoDS ds = new EstadoPeriodoDS();
            string[] lista = EstadoPeriodoCN.obtenerEjercicios(ds, EmpresaData.Empresa);
            if (lista != null)
            {
                foreach (string nombre in lista)
                {
                    galriVik.ControlPeriodo.ctrlEjercicio ctr = new galriVik.ControlPeriodo.ctrlEjercicio();
                    ctr.Ejercicio = nombre;
                    // The state is fetched per year with a separate call. Only
                    // EstadoPeriodo.Abierto counts as open; any other state value marks the
                    // control as closed.
                    TiendaComun.Enumerados.EstadoPeriodo estado = EstadoPeriodoCN.ObtenerEstadoEjercicio(EmpresaData.Empresa, nombre);
                    if (estado == TiendaComun.Enumerados.EstadoPeriodo.Abierto)
                    {
                        ctr.Cerrado = false;
                    }
                    else
                    {
                        ctr.Cerrado = true;
                    }
                    ctr.Empresa = EmpresaData.Empresa;
                    ctr.Dock = DockStyle.Top;
                    this.pnejercicios.Controls.Add(ctr);                   
                    // Repainting after each add makes the rows appear one by one while the loop is
                    // still running on the UI thread.
                    this.Refresh();
                }
            }

        }
        /// <summary>
        /// Fills the year combo with consecutive years around today and selects the working year.
        /// For a current year Y the items are Y-10 through Y+1, twelve entries in ascending order.
        /// </summary>
        void cargaAhos()
        {
            int ano_restar = DateTime.Today.Year - 10;
            // The upper bound reads DateTime.Today again on each pass, so the range is computed
            // from the date at the moment of each comparison.
            for (int ano = ano_restar; ano <= DateTime.Today.Year+1; ano++)
            {
                cmbejercicios.Items.Add(ano);
            }
            if (cmbejercicios.Items.Count > 0)
            {
                for (int item = 0; item < cmbejercicios.Items.Count; item++)
                {
                    // Items are stored as ints and Funciones.WorkYear is compared as text, so the
                    // match is done on the ToString form. If no item matches, the combo keeps no
                    // selection.
                    if (cmbejercicios.Items[item].ToString() == Funciones.WorkYear)
                    {
                        cmbejercicios.SelectedIndex = item;
                        break;
                    }
                }
            }
            // Setting the flag after the selection means anything checking cambioValido can tell
            // the automatic initial selection apart from later ones.
            cambioValido = true;
        }
        /// <summary>
        /// Sets up the screen in order: button visibility, the fiscal-year list, then the year
        /// combo.
        /// </summary>
        private void frmGestionPeriodos_Load(object sender, EventArgs e)
        {
            // The year-end close button is shown only when Existe_cfg reports the file cierre.cfg;
            // otherwise btnrecalcular_Click cannot be reached from this screen.
            btnrecalcular.Visible = Existe_cfg("cierre.cfg");
            cargarEjercicios();
            cargaAhos();
        }

        /// <summary>
        /// Opens frmNuevoEjercicio modally, disposes it once it closes, and reloads the list so a
        /// year created in that dialog appears immediately.
        /// </summary>
        private void btnApertura_Click(object sender, EventArgs e)
        {
            frmNuevoEjercicio frm = new frmNuevoEjercicio();
            frm.ShowDialog();
            frm.Dispose();
            cargarEjercicios();
        }
        /// <summary>
        /// Reads the server name from maquina.xml in the folder of the executing assembly's
        /// CodeBase. It returns the servidor column of the first row of the first table; when that
        /// column is empty the result is the empty string.
        /// </summary>
        public static string dame_servidor()
        {
            string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);

            DataSet conf = new DataSet();

            // ReadXml throws when the file is missing or unreadable, and indexing
            // Tables[0].Rows[0] throws when there is no row; the exception reaches the caller.
            conf.ReadXml(path + @"\maquina.xml");

            DataRow row = conf.Tables[0].Rows[0];
            if (row["servidor"].ToString() != "")
            {
                return row["servidor"].ToString();
            }
            else
            {
                return "";
            }

        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a T-SQL string literal; a null
        /// value becomes the empty string. Example: O'Brien becomes O''Brien, to be wrapped by the
        /// caller in quotes.
        /// </summary>
        private static string Texto_sql(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Wraps a value as a bracketed T-SQL identifier, doubling any closing bracket inside it.
        /// Example: a]b becomes [a]]b]; null gives [].
        /// </summary>
        private static string Nombre_sql(string valor)
        {
            return "[" + (valor ?? "").Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Clones database empresa_orig into a new database empresa_dest on the same server. It
        /// backs up the origin to a timestamped .bak in RutaServidor, reads the logical file names
        /// from that backup, and restores it under the new name with its files moved to
        /// RutaServidor. It then renames the logical files and deletes the .bak. It returns true
        /// when all of this runs, and false on any exception or when the backup lists no files.
        /// </summary>
        private bool Crea_base_datos_nuevo_metodo(string empresa_orig, string empresa_dest, string RutaServidor)
        {
            string sentencia = "";
            string pDataName = "";
            string pLogName = "";
            try
            {
                // The master connection string is built by appending master to whatever
                // ConfigSQL.DameSQL returns for the application folder. Backup, restore and ALTER
                // DATABASE all run through this connection.
                SqlConnection con = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + "master");
                con.Open();
                // The backup name embeds the current date and time with slashes and colons turned
                // into underscores, so a short date d/m/y and time h:m become d_m_y_h_m. Their
                // exact form follows the current culture.
                string fechaactualfichero = DateTime.Now.ToShortDateString().Replace('/', '_') + "_" + DateTime.Now.ToShortTimeString().Replace(':', '_');
                // hacemos copia de seguridad
                sentencia = "backup database " + Nombre_sql(empresa_orig) + " to disk = '" + Texto_sql(RutaServidor + "\\" + "New" + fechaactualfichero + ".bak") + "'";

                SqlCommand cmdh = new SqlCommand("", con);
                // A CommandTimeout of 0 lets SqlCommand wait without limit, which the backup and
                // restore of a whole database can need. The same command object is reused for
                // every statement below.
                cmdh.CommandTimeout = 0;
                cmdh.CommandText = sentencia;
                cmdh.ExecuteNonQuery();

                // A second connection, with SQL authentication, the server from dame_servidor and
                // the credentials held by DBHelperBusiness, is used only for the file-list query.
                // SqlDataAdapter.Fill opens and closes it itself.
                SqlConnectionStringBuilder cons = new SqlConnectionStringBuilder();
                cons.DataSource = dame_servidor();
                cons.InitialCatalog = "master";//*** this line use for connecting to another local sqlserver
                cons.IntegratedSecurity = false;// False means direct  Sql user id but true means Windows authentication
                cons.UserID = DBHelperBusiness.userbd; // **** System User name
                cons.Password = DBHelperBusiness.contra;//**** SYstem User Password 

                string connstring = cons.ConnectionString;
                SqlConnection cont = new SqlConnection(connstring);

                DataSet persona = new DataSet();
                // RESTORE FILELISTONLY returns one row per file stored in the backup, with its
                // LogicalName; those names are needed by the MOVE clauses of the restore.
                string SQL = "restore filelistonly from disk= '" + Texto_sql(RutaServidor + "\\" + "New" + fechaactualfichero + ".bak") + "'";
                SqlDataAdapter adap = new SqlDataAdapter(SQL, cont);

                adap.Fill(persona);
                // When the backup lists no files the method returns false before anything is
                // restored. The code reads row 0 as the data file and row 1 as the log file.
                if (persona.Tables[0].Rows.Count > 0)
                {
                    pDataName = (String)persona.Tables[0].Rows[0]["LogicalName"];
                    pLogName = (String)persona.Tables[0].Rows[1]["LogicalName"];
                }
                else return false;
                // The MOVE clauses place the copy's files at RutaServidor\empresa_dest.mdf and
                // RutaServidor\empresa_dest_LOG.ldf, so the restored database does not reuse the
                // physical file names of the origin database.
                sentencia = "Restore database " + Nombre_sql(empresa_dest) + " from disk = '" + Texto_sql(RutaServidor + "\\" + "New" + fechaactualfichero + ".bak") + "' with  move '" + Texto_sql(pDataName) + "' to '" + Texto_sql(RutaServidor + "\\" + empresa_dest + ".mdf") + "', move '" + Texto_sql(pLogName) + "' to '" + Texto_sql(RutaServidor + "\\" + empresa_dest + "_LOG.ldf") + "'";
                cmdh.CommandText = sentencia;
                cmdh.ExecuteNonQuery();
                // Each ALTER DATABASE below is preceded by USE MASTER on the same connection, so
                // master stays the current database when the files of the new database are
                // modified.
                sentencia = "USE MASTER ";
                cmdh.CommandText = sentencia;
                cmdh.ExecuteNonQuery();
                // The restored files keep the origin's logical names. This renames the data file
                // to empresa_dest and, next, the log file to empresa_dest_Log, so they follow the
                // new database name.
                sentencia = "ALTER DATABASE " + Nombre_sql(empresa_dest) + " \n MODIFY FILE \n (NAME = '" + Texto_sql(pDataName) + "', NEWNAME='" + Texto_sql(empresa_dest) + "')";
                cmdh.CommandText = sentencia;
                cmdh.ExecuteNonQuery();
                sentencia = "USE MASTER";
                cmdh.CommandText = sentencia;
                cmdh.ExecuteNonQuery();
                sentencia = "ALTER DATABASE " + Nombre_sql(empresa_dest) + " \n MODIFY FILE \n (NAME = '" + Texto_sql(pLogName) + "', NEWNAME='" + Texto_sql(empresa_dest) + "_Log')";
                cmdh.CommandText = sentencia;
                cmdh.ExecuteNonQuery();
                con.Close();
                cont.Close();
                //eliminamos fichero .bak
                try
                {
                    // The database already exists at this point, so a failed delete only shows a
                    // message naming the leftover .bak and the method still returns true.
                    File.Delete(RutaServidor + "\\" + "New" + fechaactualfichero + ".bak");
                }
                catch
                {
                    MessageBox.Show("Imposible eliminar copia en: " + RutaServidor + "\\" + "New" + fechaactualfichero + ".bak");
                }


                return true;

            }
            catch
            {

                // Any exception from connecting, backup, restore or renaming ends here and yields
                // false. The caller then reports that the database could not be created and stops
                // the close.
                return false;
            }
        }
        /// <summary>
        /// Regenerates the pending stock movements from open orders. It deletes every movement with
        /// state 1 and zeroes the virtual stock of every accumulated row. It then writes one
        /// state-1 movement per supplier order line and per customer order line that still has a
        /// pending quantity, linking each line to its new movement.
        /// </summary>
        private void Reconstruye_virtual()
        {
            int años = System.DateTime.Now.Year;
            List<string> LisArticulosAfectados = new List<string>();

            //Borramos todo codigo tipo movimiento estado pendiente
            ErpMovimientoCollection mov = new ErpMovimientoCollection();
            // CommandTimeout 0 on the collection's connection removes the time limit for these
            // bulk loads and saves.
            mov.Query.es.Connection.CommandTimeout = 0;
            // Only movements with MovimientoEstadoFk equal to 1 are removed, the same state this
            // method gives the movements it creates below, so running it again replaces them
            // instead of adding duplicates.
            mov.Query.Where(mov.Query.MovimientoEstadoFk.Equal(1) & mov.Query.MovimientoEstadoFk.IsNotNull());
            if (mov.Query.Load())
            {
                // MarkAllAsDeleted followed by Save deletes every loaded row in one batch; Save is
                // only reached when the load found rows.
                mov.MarkAllAsDeleted();
                mov.Save();
            }
            //Creamos para cada producto y cada almacen
            ErpAcumuladoCollection coleccionacumulados = new ErpAcumuladoCollection();
            coleccionacumulados.Query.es.Connection.CommandTimeout = 0;
            coleccionacumulados.LoadAll();
            foreach (ErpAcumulado acum in coleccionacumulados)
            {
                // Virtual stock is reset to zero on every accumulated row and saved before the new
                // pending movements are written, so later rebuilds start virtual stock from zero
                // instead of adding to old values.
                acum.AcumuladoStockVirtual = 0;
            }
            coleccionacumulados.Save();

            ErpPedProvLineasCollection coleccionpedprov = new ErpPedProvLineasCollection();
            coleccionpedprov.Query.es.Connection.CommandTimeout = 0;
            // Only lines whose pending-to-receive quantity is non-zero produce a movement; fully
            // received lines are left alone.
            coleccionpedprov.Query.Where(coleccionpedprov.Query.PPLineaPdteRecibir.NotEqual(0));
            if (coleccionpedprov.Query.Load())
            {
                foreach (ErpPedProvLineas ppl in coleccionpedprov)
                {
                    ErpPedidoProveedor ped = new ErpPedidoProveedor();
                    // The header supplies the order date, supplier, number and series.
                    // GetValueOrDefault means a line without a header key loads key 0.
                    ped.LoadByPrimaryKey(ppl.PPLineaPEDProveedorFk.GetValueOrDefault());
                    if (años > ped.PedProveedorFecha.GetValueOrDefault().Year)
                    {
                        años = ped.PedProveedorFecha.GetValueOrDefault().Year;
                    }
                    if (!LisArticulosAfectados.Contains(ppl.PPLineaCodArticulo))
                    {
                        LisArticulosAfectados.Add(ppl.PPLineaCodArticulo);
                    }

                    ErpMovimiento mov2 = new ErpMovimiento();
                    mov2.MovimientoCodigoProducto = ppl.PPLineaCodArticulo;
                    mov2.MovimientoLoteProducto = "";
                    mov2.MovimientoCodProveedor = ped.PedProveedorCodProveedor;
                    mov2.MovimientoCodAlmacen = ppl.PPLineaCodAlmacen;
                    // Period and exercise are plain number strings taken from the order date; an
                    // order dated in March gives period "3" and its year as the exercise.
                    mov2.MovimientoPeriodo = ped.PedProveedorFecha.GetValueOrDefault().Month.ToString();
                    mov2.MovimientoEjercicio = ped.PedProveedorFecha.GetValueOrDefault().Year.ToString();
                    mov2.MovimientoUnidadEntrada = ppl.PPLineaPdteRecibir.GetValueOrDefault();
                    decimal vaprecio = ppl.PPLineaPrecio.GetValueOrDefault();
                    try
                    {
                        // The unit cost is the line total divided by the quantity, for example 50
                        // over 4 gives 12.5. A zero quantity makes decimal division throw
                        // DivideByZeroException, and the catch falls back to the line's unit
                        // price.
                        mov2.MovimientoPrecioCosteEntrada = ppl.PPLineaTotal.GetValueOrDefault() / ppl.PPLineaCantidad.GetValueOrDefault();
                    }
                    catch
                    {
                        mov2.MovimientoPrecioCosteEntrada = vaprecio;
                    }
                    mov2.MovimientoImporteEntrada = ppl.PPLineaTotal.GetValueOrDefault();
                    mov2.MovimientoFechaEntrada = ped.PedProveedorFecha.GetValueOrDefault();
                    mov2.MovimientoPrecioVenta = 0;
                    // Type 1 marks an entry. State 1 ties it to the cleanup at the start of this
                    // method, and the positive pending quantity goes into MovimientoUnidadStock.
                    mov2.MovimientoTipo = 1;
                    mov2.MovimientoEstadoFk = 1;
                    mov2.MovimientoDocumento = ped.PedProveedorNum.GetValueOrDefault().ToString() + "/" + ped.PedProveedorSerie;
                    mov2.MovimientoSerie = ped.PedProveedorSerie;
                    mov2.MovimientoDestino = "ALMACEN: " + AlmacenCN.AlmacenToString(ppl.PPLineaCodAlmacen);
                    mov2.MovimientoOrigen = "ERP_PEDIDO_PROVEEDOR";
                    mov2.MovimientoUnidadStock = ppl.PPLineaPdteRecibir.GetValueOrDefault();
                    mov2.MovimientoTipoMovimiento = "0";
                    mov2.Save();
                    // MovimientoId is read after mov2.Save(), once the database has assigned it.
                    // The lines are only written back in the single coleccionpedprov.Save() after
                    // the loop.
                    ppl.PPLineaMovimientoFk = mov2.MovimientoId.GetValueOrDefault();
                }

                coleccionpedprov.Save();
            }
            // Customer order lines follow the same pattern, but produce exit movements: the
            // pending quantity is recorded as units out and as negative stock units.
            ErpPedidoClienteLineasCollection coleccionpedcli = new ErpPedidoClienteLineasCollection();
            coleccionpedcli.Query.es.Connection.CommandTimeout = 0;
            coleccionpedcli.Query.Where(coleccionpedcli.Query.PedCliLineaPdteRecibir.NotEqual(0));
            if (coleccionpedcli.Query.Load())
            {
                foreach (ErpPedidoClienteLineas ppl in coleccionpedcli)
                {
                    ErpPedidoCliente ped = new ErpPedidoCliente();
                    ped.LoadByPrimaryKey(ppl.PedCliLineaPedidoFk.GetValueOrDefault());
                    if (años > ped.PedidoClienteFecha.GetValueOrDefault().Year)
                    {
                        años = ped.PedidoClienteFecha.GetValueOrDefault().Year;
                    }
                    if (!LisArticulosAfectados.Contains(ppl.PedCliLineaCodArticulo))
                    {
                        LisArticulosAfectados.Add(ppl.PedCliLineaCodArticulo);
                    }

                    ErpMovimiento mov2 = new ErpMovimiento();
                    mov2.MovimientoCodigoProducto = ppl.PedCliLineaCodArticulo;
                    mov2.MovimientoLoteProducto = "";
                    mov2.MovimientoCodAlmacen = ppl.PedCliLineaCodAlmacen;
                    mov2.MovimientoPeriodo = ped.PedidoClienteFecha.GetValueOrDefault().Month.ToString();
                    mov2.MovimientoEjercicio = ped.PedidoClienteFecha.GetValueOrDefault().Year.ToString();
                    mov2.MovimientoUnidadSalida = ppl.PedCliLineaPdteRecibir.GetValueOrDefault();
                    decimal vaprecio = ppl.PedCliLineaPrecio.GetValueOrDefault();
                    try
                    {
                        // Same fallback as on the supplier side: a zero quantity throws on
                        // division and the sale price falls back to the line's unit price.
                        mov2.MovimientoPrecioVenta = ppl.PedCliLineaTotal.GetValueOrDefault() / ppl.PedCliLineaCantidad.GetValueOrDefault();
                    }
                    catch
                    {
                        mov2.MovimientoPrecioVenta = vaprecio;
                    }
                    mov2.MovimientoImporteSalida = ppl.PedCliLineaTotal.GetValueOrDefault();
                    mov2.MovimientoFechaSalida = ped.PedidoClienteFecha.GetValueOrDefault();
                    mov2.MovimientoPrecioCosteSalida = ppl.PedCliLineaCosto.GetValueOrDefault();
                    mov2.MovimientoTipo = 2;
                    mov2.MovimientoEstadoFk = 1;
                    mov2.MovimientoDocumento = ped.PedidoClienteNum.GetValueOrDefault().ToString() + "/" + ped.PedidoClienteSerie;
                    mov2.MovimientoSerie = ped.PedidoClienteSerie;
                    mov2.MovimientoDestino = ped.PedidoClienteClirazonSocial;
                    mov2.MovimientoOrigen = "ERP_PEDIDO_CLIENTE";
                    // Stock units are negated for an exit; a pending quantity of 5 is written as
                    // -5.
                    mov2.MovimientoUnidadStock = ppl.PedCliLineaPdteRecibir.GetValueOrDefault() * -1;
                    mov2.MovimientoTipoMovimiento = "0";
                    mov2.Save();
                    ppl.PedCliLineaMovimientoFk = mov2.MovimientoId.GetValueOrDefault();
                }
                coleccionpedcli.Save();
            }
        }
        /// <summary>
        /// Runs the year-end close for the year chosen in FrmDatosUsuarioCierre. It copies the
        /// company and clones its database, then deletes settled sales and purchase documents,
        /// finished orders and budgets, paid remittances and closed cash sessions up to that year.
        /// It writes and regularizes closing inventories, rebuilds pending movements and
        /// accumulated stock, and runs the rotation procedures. It finally sets up payment methods
        /// and a login user for the new company.
        /// </summary>
        private void btnrecalcular_Click(object sender, EventArgs e)
        {
            string empresaNueva = "";
            string codigoUsuario = "";
            string nombreUsuario = "";
            bool baseCreada = false;
            int ejercicio = 0;
            FrmDatosUsuarioCierre datosCierre = new FrmDatosUsuarioCierre();
            // The dialog supplies the new company name, the user code and name, and the year to
            // close. Cancelling disposes it and returns before any database work; both branches
            // dispose it.
            if (datosCierre.ShowDialog() == DialogResult.OK)
            {
                empresaNueva = datosCierre.empresa;
                codigoUsuario = datosCierre.codigo.ToString();
                nombreUsuario = datosCierre.nombre;
                ejercicio = datosCierre.ejercicio;
                datosCierre.Dispose();
            }
            else
            {
                datosCierre.Dispose();
                return;
            }
            int idEmpresaNueva = 0;
            HiloNuevoCN hilo = new HiloNuevoCN();
            // Starts the progress window; CambiarTexto updates its caption at each stage, and
            // every exit path below calls FinalizarHilo so the window is closed.
            hilo.HiloDeCarga(() => new frmBarraProgreso("Procesando Cierre"));
            int idEmpleado = 0;
            try
            {
                try
                {
                    hilo.CambiarTexto("Copiando empresa");
                    // The new company id returned here is kept for the final steps that copy
                    // payment methods and create the employee.
                    idEmpresaNueva = DBHelperBusiness.CopiaEmpresa(EmpresaData.Empresa, empresaNueva);
                    SqlConnection conMaster = new SqlConnection();
                    // This master connection is built from the ConfigSQL server, user and password
                    // fields, independently of the connections used inside
                    // Crea_base_datos_nuevo_metodo.
                    conMaster.ConnectionString = "SERVER = " + ConfigSQL.Servidor + "; DATABASE = master; User ID = " + ConfigSQL.UsuarioBBDD + "; Pwd = " + ConfigSQL.PassBBDD;
                    string rutaDatos = "";
                    conMaster.Open();
                    // Asks SQL Server for the folder of master's primary data file: the physical
                    // path is cut where master.mdf begins, so only the folder remains. The new
                    // database files and the temporary backup go into that same folder.
                    SqlCommand cmdRuta = new SqlCommand("SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1)FROM master.sys.master_files WHERE database_id = 1 AND file_id = 1", conMaster);
                    cmdRuta.CommandTimeout = 0;
                    SqlDataReader lector = cmdRuta.ExecuteReader();
                    while (lector.Read())
                    {
                        rutaDatos = lector.GetString(0);
                    }
                    // A trailing backslash is removed because Crea_base_datos_nuevo_metodo inserts
                    // its own separator, so a folder text ending in \ would otherwise produce a
                    // doubled separator in every path.
                    if (rutaDatos.LastIndexOf('\\') == rutaDatos.Length - 1)
                        rutaDatos = rutaDatos.Substring(0, rutaDatos.Length - 1);
                    // The current company's code from EmpresaCN.EmpresaCodigoToString is used as
                    // the source database name and empresaNueva as the target. A failed clone
                    // shows a message, closes the progress window and stops before anything is
                    // deleted.
                    if (Crea_base_datos_nuevo_metodo(EmpresaCN.EmpresaCodigoToString(EmpresaData.Empresa), empresaNueva, rutaDatos))
                    {
                        baseCreada = true;
                    }
                    else
                    {
                        MessageBox.Show("No se pudo crear la base de datos");
                        hilo.FinalizarHilo(5000);
                        return;
                    }

                    // Documentos de venta cobrados
                    hilo.CambiarTexto("Eliminando Documentos Venta");
                    // These lists gather ids from every invoice first; deletion happens
                    // afterwards, child records before parents, so each row is removed only after
                    // the rows that reference it.
                    List<ErpFacturasEmitidas> facturasBorrar = new List<ErpFacturasEmitidas>();
                    List<int> movimientosCaja = new List<int>();
                    List<int> albaranes = new List<int>();
                    List<int> idsFacturas = new List<int>();
                    List<int> recibos = new List<int>();
                    List<int> vencimientos = new List<int>();
                    ErpFacturasEmitidasCollection facturas = new ErpFacturasEmitidasCollection();
                    // Custom_Facturas_pagadas_ejercicio fills the collection with the sales
                    // invoices it selects for the year and returns false when none are loaded,
                    // which skips the whole sales block.
                    if (facturas.Custom_Facturas_pagadas_ejercicio(ejercicio))
                    {
                        foreach (ErpFacturasEmitidas factura in facturas)
                        {
                            ErpMovimientoCajaCollection comprobacion = new ErpMovimientoCajaCollection();
                            comprobacion.Query.es.Connection.CommandTimeout = 0;
                            // An invoice is queued for deletion only when both custom checks
                            // return false; if either check returns true, the invoice and all its
                            // related records are kept.
                            if (!comprobacion.Custom_Cobros_Comprueba_Facturas_Pagadas_ejercicio(ejercicio, factura.SerieFactura, factura.NumeroFactura.GetValueOrDefault().ToString(), factura.EjercicioFactura.ToString()))
                            {
                                if (!comprobacion.Custom_Cobros_Comprueba_Albaranes_Facturas_Pagadas(factura.IdFactura.GetValueOrDefault(), ejercicio.ToString()))
                                {
                                    // The invoice entities themselves are kept, not copies, so
                                    // marking them deleted later affects the facturas collection
                                    // and facturas.Save() removes them.
                                    facturasBorrar.Add(factura);
                                    idsFacturas.Add(factura.IdFactura.GetValueOrDefault());

                                    // Cash movements are collected twice: those linked to the
                                    // invoice by series, number and year, and those linked through
                                    // its delivery notes. Both feed the same movimientosCaja list.
                                    ErpMovimientoCajaCollection cobros = new ErpMovimientoCajaCollection();
                                    cobros.Query.es.Connection.CommandTimeout = 0;
                                    if (cobros.Custom_Cobros_Facturas_Pagada(factura.SerieFactura, factura.NumeroFactura.GetValueOrDefault().ToString(), factura.EjercicioFactura.ToString()))
                                    {
                                        foreach (ErpMovimientoCaja cobro in cobros)
                                        {
                                            movimientosCaja.Add(cobro.MovCajaId.GetValueOrDefault());
                                        }
                                    }

                                    ErpMovimientoCajaCollection cobrosAlbaranes = new ErpMovimientoCajaCollection();
                                    cobrosAlbaranes.Query.es.Connection.CommandTimeout = 0;
                                    if (cobrosAlbaranes.Custom_Cobros_Albaranes_Facturas_Pagada(factura.IdFactura.GetValueOrDefault()))
                                    {
                                        foreach (ErpMovimientoCaja cobro in cobrosAlbaranes)
                                        {
                                            movimientosCaja.Add(cobro.MovCajaId.GetValueOrDefault());
                                        }
                                    }

                                    ErpAlbaranClienteCollection albaranesFactura = new ErpAlbaranClienteCollection();
                                    albaranesFactura.Query.es.Connection.CommandTimeout = 0;
                                    if (albaranesFactura.Custom_Albaranes_Facturas_Pagada(factura.IdFactura.GetValueOrDefault()))
                                    {
                                        foreach (ErpAlbaranCliente albaran in albaranesFactura)
                                        {
                                            albaranes.Add(albaran.AlbaranClienteId.GetValueOrDefault());
                                        }
                                    }

                                    ErpReciboCollection recibosFactura = new ErpReciboCollection();
                                    recibosFactura.Query.es.Connection.CommandTimeout = 0;
                                    // Receipts are matched to the invoice by series, number and
                                    // invoice year, the same key used for the due dates below.
                                    recibosFactura.Query.Where(recibosFactura.Query.ReciboFacturaSerie.Equal(factura.SerieFactura)
                                        & recibosFactura.Query.ReciboFacturaNumero.Equal(factura.NumeroFactura.GetValueOrDefault())
                                        & recibosFactura.Query.ReciboFacturaEjercicio.Equal(factura.EjercicioFactura.GetValueOrDefault()));
                                    if (recibosFactura.Query.Load())
                                    {
                                        foreach (ErpRecibo recibo in recibosFactura)
                                        {
                                            recibos.Add(recibo.ReciboId.GetValueOrDefault());
                                        }
                                    }

                                    VencimientoEmitidasCollection vencimientosFactura = new VencimientoEmitidasCollection();
                                    vencimientosFactura.Query.es.Connection.CommandTimeout = 0;
                                    vencimientosFactura.Query.Where(vencimientosFactura.Query.FacturaSerie.Equal(factura.SerieFactura)
                                        & vencimientosFactura.Query.FacturaNum.Equal(factura.NumeroFactura.GetValueOrDefault())
                                        & vencimientosFactura.Query.FacturaEjercicio.Equal(factura.EjercicioFactura.GetValueOrDefault()));
                                    if (vencimientosFactura.Query.Load())
                                    {
                                        foreach (VencimientoEmitidas vencimiento in vencimientosFactura)
                                        {
                                            vencimientos.Add(vencimiento.NumVto.GetValueOrDefault());
                                        }
                                    }
                                }
                            }
                        }

                        // Movimientos de caja en bloques de 1000
                        while (movimientosCaja.Count != 0)
                        {
                            int tamano = Math.Min(1000, movimientosCaja.Count);
                            List<int> bloque = movimientosCaja.GetRange(0, tamano);
                            movimientosCaja.RemoveRange(0, tamano);
                            ErpMovimientoCajaCollection cajaBorrar = new ErpMovimientoCajaCollection();
                            cajaBorrar.Query.es.Connection.CommandTimeout = 0;
                            cajaBorrar.Query.Where(cajaBorrar.Query.MovCajaId.In(bloque));
                            if (cajaBorrar.Query.Load())
                            {
                                cajaBorrar.MarkAllAsDeleted();
                                cajaBorrar.Save();
                            }
                        }

                        // Albaranes de las facturas, en bloques de 1000
                        if (albaranes.Count > 0)
                        {
                            // A copy is consumed in chunks because the full albaranes list is
                            // still needed later, when each delivery note's card movements and
                            // header are deleted.
                            List<int> pendientes = new List<int>(albaranes);
                            while (pendientes.Count != 0)
                            {
                                List<int> movimientosLineas = new List<int>();
                                List<int> idsLineas = new List<int>();
                                int tamano = Math.Min(1000, pendientes.Count);
                                List<int> bloque = pendientes.GetRange(0, tamano);
                                pendientes.RemoveRange(0, tamano);

                                // Within each chunk the records that point at a delivery note are
                                // removed first: cash links, service due dates, component
                                // movements, and then the lines with their movements and series.
                                ErpAlbClienteMovCajaCollection albaranesCaja = new ErpAlbClienteMovCajaCollection();
                                albaranesCaja.Query.es.Connection.CommandTimeout = 0;
                                albaranesCaja.Query.Where(albaranesCaja.Query.AlbaranClienteFk.In(bloque));
                                if (albaranesCaja.Query.Load())
                                {
                                    albaranesCaja.MarkAllAsDeleted();
                                    albaranesCaja.Save();
                                }

                                ErpVencimientosServiciosCollection vencServicios = new ErpVencimientosServiciosCollection();
                                vencServicios.Query.es.Connection.CommandTimeout = 0;
                                vencServicios.Query.Where(vencServicios.Query.AlbaranFk.In(bloque));
                                if (vencServicios.Query.Load())
                                {
                                    vencServicios.MarkAllAsDeleted();
                                    vencServicios.Save();
                                }

                                ErpMovimientosComponentesCollection componentes = new ErpMovimientosComponentesCollection();
                                // Only component rows of type 0 whose document id is in the chunk
                                // are taken. Each referenced movement is loaded by primary key and
                                // deleted on its own, and then the component rows are deleted
                                // together.
                                componentes.Query.Where(componentes.Query.MovimientosComponentesIdDoc.In(bloque) & componentes.Query.MovimientosComponentesTipo.Equal(0));
                                if (componentes.Query.Load())
                                {
                                    foreach (ErpMovimientosComponentes componente in componentes)
                                    {
                                        ErpMovimiento movComponente = new ErpMovimiento();
                                        if (movComponente.LoadByPrimaryKey(componente.MovimientosComponentesIdMov.GetValueOrDefault()))
                                        {
                                            movComponente.MarkAsDeleted();
                                            movComponente.Save();
                                        }
                                    }
                                    componentes.MarkAllAsDeleted();
                                    componentes.Save();
                                }

                                ErpAlbaranClienteLineasCollection lineasAlbaran = new ErpAlbaranClienteLineasCollection();
                                lineasAlbaran.Query.es.Connection.CommandTimeout = 0;
                                lineasAlbaran.Query.Where(lineasAlbaran.Query.AlbCliLineaAlbaranFk.In(bloque));
                                if (lineasAlbaran.Query.Load())
                                {
                                    foreach (ErpAlbaranClienteLineas linea in lineasAlbaran)
                                    {
                                        // Line movement ids and line ids are collected per chunk,
                                        // so movements and series are deleted with one In query
                                        // each, sized by the number of lines in the chunk.
                                        movimientosLineas.Add(linea.AlbCliLineaMovimientoFk.GetValueOrDefault());
                                        idsLineas.Add(linea.AlbCliLineaId.GetValueOrDefault());
                                        // The link to the invoice line is cleared on each
                                        // delivery-note line; lineasAlbaran.Save() below writes
                                        // that change before the lines themselves are deleted.
                                        linea.AlbCliLineaLineafacFk = null;
                                    }
                                    if (movimientosLineas.Count > 0)
                                    {
                                        ErpMovimientoCollection movsLineas = new ErpMovimientoCollection();
                                        movsLineas.Query.es.Connection.CommandTimeout = 0;
                                        movsLineas.Query.Where(movsLineas.Query.MovimientoId.In(movimientosLineas));
                                        if (movsLineas.Query.Load())
                                        {
                                            movsLineas.MarkAllAsDeleted();
                                            movsLineas.Save();
                                        }
                                    }
                                    if (idsLineas.Count > 0)
                                    {
                                        ErpAlbCliLineaSeriesCollection series = new ErpAlbCliLineaSeriesCollection();
                                        series.Query.es.Connection.CommandTimeout = 0;
                                        series.Query.Where(series.Query.LineaSerieLineaFk.In(idsLineas));
                                        // The Where on the line ids is set on the query before
                                        // Custom_Movimientos_TPV_Facturas_Pagadas is called, and
                                        // the rows are deleted only when that call returns true.
                                        if (series.Custom_Movimientos_TPV_Facturas_Pagadas())
                                        {
                                            series.MarkAllAsDeleted();
                                            series.Save();
                                        }
                                    }
                                    // Two saves in sequence: the first stores the cleared
                                    // invoice-line references, the second deletes the lines.
                                    // Marking before the first save would delete without writing
                                    // the cleared reference.
                                    lineasAlbaran.Save();
                                    lineasAlbaran.MarkAllAsDeleted();
                                    lineasAlbaran.Save();
                                }
                            }
                        }

                        // Invoice lines are deleted per invoice id with one query per invoice,
                        // before the invoice headers are removed at the end of this block.
                        foreach (int idFactura in idsFacturas)
                        {
                            ErpFacturasEmitidasLineasCollection lineasFactura = new ErpFacturasEmitidasLineasCollection();
                            lineasFactura.Query.es.Connection.CommandTimeout = 0;
                            lineasFactura.Query.Where(lineasFactura.Query.IdCabeceraFk.Equal(idFactura));
                            if (lineasFactura.Query.Load())
                            {
                                lineasFactura.MarkAllAsDeleted();
                                lineasFactura.Save();
                            }
                        }

                        // Receipts and due dates are deleted in a single In query each; an empty
                        // list skips the query.
                        if (recibos.Count > 0)
                        {
                            ErpReciboCollection recibosBorrar = new ErpReciboCollection();
                            recibosBorrar.Query.Where(recibosBorrar.Query.ReciboId.In(recibos));
                            if (recibosBorrar.Query.Load())
                            {
                                recibosBorrar.MarkAllAsDeleted();
                                recibosBorrar.Save();
                            }
                        }

                        if (vencimientos.Count > 0)
                        {
                            VencimientoEmitidasCollection vencimientosBorrar = new VencimientoEmitidasCollection();
                            vencimientosBorrar.Query.Where(vencimientosBorrar.Query.NumVto.In(vencimientos));
                            if (vencimientosBorrar.Query.Load())
                            {
                                vencimientosBorrar.MarkAllAsDeleted();
                                vencimientosBorrar.Save();
                            }
                        }

                        ErpRemesasCobrosCollection remesas = new ErpRemesasCobrosCollection();
                        // Paid collection remittances whose collection date is not after the last
                        // day of the chosen year are deleted. Convert.ToDateTime parses the
                        // day/month/year string with the current culture.
                        remesas.Query.Where(remesas.Query.PagadaRemesa.Equal(true) & remesas.Query.FechaCobro.LessThanOrEqual(Convert.ToDateTime("31/12/" + ejercicio.ToString())));
                        if (remesas.Query.Load())
                        {
                            foreach (ErpRemesasCobros remesa in remesas)
                            {
                                // Each remittance is reloaded by id and deleted in its own
                                // try/catch, so a failure on one is skipped silently and the rest
                                // are still processed.
                                try
                                {
                                    ErpRemesasCobros remesaBorrar = new ErpRemesasCobros();
                                    remesaBorrar.Query.Where(remesaBorrar.Query.IdRemesa.Equal(remesa.IdRemesa.GetValueOrDefault()));
                                    if (remesaBorrar.Query.Load())
                                    {
                                        remesaBorrar.MarkAsDeleted();
                                        remesaBorrar.Save();
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }

                        // LoadAll takes every order-to-delivery-note link row, with no year or
                        // invoice filter, and all of them are deleted.
                        ERPPEDIDOALBARANCLIENTeCollection pedidosAlbaranes = new ERPPEDIDOALBARANCLIENTeCollection();
                        pedidosAlbaranes.Query.es.Connection.CommandTimeout = 0;
                        if (pedidosAlbaranes.LoadAll())
                        {
                            pedidosAlbaranes.MarkAllAsDeleted();
                            pedidosAlbaranes.Save();
                        }

                        // The card movements of each delivery note are deleted first; then the
                        // header's invoice reference is cleared and saved before the header is
                        // deleted, the same two-save order used for the lines.
                        foreach (int idAlbaran in albaranes)
                        {
                            CrmMovimientoTarjetaCollection tarjetas = new CrmMovimientoTarjetaCollection();
                            tarjetas.Query.es.Connection.CommandTimeout = 0;
                            tarjetas.Query.Where(tarjetas.Query.AlbaranClienteFk.Equal(idAlbaran));
                            if (tarjetas.Query.Load())
                            {
                                tarjetas.MarkAllAsDeleted();
                                tarjetas.Save();
                            }

                            ErpAlbaranClienteCollection albaranesBorrar = new ErpAlbaranClienteCollection();
                            albaranesBorrar.Query.es.Connection.CommandTimeout = 0;
                            albaranesBorrar.Query.Where(albaranesBorrar.Query.AlbaranClienteId.Equal(idAlbaran));
                            if (albaranesBorrar.Query.Load())
                            {
                                foreach (ErpAlbaranCliente albaran in albaranesBorrar)
                                {
                                    albaran.AlbaranClienteFacturaFk = null;
                                }
                                albaranesBorrar.Save();
                                albaranesBorrar.MarkAllAsDeleted();
                                albaranesBorrar.Save();
                            }
                        }

                        // Marking is done after every dependent row is gone; the single
                        // facturas.Save() then deletes all queued invoices while keeping the
                        // invoices that were not queued.
                        foreach (ErpFacturasEmitidas factura in facturasBorrar)
                        {
                            factura.MarkAsDeleted();
                        }
                        facturas.Save();
                    }

                    // Pedidos de cliente finalizados
                    int estadoFinalCliente = EstadoPedClienteCN.CargarEstadoFinalId();
                    ErpPedidoClienteLineasCollection lineasPedidos = new ErpPedidoClienteLineasCollection();
                    lineasPedidos.Query.es.Connection.CommandTimeout = 0;
                    if (lineasPedidos.Custom_Lineas_Pedidos_Finalizadas(estadoFinalCliente.ToString(), ejercicio))
                    {
                        lineasPedidos.MarkAllAsDeleted();
                        lineasPedidos.Save();
                    }
                    ErpPedidoClienteCollection pedidosCliente = new ErpPedidoClienteCollection();
                    pedidosCliente.Query.es.Connection.CommandTimeout = 0;
                    // Headers are selected by the same final state with an order date not after
                    // the last day of the chosen year.
                    pedidosCliente.Query.Where(pedidosCliente.Query.PedidoClienteEstadoFk.Equal(estadoFinalCliente) & pedidosCliente.Query.PedidoClienteFecha.LessThanOrEqual(Convert.ToDateTime("31/12/" + ejercicio.ToString())));
                    if (pedidosCliente.Query.Load())
                    {
                        pedidosCliente.MarkAllAsDeleted();
                        pedidosCliente.Save();
                    }

                    // Presupuestos finalizados o cancelados
                    ErpPresupuestoCollection presupuestos = new ErpPresupuestoCollection();
                    // Budgets are loaded up to the year end and checked one by one. A budget is
                    // deleted when DameFinalizado or DameCancelado returns something other than -1
                    // for its state.
                    presupuestos.Query.Where(presupuestos.Query.PresupuestoFecha.LessThanOrEqual(Convert.ToDateTime("31/12/" + ejercicio.ToString())));
                    if (presupuestos.Query.Load())
                    {
                        foreach (ErpPresupuesto presupuesto in presupuestos)
                        {
                            bool borrar = EstadoPresupuestoCN.DameFinalizado(presupuesto.PresupuestoEstado.GetValueOrDefault()) != -1
                                || EstadoPresupuestoCN.DameCancelado(presupuesto.PresupuestoEstado.GetValueOrDefault()) != -1;
                            if (borrar)
                            {
                                ErpPresupuestoLineasCollection lineasPresupuesto = new ErpPresupuestoLineasCollection();
                                lineasPresupuesto.Query.Where(lineasPresupuesto.Query.PresLineaPresupuestoFk.Equal(presupuesto.PresupuestoId.GetValueOrDefault()));
                                if (lineasPresupuesto.Query.Load())
                                {
                                    lineasPresupuesto.MarkAllAsDeleted();
                                    lineasPresupuesto.Save();
                                }
                                // Lines are deleted immediately, while the header is only marked;
                                // all marked headers are deleted by the single presupuestos.Save()
                                // after the loop.
                                presupuesto.MarkAsDeleted();
                            }
                        }
                        presupuestos.Save();
                    }

                    // Documentos de compra pagados
                    hilo.CambiarTexto("Eliminando documentos Compra");
                    List<ErpFacturasProveedor> facturasProvBorrar = new List<ErpFacturasProveedor>();
                    List<int> albaranesProv = new List<int>();
                    List<int> movimientosCajaProv = new List<int>();
                    List<int> vencimientosProv = new List<int>();
                    ErpFacturasProveedorCollection facturasProv = new ErpFacturasProveedorCollection();
                    facturasProv.Query.es.Connection.CommandTimeout = 0;
                    // Supplier invoices follow the sales pattern with one custom check: an invoice
                    // is queued only when Custom_Cobros_Comrprueba_Facturas_Pagadas_Proveedor
                    // returns false. Its payments, delivery notes and due dates are collected by
                    // centre, register and year.
                    if (facturasProv.Custom_Facturas_Pagadas(ejercicio))
                    {
                        foreach (ErpFacturasProveedor facturaProv in facturasProv)
                        {
                            ErpMovimientoCajaCollection comprobacion = new ErpMovimientoCajaCollection();
                            comprobacion.Query.es.Connection.CommandTimeout = 0;
                            if (!comprobacion.Custom_Cobros_Comrprueba_Facturas_Pagadas_Proveedor(ejercicio, facturaProv.Centro, facturaProv.Registro.GetValueOrDefault().ToString(), facturaProv.Ejercicio.GetValueOrDefault().ToString()))
                            {
                                facturasProvBorrar.Add(facturaProv);

                                ErpMovimientoCajaCollection pagos = new ErpMovimientoCajaCollection();
                                pagos.Query.es.Connection.CommandTimeout = 0;
                                if (pagos.Custom_Cobros_Factura_Pagada_Proveedor(facturaProv.Centro, facturaProv.Registro.GetValueOrDefault().ToString(), facturaProv.Ejercicio.GetValueOrDefault().ToString()))
                                {
                                    foreach (ErpMovimientoCaja pago in pagos)
                                    {
                                        movimientosCajaProv.Add(pago.MovCajaId.GetValueOrDefault());
                                    }
                                }

                                ErpAlbaranProveedorCollection albaranesFacturaProv = new ErpAlbaranProveedorCollection();
                                albaranesFacturaProv.Query.es.Connection.CommandTimeout = 0;
                                if (albaranesFacturaProv.Custom_albaranes_Facturas_Pagadas_Proveedor(facturaProv.IdFactura.GetValueOrDefault()))
                                {
                                    foreach (ErpAlbaranProveedor albaranProv in albaranesFacturaProv)
                                    {
                                        albaranesProv.Add(albaranProv.AlbProveedorId.GetValueOrDefault());
                                    }
                                }

                                VencimientoRecibidasCollection vencimientosFacturaProv = new VencimientoRecibidasCollection();
                                vencimientosFacturaProv.Query.es.Connection.CommandTimeout = 0;
                                vencimientosFacturaProv.Query.Where(vencimientosFacturaProv.Query.FacturaSerie.Equal(facturaProv.Centro)
                                    & vencimientosFacturaProv.Query.FacturaRegistro.Equal(facturaProv.Registro.GetValueOrDefault())
                                    & vencimientosFacturaProv.Query.FacturaEjercicio.Equal(facturaProv.Ejercicio.GetValueOrDefault()));
                                if (vencimientosFacturaProv.Query.Load())
                                {
                                    foreach (VencimientoRecibidas vencimiento in vencimientosFacturaProv)
                                    {
                                        vencimientosProv.Add(vencimiento.NumVto.GetValueOrDefault());
                                    }
                                }
                            }
                        }

                        // Unlike the sales side, all supplier cash movement ids go into a single
                        // In list, without splitting them into blocks.
                        if (movimientosCajaProv.Count > 0)
                        {
                            ErpMovimientoCajaCollection cajaProvBorrar = new ErpMovimientoCajaCollection();
                            cajaProvBorrar.Query.es.Connection.CommandTimeout = 0;
                            cajaProvBorrar.Query.Where(cajaProvBorrar.Query.MovCajaId.In(movimientosCajaProv));
                            if (cajaProvBorrar.Query.Load())
                            {
                                cajaProvBorrar.MarkAllAsDeleted();
                                cajaProvBorrar.Save();
                            }
                        }

                        if (vencimientosProv.Count > 0)
                        {
                            VencimientoRecibidasCollection vencimientosProvBorrar = new VencimientoRecibidasCollection();
                            vencimientosProvBorrar.Query.es.Connection.CommandTimeout = 0;
                            vencimientosProvBorrar.Query.Where(vencimientosProvBorrar.Query.NumVto.In(vencimientosProv));
                            if (vencimientosProvBorrar.Query.Load())
                            {
                                vencimientosProvBorrar.MarkAllAsDeleted();
                                vencimientosProvBorrar.Save();
                            }
                        }

                        if (albaranesProv.Count > 0)
                        {
                            List<int> movimientosLineasProv = new List<int>();
                            List<int> idsLineasProv = new List<int>();
                            ErpAlbProvLineasCollection lineasAlbaranProv = new ErpAlbProvLineasCollection();
                            lineasAlbaranProv.Query.es.Connection.CommandTimeout = 0;
                            lineasAlbaranProv.Query.Where(lineasAlbaranProv.Query.APLineaAlbProveedorFk.In(albaranesProv));
                            if (lineasAlbaranProv.Query.Load())
                            {
                                foreach (ErpAlbProvLineas linea in lineasAlbaranProv)
                                {
                                    // Clearing the order-line reference before deletion detaches
                                    // each supplier delivery-note line from its order line; the
                                    // following Save writes that before the delete.
                                    linea.APLineaPedidoLineaId = null;
                                    movimientosLineasProv.Add(linea.APLineaMovimientoFk.GetValueOrDefault());
                                    idsLineasProv.Add(linea.APLineaId.GetValueOrDefault());
                                }
                                if (movimientosLineasProv.Count > 0)
                                {
                                    ErpMovimientoCollection movsLineasProv = new ErpMovimientoCollection();
                                    movsLineasProv.Query.es.Connection.CommandTimeout = 0;
                                    movsLineasProv.Query.Where(movsLineasProv.Query.MovimientoId.In(movimientosLineasProv));
                                    if (movsLineasProv.Query.Load())
                                    {
                                        movsLineasProv.MarkAllAsDeleted();
                                        movsLineasProv.Save();
                                    }
                                }
                                if (idsLineasProv.Count > 0)
                                {
                                    ErpAlbProvLineaSeriesCollection seriesProv = new ErpAlbProvLineaSeriesCollection();
                                    seriesProv.Query.es.Connection.CommandTimeout = 0;
                                    seriesProv.Query.Where(seriesProv.Query.LineaPSerieLineaFk.In(idsLineasProv));
                                    if (seriesProv.Query.Load())
                                    {
                                        seriesProv.MarkAllAsDeleted();
                                        seriesProv.Save();
                                    }
                                }
                                // Same two-save order as for the customer lines: store the cleared
                                // references, then delete the lines.
                                lineasAlbaranProv.Save();
                                lineasAlbaranProv.MarkAllAsDeleted();
                                lineasAlbaranProv.Save();
                            }

                            // Links between orders and delivery notes are removed before the
                            // delivery-note headers they point to.
                            ErpPedidoAlbaranProveedorCollection pedidosAlbaranesProv = new ErpPedidoAlbaranProveedorCollection();
                            pedidosAlbaranesProv.Query.es.Connection.CommandTimeout = 0;
                            pedidosAlbaranesProv.Query.Where(pedidosAlbaranesProv.Query.AlbproveedorFk.In(albaranesProv));
                            if (pedidosAlbaranesProv.Query.Load())
                            {
                                pedidosAlbaranesProv.MarkAllAsDeleted();
                                pedidosAlbaranesProv.Save();
                            }

                            ErpAlbaranProveedorCollection albaranesProvBorrar = new ErpAlbaranProveedorCollection();
                            albaranesProvBorrar.Query.es.Connection.CommandTimeout = 0;
                            albaranesProvBorrar.Query.Where(albaranesProvBorrar.Query.AlbProveedorId.In(albaranesProv));
                            if (albaranesProvBorrar.Query.Load())
                            {
                                albaranesProvBorrar.MarkAllAsDeleted();
                                albaranesProvBorrar.Save();
                            }
                        }

                        // As on the sales side, only the queued invoices are marked, and
                        // facturasProv.Save() deletes them in one batch.
                        foreach (ErpFacturasProveedor facturaProv in facturasProvBorrar)
                        {
                            facturaProv.MarkAsDeleted();
                        }
                        facturasProv.Save();
                    }

                    // Pedidos de proveedor finalizados o cancelados
                    int estadoFinalProveedor = EstPedProvCN.CargarEstadoFinalId();
                    ErpPedidoProveedorCollection pedidosProv = new ErpPedidoProveedorCollection();
                    pedidosProv.Query.es.Connection.CommandTimeout = 0;
                    pedidosProv.Query.Where(pedidosProv.Query.PedProveedorFecha.LessThanOrEqual(Convert.ToDateTime("31/12/" + ejercicio.ToString())));
                    if (pedidosProv.Query.Load())
                    {
                        foreach (ErpPedidoProveedor pedidoProv in pedidosProv)
                        {
                            bool borrar = pedidoProv.PedProveedorEstadoFk == estadoFinalProveedor
                                || EstPedProvCN.es_cancelado(pedidoProv.PedProveedorEstadoFk.ToString());
                            if (borrar)
                            {
                                // For each order to delete, its links to delivery notes go first,
                                // then the references from delivery-note lines to its lines, then
                                // its own lines.
                                ErpPedidoAlbaranProveedorCollection relaciones = new ErpPedidoAlbaranProveedorCollection();
                                relaciones.Query.es.Connection.CommandTimeout = 0;
                                relaciones.Query.Where(relaciones.Query.PedproveedorFk.Equal(pedidoProv.PedProveedorId.GetValueOrDefault()));
                                if (relaciones.Query.Load())
                                {
                                    relaciones.MarkAllAsDeleted();
                                    relaciones.Save();
                                }

                                ErpPedProvLineasCollection lineasPedidoProv = new ErpPedProvLineasCollection();
                                lineasPedidoProv.Query.Where(lineasPedidoProv.Query.PPLineaPEDProveedorFk.Equal(pedidoProv.PedProveedorId.GetValueOrDefault()));
                                if (lineasPedidoProv.Query.Load())
                                {
                                    foreach (ErpPedProvLineas lineaPedido in lineasPedidoProv)
                                    {
                                        ErpAlbProvLineasCollection lineasServidas = new ErpAlbProvLineasCollection();
                                        lineasServidas.Query.Where(lineasServidas.Query.APLineaPedidoLineaId.Equal(lineaPedido.PPLineaId.GetValueOrDefault()));
                                        if (lineasServidas.Query.Load())
                                        {
                                            foreach (ErpAlbProvLineas lineaServida in lineasServidas)
                                            {
                                                // Delivery-note lines served from these order lines
                                                // stay in the database; clearing
                                                // APLineaPedidoLineaId keeps them from pointing at
                                                // order lines that are about to be deleted.
                                                lineaServida.APLineaPedidoLineaId = null;
                                            }
                                            lineasServidas.Save();
                                        }
                                    }
                                    lineasPedidoProv.MarkAllAsDeleted();
                                    lineasPedidoProv.Save();
                                }
                                // The header is only marked here; pedidosProv.Save() after the
                                // loop deletes every marked header.
                                pedidoProv.MarkAsDeleted();
                            }
                        }
                        pedidosProv.Save();
                    }

                    // Paid supplier remittances up to the year end are deleted one by one, each in
                    // its own try/catch, as with the collection remittances.
                    ErpRemesaProveedorCollection remesasProv = new ErpRemesaProveedorCollection();
                    remesasProv.Query.Where(remesasProv.Query.Pagado.Equal(true) & remesasProv.Query.FechaPago.LessThanOrEqual(Convert.ToDateTime("31/12/" + ejercicio.ToString())));
                    if (remesasProv.Query.Load())
                    {
                        foreach (ErpRemesaProveedor remesaProv in remesasProv)
                        {
                            try
                            {
                                ErpRemesaProveedor remesaProvBorrar = new ErpRemesaProveedor();
                                remesaProvBorrar.Query.Where(remesaProvBorrar.Query.IdRemesaProveedor.Equal(remesaProv.IdRemesaProveedor.GetValueOrDefault()));
                                if (remesaProvBorrar.Query.Load())
                                {
                                    remesaProvBorrar.MarkAsDeleted();
                                    remesaProvBorrar.Save();
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    // Cierres de caja del ejercicio
                    List<int> detallesCaja = new List<int>();
                    ErpCajaDetalleCollection cajas = new ErpCajaDetalleCollection();
                    cajas.Query.es.Connection.CommandTimeout = 0;
                    // Closed cash sessions are those with a closing date before the first day of
                    // the following year, which includes closings at any time on the year's last
                    // day. Their dependent detail rows are deleted first.
                    cajas.Query.Where(cajas.Query.DetalleCajaFCierra.IsNotNull() & cajas.Query.DetalleCajaFCierra.LessThan(Convert.ToDateTime("01/01/" + (ejercicio + 1).ToString())));
                    if (cajas.Query.Load())
                    {
                        foreach (ErpCajaDetalle caja in cajas)
                        {
                            detallesCaja.Add(caja.DetalleCajaId.GetValueOrDefault());
                        }
                        if (detallesCaja.Count > 0)
                        {
                            ErpDetalleCajaDepCollection dependientesCaja = new ErpDetalleCajaDepCollection();
                            dependientesCaja.Query.es.Connection.CommandTimeout = 0;
                            dependientesCaja.Query.Where(dependientesCaja.Query.IdDetalleFk.In(detallesCaja));
                            if (dependientesCaja.Query.Load())
                            {
                                dependientesCaja.MarkAllAsDeleted();
                                dependientesCaja.Save();
                            }
                        }
                        cajas.MarkAllAsDeleted();
                        cajas.Save();
                    }

                    // Inventario de cierre por almacen
                    hilo.CambiarTexto("Reconstruyendo Stock");
                    List<string> inventariosCierre = new List<string>();
                    ErpAlmacenCollection almacenes = new ErpAlmacenCollection();
                    almacenes.Query.Where(almacenes.Query.AlmacenPra.Equal(true) & almacenes.Query.AlmacenCodigo.NotEqual("-1"));
                    if (almacenes.Query.Load())
                    {
                        foreach (ErpAlmacen almacen in almacenes)
                        {
                            // The new inventory code is the value returned by
                            // Obtener_Siguiente_Inventario plus one, or 1 when it returns -1; a
                            // returned 41 gives code 42.
                            int ultimoInventario = DBHelperBusiness.Obtener_Siguiente_Inventario(UsuarioData.Empresa);
                            string codigoInventario = "";
                            if (ultimoInventario != -1)
                                codigoInventario = (ultimoInventario + 1).ToString();
                            else
                                codigoInventario = 1.ToString();

                            ErpInventario inventario = new ErpInventario();
                            // Each header is saved before its lines are built so the lines can
                            // reference its code. The code is also kept in inventariosCierre for
                            // the regularization pass.
                            inventario.AddNew();
                            inventario.InventarioFechaHora = DateTime.Now;
                            inventario.InventarioCodigo = codigoInventario;
                            inventario.InventarioAbiertas = false;
                            inventario.InventarioCancelado = false;
                            inventario.InventarioCodAlmacenFk = almacen.AlmacenCodigo;
                            inventario.InventarioNombre = "Cierre Ejercicio";
                            inventario.InventarioGenerado = false;
                            inventario.Save();
                            inventariosCierre.Add(codigoInventario);

                            // Every product is loaded again for each warehouse and gets one line,
                            // even with zero stock. The counted quantity is the real stock
                            // reported by AlmacenClass.getStock for the current calendar year.
                            ErpProductoCollection productos = new ErpProductoCollection();
                            productos.LoadAll();
                            ErpInventarioLineasCollection lineasInventario = new ErpInventarioLineasCollection();
                            foreach (ErpProducto producto in productos)
                            {
                                ErpInventarioLineas lineaInventario = lineasInventario.AddNew();
                                AlmacenClass almacenStock = new AlmacenClass();
                                decimal stockReal = almacenStock.getStock(almacen.AlmacenCodigo, DateTime.Now.Year.ToString(), producto.ProductoCodigo).dStockReal;
                                lineaInventario.InventarioLineasCantidad = stockReal;
                                lineaInventario.InventarioLineasCodFamilia = producto.ProductoFamiliaFk;
                                lineaInventario.InventarioLineasCodigo = producto.ProductoCodigo;
                                lineaInventario.InventarioLineasControlLote = false;
                                // Cost and average cost are read per product and warehouse through
                                // ProductoCN.Devuelve_Tipo_Precio with an empty last argument.
                                lineaInventario.InventarioLineasCosto = ProductoCN.Devuelve_Tipo_Precio(lineaInventario.InventarioLineasCodigo, almacen.AlmacenCodigo, TiendaComun.Enumerados.TiposPrecioMvto.Coste, "");
                                lineaInventario.InventarioLineasCostoMedio = ProductoCN.Devuelve_Tipo_Precio(lineaInventario.InventarioLineasCodigo, almacen.AlmacenCodigo, TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, "");
                                lineaInventario.InventarioLineasDescripcion = producto.ProductoDescripcion;
                                lineaInventario.InventarioLineasDiferencia = 0;
                                lineaInventario.InventarioLineasUserAlta = UsuarioData.Id_Usuario.ToString();
                                lineaInventario.InventarioLineasGenerado = false;

                                decimal stockMovimientos = 0;
                                ErpMovimiento sumaMovimientos = new ErpMovimiento();
                                // The line's reference stock is the sum of MovimientoUnidadStock
                                // over state-0 movements of this product in this warehouse. The
                                // query returns one aggregate row, and a null sum gives 0 through
                                // GetValueOrDefault.
                                sumaMovimientos.Query.Select(sumaMovimientos.Query.MovimientoUnidadStock.Sum());
                                sumaMovimientos.Query.Where(sumaMovimientos.Query.MovimientoCodigoProducto.Equal(producto.ProductoCodigo)
                                    & sumaMovimientos.Query.MovimientoCodAlmacen.Equal(almacen.AlmacenCodigo)
                                    & sumaMovimientos.Query.MovimientoEstadoFk.Equal(0));
                                if (sumaMovimientos.Query.Load())
                                {
                                    stockMovimientos = sumaMovimientos.MovimientoUnidadStock.GetValueOrDefault();
                                }
                                lineaInventario.InventarioLineasInventarioFk = inventario.InventarioCodigo;
                                lineaInventario.InventarioLineasOrden = 0;
                                lineaInventario.InventarioLineasSeleccionado = true;
                                lineaInventario.InventarioLineasStock = stockMovimientos;
                            }
                            // All lines of one warehouse are written in a single save after the
                            // product loop.
                            lineasInventario.Save();
                        }
                    }

                    // Pending movements and the accumulated tables are rebuilt after the closing
                    // inventories have captured their quantities and before those inventories are
                    // regularized.
                    Reconstruye_virtual();
                    Reconstruye_Acumulado_Automatico();

                    // Regularizacion de los inventarios de cierre
                    hilo.CambiarTexto("Generando Inventarios");
                    // Only the inventories created above are reloaded, by code. Any already marked
                    // as generated are skipped.
                    ErpInventarioCollection inventarios = new ErpInventarioCollection();
                    inventarios.Query.Where(inventarios.Query.InventarioCodigo.In(inventariosCierre));
                    if (inventarios.Query.Load())
                    {
                        foreach (ErpInventario inventario in inventarios)
                        {
                            if (!inventario.InventarioGenerado.GetValueOrDefault())
                            {
                                ProductosDS dsProductos = new ProductosDS();
                                List<string> noGenerados = new List<string>();
                                int contador = -1;
                                decimal stock = 0;
                                decimal diferencia = 0;
                                int idMovimiento = -1;

                                ErpInventarioLineasCollection lineas = new ErpInventarioLineasCollection();
                                // The inventory code is parsed as an int for the line filter, and
                                // lines without a counted quantity are excluded. Ordering by count
                                // date descending makes the first line seen for each product the
                                // most recent one.
                                lineas.Query.Where(lineas.Query.InventarioLineasInventarioFk.Equal(int.Parse(inventario.InventarioCodigo)) & lineas.Query.InventarioLineasCantidad.IsNotNull());
                                lineas.Query.OrderBy(lineas.Query.InvertarioLineasFechaRecuento.Descending);
                                lineas.Query.Load();

                                Dictionary<string, decimal> stocks = new Dictionary<string, decimal>();
                                Dictionary<string, decimal> cantidades = new Dictionary<string, decimal>();
                                // The first line of a product sets its reference stock; counted
                                // quantities of later lines are added. Lines counting 3 and then 2
                                // give a counted total of 5, with the stock taken from the first.
                                foreach (ErpInventarioLineas linea in lineas)
                                {
                                    if (!stocks.ContainsKey(linea.InventarioLineasCodigo))
                                    {
                                        stocks.Add(linea.InventarioLineasCodigo, linea.InventarioLineasStock.GetValueOrDefault());
                                        cantidades.Add(linea.InventarioLineasCodigo, linea.InventarioLineasCantidad.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        cantidades[linea.InventarioLineasCodigo] = cantidades[linea.InventarioLineasCodigo] + linea.InventarioLineasCantidad.GetValueOrDefault();
                                    }
                                }

                                foreach (KeyValuePair<string, decimal> cantidad in cantidades)
                                {
                                    ProductoCN.CargarProductoCodigo(dsProductos, cantidad.Key);
                                    ErpProducto producto = new ErpProducto();
                                    // Products that ProductoCN.CargarProductoCodigo cannot find
                                    // are skipped with no movement. They are not added to
                                    // noGenerados.
                                    if (dsProductos.ERP_PRODUCTO.Count > 0)
                                        producto.LoadByPrimaryKey(dsProductos.ERP_PRODUCTO[0].producto_id);
                                    if (dsProductos.ERP_PRODUCTO.Count > 0)
                                    {
                                        stock = stocks[cantidad.Key];
                                        // The difference is reference stock minus counted
                                        // quantity. Stock 10 with 7 counted gives 3, regularized
                                        // by an exit; stock 4 with 6 counted gives -2, regularized
                                        // by an entry of 2; zero only marks the lines.
                                        diferencia = stock - cantidad.Value;
                                        if (diferencia > 0)
                                        {
                                            // The exit movement takes its number from the
                                            // SalidaAlmacen counter for the inventory's year. A -1
                                            // counter shows a message and break ends the product
                                            // loop for this inventory.
                                            contador = ContadorCN.SiguienteContador(TiendaComun.Enumerados.TipoContador.SalidaAlmacen, "__I", inventario.InventarioFechaHora.GetValueOrDefault().Year.ToString());
                                            if (contador == -1)
                                            {
                                                MessageBox.Show("No se pudo hacer el inventario.", "Traspaso entre almacenes");
                                                break;
                                            }
                                            DateTime fecha = inventario.InventarioFechaHora.GetValueOrDefault();
                                            string observaciones = "Inventario : " + inventario.InventarioCodigo.Trim() + " (" + inventario.InventarioFechaHora.GetValueOrDefault().ToShortDateString() + ")";
                                            string[] series = null;
                                            // A non-empty return from GenerarSalidaAlmacen is
                                            // treated as success: every line of this product in
                                            // the inventory is marked generated and linked to the
                                            // new movement id.
                                            if (AlmacenCN.GenerarSalidaAlmacen(contador, cantidad.Key, inventario.InventarioCodAlmacenFk, "", "", "", "", "", observaciones, diferencia, series, TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, DateTime.MinValue, fecha, out idMovimiento, AlmacenClass.enuOrigenMovimiento.SalidaInventario, "SALIDA", 0) != "")
                                            {
                                                ErpInventarioLineasCollection lineasProducto = new ErpInventarioLineasCollection();
                                                lineasProducto.Query.Where(lineasProducto.Query.InventarioLineasCodigo.Equal(cantidad.Key), lineasProducto.Query.InventarioLineasInventarioFk.Equal(inventario.InventarioCodigo));
                                                if (lineasProducto.Query.Load())
                                                {
                                                    foreach (ErpInventarioLineas lineaProducto in lineasProducto)
                                                    {
                                                        lineaProducto.InventarioLineasGenerado = true;
                                                        lineaProducto.InventarioLineasMovimientoFk = idMovimiento;
                                                    }
                                                    lineasProducto.Save();
                                                }
                                            }
                                            else
                                            {
                                                // Products whose movement could not be generated are
                                                // remembered; any entry here keeps the inventory
                                                // from being marked as generated.
                                                noGenerados.Add(cantidad.Key);
                                            }
                                        }
                                        else if (diferencia < 0)
                                        {
                                            // The sign is flipped so GenerarEntradaAlmacen
                                            // receives a positive quantity to enter.
                                            diferencia = -1 * diferencia;
                                            contador = ContadorCN.SiguienteContador(TiendaComun.Enumerados.TipoContador.EntradaAlmacen, "__I", inventario.InventarioFechaHora.GetValueOrDefault().Year.ToString());
                                            if (contador == -1)
                                            {
                                                MessageBox.Show("No se pudo hacer el inventario.", "Traspaso entre almacenes");
                                                break;
                                            }
                                            DateTime fecha = inventario.InventarioFechaHora.GetValueOrDefault();
                                            string observaciones = "Inventario : " + inventario.InventarioCodigo + " (" + inventario.InventarioFechaHora.GetValueOrDefault().ToShortDateString() + ")";
                                            string[] series = null;
                                            if (AlmacenCN.GenerarEntradaAlmacen(contador, cantidad.Key, inventario.InventarioCodAlmacenFk, "", "", "", "", "", observaciones, diferencia, series, TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, DateTime.MinValue, "", fecha, out idMovimiento, AlmacenClass.enuOrigenMovimiento.EntradaInventario, "ENTRADA") != "")
                                            {
                                                ErpInventarioLineasCollection lineasProducto = new ErpInventarioLineasCollection();
                                                lineasProducto.Query.Where(lineasProducto.Query.InventarioLineasCodigo.Equal(cantidad.Key), lineasProducto.Query.InventarioLineasInventarioFk.Equal(inventario.InventarioCodigo));
                                                if (lineasProducto.Query.Load())
                                                {
                                                    foreach (ErpInventarioLineas lineaProducto in lineasProducto)
                                                    {
                                                        lineaProducto.InventarioLineasGenerado = true;
                                                        lineaProducto.InventarioLineasMovimientoFk = idMovimiento;
                                                    }
                                                    lineasProducto.Save();
                                                }
                                            }
                                            else
                                            {
                                                noGenerados.Add(cantidad.Key);
                                            }
                                        }
                                        else
                                        {
                                            // With no difference there is nothing to move, so the
                                            // lines are only marked generated and get no movement
                                            // id.
                                            ErpInventarioLineasCollection lineasProducto = new ErpInventarioLineasCollection();
                                            lineasProducto.Query.Where(lineasProducto.Query.InventarioLineasCodigo.Equal(cantidad.Key), lineasProducto.Query.InventarioLineasInventarioFk.Equal(inventario.InventarioCodigo));
                                            if (lineasProducto.Query.Load())
                                            {
                                                foreach (ErpInventarioLineas lineaProducto in lineasProducto)
                                                {
                                                    lineaProducto.InventarioLineasGenerado = true;
                                                }
                                                lineasProducto.Save();
                                            }
                                        }
                                    }
                                }

                                // The inventory is marked generated only when noGenerados is
                                // empty. The responsible person is the dependiente whose Codigo
                                // equals mainSGI.DependActual, and the save goes through the whole
                                // inventarios collection.
                                if (noGenerados.Count == 0)
                                {
                                    inventario.InventarioGenerado = true;
                                    ErpDependientes responsable = new ErpDependientes();
                                    responsable.Query.Where(responsable.Query.Codigo.Equal(mainSGI.DependActual));
                                    responsable.Query.Load();
                                    inventario.InventarioResponsable = responsable.IdDependiente.GetValueOrDefault();
                                    inventario.InvertarioFechaGeneracion = DateTime.Now;
                                    inventarios.Save();
                                }
                            }
                        }
                    }

                    hilo.CambiarTexto("Calculando Rotacion");
                    // Rotation procedures run last, after stock and accumulated data have been
                    // rebuilt.
                    Ejecuta_proc_almacenado_rotacion();
                }
                catch (Exception ex)
                {
                    // Any exception in the close closes the progress window, shows its message and
                    // returns, so the new company setup below does not run.
                    hilo.FinalizarHilo(5000);
                    MessageBox.Show("error inexperado," + ex.Message);
                    return;
                }
                hilo.FinalizarHilo(5000);
                // Once the progress window is closed, the new company gets payment methods copied
                // from the current company, an employee for the user from the first dialog, and a
                // login-data dialog for that employee.
                if (baseCreada)
                {
                    ErpVistaEmpresa empresaCreada = new ErpVistaEmpresa();
                    empresaCreada.Query.Where(empresaCreada.Query.EmpresaId.Equal(idEmpresaNueva));
                    empresaCreada.Query.Load();
                    ErpVistaEmpresa empresaActual = new ErpVistaEmpresa();
                    empresaActual.Query.Where(empresaActual.Query.EmpresaId.Equal(EmpresaData.Empresa));
                    empresaActual.Query.Load();
                    EmpresaCN.Inserta_formas_pagos_empresa_nueva(empresaActual, empresaCreada);
                    // crea_empleado returns the new employee id through the ref argument;
                    // frmDatosUsuario needs it before it opens.
                    DBHelperBusiness.crea_empleado(codigoUsuario, nombreUsuario, empresaNueva, idEmpresaNueva.ToString(), ref idEmpleado);
                    frmDatosUsuario datosUsuario = new frmDatosUsuario(idEmpleado);
                    // solo_datos_login is set before ShowDialog so the dialog opens in its
                    // login-data-only mode for this employee.
                    datosUsuario.solo_datos_login = true;
                    datosUsuario.ShowDialog();
                    datosUsuario.Dispose();
                }
                MessageBox.Show("Procesos Finalizados Con Exito");
            }
            catch (Exception ex)
            {
                // The outer handler catches exceptions from the final company setup, which lies
                // outside the inner try.
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado," + ex.Message);
            }
        }
        /// <summary>
        /// Runs six stored procedures on the company connection in array order, each with no
        /// timeout, one after another on the same open connection. An exception from any procedure
        /// leaves the ones after it unrun and passes to the caller.
        /// </summary>
        private void Ejecuta_proc_almacenado_rotacion()
        {
            SqlConnection con = new SqlConnection(EmpresaData.CadenaConexion);
            con.Open();
            string[] procedimientos = { "PRA_creaPraParaTodosLosProductos", "PRA_asignav15", "PRA_asignav180", "PRA_asignav30", "PRA_asignav60", "PRA_asignav365" };
            foreach (string procedimiento in procedimientos)
            {
                SqlCommand cmd = new SqlCommand("", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = procedimiento;
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
            }
            con.Close();
        }
        /// <summary>
        /// Rebuilds one product's accumulated rows for one year. It deletes the existing rows and
        /// calls Funciones_Estandar.Generar_Apertura_Ejercicio_Acumulado_sin_alerta for that year
        /// and product. It then replays the year's movements in id order through
        /// Actualiza_Acumulado. It returns silently for a blank code or an unknown product.
        /// </summary>
        public static void Reconstruye_Acumulado_Articulo_sin_alerta(int ejercicio, string articulo)
        {
            // A code that is empty or only spaces returns before anything is deleted.
            if (articulo.Trim() == "")
            {
                return;
            }
            ErpProducto prod = new ErpProducto();
            prod.Query.Where(prod.Query.ProductoCodigo.Equal(articulo));
            if (!prod.Query.Load())
            {
                return;
            }
            ErpAcumuladoCollection acum = new ErpAcumuladoCollection();
            DateTime antes = DateTime.Now;
            // Primero borramos el acumulado de ese año para ese articulo 
            DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "DELETE FROM ERP_ACUMULADO where acumulado_ejercicio='" + ejercicio.ToString() + "' And acumulado_CodProducto='" + articulo.Replace("'", "''") + "'");

            //Generar resumen desde 0
            Funciones_Estandar.Generar_Apertura_Ejercicio_Acumulado_sin_alerta(ejercicio, articulo);
            //coger todos los movimientos de ese año y de ese articulo
            ErpMovimientoCollection movs = new ErpMovimientoCollection();

            // Movements are selected by the year and product code only, across all warehouses;
            // warehouses are told apart per movement below.
            movs.Query.Where(movs.Query.MovimientoEjercicio.Equal(ejercicio) & movs.Query.MovimientoCodigoProducto.Equal(articulo));

            // Ascending id order matters because Actualiza_Acumulado keeps running averages and
            // last prices, which depend on the order movements are applied.
            movs.Query.OrderBy(movs.Query.MovimientoId.Ascending);
            if (movs.Query.Load())
            {
                foreach (ErpMovimiento mov in movs)
                {
                    // Pumps pending window messages on each movement so the UI keeps responding
                    // during long rebuilds.
                    Application.DoEvents();
                    // Movements already filed under code -1 are skipped, since -1 is the
                    // warehouse-wide bucket filled from the real warehouses below.
                    if (mov.MovimientoCodAlmacen != "-1")
                    {
                        // Each movement updates its warehouse for its period and for period 99.
                        // When controla_stock is true for that warehouse, it also updates
                        // warehouse -1 for both periods, so one movement touches two or four rows.
                        bool stock = Funciones.controla_stock(mov.MovimientoCodAlmacen);
                        // The entry/exit flag passed to Actualiza_Acumulado is whether the
                        // movement has an entry date.
                        Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, mov.MovimientoCodAlmacen, mov.MovimientoPeriodo, ejercicio, mov, acum);
                        if (stock)
                            Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, "-1", mov.MovimientoPeriodo, ejercicio, mov, acum);
                        Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, mov.MovimientoCodAlmacen, "99", ejercicio, mov, acum);
                        if (stock)
                            Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, "-1", "99", ejercicio, mov, acum);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds accumulated rows for every product and every year from the first fiscal year to
        /// the current one. Years earlier than 1995 are raised to 1995, so a first year of 1990
        /// starts the loop at 1995.
        /// </summary>
        private void Reconstruye_Acumulado_Automatico()
        {
            //coger año minimo
            int ano = int.Parse(EstadoPeriodoCN.obtener_primer_ejercio());
            if (ano < 1995)
                ano = 1995;
            ErpProductoCollection coleccionproductos = new ErpProductoCollection();
            coleccionproductos.LoadAll();

            foreach (ErpProducto prod in coleccionproductos)
            {
                // An exception for one product abandons its remaining years and moves on to the
                // next product without any message.
                try
                {
                    // Years go in ascending order because a newly created accumulated row copies
                    // its opening figures from the same bucket of the previous year, which must
                    // already be rebuilt.
                    for (int i = ano; i <= System.DateTime.Now.Year; i++)
                    {
                        Reconstruye_Acumulado_Articulo_sin_alerta(i, prod.ProductoCodigo);
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Applies one movement to the accumulated row for the given product, warehouse, period and
        /// year. It uses the existing row, skips when more than one matches, or creates a zeroed
        /// row seeded from the previous year. It then adds the entry or exit and saves the
        /// collection.
        /// </summary>
        private static void Actualiza_Acumulado(bool entrada, string almacen, string periodo, int ejercicio, ErpMovimiento mov, ErpAcumuladoCollection acumulados)
        {


            // The collection is shared across calls, so the previous query is reset before the new
            // filter is built.
            acumulados.QueryReset();
            acumulados.Query.Where(acumulados.Query.AcumuladoCodProducto.Equal(mov.MovimientoCodigoProducto)
                & acumulados.Query.AcumuladoCodAlmacen.Equal(almacen) & acumulados.Query.AcumuladoPeriodo.Equal(periodo) & acumulados.Query.AcumuladoEjercicio.Equal(ejercicio.ToString()));

            ErpAcumulado acum;

            if (acumulados.Query.Load())
            {
                // More than one matching row makes the method return without applying the
                // movement; exactly one row is updated in place.
                if (acumulados.Count == 1)
                {
                    acum = acumulados[0];
                }
                else
                {
                    return;
                }
            }
            else
            {
                // A new row takes the movement's characteristics and attributes, a lot of a single
                // space, and zero in every total, price and stock field before any seeding.
                acum = acumulados.AddNew();
                acum.AcumuladoCodProducto = mov.MovimientoCodigoProducto;
                acum.AcumuladoCaracteristica1 = mov.MovimientoCaracteristica1;
                acum.AcumuladoCaracteristica2 = mov.MovimientoCaracteristica2;
                acum.AcumuladoAtributo1 = mov.MovimientoAtributo1;
                acum.AcumuladoAtributo2 = mov.MovimientoAtributo2;

                acum.AcumuladoEjercicio = ejercicio.ToString();
                acum.AcumuladoPeriodo = periodo;
                acum.AcumuladoCodAlmacen = almacen;
                acum.AcumuladoLote = " ";

                acum.AcumuladoTotalEntrada = 0;
                acum.AcumuladoImporteEntrada = 0;
                acum.AcumuladoTotalSalida = 0;
                acum.AcumuladoImporteSalida = 0;
                acum.AcumuladoPrecioMedioEntrada = 0;
                acum.AcumuladoPrecioUltimaEntrada = 0;
                acum.AcumuladoPrecioUltimaSalida = 0;
                acum.AcumuladoStockReal = 0;
                acum.AcumuladoStockVirtual = 0;
                acum.AcumuladoTotalCompras = 0;
                acum.AcumuladoImporteCompras = 0;
                acum.AcumuladoPmcp = 0;
                acum.AcumuladoTotalVentas = 0;
                acum.AcumuladoImporteVentas = 0;
                acum.AcumuladoPmvp = 0;
                acum.AcumuladoPmcstkdisp = 0;

                ErpAcumuladoCollection acum_col_anterior = new ErpAcumuladoCollection();
                // Opening stock, purchase and sale totals and average prices are copied from the
                // first row of the same product, warehouse and period in the previous year. Entry
                // and exit totals and last prices start at zero.
                acum_col_anterior.Query.Where(acum_col_anterior.Query.AcumuladoCodProducto.Equal(mov.MovimientoCodigoProducto) & acum_col_anterior.Query.AcumuladoCodAlmacen.Equal(almacen)
               & acum_col_anterior.Query.AcumuladoPeriodo.Equal(periodo) & acum_col_anterior.Query.AcumuladoEjercicio.Equal((ejercicio - 1).ToString()));
                if (acum_col_anterior.Query.Load())
                {
                    acum.AcumuladoStockReal = acum_col_anterior[0].AcumuladoStockReal.GetValueOrDefault();
                    acum.AcumuladoStockVirtual = acum_col_anterior[0].AcumuladoStockVirtual.GetValueOrDefault();
                    acum.AcumuladoTotalCompras = acum_col_anterior[0].AcumuladoTotalCompras.GetValueOrDefault();
                    acum.AcumuladoImporteCompras = acum_col_anterior[0].AcumuladoImporteCompras.GetValueOrDefault();
                    acum.AcumuladoPmcp = acum_col_anterior[0].AcumuladoPmcp.GetValueOrDefault();
                    acum.AcumuladoTotalVentas = acum_col_anterior[0].AcumuladoTotalVentas.GetValueOrDefault();
                    acum.AcumuladoImporteVentas = acum_col_anterior[0].AcumuladoImporteVentas.GetValueOrDefault();
                    acum.AcumuladoPmvp = acum_col_anterior[0].AcumuladoPmvp.GetValueOrDefault();
                    acum.AcumuladoPmcstkdisp = acum_col_anterior[0].AcumuladoPmcstkdisp.GetValueOrDefault();
                }
            }

            // Only movements with state 0 count as real entries. Any other state only raises
            // virtual stock.
            if (entrada)
            {
                if (mov.MovimientoEstadoFk.GetValueOrDefault() == 0)
                {
                    acum.AcumuladoTotalEntrada = acum.AcumuladoTotalEntrada.GetValueOrDefault() + mov.MovimientoUnidadEntrada.GetValueOrDefault();
                    acum.AcumuladoImporteEntrada = acum.AcumuladoImporteEntrada.GetValueOrDefault() + mov.MovimientoImporteEntrada.GetValueOrDefault();
                    // Despite its name, StockAnterior holds the previous cost value Pmcstkdisp;
                    // StockActual holds the real stock before this entry is added.
                    decimal StockAnterior = acum.AcumuladoPmcstkdisp.GetValueOrDefault();
                    decimal StockActual = acum.AcumuladoStockReal.GetValueOrDefault();
                    acum.AcumuladoPrecioUltimaEntrada = mov.MovimientoPrecioCosteEntrada.GetValueOrDefault();
                    // Type "1" entries also add to the purchase totals. The average purchase price
                    // is recomputed when those totals are non-zero: 100 in amount over 8 units
                    // gives 12.5.
                    if (mov.MovimientoTipoMovimiento == "1")
                    {
                        acum.AcumuladoTotalCompras = acum.AcumuladoTotalCompras.GetValueOrDefault() + mov.MovimientoUnidadEntrada.GetValueOrDefault();
                        acum.AcumuladoImporteCompras = acum.AcumuladoImporteCompras.GetValueOrDefault() + mov.MovimientoImporteEntrada.GetValueOrDefault();
                        if (acum.AcumuladoTotalCompras.GetValueOrDefault() != 0) acum.AcumuladoPmcp = (acum.AcumuladoImporteCompras.GetValueOrDefault() / acum.AcumuladoTotalCompras.GetValueOrDefault());
                    }
                    // Average entry price is total entry amount over total entry units, skipped
                    // while the units are zero.
                    if (acum.AcumuladoTotalEntrada.GetValueOrDefault() != 0) acum.AcumuladoPrecioMedioEntrada = acum.AcumuladoImporteEntrada.GetValueOrDefault() / acum.AcumuladoTotalEntrada.GetValueOrDefault();
                    acum.AcumuladoStockReal = acum.AcumuladoStockReal.GetValueOrDefault() + mov.MovimientoUnidadEntrada.GetValueOrDefault();
                    if (mov.MovimientoTipoMovimiento == "1")
                    {
                        // On a type "1" entry the stock cost becomes the entry price when the
                        // prior stock was negative or no prior cost existed. Otherwise it is the
                        // weighted mean: cost 10 on 5 units plus 5 units at 16 gives (50 + 80) /
                        // 10 = 13. A zero resulting stock leaves the cost unchanged.
                        if (StockActual < 0 || StockAnterior == 0)
                        {
                            // stock negativo el mio es el actual
                            acum.AcumuladoPmcstkdisp = mov.MovimientoPrecioCosteEntrada.GetValueOrDefault();
                        }
                        else if (acum.AcumuladoStockReal.GetValueOrDefault() != 0)
                        {
                            acum.AcumuladoPmcstkdisp = ((StockAnterior * StockActual) + (mov.MovimientoUnidadEntrada.GetValueOrDefault() * mov.MovimientoPrecioCosteEntrada.GetValueOrDefault())) / (decimal)acum.AcumuladoStockReal;
                        }
                    }
                }
                else
                {
                    acum.AcumuladoStockVirtual = acum.AcumuladoStockVirtual.GetValueOrDefault() + mov.MovimientoUnidadEntrada.GetValueOrDefault();
                }
            }
            else
            {
                // Exit totals, sales totals, last exit cost and average sale price are updated for
                // every exit regardless of state; only the stock bucket depends on the state.
                acum.AcumuladoTotalSalida = acum.AcumuladoTotalSalida.GetValueOrDefault() + mov.MovimientoUnidadSalida.GetValueOrDefault();
                acum.AcumuladoImporteSalida = acum.AcumuladoImporteSalida.GetValueOrDefault() + mov.MovimientoImporteSalida.GetValueOrDefault();
                acum.AcumuladoPrecioUltimaSalida = mov.MovimientoPrecioCosteSalida.GetValueOrDefault();
                acum.AcumuladoTotalVentas = acum.AcumuladoTotalVentas.GetValueOrDefault() + mov.MovimientoUnidadSalida.GetValueOrDefault();
                acum.AcumuladoImporteVentas = acum.AcumuladoImporteVentas.GetValueOrDefault() + mov.MovimientoImporteSalida.GetValueOrDefault();
                if (acum.AcumuladoTotalVentas.GetValueOrDefault() != 0) acum.AcumuladoPmvp = acum.AcumuladoImporteVentas.GetValueOrDefault() / acum.AcumuladoTotalVentas.GetValueOrDefault();

                // State 0 reduces real stock, any other state reduces virtual stock.
                if (mov.MovimientoEstadoFk.GetValueOrDefault() == 0)
                    acum.AcumuladoStockReal = acum.AcumuladoStockReal.GetValueOrDefault() - mov.MovimientoUnidadSalida.GetValueOrDefault();
                else
                    acum.AcumuladoStockVirtual = acum.AcumuladoStockVirtual.GetValueOrDefault() - mov.MovimientoUnidadSalida.GetValueOrDefault();
            }
            // The collection is saved on every call, so each movement costs one save per bucket it
            // touches.
            acumulados.Save();
        }
        private void cmbejercicios_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void elimina_facturas_cobradas()
        {
        }
        /// <summary>
        /// Disposes the designer container when disposing is true and it exists, then lets FormBase
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: it places the fiscal-year panel under a top bar holding the two action
        /// buttons and the year combo, sets the inherited title label and panels, and wires Load,
        /// the button clicks and the combo change. It also creates cachedpruebasCrystal1 and the
        /// hidden combo cmbejer with its fixed year items.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnejercicios2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnejercicios = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbejercicios = new System.Windows.Forms.ComboBox();
            this.cmbejer = new System.Windows.Forms.ComboBox();
            this.btnrecalcular = new System.Windows.Forms.Button();
            this.btnApertura = new System.Windows.Forms.Button();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.pnejercicios);
            this.gradientPanel1.Controls.Add(this.panel1);
            this.gradientPanel1.Controls.Add(this.pnejercicios2);
            this.gradientPanel1.Size = new System.Drawing.Size(960, 603);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.pnejercicios2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pnejercicios, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(960, 33);
            this.lblTitulo.Text = "Gestión de periodos y ejercicios";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(960, 603);
            // 
            // pnejercicios2
            // 
            this.pnejercicios2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnejercicios2.AutoScroll = true;
            this.pnejercicios2.Location = new System.Drawing.Point(842, 240);
            this.pnejercicios2.Name = "pnejercicios2";
            this.pnejercicios2.Size = new System.Drawing.Size(115, 360);
            this.pnejercicios2.TabIndex = 0;
            // 
            // pnejercicios
            // 
            this.pnejercicios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnejercicios.AutoScroll = true;
            this.pnejercicios.Location = new System.Drawing.Point(0, 73);
            this.pnejercicios.Name = "pnejercicios";
            this.pnejercicios.Size = new System.Drawing.Size(957, 530);
            this.pnejercicios.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbejercicios);
            this.panel1.Controls.Add(this.cmbejer);
            this.panel1.Controls.Add(this.btnrecalcular);
            this.panel1.Controls.Add(this.btnApertura);
            this.panel1.Location = new System.Drawing.Point(1, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 43);
            this.panel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(742, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Ejercicio actual";
            // 
            // cmbejercicios
            // 
            this.cmbejercicios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbejercicios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbejercicios.FormattingEnabled = true;
            this.cmbejercicios.Location = new System.Drawing.Point(827, 12);
            this.cmbejercicios.Name = "cmbejercicios";
            this.cmbejercicios.Size = new System.Drawing.Size(121, 21);
            this.cmbejercicios.TabIndex = 4;
            this.cmbejercicios.SelectedIndexChanged += new System.EventHandler(this.cmbejercicios_SelectedIndexChanged);
            // 
            // cmbejer
            // 
            this.cmbejer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbejer.FormattingEnabled = true;
            this.cmbejer.Items.AddRange(new object[] {
            "2005",
            "2006",
            "2007",
            "2008",
            "2009"});
            this.cmbejer.Location = new System.Drawing.Point(280, 14);
            this.cmbejer.Name = "cmbejer";
            this.cmbejer.Size = new System.Drawing.Size(121, 21);
            this.cmbejer.TabIndex = 3;
            this.cmbejer.Visible = false;
            // 
            // btnrecalcular
            // 
            this.btnrecalcular.Location = new System.Drawing.Point(146, 12);
            this.btnrecalcular.Name = "btnrecalcular";
            this.btnrecalcular.Size = new System.Drawing.Size(128, 23);
            this.btnrecalcular.TabIndex = 2;
            this.btnrecalcular.Text = "Cierre de Ejercicio";
            this.btnrecalcular.UseVisualStyleBackColor = true;
            this.btnrecalcular.Click += new System.EventHandler(this.btnrecalcular_Click);
            // 
            // btnApertura
            // 
            this.btnApertura.Location = new System.Drawing.Point(12, 12);
            this.btnApertura.Name = "btnApertura";
            this.btnApertura.Size = new System.Drawing.Size(128, 23);
            this.btnApertura.TabIndex = 0;
            this.btnApertura.Text = "Apertura de ejercicio";
            this.btnApertura.UseVisualStyleBackColor = true;
            this.btnApertura.Click += new System.EventHandler(this.btnApertura_Click);
            // 
            // frmGestionPeriodos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 603);
            this.Name = "frmGestionPeriodos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestión de periodos y ejercicios";
            this.Titulo = "Gestión de periodos y ejercicios";
            this.Load += new System.EventHandler(this.frmGestionPeriodos_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
