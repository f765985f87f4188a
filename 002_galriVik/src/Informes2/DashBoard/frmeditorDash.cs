/*
 * Hosts a DevExpress dashboard designer on a dashboard passed in by the caller, so the user can
 * edit it and keep the result as XML. On load, colors are read from the ErpCuadrosMandosPaleta
 * table in Orden order. When the designer asks for a palette, the library default colors are
 * appended to that list and handed back. SQL Server connections opened by the designer take their
 * server, database and credentials from the current company and DB helper settings. The save
 * button writes the current dashboard as XML into the public xml_guarda field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace galriVik.Informes2.DashBoard
{
    public partial class frmeditorDash : Form
    {
        readonly Color[] _myPalette = {Color.Red,Color.Purple,Color.Pink ,Color.MediumVioletRed, Color.Fuchsia ,Color.Goldenrod ,Color.GhostWhite,Color.SandyBrown, Color.Red,Color.Purple,Color.Pink ,Color.MediumVioletRed, Color.Fuchsia ,Color.Goldenrod ,Color.GhostWhite,Color.SandyBrown, Color.Red,Color.Purple,Color.Pink ,Color.MediumVioletRed, Color.Fuchsia ,Color.Goldenrod ,Color.GhostWhite,Color.SandyBrown, Color.Red,Color.Purple,Color.Pink ,Color.MediumVioletRed, Color.Fuchsia ,Color.Goldenrod ,Color.GhostWhite,Color.SandyBrown};
        int id_cabecera = -1;
        public string xml_guarda="";
        ErpCuadrosMandosDetCollection detalle_cuadro = null;
        List<Color> paleta = new List<Color>();
        private System.ComponentModel.IContainer components = null;
        

        public frmeditorDash(Dashboard _cuadro)
        {
            InitializeComponent();
            cuadro = _cuadro;
            
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // Fills the list that dashboardDesigner1_CustomPalette later extends and passes to the
            // designer.
            paleta = carga_paleta();
            
            // Registers DataTable as a trusted type so dashboards that hold it can be
            // deserialized.
            DeserializationSettings.RegisterTrustedClass(typeof(System.Data.DataTable));
            this.dashboardDesigner1.Dashboard = cuadro;
            dashboardDesigner1.Show();
            
        }

 

        

        private void dashboardDesigner1_DashboardOpening(object sender, DashboardOpeningEventArgs e)
        {
        }

        

        private void fileSaveBarItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        

        private DataSet devuelve_dataset()
        {
            SqlConnection miconexion = new SqlConnection();
            SqlCommand micommand = new SqlCommand("", miconexion);
            SqlDataAdapter miadapter = new SqlDataAdapter(micommand);
            DataSet ds1 = new DataSet();
            if (miconexion.State == ConnectionState.Open) miconexion.Close();
            // The adapter opens and closes this connection itself during Fill.
            miconexion.ConnectionString = TiendaComun.EmpresaData.CadenaConexion;
            micommand.Connection = miconexion;
            micommand.CommandText = "Select * from ERP_PRESUPUESTO";
            try
            {
                miadapter.Fill(ds1);
                
            }
            catch
            {
                // After the message, the empty or partly filled DataSet is still returned, so no
                // exception reaches the caller.
                MessageBox.Show("El origen de datos es incorrecto, revise la consulta");
            }
            return ds1;
        }

        private void btnguarda_ItemClick(object sender, ItemClickEventArgs e)
        {
            MemoryStream stream = new MemoryStream();
            this.dashboardDesigner1.Dashboard.SaveToXml(stream);
            // SaveToXml leaves the position at the end, and without this rewind ReadToEnd would
            // return an empty string.
            stream.Position = 0;
            StreamReader sr = new StreamReader(stream);
            string xml = sr.ReadToEnd();
            this.xml_guarda = xml;
        }

        private void dashboardDesigner1_ConfigureDataConnection(object sender, DashboardConfigureDataConnectionEventArgs e)
        {
            MsSqlConnectionParameters msSqlParameters = e.ConnectionParameters as MsSqlConnectionParameters;
            // Only SQL Server connections are rewritten; other connection types keep the
            // parameters stored in the dashboard.
            if (msSqlParameters != null)
            {
                msSqlParameters.ServerName = DBHelperBusiness.dame_servidor();
                // The database name is the user's company, so each company is read from its own
                // database.
                msSqlParameters.DatabaseName = TiendaComun.UsuarioData.Empresa;
                msSqlParameters.UserName = DBHelperBusiness.userbd;
                msSqlParameters.Password = DBHelperBusiness.contra;
            }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void dashboardDesigner1_CustomPalette(object sender, CustomPaletteEventArgs e)
        {
            // The default colors go after the stored ones, so the stored colors are used first.
            foreach(Color c in DashboardPalette.Default)
            {
                paleta.Add(c);
            }

            e.Palette = new DashboardPalette(paleta);
        }

        private List<Color> carga_paleta()
        {
            List<Color> paleta = new List<Color>();
            ErpCuadrosMandosPaletaCollection coll = new ErpCuadrosMandosPaletaCollection();
            coll.Query.OrderBy(coll.Query.Orden.Ascending);
            // If nothing loads, an empty list is returned and the palette ends up with only the
            // default colors.
            if (coll.Query.Load())
            {
                foreach(ErpCuadrosMandosPaleta p in coll)
                {
                    // A null Color becomes 0, which FromArgb turns into fully transparent black.
                    paleta.Add(Color.FromArgb(p.Color.GetValueOrDefault()));
                }
            }
            return paleta;
        }

        /// <summary>
        /// Disposes the designer-created components only on an explicit dispose, then lets Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
