/*
 * Renders a stored chart to a JPEG and saves it back to the database, driven by a pipe-separated
 * string of the form company|format|document. Server, user and password come from a config file
 * beside the executable and form a connection string prefix; each query then appends a database
 * name, either ERP_COMUN or the company code read from it. Genera_la_grafica fills the shared
 * fields cadena_conexion, empresa and id_formato in that order. It then loads the format's
 * parameters into three parallel lists and calls Carga_Grafica. Carga_Grafica runs the stored SQL
 * with those parameters, binds the result to the stored chart layout, and writes the image into
 * the format's row with ok_agenda set to 1.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace galriVik.Cuadros_de_Mando
{
	public class frmgraficowebservice : System.Windows.Forms.Form
	{
        /// <summary>
        /// Its designer layout is replaced at run time by the serialized layout stored with the
        /// format.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl graf;
        /// <summary>
        /// This list and the next two run in parallel: entry j of each describes the same query
        /// parameter, and carga_parametros refills all three.
        /// </summary>
        public ArrayList nombre_parametros = new ArrayList();
        public ArrayList tipos_parametros = new ArrayList();
        public ArrayList valores_parametros = new ArrayList();
        /// <summary>
        /// Ends in "Initial Catalog=", so every use appends a database name to pick the catalog.
        /// </summary>
        String cadena_conexion="";
        int id_empresa=0;
        int id_formato = 0;
        String empresa = "";
        private System.ComponentModel.IContainer components = null;
		public frmgraficowebservice()
		{
			InitializeComponent();
		}
        private void Genera_la_grafica(String trama)
        {
           
                // For example "3|17|5" gives company 3, format 17 and document 5; fewer than three
                // fields throws IndexOutOfRangeException, and a non-numeric field throws
                // FormatException.
                String[] t = trama.Split(new Char[] { '|' });
                id_empresa = int.Parse(t[0]);
                id_formato = int.Parse(t[1]);
                int id_documento = int.Parse(t[2]);
                // Must come first, because every later query builds its connection string from
                // this prefix.
                cadena_conexion = dame_SQL();
                // The company code read here is the database name for all later queries on this
                // format.
                DataSet ds = Ejecuta_Consulta_devuelve_Resultado(cadena_conexion + "ERP_COMUN", "Select empresa_codigo from ERP_EMPRESAS where empresa_id=" + id_empresa.ToString());
                // A failed lookup leaves empresa empty; a lookup that returns no rows throws on
                // Rows[0].
                if (ds != null)
                {
                    empresa = ds.Tables[0].Rows[0][0].ToString();
                }
                // Parameters must be loaded before Carga_Grafica, which passes these lists to
                // asigna_parametros.
                carga_parametros();
                Carga_Grafica();
        }
        private void Carga_Grafica()
        {
            String consulta = "";
            byte[] formato = null;
            // The format row holds both the SQL text to run and the serialized chart layout as
            // bytes.
            DataSet ds = Ejecuta_Consulta_devuelve_Resultado(cadena_conexion + empresa, "Select Consulta_Sql,Formato from ERP_CUADROS_MANDOS_DET where id=" + id_formato.ToString());
            if (ds != null)
            {
                
                // Assumes the row exists, and a NULL Formato fails the byte[] cast.
                DataRow dr0 = ds.Tables[0].Rows[0];
                consulta = dr0["Consulta_Sql"].ToString();
                formato = (byte[])dr0["Formato"];
            }
            // An empty query, or a failed lookup, skips everything, so no image is stored.
            if (consulta != "")
            { 
                SqlConnection cn = new SqlConnection();
                SqlCommand cmd = new SqlCommand("", cn);
                SqlDataAdapter adaptador = new SqlDataAdapter(cmd);
                DataSet Resultados = new DataSet();
                if (cn.State == ConnectionState.Open)
                    cn.Close();
                cn.ConnectionString = this.cadena_conexion + empresa;
                cmd.Connection = cn;
                cmd.CommandText = consulta;
                // Parameter names from the table must match the placeholders used in the stored
                // SQL.
                asigna_parametros(ref cmd, nombre_parametros, tipos_parametros, valores_parametros);
                
                try
                {
                    // Fill opens and closes the connection itself; any SQL error shows a message
                    // and returns before the row is updated.
                    adaptador.Fill(Resultados);
                }
                catch
                {
                    MessageBox.Show("El origen de datos es incorrecto, revise la consulta");
                    return;
                }
                // Restores the saved layout first, then binds it to the first result table; a
                // query that returns no result set throws on Tables[0].
                MemoryStream ms = new MemoryStream(formato);
                graf.LoadFromStream(ms);
                graf.DataSource = Resultados.Tables[0];
                MemoryStream mf = new MemoryStream();
                
                // Renders the bound chart as JPEG bytes in memory.
                graf.ExportToImage(mf, System.Drawing.Imaging.ImageFormat.Jpeg);
                if (cn.State == ConnectionState.Open)
                    cn.Close();
                // ExecuteNonQuery, unlike Fill, needs an already open connection.
                cn.Open();
                cmd.Connection = cn;
                // Reuses the same command, which still carries the parameters added by
                // asigna_parametros.
                cmd.CommandText = "UPDATE ERP_CUADROS_MANDOS_DET set ok_agenda=1,Resultado_agenda=@Resultado@ where id=" + id_formato.ToString();
                byte[] img = mf.ToArray();
                cmd.Parameters.Add("@Resultado@", SqlDbType.VarBinary).Value = img;
                cmd.ExecuteNonQuery();
            }
        }
        private void carga_parametros()
        {
            // Cleared so repeated calls do not stack the entries of earlier formats.
            nombre_parametros.Clear();
            tipos_parametros.Clear();
            valores_parametros.Clear();
            DataSet ds_param = Ejecuta_Consulta_devuelve_Resultado(cadena_conexion + empresa, "Select nombre_param,tipo_param,valor_defecto,valor_agenda from ERP_CUADROS_MANDOS_PARAM where id_formato_fk=" + id_formato.ToString());
            if (ds_param != null)
            {
                for (int j = 0; j < ds_param.Tables[0].Rows.Count; j++)
                {

                    nombre_parametros.Add(ds_param.Tables[0].Rows[j][0].ToString());
                    tipos_parametros.Add(ds_param.Tables[0].Rows[j][1].ToString());
                    // A non-blank valor_agenda overrides valor_defecto: a default of "10" with an
                    // agenda value of " " gives "10", while an agenda value of "5" gives "5".
                    if (ds_param.Tables[0].Rows[j][3].ToString().Trim() == "")
                        valores_parametros.Add(ds_param.Tables[0].Rows[j][2].ToString());
                    else valores_parametros.Add(ds_param.Tables[0].Rows[j][3].ToString());
                }
            }
        
        }
        private String dame_SQL()
        {
            String ruta_sql = "";
            // Expects three lines in this order: server, user and password.
            StreamReader sr11 = new StreamReader(Application.StartupPath + "\\cefplusws.cfg");
            String ip = sr11.ReadLine();
            String usuario = sr11.ReadLine();
            String clave = sr11.ReadLine();
            // The connect timeout is 600 seconds, and the catalog is left open for callers to
            // append.
            ruta_sql ="Data Source=" + ip + ";Connect Timeout=600;Persist Security Info=True;User ID=" + usuario + ";Password=" + clave + ";Initial Catalog=";
            return ruta_sql;        
        }
        /// <summary>
        /// Adds one typed parameter per list entry, chosen by the type code; entries with blank
        /// names and codes with no case add nothing. A value that fails to convert is silently
        /// dropped, so a query that references it fails later at Fill.
        /// </summary>
        public static void asigna_parametros(ref SqlCommand sql, ArrayList nombreparam, ArrayList tipoparam, ArrayList valueparam)
        {
            for (int j = 0; j < nombreparam.Count; j++)
            {

                switch (tipoparam[j].ToString())
                {
                    // Code "0" passes the text unchanged as NVarChar.
                    case "0":
                        {
                            if (nombreparam[j].ToString().Trim() != "")
                            {
                                sql.Parameters.Add(nombreparam[j].ToString(), SqlDbType.NVarChar).Value = valueparam[j].ToString();
                            }
                            break;
                        }
                    case "1":
                        {
                            if (nombreparam[j].ToString().Trim() != "")
                            {
                                try
                                {
                                    sql.Parameters.Add(nombreparam[j].ToString(), SqlDbType.Int).Value = System.Convert.ToInt32(valueparam[j].ToString());
                                }
                                catch
                                { }
                            }
                            break;
                        }
                    case "2":
                        {
                            if (nombreparam[j].ToString().Trim() != "")
                            {
                                try
                                {
                                    sql.Parameters.Add(nombreparam[j].ToString(), SqlDbType.Decimal).Value = System.Convert.ToDecimal(valueparam[j].ToString());
                                }
                                catch
                                { }
                            }
                            break;
                        }
                    case "3":
                        {
                            if (nombreparam[j].ToString().Trim() != "")
                            {
                                try
                                {
                                    sql.Parameters.Add(nombreparam[j].ToString(), SqlDbType.DateTime).Value = System.Convert.ToDateTime(valueparam[j].ToString());
                                }
                                catch
                                { }
                            }
                            break;
                        }
                    case "4":
                        {
                            if (nombreparam[j].ToString().Trim() != "")
                            {
                                try
                                {
                                    // Code "4" yields false only for "0"; any other text, blank
                                    // included, yields true.
                                    if (valueparam[j].ToString().Trim() == "0")
                                        sql.Parameters.Add(nombreparam[j].ToString(), SqlDbType.Bit).Value = false;
                                    else
                                        sql.Parameters.Add(nombreparam[j].ToString(), SqlDbType.Bit).Value = true;
                                }
                                catch
                                { }
                            }
                            break;
                        }
                    // Code "6" gives the month number from N months ago; in March a value of 2
                    // gives 1. An unparsable value counts as 0, which gives the current month.
                    case "6":
                        {
                            if (nombreparam[j].ToString().Trim() != "")
                            {
                                try
                                {
                                    int meses_atras = 0;
                                    try
                                    {
                                        meses_atras = System.Convert.ToInt32(valueparam[j].ToString());
                                    }
                                    catch
                                    { }
                                    sql.Parameters.Add(nombreparam[j].ToString(), SqlDbType.Int).Value = DateTime.Now.AddMonths(-meses_atras).Month;
                                }
                                catch
                                { }
                            }
                            break;
                        }
                    // Code "8" uses the current date and time minus N days, and a bad value means
                    // now.
                    case "8":
                        {
                            if (nombreparam[j].ToString().Trim() != "")
                            {
                                try
                                {
                                    int atras = 0;
                                    try
                                    {
                                        atras = System.Convert.ToInt32(valueparam[j].ToString());
                                    }
                                    catch
                                    { }
                                    sql.Parameters.Add(nombreparam[j].ToString(), SqlDbType.Int).Value = DateTime.Now.AddDays(-atras);
                                }
                                catch
                                { }
                            }

                            break;
                        }
                    // Code "5" gives the current year minus N, so a value of 2 gives the year two
                    // years back; a bad value gives this year.
                    case "5":
                        {
                            if (nombreparam[j].ToString().Trim() != "")
                            {
                                try
                                {
                                    int años_atras = 0;
                                    try
                                    {
                                        años_atras = System.Convert.ToInt32(valueparam[j].ToString());
                                    }
                                    catch
                                    { }
                                    sql.Parameters.Add(nombreparam[j].ToString(), SqlDbType.Int).Value = DateTime.Now.Year - años_atras;
                                }
                                catch
                                { }
                            }
                            break;
                        }

                }
            }
        }
        

        /// <summary>
        /// Returns every result set of the query in one DataSet, with no command time limit because
        /// the timeout is 0. Open runs outside the try, so a connection failure throws to the
        /// caller, while a query failure closes the connection and returns null.
        /// </summary>
        public DataSet Ejecuta_Consulta_devuelve_Resultado(string conexion, string consulta)
        {
            // Abrimos el objeto de conexión
            SqlConnection oConexion = new SqlConnection(conexion);

            // Generamos la consulta
            String consulta1 = consulta;


            oConexion.Open();
            try
            {
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(consulta1, oConexion);
                da.SelectCommand.CommandTimeout = 0;
                da.Fill(ds);
                oConexion.Close();
                return ds;
            }
            catch
            {
                oConexion.Close();
                return null;
            }
            
        }


		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released here, and only when called through Dispose
			// rather than the finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
        {
            this.graf = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.graf)).BeginInit();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            this.SuspendLayout();
            // 
            // xyDiagram1
            // 
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            // 
            // graf
            // 
            this.graf.Diagram = xyDiagram1;
            this.graf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graf.Location = new System.Drawing.Point(0, 0);
            this.graf.Name = "graf";
            sideBySideBarSeriesLabel1.LineVisible = true;
            this.graf.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            sideBySideBarSeriesLabel2.LineVisible = true;
            series1.Label = sideBySideBarSeriesLabel2;
            series1.Name = "Series 1";
            sideBySideBarSeriesLabel3.LineVisible = true;
            series2.Label = sideBySideBarSeriesLabel3;
            series2.Name = "Series 2";
            this.graf.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.graf.Size = new System.Drawing.Size(580, 474);
            this.graf.TabIndex = 2;
            // 
            // frmgraficowebservice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 474);
            this.Controls.Add(this.graf);
            this.Name = "frmgraficowebservice";
            this.Text = "frmgraficowebservice";
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graf)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
