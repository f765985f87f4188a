/*
 * Builds the main window of the application and connects it to a company database. The constructor
 * reads the command-line arguments to choose the common database name and a startup mode, sets
 * Spanish culture and the current work year and period, and sets up fonts and tab appearance.
 * CargaEmpresa then checks that the chosen company matches the logged-in user and that its
 * database can be reached, asking for another company when either check fails. It copies the
 * company row's settings into the shared EmpresaData and SeriesData holders and, through
 * RefrescaEntity, registers that database as the default EntitySpaces connection.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using System.Data.SqlTypes;
using System.Globalization;
using System.Threading;
using galriVik.Configuracion;
using DevExpress.XtraWizard;
using System.Drawing.Drawing2D;
using System.Drawing;
using galriVik.Genericas;
using TiendaComun;
using TiendaDatos;
namespace galriVik
{
	public partial class MainNuevoSGI : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Designer container; it stays null until InitializeComponent fills it.
        /// </summary>
        private System.ComponentModel.IContainer components= null;

        /// <summary>
        /// Current work period, backed by m_sPeriodo; the constructor sets it from today's date
        /// through Funciones.CapturarPeriodo.
        /// </summary>
        public string  Periodo
        {
            get{return m_sPeriodo ;}
            set{m_sPeriodo = value;}
        }
        /// <summary>
        /// Current fiscal year as text, backed by m_sEjercicio; the constructor copies it from
        /// Funciones.WorkYear, the current calendar year.
        /// </summary>
        public string Ejercicio
        {
            get{return m_sEjercicio ;}
            set{m_sEjercicio = value;}
        }

        private List<string> nombre_botones_menu = new List<string>();
        
        /// <summary>
        /// Login name and password passed on the command line; they are filled only when exactly
        /// three arguments are given.
        /// </summary>
        private string paramUsuario = "";
        private string paramClave = "";

        private bool ventenaInicioCancelada = false;

        private List<int> incidencias_mostradas = new List<int>();

        private float posx = 0;
        private float posy = 0;

		#region constructor
		/// <summary>
		/// Argument forms: none gives "ERP_COMUN"; one argument of T, O or P (any case) sets the
		/// touch, operator or order-operator flag on "ERP_COMUN", and any other single value X
		/// gives "ERP_COMUN_X". With two arguments the first must be T, O or P and the second is
		/// the suffix, so "o 7" sets operario and uses "ERP_COMUN_7". Three arguments are read as
		/// user, password and a "pda" marker.
		/// </summary>
		public MainNuevoSGI(String[] args)
		{
            #region cargar fuente
            // Only the file name is set here; the constructor later looks for it next to the
            // executable before loading it.
            ControlFormulario.KeyData.Nombre_Fuente = "Inter_18pt-Medium.ttf";
            #endregion

            #region procesar parámetros de entrada
            bool parametros_cargados = false;
            // With two arguments whose first value is not T, O or P, nothing in this block assigns
            // Nombre_BD_Comun and parametros_cargados stays false.
            if (args.Length == 1 || args.Length == 2)
            {
                if (args.Length == 1)
                {
                    if (args[0].ToUpper() == "T")
                    {
                        tactil = true;
                        Nombre_BD_Comun = "ERP_COMUN";
                    }
                    else
                    {
                        if (args[0].ToUpper() == "O")
                        {
                            operario = true;
                            Nombre_BD_Comun = "ERP_COMUN";
                        }
                        else
                        {
                            if (args[0].ToUpper() == "P")
                            {
                                operario_pedido = true;
                                Nombre_BD_Comun = "ERP_COMUN";
                            }
                            else Nombre_BD_Comun = "ERP_COMUN_" + args[0];
                        }
                    }
                    parametros_cargados = true;
                }
                else
                {
                    if (args[0].ToUpper() == "T" || args[0].ToUpper() == "O" || args[0].ToUpper() == "P")
                    {
                        if (args[0].ToUpper() == "T") tactil = true;
                        if (args[0].ToUpper() == "O") operario = true;
                        if (args[0].ToUpper() == "P") operario_pedido = true;
                        Nombre_BD_Comun = "ERP_COMUN_" + args[1];
                        parametros_cargados = true;
                    }
                }
            }
            else Nombre_BD_Comun = "ERP_COMUN";

            //asignamos el nombre_BD_comun a las clases .NET
            BusinessObjects.DBHelperBusiness.bd_comun = Nombre_BD_Comun;
            TiendaComun.DBHelper.bd_comun = Nombre_BD_Comun;

            InitializeComponent();

            //Establecemos barra superior versión tablet
            bar2.DockRow = 1;

			// Determinar la cultura de la aplicación
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES", true);
            // The decimal comma is set on the culture object in use, so every number parsed or
            // formatted on this thread reads "1,5" as one and a half.
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ",";
            TiendaComun.Funciones.WorkYear = DateTime.Now.Year.ToString();
            TiendaComun.Funciones.WorkMonth = DateTime.Now.Month.ToString();
            m_sEjercicio = TiendaComun.Funciones.WorkYear;
            m_sPeriodo = TiendaComun.Funciones.CapturarPeriodo(DateTime.Now);

            // GetUpperBound(0) == 2 means exactly three arguments. That count always takes the
            // else branch above, so parametros_cargados is false here and args[0] and args[1]
            // become the stored user and password.
            if (args.GetUpperBound(0) == 2)
            {
                if (!parametros_cargados)
                {
                    // Only the exact lowercase text "pda" turns on automatic mode; the credentials
                    // are stored in either case.
                    if (args[2] == "pda") Automatico = true;
                    paramUsuario = args[0];
                    paramClave = args[1];
                }
            }

            // If a file named AnyCloud.cfg exists, a VirtualUI session is started before any
            // window is shown.
            if(TiendaComun.KeyData.existe_Archivo_sin_ruta("AnyCloud.cfg"))
            {
                Cybele.Thinfinity.VirtualUI vUI = new Cybele.Thinfinity.VirtualUI();
                vUI.Start(); 
            }
            #endregion

            #region cargar fuentes
            // Tahoma defaults are set first, so these three fonts have a value even when the
            // custom font file is missing or fails to load.
            ControlFormulario.KeyData.Fuente_Formulario = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ControlFormulario.KeyData.Fuente_Formulario_bold_8 = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ControlFormulario.KeyData.Fuente_Formulario_bold = new System.Drawing.Font("Tahoma", 10.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

            #region si ha encontrado la fuente
            // The custom font file is loaded from the program folder only if it exists there;
            // CargarFuentes replaces the Tahoma fonts with it.
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\" + ControlFormulario.KeyData.Nombre_Fuente))
            {
                CargarFuentes(System.Windows.Forms.Application.StartupPath + "\\" + ControlFormulario.KeyData.Nombre_Fuente);
            }
            #endregion
            #endregion
            #region iniciar variables
            // carga_aspecto_menus reads the 10-point fonts, so it runs after the font setup above.
            carga_aspecto_menus();
            #endregion
        }
        #endregion

        #region skins contextuales
        /// <summary>
        /// ForceInitialize makes the bar manager create its controller before PaintStyleName is
        /// read. Each installed skin gets a menu item whose caption is skinMask plus the skin name,
        /// and every item shares the OnSkinClick handler.
        /// </summary>
        private void InitSkins()
        {
            barManager1.ForceInitialize();

            if (barManager1.GetController().PaintStyleName == "Skin")
                this.iPaintStyle.Caption = skinMask + DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;

            foreach (DevExpress.Skins.SkinContainer cnt in DevExpress.Skins.SkinManager.Default.Skins)
            {
                DevExpress.XtraBars.BarButtonItem item = new BarButtonItem(barManager1, skinMask + cnt.SkinName);
                this.iPaintStyle.AddItem(item);
                item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnSkinClick);
            }
        }
        /// <summary>
        /// The skin name is recovered by removing skinMask from the clicked caption: "Estilo: Blue"
        /// becomes "Blue". The bar manager is switched to the "Skin" paint style so the chosen skin
        /// shows on the bars, and the menu caption and hint show the current choice.
        /// </summary>
        private void OnSkinClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string skinName = e.Item.Caption.Replace(skinMask, "");
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinName);
            barManager1.GetController().PaintStyleName = "Skin";
            iPaintStyle.Caption = e.Item.Caption;
            iPaintStyle.Hint = iPaintStyle.Caption;
            // An ImageIndex of -1 shows no image next to the caption.
            iPaintStyle.ImageIndex = -1;
        }


        /// <summary>
        /// Prefix that InitSkins adds to every skin caption and OnSkinClick removes; both must use
        /// this same text for the skin name to round-trip.
        /// </summary>
        private string skinMask = "Estilo: ";
        private bool skinProcessing = false;
        #endregion

        #region cargar fuentes
        /// <summary>
        /// Adds the font file to the privateFonts collection and builds six fonts from its first
        /// family: 8.25 point regular and bold, 10 point regular and bold, 10 point bold, and 12
        /// point regular. Only this method assigns Fuente_Formulario_10, Fuente_Formulario_12 and
        /// Fuente_Formulario_10_bold in this code. Any exception is swallowed, so the Tahoma fonts
        /// set beforehand stay in effect.
        /// </summary>
        private void CargarFuentes(string rutaFuente)
        {
            try
            {
                privateFonts = new System.Drawing.Text.PrivateFontCollection();
                privateFonts.AddFontFile(rutaFuente);

                System.Drawing.FontFamily sFontFamily = privateFonts.Families[0];
                ControlFormulario.KeyData.Fuente_Formulario = new System.Drawing.Font(sFontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                ControlFormulario.KeyData.Fuente_Formulario_bold_8 = new System.Drawing.Font(sFontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                ControlFormulario.KeyData.Fuente_Formulario_bold = new System.Drawing.Font(sFontFamily, 10.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                ControlFormulario.KeyData.Fuente_Formulario_10 = new System.Drawing.Font(sFontFamily, 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                ControlFormulario.KeyData.Fuente_Formulario_12 = new System.Drawing.Font(sFontFamily, 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                ControlFormulario.KeyData.Fuente_Formulario_10_bold = new System.Drawing.Font(sFontFamily, 10.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

                // UseFont must be true, or the bar keeps its skin font and ignores
                // Appearance.Font.
                this.bar2.Appearance.Font = ControlFormulario.KeyData.Fuente_Formulario_10;
                this.bar2.Appearance.Options.UseFont = true;
            }
            catch (Exception)
            {

            }
        }
        #endregion

        /// <summary>
        /// Gives the tab headers the 10-point font, with the bold variant on the active tab so it
        /// stands out. Each UseFont flag is set because without it the assigned font is ignored for
        /// that header state.
        /// </summary>
        private void carga_aspecto_menus()
        {
            tabbedView1.Appearance.Font = ControlFormulario.KeyData.Fuente_Formulario_10;
            tabbedView1.Appearance.ForeColor = _Color_Azul;
            tabbedView1.AppearancePage.Header.Font = ControlFormulario.KeyData.Fuente_Formulario_10;
            tabbedView1.AppearancePage.HeaderActive.Font = ControlFormulario.KeyData.Fuente_Formulario_10_bold;
            tabbedView1.AppearancePage.HeaderDisabled.Font = ControlFormulario.KeyData.Fuente_Formulario_10;
            tabbedView1.AppearancePage.HeaderHotTracked.Font = ControlFormulario.KeyData.Fuente_Formulario_10;

            tabbedView1.AppearancePage.Header.Options.UseFont = true;
            tabbedView1.AppearancePage.HeaderActive.Options.UseFont = true;
            tabbedView1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            tabbedView1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
        }

private DevExpress.XtraNavBar.NavBarItem itemActualHover=null;
private DevExpress.XtraNavBar.NavBarGroup groupactual=null;


        /// <summary>
        /// Loads a company for a user. The connection string is the configured SQL prefix plus the
        /// company code and a ";". If the code differs from UsuarioData.Empresa, or the test
        /// connection throws, the user is told and a company selector opens. Cancel exits the
        /// application; any other result calls this method again with the chosen company and
        /// returns, so only the innermost call goes on to load data.
        /// </summary>
        public void CargaEmpresa(String codEmpresa, String Usuario)
        {
            EmpresaDS empresa = new EmpresaDS();
            dbEmpresa = ConfigSQL.DameSQL(System.Windows.Forms.Application.StartupPath) + codEmpresa+";";
            SqlConnection con = new SqlConnection(dbEmpresa);

            try
            {
                // The connection is opened and closed at once only to prove the database can be
                // reached; a failure jumps to the catch below.
                if (codEmpresa == UsuarioData.Empresa)
                {
                    con.Open();
                    con.Close();    
                }
                else
                {
                    MessageBox.Show("La Empresa seleccionada, no corresponde al usuario introducido");
                    frmSelectorEmpresa frmSelector = new frmSelectorEmpresa();
                    frmSelector.ShowDialog();
                    frmSelector.Dispose();

                    // DialogResult is read after Dispose; it is a plain property of the form and
                    // still holds the value chosen in the dialog.
                    if (frmSelector.DialogResult == DialogResult.Cancel)
                    {
                        MessageBox.Show("La aplicación se cerrará");
                        Application.Exit();
                    }
                    else
                    {
                        dbEmpresa =ConfigSQL.DameSQL(System.Windows.Forms.Application.StartupPath) + codEmpresa+";";
                        CargaEmpresa(frmSelector.Empresa, Usuario);
                        return;
                    }


                }


            }
            catch
            {
                MessageBox.Show("No ha podido establecerse la conexión con la empresa seleccionada");
                frmSelectorEmpresa frmSelector = new frmSelectorEmpresa();
                frmSelector.ShowDialog();
                frmSelector.Dispose();

                if (frmSelector.DialogResult == DialogResult.Cancel)
                {
                    MessageBox.Show("La aplicación se cerrará");
                    Application.Exit();
                }
                else
                {
                    dbEmpresa =ConfigSQL.DameSQL(System.Windows.Forms.Application.StartupPath) + codEmpresa+";";
                    CargaEmpresa(frmSelector.Empresa, Usuario);
                    return;
                }
            }

            #region inicializar impresoras para PDA y SGI
            // The clipboard used by the printers is set up only once a company has been accepted.
            Genericas.PortaPapeles.Inicializa_PortaPapeles();
            #endregion


            #region Carga de Datos


            try
            {


                // CargarEmpresa fills the dataset for this code. Every read below uses row 0 of
                // ERP_EMPRESAS, so if no row comes back the catch shows the error and the form's
                // DialogResult becomes Cancel.
                TiendaNegocio.EmpresaCN.CargarEmpresa(empresa, codEmpresa);


                // The connection string is stored in both ConfigSQL.Empresa and
                // EmpresaData.CadenaConexion; RefrescaEntity later reads the EmpresaData copy.
                ConfigSQL.Empresa = dbEmpresa;
                EmpresaData.Usuario = Usuario;
                EmpresaData.Empresa = empresa.ERP_EMPRESAS[0].empresa_id;
                BusinessObjects.DBHelperBusiness.empresa_id = EmpresaData.Empresa;

                // The store fields for returns and for the main warehouse fall back to an empty
                // string when null.
                if (!empresa.ERP_EMPRESAS[0].Isempresa_almacen_rmaNull())
                {
                    EmpresaData.almacenRMA = empresa.ERP_EMPRESAS[0].empresa_almacen_rma;
                }
                else
                {
                    EmpresaData.almacenRMA = "";

                }

                EmpresaData.CadenaConexion = dbEmpresa;
                if (!empresa.ERP_EMPRESAS[0].Isempresa_almacenNull())
                {
                    EmpresaData.CodigoAlmacen = empresa.ERP_EMPRESAS[0].empresa_almacen;
                }
                else
                {
                    EmpresaData.CodigoAlmacen = "";

                }
                // From here on, most null columns have no else branch, so the holder keeps
                // whatever value it had before this call, for example from a company loaded
                // earlier.
                if (!empresa.ERP_EMPRESAS[0].Isempresa_cli_creditoinicialNull())
                {
                    EmpresaData.CREDITOINICIALCLIENTE = empresa.ERP_EMPRESAS[0].empresa_cli_creditoinicial;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_prov_creditoinicialNull())
                {
                    EmpresaData.CREDITOINICIALPROVEEDOR = empresa.ERP_EMPRESAS[0].empresa_prov_creditoinicial;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_decimalesNull())
                {
                    EmpresaData.DECIMALES = empresa.ERP_EMPRESAS[0].empresa_decimales;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_estadorecibosNull())
                {
                    EmpresaData.ESTADORECIBODEFECTO = empresa.ERP_EMPRESAS[0].empresa_estadorecibos;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_cli_formapagoNull())
                {
                    EmpresaData.FORMAPAGOCLIENTE = empresa.ERP_EMPRESAS[0].empresa_cli_formapago;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_prov_formapagoNull())
                {
                    EmpresaData.FORMAPAGOPROVEEDOR = empresa.ERP_EMPRESAS[0].empresa_prov_formapago;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_gananciaNull())
                {
                    EmpresaData.GANANCIA = empresa.ERP_EMPRESAS[0].empresa_ganancia;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                {
                    EmpresaData.TIPOGANACIA = empresa.ERP_EMPRESAS[0].empresa_ganancia_seguncompra;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_cli_grupoNull())
                {
                    EmpresaData.GRUPOCLIENTE = empresa.ERP_EMPRESAS[0].empresa_cli_grupo;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_cli_grupoivaNull())
                {
                    EmpresaData.GRUPOIVACLIENTE = empresa.ERP_EMPRESAS[0].empresa_cli_grupoiva;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_prov_grupoivaNull())
                {
                    EmpresaData.GRUPOIVAROVEEDOR = empresa.ERP_EMPRESAS[0].empresa_prov_grupoiva;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_cli_serieAlbaranNull())
                {
                    SeriesData.SERIEALBCLI = empresa.ERP_EMPRESAS[0].empresa_cli_serieAlbaran;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_prov_serieAlbaranNull())
                {
                    SeriesData.SERIEALBPROV = empresa.ERP_EMPRESAS[0].empresa_prov_serieAlbaran;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_cli_serieFacturaNull())
                {
                    SeriesData.SERIEFACTCLI = empresa.ERP_EMPRESAS[0].empresa_cli_serieFactura;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_cli_seriePedidoNull())
                {
                    SeriesData.SERIEPEDIDOCLI = empresa.ERP_EMPRESAS[0].empresa_cli_seriePedido;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_prov_seriePedidoNull())
                {
                    SeriesData.SERIEPEDIDOPROV = empresa.ERP_EMPRESAS[0].empresa_prov_seriePedido;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_cli_seriePresupuestoNull())
                {
                    SeriesData.SERIEPRESUPCLI = empresa.ERP_EMPRESAS[0].empresa_cli_seriePresupuesto;
                }
                // These columns are copied without a null check.
                SeriesData.SERIEOBRACLI = empresa.ERP_EMPRESAS[0].empresa_cli_serieObra;

                EmpresaData.CODIGOCAPITULO = empresa.ERP_EMPRESAS[0].empresa_codcapitulo;
                EmpresaData.CODIGOVARIOS = empresa.ERP_EMPRESAS[0].empresa_codvarios;
                if (!empresa.ERP_EMPRESAS[0].Isempresa_CodFamGastosObraNull())
                {
                    EmpresaData.CODFAMGASTOS = empresa.ERP_EMPRESAS[0].empresa_CodFamGastosObra;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_CodFamOperariosNull())
                {
                    EmpresaData.CODFAMOPERARIOS = empresa.ERP_EMPRESAS[0].empresa_CodFamOperarios;
                }
                EmpresaData.PORCRETOBRA = empresa.ERP_EMPRESAS[0].empresa_porcRetObra;
                if (!empresa.ERP_EMPRESAS[0].Isempresa_codtarifaalbaranNull())
                {
                    EmpresaData.CODTARIFAALBARAN = empresa.ERP_EMPRESAS[0].empresa_codtarifaalbaran;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_longCodContableNull())
                {
                    EmpresaData.LONCODCONTABLE = empresa.ERP_EMPRESAS[0].empresa_longCodContable;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_cli_seriealbcreditoNull())
                {
                    SeriesData.SERIEALBCREDITO = empresa.ERP_EMPRESAS[0].empresa_cli_seriealbcredito;
                }
                if (!empresa.ERP_EMPRESAS[0].Isempresa_nombreNull())
                {
                    EmpresaData.NOMBREEMPRESA = empresa.ERP_EMPRESAS[0].empresa_nombre;
                }
                // The legal name is appended after the trade name, so "A" and "B" give "A - B". If
                // the trade name is null, the suffix is added to the previous value of
                // NOMBREEMPRESA.
                if (!empresa.ERP_EMPRESAS[0].Isempresa_razonSocialNull())
                {
                    EmpresaData.NOMBREEMPRESA += " - " + empresa.ERP_EMPRESAS[0].empresa_razonSocial;
                }

                // The number of decimals for purchases falls back to the general DECIMALES value,
                // so it must be read after that value is set.
                if (!empresa.ERP_EMPRESAS[0].Isempresa_decimalescomprasNull())
                {
                    EmpresaData.DECIMALESCOMPRAS = empresa.ERP_EMPRESAS[0].empresa_decimalescompras;
                }
                else
                {
                    EmpresaData.DECIMALESCOMPRAS = EmpresaData.DECIMALES;
                }
                
                // The product code length defaults to 8 when the column is null.
                if (!empresa.ERP_EMPRESAS[0].Isempresa_productoslongitudcodigoNull())
                {
                    EmpresaData.LONCODPRODUCTO = empresa.ERP_EMPRESAS[0].empresa_productoslongitudcodigo;
                }
                else
                {
                    EmpresaData.LONCODPRODUCTO = 8;
                }

                // The dataset is passed back to ActualizarDatos once the holders are filled.
                // RefrescaEntity runs last because it needs EmpresaData.CadenaConexion set.
                TiendaNegocio.EmpresaCN.ActualizarDatos(empresa);
                RefrescaEntity();
            }
            catch (Exception)
            {
                
                MessageBox.Show("Se ha producido un error al cargar los datos de la empresa. El programa se cerrará ahora. Vuelva a intentarlo o seleccione otra empresa. Si el problema se repite póngase en contacto con Syvavo.");
                DialogResult = DialogResult.Cancel;
                return;
            }

            #endregion

        }

        /// <summary>
        /// Registers the company database as the default EntitySpaces connection, named by
        /// UsuarioData.Empresa, with the SQL Server provider and dynamic SQL. Nothing happens if
        /// the connection string is null or empty.
        /// </summary>
        private void RefrescaEntity()
        {

            

            if (EmpresaData.CadenaConexion != null && EmpresaData.CadenaConexion != "")
            {
                string Cadena = EmpresaData.CadenaConexion;
                // An existing connection is removed only when it is the only one, so loading a
                // second company replaces the first entry instead of adding to it. With two or
                // more entries, all are kept and one more is added.
                if (esConfigSettings.ConnectionInfo.Connections.Count == 1)
                    esConfigSettings.ConnectionInfo.Connections.RemoveAt(0);

                esConnectionElement connection = new esConnectionElement();

                connection.ConnectionString = EmpresaData.CadenaConexion;
                connection.Name = UsuarioData.Empresa;
                connection.Provider = "EntitySpaces.SqlClientProvider";
                connection.ProviderClass = "DataProvider";
                connection.SqlAccessType = esSqlAccessType.DynamicSQL;
                connection.ProviderMetadataKey = "esDefault";
                // The command timeout depends on a KeyData flag: 6000000 seconds when it is false
                // and 6000 when it is true.
                if(!TiendaComun.KeyData.Soy_Syvavo) connection.CommandTimeout = 6000000;
                else connection.CommandTimeout = 6000;
                
                connection.DatabaseVersion = "2005";

                esConfigSettings.ConnectionInfo.Connections.Add(connection);
                // Default names the entry just added, so EntitySpaces objects created after this
                // point use the company database.
                esConfigSettings.ConnectionInfo.Default = UsuarioData.Empresa;
            }
        }

        
        
    }
}
