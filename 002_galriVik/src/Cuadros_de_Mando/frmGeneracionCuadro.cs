/*
 * Builds a maximized window with one tab per detail row of the dashboard header `id_cuadro`,
 * ordered by ascending `Orden`. The Shown handler uses `tipo` to pick the loader. `carga_cuadros`
 * puts a `ControlGrafico` on a tab for every detail row. `carga_dashboards` puts a `ControlDash`
 * on a tab only for detail rows linked to the user in `mainSGI.DependActual`. Every tab header
 * copies the colors of this form's title label. Two helpers run a detail's SQL text and bind its
 * first result table to a chart layout stored as bytes; on a query error they show a message and
 * return null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using System.IO;
using System.Data.SqlClient;
using TiendaComun;
using EntitySpaces;
using EntitySpaces.Interfaces;
using DevExpress.XtraNavBar;
using System.Drawing.Imaging;
using galriVik.Informes2;
namespace galriVik.Cuadros_de_Mando
{
    public partial class frmGeneracionCuadro : ControlFormulario.FormBase
    {
        /// <summary>
        /// Header id matched against `IdCabeceraFk` when loading detail rows; it stays 0 when the
        /// parameterless constructor is used.
        /// </summary>
        int id_cuadro = 0;
        string descripcion = "";
        /// <summary>
        /// 0 makes the Shown handler call `carga_cuadros`; any other value makes it call
        /// `carga_dashboards`.
        /// </summary>
        int tipo = 0;

        #region constructores

        /// <summary>
        /// The Load and Shown handlers read these fields, so they are set here, before either event
        /// can fire.
        /// </summary>
        public frmGeneracionCuadro(int _id_cuadro, string _Descripcion, int _tipo)
        {
            InitializeComponent();
            id_cuadro = _id_cuadro;
            descripcion = _Descripcion;
            tipo = _tipo;
        }
        public frmGeneracionCuadro()
        {
            InitializeComponent();
        }

        #endregion

        #region inicializacion

        /// <summary>
        /// Fills a DataSet from `formato.ConsultaSql` using `EmpresaData.CadenaConexion`. It then
        /// restores a chart layout from the `formato.Formato` bytes and returns a panel holding
        /// that chart, docked to fill. If the query throws, it shows a message box and returns
        /// null, so callers must check for null.
        /// </summary>
        private Panel genera_Cuadro(ErpCuadrosMandosDet formato)
        {
            Panel panel = new Panel();
            SqlConnection conexion = new SqlConnection();
            SqlCommand comand = new SqlCommand("", conexion);
            SqlDataAdapter sqlDA = new SqlDataAdapter(comand);
            DataSet datos = new DataSet();
            if (conexion.State == ConnectionState.Open) { conexion.Close(); }
            conexion.ConnectionString = EmpresaData.CadenaConexion;
            comand.Connection = conexion;
            comand.CommandText = formato.ConsultaSql;
                try
                {
                    // `SqlDataAdapter.Fill` opens and closes the connection by itself, so no
                    // explicit Open is needed; any exception from the query text lands in the
                    // catch below.
                    sqlDA.Fill(datos);
                }
                catch
                {
                    MessageBox.Show("El origen de datos es incorrecto, revise la consulta");
                    return null;
                }

            MemoryStream m = new MemoryStream(formato.Formato);
            DevExpress.XtraCharts.ChartControl chart = new DevExpress.XtraCharts.ChartControl();
            chart.LoadFromStream(m);
            // Only the first result set is bound; any further result sets returned by the query
            // are ignored.
            chart.DataSource = datos.Tables[0];                       
            chart.Parent = panel;
            chart.Dock = DockStyle.Fill;
            return panel;
        }

        /// <summary>
        /// Runs the same query step as `genera_Cuadro`, but passes the layout stream and the first
        /// result table to a new `frmgraficos` instead of building the chart here. It also returns
        /// null after the message box if the query fails.
        /// </summary>
        private frmgraficos genera_Cuadro_Formulario(ErpCuadrosMandosDet formato)
        {           
            SqlConnection conexion = new SqlConnection();
            SqlCommand comand = new SqlCommand("", conexion);
            SqlDataAdapter sqlDA = new SqlDataAdapter(comand);
            DataSet datos = new DataSet();
            if (conexion.State == ConnectionState.Open) { conexion.Close(); }
            conexion.ConnectionString = EmpresaData.CadenaConexion;
            comand.Connection = conexion;
            comand.CommandText = formato.ConsultaSql;
            try
            {
                sqlDA.Fill(datos);
            }
            catch
            {
                MessageBox.Show("El origen de datos es incorrecto, revise la consulta");
                return null;
            }

            MemoryStream m = new MemoryStream(formato.Formato);
            
            frmgraficos frmgrafico = new frmgraficos(m, datos.Tables[0]);

            return frmgrafico;
        }

        private void frmGeneracionCuadro_Load(object sender, EventArgs e)
        {
            // Puts the description given to the constructor in both the title label and the window
            // caption.
            lblTitulo.Text = descripcion;
            this.Text = descripcion;
        }

        private void frmGeneracionCuadro_Shown(object sender, EventArgs e)
        {
            // Tabs are built on Shown rather than Load, so the window is already visible while the
            // detail controls are created.
            if (tipo == 0)
            {
                carga_cuadros();
            }
            else
            {
                carga_dashboards();
            }
        }

        /// <summary>
        /// Adds one tab per detail row of the header. If `Load()` returns false because there are
        /// no rows, `paginas` stays empty.
        /// </summary>
        private void carga_cuadros()
        {
            ErpCuadrosMandosDetCollection coleccioncuadro = new ErpCuadrosMandosDetCollection();
            coleccioncuadro.Query
                .Where(coleccioncuadro.Query.IdCabeceraFk == id_cuadro);

            coleccioncuadro.Query.OrderBy(coleccioncuadro.Query.Orden.Ascending);

            if (coleccioncuadro.Query.Load())
            {
                int contador = 0;
                foreach (ErpCuadrosMandosDet formato in coleccioncuadro)
                {                    
                        // The whole detail record is handed to the control. Naming it "Formato_"
                        // plus the id keeps the controls distinct; for example, detail 7 becomes
                        // "Formato_7".
                        ControlGrafico chart = new ControlGrafico(formato);
                        chart.Name = "Formato_" + formato.Id.ToString();
                        // Copies this form's title colors to the control's own title so every tab
                        // looks the same.
                        chart.lblTitulo.BackColor = lblTitulo.BackColor;
                        chart.lblTitulo.Appearance.BackColor = lblTitulo.Appearance.BackColor;
                        chart.lblTitulo.Appearance.BackColor2 = lblTitulo.Appearance.BackColor2;
                        chart.lblTitulo.Appearance.ForeColor = lblTitulo.Appearance.ForeColor;
                        chart.Dock = DockStyle.Fill;
                        Color colorfuente = lblTitulo.Appearance.ForeColor;
                        DevExpress.XtraTab.XtraTabPage paginaform = new DevExpress.XtraTab.XtraTabPage
                        {
                            Text = formato.Descripcion                            
                        };
                        paginaform.Controls.Add(chart);
                        // Inactive headers use the title background with the title text color. The
                        // active header swaps to the title text color as its background, with
                        // white text.
                        paginaform.Appearance.Header.BackColor = lblTitulo.Appearance.BackColor;
                        paginaform.Appearance.Header.ForeColor = colorfuente;
                        paginaform.Appearance.HeaderActive.BackColor = colorfuente;
                        paginaform.Appearance.HeaderActive.ForeColor = Color.White;
                        paginas.TabPages.Add(paginaform);                        
                        contador++;                    
                }
            }
        }

        #endregion

        private void frmGeneracionCuadro_Activated(object sender, EventArgs e)
        {

        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region inicializacion

        /// <summary>
        /// Queries and builds tabs like `carga_cuadros`, but uses `ControlDash`. A tab is added
        /// only when an `ErpCuadrosMandosDetUsuarios` row links the detail id to the current user
        /// code. A detail with no such row gets no tab.
        /// </summary>
        private void carga_dashboards()
        {
            ErpCuadrosMandosDetCollection coleccioncuadro = new ErpCuadrosMandosDetCollection();
            coleccioncuadro.Query
                .Where(coleccioncuadro.Query.IdCabeceraFk == id_cuadro);

            coleccioncuadro.Query.OrderBy(coleccioncuadro.Query.Orden.Ascending);

            if (coleccioncuadro.Query.Load())
            {
                int contador = 0;
                foreach (ErpCuadrosMandosDet formato in coleccioncuadro)
                {

                    ErpCuadrosMandosDetUsuariosCollection coleccioncuadumandosusu = new ErpCuadrosMandosDetUsuariosCollection();
                    // `GetValueOrDefault` turns a null detail id into 0. The `&` joins both
                    // conditions into a single AND filter.
                    coleccioncuadumandosusu.Query.Where(coleccioncuadumandosusu.Query.IdCuadro == formato.Id.GetValueOrDefault() &
                        coleccioncuadumandosusu.Query.CodUsuario == mainSGI.DependActual);

                    if (coleccioncuadumandosusu.Query.Load())
                    {
                        ControlDash chart = new ControlDash(formato);
                        chart.Name = "Formato_" + formato.Id.ToString();
                        chart.lblTitulo.BackColor = lblTitulo.BackColor;
                        chart.lblTitulo.Appearance.BackColor = lblTitulo.Appearance.BackColor;
                        chart.lblTitulo.Appearance.BackColor2 = lblTitulo.Appearance.BackColor2;
                        chart.lblTitulo.Appearance.ForeColor = lblTitulo.Appearance.ForeColor;
                        chart.Dock = DockStyle.Fill;
                        Color colorfuente = lblTitulo.Appearance.ForeColor;
                        DevExpress.XtraTab.XtraTabPage paginaform = new DevExpress.XtraTab.XtraTabPage
                        {
                            Text = formato.Descripcion
                        };
                        paginaform.Controls.Add(chart);
                        paginaform.Appearance.Header.BackColor = lblTitulo.Appearance.BackColor;
                        paginaform.Appearance.Header.ForeColor = colorfuente;
                        paginaform.Appearance.HeaderActive.BackColor = colorfuente;
                        paginaform.Appearance.HeaderActive.ForeColor = Color.White;
                        paginas.TabPages.Add(paginaform);
                        contador++;
                    }
                }
            }
        }

        #endregion
        
        /// <summary>
        /// Wired in the designer to the toolbar button labelled "Cerrar" (tooltip F10); it closes
        /// the form.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
