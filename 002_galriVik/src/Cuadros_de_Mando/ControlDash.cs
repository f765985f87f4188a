/*
 * A WinForms user control that shows one DevExpress dashboard built from a stored record. On Load
 * it reads a colour palette from the database, runs the record's SQL into one DataSet, loads the
 * record's dashboard XML and binds the result tables to the dashboard's data sources by position.
 * The SQL text may hold several queries separated by "@FIN@". The palette read at load is later
 * handed to the viewer through its CustomPalette event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;
using System.Linq;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using TiendaComun;
using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using DevExpress.DashboardWin;
using DevExpress.DashboardCommon;

namespace galriVik.Cuadros_de_Mando
{
    public class ControlDash : UserControl
    {
        /// <summary>
        /// Record that supplies the SQL text and the dashboard XML; set in the constructor and read
        /// only when the control loads.
        /// </summary>
        private ErpCuadrosMandosDet formato;
        private DashboardViewer visor;
        private Panel panel1;
        private Panel panel2;
        public LabelControl lblTitulo;
        public ArrayList nombre_parametros = new ArrayList();
        public ArrayList tipos_parametros = new ArrayList();
        public ArrayList valores_parametros = new ArrayList();

        /// <summary>
        /// Colours read by carga_paleta on Load; visor_CustomPalette appends the default palette to
        /// this same list.
        /// </summary>
        private List<Color> paleta = new List<Color>();
        private System.ComponentModel.IContainer components = null;

        public ControlDash(ErpCuadrosMandosDet _formato)
        {
            InitializeComponent();
            formato = _formato;
        }

        private void Carga_Grafica()
        {
            SqlConnection conexion = new SqlConnection();
            SqlCommand sql = new SqlCommand("", conexion);
            DataSet Datos = new DataSet();

            if (conexion.State == ConnectionState.Open) conexion.Close();
            conexion.ConnectionString = EmpresaData.CadenaConexion;
            sql.Connection = conexion;
            sql.CommandText = formato.ConsultaSql;
            // Splits the text into separate queries and drops empty pieces, so "SELECT a @FIN@
            // SELECT b @FIN@" yields two trimmed queries.
            string[] consultas = (from q in formato.ConsultaSql.Split(new string[] { "@FIN@" }, StringSplitOptions.RemoveEmptyEntries)
                                  select q.Trim()).ToArray();
            int tabla = 1;
            foreach (string consulta in consultas)
            {
                sql.CommandText = consulta;
                try
                {
                    SqlDataAdapter adapter = new SqlDataAdapter(sql);
                    // Each query fills the shared DataSet under its own name, so the first query
                    // goes to Tabla1; later steps read these tables by position.
                    adapter.Fill(Datos, "Tabla" + tabla.ToString());
                    tabla = tabla + 1;
                }
                catch (Exception ex)
                {
                    // On the first failing query the method returns before any dashboard is built,
                    // so the viewer is left unchanged.
                    MessageBox.Show("El origen de datos es incorrecto, revise la consulta\n" + ex.Message);
                    return;
                }
            }

            #region Creamos el archivo con el cuadro de mando
            MemoryStream ms = null;
            if (formato.FormatoXml != null)
            {
                // LoadFromXml reads a stream, so the stored XML text is turned into UTF-8 bytes
                // first.
                var byteArray = Encoding.UTF8.GetBytes(formato.FormatoXml);
                ms = new MemoryStream(byteArray);
            }

            Dashboard dashboard1 = new Dashboard();
            dashboard1.LoadFromXml(ms);

            if (dashboard1.DataSources.Count != 0)
            {
                // Data source i gets table i; a source that is not a DashboardObjectDataSource is
                // skipped but still uses up its index.
                for (int i = 0; i < dashboard1.DataSources.Count; i++)
                {
                    DashboardObjectDataSource ods = dashboard1.DataSources[i] as DashboardObjectDataSource;
                    if (ods != null)
                    {
                        ods.DataSource = Datos.Tables[i];
                    }
                }
                // Tables beyond the existing sources get new ones: with one source and three
                // tables, Conexion2 and Conexion3 are added for tables 1 and 2.
                for (int i = dashboard1.DataSources.Count; i < Datos.Tables.Count; i++)
                {
                    DashboardObjectDataSource objectDataSource1 = new DashboardObjectDataSource();
                    objectDataSource1.Name = "Conexion" + (i + 1).ToString();
                    objectDataSource1.ComponentName = "Mi_conexion" + (i + 1).ToString();
                    objectDataSource1.DataSource = Datos.Tables[i];
                    dashboard1.DataSources.Add(objectDataSource1);
                }
            }
            else
            {
                // With no sources in the layout the loop starts at 0, so every table gets a new
                // source Conexion1 to ConexionN.
                for (int i = dashboard1.DataSources.Count; i < Datos.Tables.Count; i++)
                {
                    DashboardObjectDataSource objectDataSource1 = new DashboardObjectDataSource();
                    objectDataSource1.Name = "Conexion" + (i + 1).ToString();
                    objectDataSource1.ComponentName = "Mi_conexion" + (i + 1).ToString();
                    objectDataSource1.DataSource = Datos.Tables[i];
                    dashboard1.DataSources.Add(objectDataSource1);
                }
            }

            this.visor.Dashboard = dashboard1;
            #endregion
        }

        private void ControlDash_Load(object sender, EventArgs e)
        {
            // Registers DataTable with the DevExpress deserialization settings before a dashboard
            // bound to DataTables is built.
            DevExpress.Utils.DeserializationSettings.RegisterTrustedClass(typeof(DataTable));
            // The palette is read before the dashboard is assigned, so it is ready when the viewer
            // raises CustomPalette.
            paleta = carga_paleta();
            Carga_Grafica();
        }

        private void visor_CustomPalette(object sender, CustomPaletteEventArgs e)
        {
            // Stored colours stay first and the defaults follow, so two stored colours become
            // entries 0 and 1 of the palette.
            foreach (Color color in DashboardPalette.Default)
            {
                paleta.Add(color);
            }
            e.Palette = new DashboardPalette(paleta);
        }

        private List<Color> carga_paleta()
        {
            List<Color> paleta_colores = new List<Color>();

            ErpCuadrosMandosPaletaCollection coleccion = new ErpCuadrosMandosPaletaCollection();
            // Ordered by Orden, so each colour's position in the palette follows that column.
            coleccion.Query.OrderBy(coleccion.Query.Orden.Ascending);
            if (coleccion.Query.Load())
            {
                foreach (ErpCuadrosMandosPaleta paleta in coleccion)
                {
                    // A null Color becomes ARGB 0, which is fully transparent black.
                    paleta_colores.Add(Color.FromArgb(paleta.Color ?? 0));
                }
            }
            return paleta_colores;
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
        /// Designer layout: a top title panel with a 2-pixel grey line at its bottom, the viewer
        /// filling the rest, and the Load and CustomPalette handlers wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.visor = new DashboardViewer(this.components);
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.lblTitulo = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.visor)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // visor
            // 
            this.visor.Appearance.BackColor = SystemColors.Control;
            this.visor.Appearance.Options.UseBackColor = true;
            this.visor.AsyncMode = true;
            this.visor.Dock = DockStyle.Fill;
            this.visor.Location = new Point(0, 37);
            this.visor.Name = "visor";
            this.visor.Size = new Size(357, 305);
            this.visor.TabIndex = 0;
            this.visor.CustomPalette += new CustomPaletteEventHandler(this.visor_CustomPalette);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(255, 192, 128);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblTitulo);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(357, 37);
            this.panel1.TabIndex = 31;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Gray;
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(357, 2);
            this.panel2.TabIndex = 26;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblTitulo.Dock = DockStyle.Fill;
            this.lblTitulo.Location = new Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(357, 37);
            this.lblTitulo.TabIndex = 27;
            // 
            // ControlDash
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.visor);
            this.Controls.Add(this.panel1);
            this.Name = "ControlDash";
            this.Size = new Size(357, 342);
            this.Load += new EventHandler(this.ControlDash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.visor)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
