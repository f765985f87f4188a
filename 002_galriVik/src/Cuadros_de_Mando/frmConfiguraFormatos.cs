/*
 * Lists and edits the detail rows (formats) that belong to one header key, `cuadro`, and lets the
 * user design either a chart (`tipo` 0) or a dashboard (`tipo` 1) over each row's SQL text.
 * `erpCuadrosMandosDetCollection1` feeds `bindingSource1`, which drives both the grid and the edit
 * fields. Whenever the current row changes, `carga_parametros` and `asigna_usuarios_formato`
 * reload that row's stored parameters and permitted users into the parallel ArrayLists and the
 * checked list. `habilita` switches between browse mode and edit mode. Aceptar first saves the
 * row, then rewrites its parameter and user rows by deleting the stored ones and inserting the
 * in-memory state. Display order comes from the `Orden` column, which the add, up and down
 * handlers maintain.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using System.Linq;
using System.Text;
using System.Drawing.Printing;

using System.Data.SqlClient;
using ControlFormulario;
using BusinessObjects;
using TiendaComun;
using galriVik.Genericas;
using DevExpress.XtraEditors.Controls;



namespace galriVik.Cuadros_de_Mando
{
    public partial class frmConfiguraFormatos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Set by the Nuevo and import handlers; most other methods declare a local of the same
        /// name from the grid's focused row and act on that instead.
        /// </summary>
        ErpCuadrosMandosDet formato;

        List<int> cod_usuarios = new List<int>();
        /// <summary>
        /// Reused for both reading and rewriting permitted users, so each use calls QueryReset
        /// first to drop conditions left from the previous query.
        /// </summary>
        ErpCuadrosMandosDetUsuariosCollection usuarios_permitidos = new ErpCuadrosMandosDetUsuariosCollection();




        /// <summary>
        /// Display labels indexed by parameter type code: the position a label gets in the Load
        /// handler is the code stored in TipoParam. For example, code 3 shows "Fecha" and code 9
        /// shows "Sin Asignar".
        /// </summary>
        List<string> tipo_param = new List<string>();

        /// <summary>
        /// Header key that every format query filters IdCabeceraFk by, and that new or imported
        /// rows are attached to.
        /// </summary>
        int cuadro = 0;
        string descripcion = "";
        /// <summary>
        /// 0 shows the chart designer and the parameter list; 1 shows the dashboard designer and
        /// the permitted-users list.
        /// </summary>
        int tipo = 0;

        bool nuevo = false;
        /// <summary>
        /// While true, carga_parametros and asigna_usuarios_formato return at once, so
        /// CurrentChanged events raised by AddNew, MoveLast or Save cannot reload the lists from
        /// the database in the middle of an add or save.
        /// </summary>
        bool guardando = false;

        /// <summary>
        /// Parallel lists: entry i of each describes the same parameter (name, type code, default
        /// value), so all three must keep the same length and order.
        /// </summary>
        public ArrayList nparametros = new ArrayList();
        public ArrayList tparametros = new ArrayList();
        public ArrayList vparametros = new ArrayList();

        private struct parametros
        {
            public string nombre;
            public int tipo_dato;
            public string valor_defecto;
        }

        public frmConfiguraFormatos(int _cuadro, string _descripcion,int _tipo)
        {
            InitializeComponent();
            cuadro = _cuadro;
            descripcion = _descripcion;

            tipo = _tipo;
        }

        /// <summary>
        /// Appends a new, unsaved format at the end of this header's order; it is only stored when
        /// Aceptar calls Save, and Cancelar discards it.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            nuevo = true;
            guardando = true;

            ErpCuadrosMandosDetCollection erpCuadrosMandosDetCollection2 = new ErpCuadrosMandosDetCollection();
            erpCuadrosMandosDetCollection2.Query.Where(erpCuadrosMandosDetCollection2.Query.IdCabeceraFk.Equal(cuadro));
            erpCuadrosMandosDetCollection2.Query.OrderBy(erpCuadrosMandosDetCollection2.Query.Orden.Ascending);

            // Next order is the highest existing Orden plus one, read from a separate ascending
            // query's last row. For example, stored orders 1, 2, 5 give 6; no rows give 1.
            int n = 1;
            if (erpCuadrosMandosDetCollection2.Query.Load())
            {
                n = ((ErpCuadrosMandosDet)erpCuadrosMandosDetCollection2[erpCuadrosMandosDetCollection2.Count - 1]).Orden.GetValueOrDefault()+1;
            }
            formato = erpCuadrosMandosDetCollection1.AddNew();
            formato.IdCabeceraFk = cuadro;
            // Serializes an empty chart into Formato so that btndesign_Click always has a layout
            // to LoadFromStream.
            DevExpress.XtraCharts.ChartControl myChart = new DevExpress.XtraCharts.ChartControl();
            MemoryStream myStream = new MemoryStream();
            myChart.SaveToStream(myStream);
            byte[] name = new byte[myStream.Length];
            name = myStream.ToArray();
            formato.Formato = name;
            formato.FormatoXml = "";
            formato.Orden = n;
            // Makes the new row current so the bound description, SQL and visible controls edit
            // it.
            bindingSource1.MoveLast();
            bindingSource1.ResetBindings(false);

            // Runs while guardando is still true, so the reload calls inside habilita return early
            // and the lists keep whatever was loaded for the previously focused row.
            habilita(true);

            guardando = false;
        }
        /// <summary>
        /// Reloads the focused row's parameters and users, then shows only the browse buttons (hab
        /// false) or only Aceptar/Cancelar (hab true). The grid is disabled while editing, so focus
        /// cannot move to another row before the edit is saved or cancelled.
        /// </summary>
        private void habilita(bool hab)
        {

            carga_parametros();

            asigna_usuarios_formato();

            bindingNavigatorAddNewItem.Visible = !hab;
            BtnElimina.Visible = !hab;
            tsbttTabla.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
            PanelDatos.Enabled = hab;

            edtdesc.Enabled = hab;
            gridControl1.Enabled = !hab;

        }
        /// <summary>
        /// Adds one checkable item per employee, with the employee code as Value (0 when the code
        /// is null); asigna_usuarios_formato matches stored user codes against these values.
        /// </summary>
        private void Carga_Usuarios()
        {
            ErpObrMaestroEmpleadosCollection erpObrMaestroEmpleadosCollection2 = new ErpObrMaestroEmpleadosCollection();
            erpObrMaestroEmpleadosCollection2.LoadAll();
            foreach (ErpObrMaestroEmpleados empleado in erpObrMaestroEmpleadosCollection2)
            {
                CheckedListBoxItem item = new CheckedListBoxItem();

                item.Description = empleado.Nombre;
                item.Value = empleado.Codigo.GetValueOrDefault();

                chkusuarios.Items.Add(item);

            }

        }


        private void frmConfiguraFormatos_Load(object sender, EventArgs e)
        {
            
            // Registers DataTable as a type that DevExpress deserialization accepts.
            DevExpress.Utils.DeserializationSettings.RegisterTrustedClass(typeof(DataTable));




            // LParametros and chkusuarios sit at almost the same position in the panel; these
            // visibility settings and the label text decide which of the two lists the user works
            // with.
            button1.Visible = tipo == 0;
            btndesignadash.Visible = tipo == 1;
            lblfin.Visible = tipo == 1;
            btndesign.Visible = tipo == 0;
            if (tipo == 1)
            {
                label3.Text = "Usuarios Permitidos";
                Carga_Usuarios();
            }

            LParametros.Visible = tipo == 0;

            // Loads this header's formats ordered by Orden before the grid is focused.
            recarga();

            bindingSource1.ResetBindings(false);
            lblcabecera.Text = "Formatos del Cuadro : " + cuadro.ToString() + " ( " + descripcion + ")";
            habilita(false);

            // The order of these Add calls fixes the code-to-label mapping that is used for
            // parameters stored earlier; inserting or reordering entries changes how existing
            // codes display.
            tipo_param.Clear();
            tipo_param.Add("Texto");
            tipo_param.Add("Número Entero");
            tipo_param.Add("Número Decimal");
            tipo_param.Add("Fecha");
            tipo_param.Add("Lógico (Si / No)");
            tipo_param.Add("Año Actual");
            tipo_param.Add("Mes Actual");
            tipo_param.Add("Semana Actual");
            tipo_param.Add("Día Actual");
            tipo_param.Add("Sin Asignar");


            // Focuses the first row, then loads its parameters and users explicitly.
            gridView1.MoveFirst();

            carga_parametros();
            asigna_usuarios_formato();

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            
            Close();
        }

        /// <summary>
        /// RejectChanges drops every unsaved change in the collection, including a row added by
        /// Nuevo but not yet saved.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            nuevo = false;
            erpCuadrosMandosDetCollection1.RejectChanges();
            bindingSource1.ResetBindings(false);
            habilita(false);
        }

        /// <summary>
        /// EndEdit pushes any pending control edits into the entity before Save. guardando stays
        /// true through the whole sequence, so no CurrentChanged reload replaces the in-memory
        /// parameters or user checks before they are written.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            nuevo = false;
            guardando = true;

            bindingSource1.EndEdit();
            erpCuadrosMandosDetCollection1.Save();
            bindingSource1.ResetBindings(false);
            // Both writers key their child rows by the focused row's Id, so they run only after
            // the row itself has been saved.
            guarda_parametros();
            guarda_Usuario_permitidos();
            habilita(false);
            guardando = false;
        }

        /// <summary>
        /// Replaces the three lists with the focused format's stored parameters, in load order,
        /// then refreshes the list box. With no focused row the lists are left as they were.
        /// </summary>
        private void carga_parametros()
        {
            if (guardando) return;

            ErpCuadrosMandosDet formato = (ErpCuadrosMandosDet)gridView1.GetFocusedRow();
            if (formato != null)
            {
                nparametros.Clear();
                tparametros.Clear();
                vparametros.Clear();
                erpCuadrosMandosParamCollection1.QueryReset();
                erpCuadrosMandosParamCollection1.Query.Where(erpCuadrosMandosParamCollection1.Query.IdFormatoFk.Equal(formato.Id.Value));
                if (erpCuadrosMandosParamCollection1.Query.Load())
                {
                    foreach (ErpCuadrosMandosParam param in erpCuadrosMandosParamCollection1)
                    {
                        nparametros.Add(param.NombreParam);
                        tparametros.Add(param.TipoParam.Value);
                        vparametros.Add(param.ValorDefecto);
                    }
                }
                vista_parametros();
            }
        }

        private void btncopiar_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Fires when the grid focus or the bound list changes, keeping the parameter and user
        /// panels in step with the current row.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            carga_parametros();
            asigna_usuarios_formato();
        }

        public static List<string> Devuelve_parametros_Consulta(string consulta)
        {
            

            List<string> parametros = new List<string>();
            int pos = 0;
            int pos2 = 0;
            do
            {
                pos = consulta.IndexOf('@');
                if (pos != -1)
                {
                    consulta = consulta.Substring(pos);

                    pos2 = consulta.IndexOf(' ');
                    if (pos2 != -1)
                    {
                        if (!parametros.Contains(consulta.Substring(0, pos2))) parametros.Add(consulta.Substring(0, pos2));
                        consulta = consulta.Substring(pos2);
                    }
                    else
                    {
                        if (!parametros.Contains(consulta)) parametros.Add(consulta);
                        consulta = "";
                    }
                }
            } while (pos != -1);
            
            return parametros;
        }

        private void cmbtipoparametro_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs the SQL text with the current parameter lists bound, loads the row's saved chart
        /// layout, binds the first result table, and opens the chart wizard. The resulting layout
        /// is stored back into the row as bytes and as XML, but it is only persisted by a later
        /// Aceptar.
        /// </summary>
        private void btndesign_Click(object sender, EventArgs e)
        {
            ErpCuadrosMandosDet formato = (ErpCuadrosMandosDet)gridView1.GetFocusedRow();

            SqlConnection dbConnection = new SqlConnection();
            SqlCommand dbCommand = new SqlCommand("",dbConnection);
            SqlDataAdapter dataAdapter = new SqlDataAdapter(dbCommand);
            DataSet dstable = new DataSet();


            if (dbConnection.State == ConnectionState.Open) dbConnection.Close();
            dbConnection.ConnectionString = TiendaComun.EmpresaData.CadenaConexion;
            dbCommand.Connection = dbConnection;
            dbCommand.CommandText = edtsql.Text;

            Funciones_Estandar.asigna_parametros(ref dbCommand, nparametros, tparametros, vparametros);


            // Any failure while filling the DataSet shows a message and leaves the layout
            // untouched; the wizard never opens on a query that fails.
            try
            {
                dataAdapter.Fill(dstable);
            }
            catch
            {
                MessageBox.Show("El origen de datos es incorrecto, revise la consulta");
                return;
            }


            MemoryStream catalogStream = new MemoryStream(formato.Formato);
            DevExpress.XtraCharts.ChartControl chcontrol = new DevExpress.XtraCharts.ChartControl();
            chcontrol.LoadFromStream(catalogStream);

            chcontrol.DataSource = dstable.Tables[0];

            DevExpress.XtraCharts.Wizard.ChartWizard chwiz = new DevExpress.XtraCharts.Wizard.ChartWizard(chcontrol);
            chwiz.ShowDialog();

            // The layout is captured twice: as a binary stream for Formato, and through a
            // temporary file in the startup folder to obtain its XML text for FormatoXml.
            MemoryStream myStream = new MemoryStream();
            chcontrol.SaveToStream(myStream);

            // Removes a leftover temporary file before SaveToFile writes a new one, which is then
            // read back as UTF-8.
            if (TiendaComun.KeyData.existe_Archivo_sin_ruta("tmpgraf.xml"))
            {
                File.Delete(Application.StartupPath + "\\tmpgraf.xml");
            }
            chcontrol.SaveToFile(Application.StartupPath + "\\tmpgraf.xml");
            StreamReader readmyFile = new StreamReader(Application.StartupPath + "\\tmpgraf.xml", System.Text.Encoding.UTF8);
            string xmldatos = readmyFile.ReadToEnd();
            byte[] name = new byte[myStream.Length];
            name = myStream.ToArray();
            formato.Formato = name;
            formato.FormatoXml = xmldatos;
            readmyFile.Close();
            try
            {
                File.Delete(Application.StartupPath + "\\tmpgraf.xml");
            }
            catch { }
        }

        /// <summary>
        /// Editing needs a selected row; otherwise the user is told there is nothing to update.
        /// </summary>
        private void tsbttTabla_Click(object sender, EventArgs e)
        {

            if (gridView1.SelectedRowsCount!= 0)
            {
                nuevo = false;
                habilita(true);
           
            }
            else
            {
                MessageBox.Show("No hay ningún formato para actualizar");
            }
        }


        private void button1_Click(object sender, EventArgs e)
        {
            ArrayList parametros = Funciones_Estandar.Devuelve_parametros_Consulta(edtsql.Text);
            ArrayList nparam = new ArrayList();
            ArrayList vparam = new ArrayList();
            nparam.Clear();
            vparam.Clear();
            int pos = 0;
            for (int i = 0; i < parametros.Count; i++)
            {
                nparam.Add("9");
                vparam.Add(" ");
            }
            for (int i = 0; i < nparametros.Count; i++)
            {
                pos = parametros.IndexOf(nparametros[i].ToString());
                if (pos >= 0)
                {
                    nparam[pos] = tparametros[i].ToString();
                    vparam[pos] = vparametros[i].ToString();
                }
            }



         
            if (parametros.Count > 0)
            {
                galriVik.Informes2.FrmParametrosConsul f = new galriVik.Informes2.FrmParametrosConsul();

                f.Param_Informe = false;
                f.nombre_parametros = parametros;
                f.tipos_parametros = nparam;
                f.valores_parametros = vparam;


                // The dialog's lists replace the current ones only on OK; cancelling keeps the
                // previous setup.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    nparametros = f.nombre_parametros;
                    tparametros = f.tipos_parametros;
                    vparametros = f.valores_parametros;
                }
                f.Dispose();
            }
            else
            {
                // A query without parameters clears all three lists, so the next Aceptar deletes
                // this format's stored parameters.
                MessageBox.Show(" La consulta definida no tiene parámetros definidos");
                nparametros.Clear();
                tparametros.Clear();
                vparametros.Clear();
            }
            vista_parametros();
        }

        /// <summary>
        /// Shows one line per parameter as "name &lt;type label&gt; default". The type is read
        /// through ToString before int.Parse, which copes with entries loaded as int and entries
        /// returned by the dialog as strings.
        /// </summary>
        private void vista_parametros()
        {
           
            LParametros.Items.Clear();
            for (int i=0; i < nparametros.Count; i++)
            {

                LParametros.Items.Add(nparametros[i]?.ToString() + " <" + tipo_param[int.Parse(tparametros[i].ToString())] +"> " + vparametros[i]?.ToString());

            }
        }

        /// <summary>
        /// Deletes every stored parameter of the focused format, then inserts one row per entry in
        /// the lists, so the database ends up matching memory exactly.
        /// </summary>
        private void guarda_parametros()
        {
            ErpCuadrosMandosDet formato = (ErpCuadrosMandosDet)gridView1.GetFocusedRow();
            if (formato != null)
            {
                erpCuadrosMandosParamCollection1.QueryReset();
                erpCuadrosMandosParamCollection1.Query.Where(erpCuadrosMandosParamCollection1.Query.IdFormatoFk.Equal(formato.Id.Value));
                if (erpCuadrosMandosParamCollection1.Query.Load())
                {
                    erpCuadrosMandosParamCollection1.MarkAllAsDeleted();
                    erpCuadrosMandosParamCollection1.Save();
                }
                for (int i = 0; i < nparametros.Count; i++)
                {
                    ErpCuadrosMandosParam param = erpCuadrosMandosParamCollection1.AddNew();
                    param.NombreParam = nparametros[i].ToString();
                    param.TipoParam =int.Parse(tparametros[i].ToString());
                    param.ValorDefecto = vparametros[i].ToString();
                    param.IdFormatoFk = formato.Id.Value;
                }
                erpCuadrosMandosParamCollection1.Save();
            }
           
        }

        /// <summary>
        /// Runs the SQL text with the current parameters bound and reports whether the fill
        /// succeeded, showing the error message on failure.
        /// </summary>
        private bool comprueba_consulta()
        {
            SqlConnection dbConnection = new SqlConnection();
            SqlCommand dbCommand = new SqlCommand("", dbConnection);
            SqlDataAdapter dataAdapter = new SqlDataAdapter(dbCommand);
            DataSet dstable = new DataSet();


            if (dbConnection.State == ConnectionState.Open) dbConnection.Close();
            dbConnection.ConnectionString = TiendaComun.EmpresaData.CadenaConexion;
            dbCommand.Connection = dbConnection;
            dbCommand.CommandText = edtsql.Text;

            Funciones_Estandar.asigna_parametros(ref dbCommand, nparametros, tparametros, vparametros);

            

            try
            {
                dataAdapter.Fill(dstable);
            }
            catch
            {
                MessageBox.Show("El origen de datos es incorrecto, revise la consulta");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes the focused format at once after confirmation, without waiting for Aceptar; its
        /// parameter and user rows are not touched here.
        /// </summary>
        private void BtnElimina_Click(object sender, EventArgs e)
        {
            if (erpCuadrosMandosDetCollection1.Count == 0)
            {
                MessageBox.Show("No hay formatos que eliminar");
                return;
            }
            if (MessageBox.Show("¿Está seguro de eliminar el formato?","Eliminar",MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ErpCuadrosMandosDet formato = (ErpCuadrosMandosDet)gridView1.GetFocusedRow();
                formato.MarkAsDeleted();
                erpCuadrosMandosDetCollection1.Save();
            }
            
        }

        /// <summary>
        /// Runs each query in the SQL text, loads the row's saved dashboard layout if any, attaches
        /// one data source per result table, and opens the dashboard editor. No parameter values
        /// are bound to these queries.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            
            
                ErpCuadrosMandosDet formato = (ErpCuadrosMandosDet)gridView1.GetFocusedRow();

                SqlConnection dbConnection = new SqlConnection();
                SqlCommand dbCommand = new SqlCommand("", dbConnection);
                DataSet dstable = new DataSet();


                if (dbConnection.State == ConnectionState.Open) dbConnection.Close();
                dbConnection.ConnectionString = TiendaComun.EmpresaData.CadenaConexion;
                dbCommand.Connection = dbConnection;

                // Splits the text into separate queries at each @FIN@ marker; RemoveEmptyEntries
                // drops empty pieces, such as one after a trailing marker.
                string[] consultas = edtsql.Text.Split(new string[] { "@FIN@" }, StringSplitOptions.RemoveEmptyEntries)
                                    .Select(q=>q.Trim()) 
                                    .ToArray();

                // Results go into tables named Tabla1, Tabla2 and so on, in query order; the first
                // query that fails stops the whole design with its error message.
                int n = 1;
                foreach (var cons in consultas)
                {
                    dbCommand.CommandText = cons;
                    try
                    {
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(dbCommand);
                        dataAdapter.Fill(dstable, "Tabla" + n.ToString());
                        n++;


                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("El origen de datos es incorrecto, revise la consulta\n" + ex.Message);
                        return;
                    }
                }


                DevExpress.DashboardCommon.Dashboard chcontrol = new DevExpress.DashboardCommon.Dashboard();

                // An empty or blank FormatoXml means no saved layout, and the dashboard starts
                // empty.
                if (formato.FormatoXml != null && formato.FormatoXml.Trim().Length>0)
                { 
                    MemoryStream catalogStream1 = null;
                    if (formato.FormatoXml != null)
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(formato.FormatoXml);
                        catalogStream1 = new MemoryStream(bytes);
                    }
                    chcontrol.LoadFromXml(catalogStream1);
                }


                // Existing sources are rebound by position, so source i receives table i, and only
                // object data sources are rebound. Tables beyond the existing source count get new
                // sources. For example, 2 saved sources and 3 queries rebind Tabla1 and Tabla2,
                // and add Conexion3 for Tabla3.
                if (chcontrol.DataSources.Count > 0)
                {
                    int ndata = dstable.Tables.Count;
                    for (int i= 0; i < chcontrol.DataSources.Count; i++)
                    {
                        if (chcontrol.DataSources[i] is DevExpress.DashboardCommon.DashboardObjectDataSource objDs)
                        { 
                            objDs.DataSource = dstable.Tables[i];
                        }
                    
                    }

                    for (int i = chcontrol.DataSources.Count; i < dstable.Tables.Count; i++)
                    {
                        DevExpress.DashboardCommon.DashboardObjectDataSource objDataSource = new DevExpress.DashboardCommon.DashboardObjectDataSource();
                        objDataSource.Name = "Conexion" + (i + 1).ToString();
                        objDataSource.ComponentName = "Mi_conexion" + (i + 1).ToString();
                        objDataSource.DataSource = dstable.Tables[i];
                        chcontrol.DataSources.Add(objDataSource);
                    }
                }
                else
                { 
                    // Here the source count is zero, so every result table gets a new source,
                    // named Conexion1, Conexion2 and so on.
                    for (int i = chcontrol.DataSources.Count; i < dstable.Tables.Count; i++)
                    {
                        DevExpress.DashboardCommon.DashboardObjectDataSource objDataSource = new DevExpress.DashboardCommon.DashboardObjectDataSource();
                        objDataSource.Name = "Conexion" + (i + 1).ToString();
                        objDataSource.ComponentName = "Mi_conexion" + (i + 1).ToString();
                        objDataSource.DataSource = dstable.Tables[i];
                        chcontrol.DataSources.Add(objDataSource);
                    }
                
                }
            
            galriVik.Informes2.DashBoard.frmeditorDash f = new Informes2.DashBoard.frmeditorDash(chcontrol);
            f.cuadro = chcontrol;

            f.ShowDialog();

            // A blank result from the editor leaves the stored XML unchanged; otherwise the row
            // takes the new layout, which is persisted by Aceptar.
            if (f.xml_guarda.Trim().Length>0)
            {
                formato.FormatoXml = f.xml_guarda;
            }


    }

        /// <summary>
        /// Writes the focused format's description, SQL and XML layout as one row of indented JSON.
        /// The binary Formato, the parameters and the permitted users are not part of the file.
        /// </summary>
        private void btnexporta_Click(object sender, EventArgs e)
        {
            if (erpCuadrosMandosDetCollection1.Count == 0)
            {
                MessageBox.Show("No hay formato seleccionado");
                return;
            }
            Newtonsoft.Json.JsonSerializerSettings sett = new Newtonsoft.Json.JsonSerializerSettings()
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore
            };
            ErpCuadrosMandosDet formato = (ErpCuadrosMandosDet)gridView1.GetFocusedRow();
            DataTable tmp = crea_datatable();
            tmp.Rows.Add(formato.Descripcion, formato.ConsultaSql, formato.FormatoXml);



            string ss = Newtonsoft.Json.JsonConvert.SerializeObject(tmp,sett);

            saveFileDialog1.DefaultExt = "form";
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string path = saveFileDialog1.FileName;
                File.WriteAllText(path, ss);
              
            }
            else
            {
                MessageBox.Show("No se seleccionó un archivo de destino");
            }
        }

        /// <summary>
        /// Column order is what btnimporta_Click relies on, since it reads the imported values by
        /// position 0, 1 and 2.
        /// </summary>
        private DataTable crea_datatable()
        {
            DataTable INIT = new DataTable();
            
            INIT.Columns.Add("descripcion", typeof(System.String));
            INIT.Columns.Add("consulta_sql", typeof(System.String));
            INIT.Columns.Add("formato_xml", typeof(System.String));

            return INIT;
        }

       /// <summary>
       /// Creates a new format for this header from the first row of the chosen file and saves it
       /// at once. Orden and Formato are not assigned here.
       /// </summary>
       private void btnimporta_Click(object sender, EventArgs e)
        {

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string txt = File.ReadAllText(openFileDialog1.FileName);
                DataTable INIT = crea_datatable();
                DataTable INIT2 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(txt);

                formato = erpCuadrosMandosDetCollection1.AddNew();
                formato.IdCabeceraFk = cuadro;
                formato.Descripcion = INIT2.Rows[0][0].ToString();
                formato.ConsultaSql = INIT2.Rows[0][1].ToString();
                formato.FormatoXml = INIT2.Rows[0][2].ToString();
                erpCuadrosMandosDetCollection1.Save();

        }
        }

        /// <summary>
        /// Moves the focused format up one place by swapping Orden with the row whose Orden is one
        /// lower. For example, a row at 3 becomes 2 and the row at 2 becomes 3. A row already at 1
        /// is left as it is.
        /// </summary>
        private void btnsube_Click(object sender, EventArgs e)
        {
            if (erpCuadrosMandosDetCollection1.Count == 0)
            {
                MessageBox.Show("No hay formato seleccionado");
                return;
            }

            ErpCuadrosMandosDet formato = (ErpCuadrosMandosDet)gridView1.GetFocusedRow();
            int id = formato.Id.GetValueOrDefault();

            if (formato.Orden.GetValueOrDefault()>1)
            {

                int orden = formato.Orden.GetValueOrDefault();

                ErpCuadrosMandosDet formatoanterior = new ErpCuadrosMandosDet();
                formatoanterior.Query.Where(formatoanterior.Query.IdCabeceraFk.Equal(formato.IdCabeceraFk.GetValueOrDefault()) & formatoanterior.Query.Orden.Equal( orden-1));
                // When no row has exactly orden-1, only the focused row changes its Orden.
                if (formatoanterior.Query.Load())
                {
                    formatoanterior.Orden = orden;
                    formatoanterior.Save();
                }
                formato.Orden = orden - 1;
                erpCuadrosMandosDetCollection1.Save();

           
            }

            // Reloading rebuilds the grid rows, so focus is found again by the row's Id rather
            // than by its old row handle.
            recarga();
          
            int pos = gridView1.LocateByValue("Id", id);
            if (pos >= 0)
            {
                gridView1.FocusedRowHandle = pos;
                gridView1.MakeRowVisible(pos);
            }
        }

        /// <summary>
        /// QueryReset clears earlier conditions so the Where and OrderBy do not pile up on previous
        /// queries; rows come back in Orden order.
        /// </summary>
        private void recarga()
        {
            erpCuadrosMandosDetCollection1.QueryReset();
            erpCuadrosMandosDetCollection1.Query.Where(erpCuadrosMandosDetCollection1.Query.IdCabeceraFk.Equal(cuadro));
            erpCuadrosMandosDetCollection1.Query.OrderBy(erpCuadrosMandosDetCollection1.Query.Orden.Ascending);
            erpCuadrosMandosDetCollection1.Query.Load();
        }

        /// <summary>
        /// Moves the focused format down one place by swapping Orden with the row at orden+1, but
        /// only while it is below the header's highest Orden. For example, with orders 1, 2, 3, the
        /// row at 2 swaps with 3, and the row at 3 stays.
        /// </summary>
        private void btnbaja_Click(object sender, EventArgs e)
        {
            if (erpCuadrosMandosDetCollection1.Count == 0)
            {
                MessageBox.Show("No hay formato seleccionado");
                return;
            }

            ErpCuadrosMandosDet formato = (ErpCuadrosMandosDet)gridView1.GetFocusedRow();


            // Stays -1 when the query finds no rows, so the move condition is false.
            int maxorden = -1;
            ErpCuadrosMandosDetCollection maximoorden = new ErpCuadrosMandosDetCollection();
            maximoorden.Query.Where(maximoorden.Query.IdCabeceraFk.Equal(formato.IdCabeceraFk.GetValueOrDefault()));
            maximoorden.Query.OrderBy(maximoorden.Query.Orden.Descending);
            if (maximoorden.Query.Load())
            {
                maxorden = ((ErpCuadrosMandosDet)maximoorden[0]).Orden.GetValueOrDefault();
            }
            int id = formato.Id.GetValueOrDefault();

            if (formato.Orden.GetValueOrDefault() < maxorden)
            {
       
                int orden = formato.Orden.GetValueOrDefault();

                ErpCuadrosMandosDet formatosiguiente = new ErpCuadrosMandosDet();
                formatosiguiente.Query.Where(formatosiguiente.Query.IdCabeceraFk.Equal(formato.IdCabeceraFk.GetValueOrDefault()) & formatosiguiente.Query.Orden.Equal(orden + 1));
                if (formatosiguiente.Query.Load())
                {
                    formatosiguiente.Orden = orden;
                    formatosiguiente.Save();
                }
                formato.Orden = orden + 1;
                erpCuadrosMandosDetCollection1.Save();

          
            }


            recarga();

            int pos = gridView1.LocateByValue("Id", id);
            if (pos >=0)
            {
                gridView1.FocusedRowHandle = pos;
                gridView1.MakeRowVisible(pos);
            }
        }


        /// <summary>
        /// Clears every check, then checks each employee whose code appears in the stored user rows
        /// for the focused format. IdCuadro in those rows holds the format's Id.
        /// </summary>
        private void asigna_usuarios_formato()
        {
            if (guardando) return;
            

                foreach (CheckedListBoxItem item in chkusuarios.Items)
                {
                    item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
            
            ErpCuadrosMandosDet formato = (ErpCuadrosMandosDet)gridView1.GetFocusedRow();

            if (formato!=null)
            { 
                usuarios_permitidos.QueryReset();
                usuarios_permitidos.Query.Where(usuarios_permitidos.Query.IdCuadro.Equal(formato.Id.GetValueOrDefault()));
                if (usuarios_permitidos.Query.Load())
                {
                    foreach (ErpCuadrosMandosDetUsuarios usuario in usuarios_permitidos)
                    {
                        foreach (CheckedListBoxItem item in chkusuarios.Items)
                        {
                            if ((int)item.Value == usuario.CodUsuario.GetValueOrDefault())
                            {
                                item.CheckState = System.Windows.Forms.CheckState.Checked;
                            }
                        }

                    }
                }
               
            
            }


           
        }

        /// <summary>
        /// Deletes the focused format's stored user rows, then inserts one per checked employee, so
        /// the stored set matches the checked list exactly.
        /// </summary>
        private void guarda_Usuario_permitidos()
        {
            ErpCuadrosMandosDet formato = (ErpCuadrosMandosDet)gridView1.GetFocusedRow();

            if (formato !=null)
            { 
                usuarios_permitidos.QueryReset();
                usuarios_permitidos.Query.Where(usuarios_permitidos.Query.IdCuadro.Equal(formato.Id.GetValueOrDefault()));
                if (usuarios_permitidos.Query.Load())
                {
                    usuarios_permitidos.MarkAllAsDeleted();
                    usuarios_permitidos.Save();
                }


                foreach (CheckedListBoxItem item in chkusuarios.CheckedItems)
                {
                    ErpCuadrosMandosDetUsuarios usuario_acceso = usuarios_permitidos.AddNew();
                    usuario_acceso.IdCuadro = formato.Id.GetValueOrDefault();
                    usuario_acceso.CodUsuario = (int)item.Value;

                }
                usuarios_permitidos.Save();
            
            }

        }

        private void btnmarca_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks every employee; nothing is stored until Aceptar calls guarda_Usuario_permitidos.
        /// </summary>
        private void btnmarca_Click_1(object sender, EventArgs e)
        {
            foreach (CheckedListBoxItem item in chkusuarios.Items)
            {
                item.CheckState = System.Windows.Forms.CheckState.Checked;
            }
        }

        /// <summary>
        /// Unchecks every employee; like the check-all button, this only takes effect in the
        /// database after Aceptar.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            foreach (CheckedListBoxItem item in chkusuarios.Items)
            {
                item.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }
    }
}
