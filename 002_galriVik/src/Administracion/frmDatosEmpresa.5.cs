/*
 * Backs the company settings form. Its validation handlers look up typed codes and show their
 * descriptions. Its SQL Server routines copy a company database by backup and restore and then
 * empty its tables. Two list boxes move warehouses between available and discarded, and the
 * discarded ones are stored as a comma list of codes. HTTP calls check and create the company on
 * an agenda server. The database routines use two connections: one from ConfigSQL.DameSQL plus a
 * catalog name, the other from dame_servidor with a SQL login. Warehouse entries share the text
 * form "(code) name" across the list helpers.
 */
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Collections.Generic;
using galriVik.Genericas;

namespace galriVik.Administracion
{
    public partial class frmDatosEmpresa : FormBase
    {
        /// <summary>
        /// When the box is not empty and ExisteCodigo finds the customer code, its description is
        /// shown in lblclientecontado; otherwise focus goes back to the box. Both branches mark the
        /// key as handled, and an empty box does nothing.
        /// </summary>
        private void empresa_clienteContadoTextBox_KeyUp(object sender,
            KeyEventArgs e)
        {
            if (empresa_clienteContadoTextBox.Text != "")
            {
                if (TiendaNegocio.ClienteCN.ExisteCodigo(
                    empresa_clienteContadoTextBox.Text))
                {
                    e.Handled = true;
                    lblclientecontado.Text = TiendaNegocio.ClienteCN.ClienteToString(
                        empresa_clienteContadoTextBox.Text);
                }
                else
                {
                    e.Handled = true;
                    empresa_clienteContadoTextBox.Focus();
                }
            }
        }

        private void tabPage2_Click_1(object sender, EventArgs e)
        {

        }
        private void lblDescCap_Click(object sender, EventArgs e)
        {
        }
        private void tCodFam_Validating(object sender, CancelEventArgs e)
        {
        }
        private void empresa_codigoTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void bSalir_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        private void txtseriepresupuesto_Validating(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// The typed code is checked against products, not a separate chapter table. A found code
        /// puts its description in lblDescCap. An unknown code only shows a message, because
        /// e.Cancel is not set, so focus can still leave the box.
        /// </summary>
        private void tCodCapitulo_Validating(object sender, CancelEventArgs e)
        {
            if (tCodCapitulo.Text != "")
            {
                if (TiendaNegocio.ProductoCN.ExisteCodigo(tCodCapitulo.Text))
                {
                    lblDescCap.Text = TiendaNegocio.ProductoCN.ProductoToString(tCodCapitulo.Text);
                }
                else
                {
                    mbox.msgbox("El código de capítulo introducido no existe",false);
                }
            }
        }
        private void recibo_estadoComboBox_SelectedIndexChanged(object sender,
            EventArgs e)
        {
        }
        private void tCodFamOperarios_Validating(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Loads the tariff with this code into a new dataset. Only when at least one row comes
        /// back is the first row's name copied to tDescTarifa; otherwise the previous description
        /// is left as it was.
        /// </summary>
        private void tCodTarifa_Validating(object sender, CancelEventArgs e)
        {
            if (tCodTarifa.Text != "")
            {
                TarifaPreciosDS tarifas = new TarifaPreciosDS();
                TarifaPreciosCN.CargarTarifa(tarifas, tCodTarifa.Text);
                if (tarifas.ERP_TARIFAS.Count > 0)
                {
                    tDescTarifa.Text = tarifas.ERP_TARIFAS[0].tarifa_nombre;
                }
            }
        }
        /// <summary>
        /// Reads maquina.xml from the folder derived from the executing assembly's CodeBase. It
        /// returns the "servidor" column of the first row of the first table, or an empty string
        /// when that column is blank.
        /// </summary>
        public static string dame_servidor()
        {
            string path = System.IO.Path.GetDirectoryName
                    (System.Reflection.Assembly.GetExecutingAssembly()
                    .GetName().CodeBase);
            DataSet dataSet = new DataSet();
            dataSet.ReadXml(path + "\\maquina.xml");
            // A file with no table or no rows makes this indexing throw, and the exception goes to
            // the caller.
            DataRow base1 = dataSet.Tables[0].Rows[0];
            if (base1["servidor"].ToString() != "")
            {
                return base1["servidor"].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Copies database empresa_orig into a new database empresa_dest. It backs up to a
        /// timestamped .bak file in RutaServidor, reads the logical file names from that backup,
        /// and restores it under the new name with its files moved into RutaServidor. It then
        /// renames the logical files and deletes the .bak. Because BACKUP and RESTORE paths are
        /// resolved by the SQL Server instance, RutaServidor must be a folder as seen by the
        /// server. It returns true on success; any exception shows its message and returns false.
        /// </summary>
        private bool Crea_base_datos_nuevo_metodo(string empresa_orig, string empresa_dest, string RutaServidor)
        {
            string sql = "";
            string nombre_fisico_bd = "";
            string nombre_fisico_log = "";
            try
            {
                string RutaBack = RutaServidor;

                SqlConnection conn = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + "master");
                conn.Open();

                // The current short date and short time have '/' and ':' replaced by '_' so they
                // can be part of a file name; for example, a time of 14:30 becomes 14_30. The
                // format follows the current culture, and two runs in the same minute produce the
                // same name.
                string fecha = DateTime.Now.ToShortDateString().Replace('/', '_') + "_" + DateTime.Now.ToShortTimeString().Replace(':', '_');

                // sql_nombre brackets the database name and sql_texto doubles quotes in the path,
                // so both can sit inside the statement text.
                sql = "backup database " + sql_nombre(empresa_orig) + " to disk = '" + sql_texto(RutaBack + "\\New" + fecha + ".bak") + "'";

                SqlCommand cmd = new SqlCommand("", conn);
                // A CommandTimeout of 0 lets the backup and restore run with no time limit, and
                // the same command object is reused for every later statement on conn.
                cmd.CommandTimeout = 0;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                // The second connection reaches master on the server named in maquina.xml using
                // SQL authentication. It is only used by the SqlDataAdapter below, and Fill opens
                // and closes it by itself.
                SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder();
                cs.DataSource = dame_servidor();
                cs.InitialCatalog = "master";
                cs.IntegratedSecurity = false;
                cs.UserID = DBHelperBusiness.userbd;
                cs.Password = DBHelperBusiness.contra;
                string cone = cs.ConnectionString;

                SqlConnection conn2 = new SqlConnection(cone);
                DataSet dr = new DataSet();

                string comando = "restore filelistonly from disk= '" + sql_texto(RutaBack + "\\New" + fecha + ".bak") + "'";
                SqlDataAdapter da = new SqlDataAdapter(comando, conn2);
                da.Fill(dr);
                // RESTORE FILELISTONLY returns one row per file in the backup. The first row is
                // taken as the data file and the second as the log file. An empty result returns
                // false before any restore is attempted.
                if (dr.Tables[0].Rows.Count > 0)
                {
                    nombre_fisico_bd = (string)dr.Tables[0].Rows[0]["LogicalName"];
                    nombre_fisico_log = (string)dr.Tables[0].Rows[1]["LogicalName"];
                }
                else
                    return false;


                // WITH MOVE gives the restored files new physical names, RutaServidor\dest.mdf and
                // RutaServidor\dest_LOG.ldf, so they do not clash with the source database's
                // files, which stay in place.
                sql = "Restore database " + sql_nombre(empresa_dest) + " from disk = '" + sql_texto(RutaBack + "\\New" + fecha + ".bak") + "'"
                        + " with " +
                    " move '" + sql_texto(nombre_fisico_bd) + "' to '" + sql_texto(RutaServidor + "\\" + empresa_dest + ".mdf") + "', " +
                    "move '" + sql_texto(nombre_fisico_log) + "' to '" + sql_texto(RutaServidor + "\\" + empresa_dest + "_LOG.ldf") + "'";

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "USE MASTER ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                // Renames the logical data file to the destination name. The next ALTER renames
                // the log file to the name plus "_Log", so a later FILELISTONLY on a backup of the
                // copy reports names that match the new database.
                sql = "ALTER DATABASE " + sql_nombre(empresa_dest) + " \n" + " MODIFY FILE \n" +  " (NAME = '" + sql_texto(nombre_fisico_bd) + "', NEWNAME='" + sql_texto(empresa_dest) + "')";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "USE MASTER";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "ALTER DATABASE " + sql_nombre(empresa_dest) + " \n" + " MODIFY FILE \n" +
                      " (NAME = '" + sql_texto(nombre_fisico_log) + "', NEWNAME='" + sql_texto(empresa_dest) + "_Log')";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                conn.Close();
                conn2.Close();

                // Failing to delete the temporary backup only shows the path; the method still
                // returns true because the new database already exists.
                try
                {
                    System.IO.File.Delete(RutaBack + "\\New" + fecha + ".bak");
                }
                catch
                {
                    MessageBox.Show("Imposible eliminar copia en: " + RutaBack + "\\New" + fecha + ".bak");
                }

                return true;
            }
            catch(Exception exp)
            {
                // Errors from any step end here, including those raised after the restore has
                // already created the destination database.
                MessageBox.Show("Imposible Realizar la Operación: " + exp.Message);
                return false;
            }
        }
        /// <summary>
        /// Follows the same restore, move and rename sequence as Crea_base_datos_nuevo_metodo, but
        /// it reads an existing backup at ruta_bak instead of making one and does not delete that
        /// file. Any failure returns false with no message shown.
        /// </summary>
        private bool Crea_base_datos_nuevo_metodo_desde_bak(string empresa_orig, string empresa_dest, string RutaServidor, string ruta_bak)
        {
            string sql = "";
            string nombre_fisico_bd = "";
            string nombre_fisico_log = "";
            try
            {
                SqlConnection conn = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + "master");
                conn.Open();
                SqlCommand cmd = new SqlCommand("", conn);
                cmd.CommandTimeout = 0;

                SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder();
                cs.DataSource = dame_servidor();
                cs.InitialCatalog = "master";
                cs.IntegratedSecurity = false;
                cs.UserID = DBHelperBusiness.userbd;
                cs.Password = DBHelperBusiness.contra;
                string cone = cs.ConnectionString;

                SqlConnection conn2 = new SqlConnection(cone);
                DataSet dr = new DataSet();

                string comando = "restore filelistonly from disk= '" + sql_texto(ruta_bak) + "'";
                SqlDataAdapter da = new SqlDataAdapter(comando, conn2);
                da.Fill(dr);
                if (dr.Tables[0].Rows.Count > 0)
                {
                    nombre_fisico_bd = (string)dr.Tables[0].Rows[0]["LogicalName"];
                    nombre_fisico_log = (string)dr.Tables[0].Rows[1]["LogicalName"];
                }
                else
                    return false;


                sql = "Restore database " + sql_nombre(empresa_dest) + " from disk = '" + sql_texto(ruta_bak) + "'"
                        + " with " +
                    " move '" + sql_texto(nombre_fisico_bd) + "' to '" + sql_texto(RutaServidor + "\\" + empresa_dest + ".mdf") + "', " +
                    "move '" + sql_texto(nombre_fisico_log) + "' to '" + sql_texto(RutaServidor + "\\" + empresa_dest + "_LOG.ldf") + "'";

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "USE MASTER ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "ALTER DATABASE " + sql_nombre(empresa_dest) + " \n" + " MODIFY FILE \n" + " (NAME = '" + sql_texto(nombre_fisico_bd) + "', NEWNAME='" + sql_texto(empresa_dest) + "')";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "USE MASTER";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "ALTER DATABASE " + sql_nombre(empresa_dest) + " \n" + " MODIFY FILE \n" +
                      " (NAME = '" + sql_texto(nombre_fisico_log) + "', NEWNAME='" + sql_texto(empresa_dest) + "_Log')";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                conn.Close();

                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Wraps a name as a bracketed T-SQL identifier, doubling any ']' so the name cannot end
        /// the brackets early; for example, a]b becomes [a]]b].
        /// </summary>
        private static string sql_nombre(string nombre)
        {
            return "[" + (nombre ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes so the text can go inside a quoted T-SQL literal; for example,
        /// it's becomes it''s.
        /// </summary>
        private static string sql_texto(string texto)
        {
            return (texto ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Sets to NULL the columns that link rows across tables in the database named empresa, so
        /// the DELETE passes in Limpia_datos are not blocked by these links. It opens its own
        /// connection, and after each failed UPDATE it calls Open and builds a new command before
        /// going on to the next statement.
        /// </summary>
        private void limpia_bidereccionales(string empresa,List<string> tablas)
        {
            SqlConnection conn = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath) + empresa);
            conn.Open();
            SqlCommand cmd = new SqlCommand("", conn);
            cmd.CommandTimeout = 0;

            cmd.CommandText = "update erp_servicios set id_cargo = null,id_recordatorio = null,Hoja_instalacion_fk = null";
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch
            {
                conn.Open();
                cmd = new SqlCommand("", conn);
                cmd.CommandTimeout = 0;
            }

            // The product link to a default pact is cleared only when ERP_PROVEEDOR_PACTO is not
            // in tablas, which means that table is about to be emptied; if it is kept, the links
            // stay.
            if (!tablas.Contains("ERP_PROVEEDOR_PACTO"))
            {
                cmd.CommandText = "update erp_producto set producto_pacto_defecto_fk = null";
                cmd.CommandTimeout = 0;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                    conn.Open();
                    cmd = new SqlCommand("", conn);
                    cmd.CommandTimeout = 0;
                }
            }


            cmd.CommandText = "update ERP_ACUENTAS_PRESUPUESTO set acuenta_presupuesto_fk = null, acuenta_factura_fk = null,acuenta_linea_alb_asig = null";
            cmd.CommandTimeout = 0;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch
            {
                conn.Open();
                cmd = new SqlCommand("", conn);
                cmd.CommandTimeout = 0;
            }

            cmd.CommandText = "update ERP_PARTES_AVISO set parte_presup_fk = null";
            cmd.CommandTimeout = 0;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch
            {
                conn.Open();
                cmd = new SqlCommand("", conn);
                cmd.CommandTimeout = 0;
            }


            cmd.CommandText = "update ERP_SERVICIOS set albaran_contrato_fk = null, albaran_linea_contrato_fk = null";
            cmd.CommandTimeout = 0;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }

            conn.Close();
        }
        /// <summary>
        /// Empties every base table in database empresa except those in excepciones and three fixed
        /// tables. It first clears cross-table links through limpia_bidereccionales. Then it
        /// deletes each table once, queues the tables whose DELETE fails, and retries that queue in
        /// later passes.
        /// </summary>
        private void Limpia_datos(string empresa,List<string> excepciones)
        {
            // These three names are added to the caller's own list, so the caller sees them
            // afterwards, and the extended list is also what limpia_bidereccionales receives.
            excepciones.Add("ERP_CALENDARIO_CRECIMIENTO");
            excepciones.Add("ERP_CALENDARIO_CRECIMIENTO_LINEAS");
            excepciones.Add("ERP_PERMISO");

            limpia_bidereccionales(empresa,excepciones);

            List<string> Reintentar = new List<string>();

            SqlConnection conn = new SqlConnection(ConfigSQL.DameSQL(Application.StartupPath)+empresa);
            conn.Open();
            SqlCommand cmd = new SqlCommand("", conn);
            // For SqlClient, GetSchema("Tables") returns catalog, schema, name and type columns.
            // Index 2 is therefore the table name and index 3 is the type, which lets views be
            // skipped.
            DataTable schema = conn.GetSchema("Tables");
            List<string> Tablas = new List<string>();
            foreach (DataRow row in schema.Rows)
            {
                if (!excepciones.Contains(row[2].ToString()))
                {
                    if (row[3].ToString().ToUpper().Trim() != "VIEW")
                    {
                        cmd.CommandText = "DELETE FROM " + sql_nombre(row[2].ToString());
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        {
                            Reintentar.Add(row[2].ToString());
                            try
                            {
                                conn.Open();
                                cmd = new SqlCommand("", conn);
                                cmd.CommandTimeout = 0;
                            }
                            catch
                            { }
                        }
                    }
                }
            }

            // Retries the queued tables while the queue is not empty and the last pass shrank it.
            // For example, with queue [A,B]: the first pass records size 2, and if B deletes the
            // queue becomes [A]. Since 1 differs from 2 another pass runs; if A then deletes, the
            // queue is empty and the loop stops. If A keeps failing, the size stays at 1 and the
            // loop ends with A still holding its rows.
            int tamanio_anterior = 0;
            while (Reintentar.Count > 0 && tamanio_anterior!= Reintentar.Count)
            {
                tamanio_anterior = Reintentar.Count;
                // The loop walks a copy because removing names from Reintentar while enumerating
                // it would throw.
                List<string> lista_aux = new List<string>();
                foreach (string s in Reintentar)
                    lista_aux.Add(s);


                foreach (string nombre in lista_aux)
                {
                    cmd.CommandText = "DELETE FROM " + sql_nombre(nombre);
                    try
                    {
                        cmd.ExecuteNonQuery();
                        Reintentar.Remove(nombre);
                    }
                    catch
                    {
                        try
                        {
                            conn.Open();
                            cmd = new SqlCommand("", conn);
                            cmd.CommandTimeout = 0;
                        }
                        catch
                        { }
                    }
                }
            }

            conn.Close();
        }

        /// <summary>
        /// Loads every warehouse whose code is not -1 and joins them as "(code) name" entries
        /// separated by '@', then removes the trailing '@'. For example, codes 1 and 2 named
        /// Central and Norte give "(1) Central@(2) Norte". If the load finds no rows, the method
        /// returns an empty string.
        /// </summary>
        private string Dame_Todos_Almacenes()
        {
            string todos = "";
            ErpAlmacenCollection erpAlmacenCollection1 = new ErpAlmacenCollection();
            erpAlmacenCollection1.Query
                .Where(
                    erpAlmacenCollection1.Query.AlmacenCodigo.NotEqual(-1));
            if (erpAlmacenCollection1.Query.Load())
            {
                foreach (ErpAlmacen Almacen in erpAlmacenCollection1)
                {
                    todos = todos + "(" + Almacen.AlmacenCodigo + ") " + Almacen.AlmacenNombre + "@";
                }
                todos = todos.Substring(0, todos.Length - 1);
            }
            return todos;
        }
        /// <summary>
        /// Rebuilds lbdisponibles from scratch with one item per warehouse entry, in the order the
        /// collection loaded them.
        /// </summary>
        private void rellena_lista_todos_almacenes()
        {
            string todos_almacenes = Dame_Todos_Almacenes();
            string[] almacenes = todos_almacenes.Split('@');
            lbdisponibles.Items.Clear();
            for (int i = 0; i < almacenes.Length; i++)
            {
                lbdisponibles.Items.Add(almacenes[i]);
            }
        }

        /// <summary>
        /// Takes a comma-separated list of codes, the same form that corta_Id_descartados produces.
        /// For each non-blank code it finds the matching entry in lbdisponibles and moves it to
        /// lbdescarta. It expects lbdisponibles to be filled first, and codes with no match are
        /// skipped.
        /// </summary>
        private void rellena_almacenes_descartados(string des)
        {
            string[] arr = des.Trim().Split(',');
            int ID = -1;
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr[i].Trim() != "")
                {
                    ID = devuelve_Id_alm(arr[i]);
                    if (ID != -1)
                    {
                        traspasa(ID, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the index of the first available item whose text starts with "(code)", or -1 if
        /// none does. The closing parenthesis in the search text keeps code 1 from matching an
        /// entry such as "(12) Sur".
        /// </summary>
        private int devuelve_Id_alm(string alm)
        {
            int resu = -1;
            string cadena = "(" + alm + ")";
            for (int i = 0; i < lbdisponibles.Items.Count; i++)
            {
                if (lbdisponibles.Items[i].ToString().Substring(0,cadena.Length) == cadena)
                {
                    resu = i;
                    break;
                }
            }
            return resu;
        }

        /// <summary>
        /// When sentido is 0, the item at ID moves from lbdisponibles to the end of lbdescarta; any
        /// other value moves it the opposite way.
        /// </summary>
        private void traspasa(int ID, int sentido)
        {
            if (sentido == 0)
            {
                if (lbdisponibles.Items.Count >= ID && ID != -1)
                {
                    lbdescarta.Items.Add(lbdisponibles.Items[ID].ToString());
                    lbdisponibles.Items.RemoveAt(ID);
                }
            }
            else
            {
                if (lbdescarta.Items.Count >= ID && ID != -1)
                {
                    lbdisponibles.Items.Add(lbdescarta.Items[ID].ToString());
                    lbdescarta.Items.RemoveAt(ID);
                }
            }
        }

        /// <summary>
        /// Takes the text between the leading '(' and the first ')' of each discarded item and
        /// joins those codes with commas. For example, "(1) Central" and "(12) Sur" give "1,12". An
        /// empty list gives an empty string.
        /// </summary>
        private string corta_Id_descartados()
        {
            string resu = "";
            for (int i = 0; i < lbdescarta.Items.Count; i++)
            {
                int indice = lbdescarta.Items[i].ToString().IndexOf(')');
                resu = resu + lbdescarta.Items[i].ToString().Substring(1, indice - 1) + ",";
            }
            if (resu.Length > 0)
                resu = resu.Substring(0, resu.Length - 1);
            return resu;
        }

        /// <summary>
        /// Moves the selected available warehouse to the discarded list; nothing happens when
        /// nothing is selected.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (lbdisponibles.SelectedIndex != -1)
            {
                traspasa(lbdisponibles.SelectedIndex, 0);
            }
        }

        /// <summary>
        /// Moves the selected discarded warehouse back to the available list.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (lbdescarta.SelectedIndex != -1)
            {
                traspasa(lbdescarta.SelectedIndex, 1);
            }
        }

        private void gbtarjeta_Enter(object sender, EventArgs e)
        {
        }

        private void chkretencion_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the contract code against products and shows its description in lblDescCap, the
        /// same label that the chapter code fills. An unknown code only shows a message.
        /// </summary>
        private void tCodContrato_Validating(object sender, CancelEventArgs e)
        {
            if (tCodContrato.Text != "")
            {
                if (TiendaNegocio.ProductoCN.ExisteCodigo(tCodContrato.Text))
                {
                    lblDescCap.Text = TiendaNegocio.ProductoCN.ProductoToString(tCodContrato.Text);
                }
                else
                {
                    mbox.msgbox("El código de contrato introducido no existe",false);
                }
            }
        }

        /// <summary>
        /// Runs only when both the agenda server and local IP boxes are filled in. It posts the
        /// company id and IP to the server's comprobar-empresa path and maps the reply to the
        /// status label. Only the reply "no" enables the create button. A reply other than "no",
        /// "si" or "error" leaves the label and the button unchanged.
        /// </summary>
        private void comprueba_empresa_agenda()
        {
            if(edtserveragenda.Text.Trim() != "" && edtiplocal.Text.Trim() != "")
            {
                string url = edtserveragenda.Text.Trim();
                if(url.Substring(0,4)!="http")
                {
                    url = "http://" + url;
                }

                System.Collections.Generic.Dictionary<string, string> data
                        = new System.Collections.Generic.Dictionary<string, string>();
                data.Add("cod_empresa", m_iEmpresaId.ToString());
                data.Add("ip", edtiplocal.Text.Trim());

                string resu = Genericas.Funciones_Estandar.Post(url,
                            "/configuracion/comprobar-empresa", data);

                switch(resu)
                {
                    case "no":
                        lblestadoagenda.Text = "Agenda No Configurada";
                        lblestadoagenda.ForeColor = mainSGI.Color_Rojo;
                        btncrearagenda.Enabled = true;
                        break;
                    case "si":
                        lblestadoagenda.Text = "Agenda Configurada";
                        lblestadoagenda.ForeColor = Color.Green;
                        btncrearagenda.Enabled = false;
                        break;
                    case "error":
                        lblestadoagenda.Text = "ERROR acceso Agenda";
                        lblestadoagenda.ForeColor = mainSGI.Color_Rojo;
                        btncrearagenda.Enabled = false;
                        break;

                }
            }
        }

        /// <summary>
        /// Posts the name of the company row currently bound, its id and the local IP to the
        /// server's crear-empresa path. On the reply "ok" it re-runs comprueba_empresa_agenda so
        /// the label and button reflect the new state; any other reply shows an error.
        /// </summary>
        private void btncrearagenda_Click(object sender, EventArgs e)
        {
            string url = edtserveragenda.Text.Trim();
            if (url.Substring(0, 4) != "http")
            {
                url = "http://" + url;
            }

            TiendaDatos.EmpresaDS.ERP_EMPRESASRow empresa
                = (EmpresaDS.ERP_EMPRESASRow)
                ((DataRowView)eRP_EMPRESASBindingSource.Current).Row;

            System.Collections.Generic.Dictionary<string, string> data
                        = new System.Collections.Generic.Dictionary<string, string>();
            data.Add("nombre", empresa.empresa_nombre);
            data.Add("cod_empresa", m_iEmpresaId.ToString());
            data.Add("ip", edtiplocal.Text.Trim());            

            string resu = Genericas.Funciones_Estandar.Post(url,
                        "/configuracion/crear-empresa", data);
            if ( resu== "ok")
                comprueba_empresa_agenda();
            else
                MessageBox.Show("Error creando la empresa en la agenda");
        }

        /// <summary>
        /// A blank value or one that int.Parse rejects becomes "0"; a valid value is kept but
        /// trimmed, so " 3 " becomes "3". Negative numbers pass, and e.Cancel is never set, so the
        /// user is not held in the box.
        /// </summary>
        private void edtnumcopiaventa_Validating(object sender, CancelEventArgs e)
        {
            if (edtnumcopiaventa.Text.Trim() !="")
            {
                try
                {
                    int.Parse(edtnumcopiaventa.Text.Trim());

                    edtnumcopiaventa.Text = edtnumcopiaventa.Text.Trim();
                }
                catch
                {
                    edtnumcopiaventa.Text = "0";
                }
            }
            else
                edtnumcopiaventa.Text = "0";
        }
        /// <summary>
        /// Same rule as the sale copy count: a blank or non-integer value becomes "0", and a valid
        /// value is kept trimmed.
        /// </summary>
        private void edtnumcopiafactura_Validating(object sender, CancelEventArgs e)
        {
            if (edtnumcopiafactura.Text.Trim() != "")
            {
                try
                {
                    int.Parse(edtnumcopiafactura.Text.Trim());

                    edtnumcopiafactura.Text = edtnumcopiafactura.Text.Trim();
                }
                catch
                {
                    edtnumcopiafactura.Text = "0";
                }
            }
            else
                edtnumcopiafactura.Text = "0";
        }
        /// <summary>
        /// Same rule applied to the copy count for justificantes.
        /// </summary>
        private void edtnumcopiajustificante_Validating(object sender, CancelEventArgs e)
        {
            if (edtnumcopiajustificante.Text.Trim() != "")
            {
                try
                {
                    int.Parse(edtnumcopiajustificante.Text.Trim());

                    edtnumcopiajustificante.Text = edtnumcopiajustificante.Text.Trim();
                }
                catch
                {
                    edtnumcopiajustificante.Text = "0";
                }
            }
            else
                edtnumcopiajustificante.Text = "0";
        }

        /// <summary>
        /// Same rule applied to the copy count for simplified invoices.
        /// </summary>
        private void edtnumcopiasfacsimp_Validating(object sender, CancelEventArgs e)
        {
            if (edtnumcopiasfacsimp.Text.Trim() != "")
            {
                try
                {
                    int.Parse(edtnumcopiasfacsimp.Text.Trim());

                    edtnumcopiasfacsimp.Text = edtnumcopiasfacsimp.Text.Trim();
                }
                catch
                {
                    edtnumcopiasfacsimp.Text = "0";
                }
            }
            else
                edtnumcopiasfacsimp.Text = "0";
        }

        private void labelNorenova_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same parse rule, but a blank or non-integer value falls back to "58" instead of "0".
        /// </summary>
        private void edtnumcaracteres_Validating(object sender, CancelEventArgs e)
        {
            if (edtnumcaracteres.Text.Trim() != "")
            {
                try
                {
                    int.Parse(edtnumcaracteres.Text.Trim());

                    edtnumcaracteres.Text = edtnumcaracteres.Text.Trim();
                }
                catch
                {
                    edtnumcaracteres.Text = "58";
                }
            }
            else
                edtnumcaracteres.Text = "58";
        }

        private void label65_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The SSL option can only be used when authentication is on; turning authentication off
        /// also unchecks SSL and disables it.
        /// </summary>
        private void chkautentifica_CheckedChanged(object sender, EventArgs e)
        {
            if(chkautentifica.Checked==false)
            {
                chkssl.Checked = false;
                chkssl.Enabled = false;
            }
            else
            {
                chkssl.Enabled = true;
            }
        }

        private void label81_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for a number through InputBox. A null result adds nothing, and the trimmed value is
        /// added only if the list does not already contain it, so re-entering " 123 " after "123"
        /// makes no duplicate.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            string new_numSeguridad = galriVik.Genericas.InputBox.showInputBox("Número Afiliación Seguridad Social Empresa", "Nuevo Número", "", 50, false, false, false, false);
            if(new_numSeguridad != null && !listBoxSeguridadsocial.Items.Contains(new_numSeguridad.Trim()))
            {
                listBoxSeguridadsocial.Items.Add(new_numSeguridad.Trim());
            }
        }

        /// <summary>
        /// Removes the selected Social Security number from the list; without a selection it does
        /// nothing.
        /// </summary>
        private void btnedit_Click(object sender, EventArgs e)
        {
            if (listBoxSeguridadsocial.SelectedItem != null)
            {
                listBoxSeguridadsocial.Items.Remove(listBoxSeguridadsocial.SelectedItem);
            }
        }

        /// <summary>
        /// Stores the current company row's id in Id_empresa_alma, which
        /// tabControl1_SelectedIndexChanged compares against the logged-in company. When the
        /// creation form's DialogResult is OK, crea_empleado creates the employee and returns its
        /// id by ref. That id then opens frmDatosUsuario limited to login data.
        /// </summary>
        private void btncreausuario_Click(object sender, EventArgs e)
        {
            TiendaDatos.EmpresaDS.ERP_EMPRESASRow empresa
                = (EmpresaDS.ERP_EMPRESASRow)
                ((DataRowView)eRP_EMPRESASBindingSource.Current).Row;
            Id_empresa_alma = empresa.empresa_id;

            string codigo = "";
            string nombre = "";
            int id_empleado = 0;

            FrmDatosUsuarioCreacion frmDatosUsuarioCrear
                = new FrmDatosUsuarioCreacion();

            if (frmDatosUsuarioCrear.DialogResult== System.Windows.Forms.DialogResult.OK)
            {
                codigo = frmDatosUsuarioCrear.codigo.ToString();
                nombre = frmDatosUsuarioCrear.nombre;

                DBHelperBusiness.crea_empleado(codigo, nombre, empresa.empresa_codigo, Id_empresa_alma.ToString(), ref id_empleado);

                frmDatosUsuario frmUsuario = new frmDatosUsuario(id_empleado);
                frmUsuario.solo_datos_login = true;
                frmUsuario.ShowDialog();
                frmUsuario.Dispose();
            }
        }

        /// <summary>
        /// In new mode, any tab other than the first is refused. Otherwise tabs are allowed only
        /// when TiendaComun.EmpresaData.Empresa equals Id_empresa_alma. A refusal sends the user
        /// back to the first tab with a message.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                if (paginas.SelectedIndex != 0)
                {
                    paginas.SelectedIndex = 0;
                    MessageBox.Show("Entre Con un Usuario Valido de la empresa para seguir configurando");
                }
            }
            else
            {
                if (TiendaComun.EmpresaData.Empresa != Id_empresa_alma)
                {
                    paginas.SelectedIndex = 0;
                    MessageBox.Show("Entre Con un Usuario Valido de la empresa para seguir configurando");
                }
            }
        }

        private void btnlogico_Click(object sender, EventArgs e)
        {
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the breakdown code against products; a found code shows its description in
        /// lblDescDesglose, and an unknown one only shows a message.
        /// </summary>
        private void tcoddesglose_Validating(object sender, CancelEventArgs e)
        {
            if (tcoddesglose.Text != "")
            {
                if (TiendaNegocio.ProductoCN.ExisteCodigo(tcoddesglose.Text))
                {
                    lblDescDesglose.Text = TiendaNegocio.ProductoCN.ProductoToString(tcoddesglose.Text);
                }
                else
                {
                    mbox.msgbox("El código de Desglose introducido no existe",false);
                }
            }
        }

        private void label88_Click(object sender, EventArgs e)
        {

        }

        private void tDigitosCB_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Ticket print settings open only for a company that has already been saved; in new mode
        /// the user is told to save first.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if(modo_nuevo)
            {
                MessageBox.Show("Guarde la Empresa para configurar datos de impresión Ticket");
            }
            else
            {
                FrmImpresionTicket _frmImpresionTicket = new FrmImpresionTicket();
                _frmImpresionTicket.ShowDialog();
                _frmImpresionTicket.Dispose();
            }
        }

        /// <summary>
        /// The six scale-label position boxes are enabled only while the scale-label option is
        /// checked.
        /// </summary>
        private void chkactivaretibalanza_CheckedChanged(object sender, EventArgs e)
        {
            edtposcodini.Enabled = chkactivaretibalanza.Checked;
            edtposcodfin.Enabled = chkactivaretibalanza.Checked;
            edtposentini.Enabled = chkactivaretibalanza.Checked;
            edtposentfin.Enabled = chkactivaretibalanza.Checked;
            edtposrealini.Enabled = chkactivaretibalanza.Checked;
            edtposrealfin.Enabled = chkactivaretibalanza.Checked;
        }

        /// <summary>
        /// When the scale-label option is on, each of the six position boxes must parse as an
        /// integer. The first one that fails shows its own message and returns false. Only parsing
        /// is checked, and with the option off the method returns true.
        /// </summary>
        private bool comprobacion_datos_balanza()
        {
            bool comprueba = true;
            if(chkactivaretibalanza.Checked)
            {
                try
                {
                    int.Parse(edtposcodini.Text);
                }
                catch
                {
                    MessageBox.Show("El valor de la posición inicial del código de artículo para la balanza es incorrecto");
                    return false;
                }
                try
                {
                    int.Parse(edtposcodfin.Text);
                }
                catch
                {
                    MessageBox.Show("El valor de la posición final del código de artículo para la balanza es incorrecto");
                    return false;
                }
                try
                {
                    int.Parse(edtposentini.Text);
                }
                catch
                {
                    MessageBox.Show("El valor de la posición inicial de la parte entera del peso para la balanza es incorrecto");
                    return false;
                }
                try
                {
                    int.Parse(edtposentfin.Text);
                }
                catch
                {
                    MessageBox.Show("El valor de la posición final de la parte entera del peso para la balanza es incorrecto");
                    return false;
                }
                try
                {
                    int.Parse(edtposrealini.Text);
                }
                catch
                {
                    MessageBox.Show("El valor de la posición inicial de la parte decimal del peso para la balanza es incorrecto");
                    return false;
                }
                try
                {
                    int.Parse(edtposrealfin.Text);
                }
                catch
                {
                    MessageBox.Show("El valor de la posición final de la parte decimal del peso para la balanza es incorrecto");
                    return false;
                }
            }
            return comprueba;
        }

        /// <summary>
        /// Looks up the series by its trimmed code. A series that exists but is not marked
        /// rectificativa is rejected with a message and the box is cleared. A code with no series
        /// clears the box without a message.
        /// </summary>
        private void editserierecti_Validating(object sender, CancelEventArgs e)
        {
            ErpSeries erpSeriescollection1 = new ErpSeries();
            erpSeriescollection1.Query.Where(
                erpSeriescollection1.Query.SerieCodigo
                .Equal(editserierecti.Text.Trim()));
            if(erpSeriescollection1.Query.Load())
            {
                if(erpSeriescollection1.SerieRectificativa!= true)
                {
                    mbox.msgbox("Imposible Asiganar serie no rectificativa, configure la serie desde Ventas--> Series",false);
                    editserierecti.Text = "";
                }
            }
            else
            {
                editserierecti.Text = "";
            }
        }

        /// <summary>
        /// The reverse of the rectificativa check: a series marked rectificativa is rejected with a
        /// message and cleared, and an unknown code is cleared silently.
        /// </summary>
        private void edtserietinto_Validating(object sender, CancelEventArgs e)
        {
            ErpSeries erpSeriescollection1 = new ErpSeries();
            erpSeriescollection1.Query.Where(
                erpSeriescollection1.Query.SerieCodigo
                .Equal(edtserietinto.Text.Trim()));
            if (erpSeriescollection1.Query.Load())
            {
                if (erpSeriescollection1.SerieRectificativa == true)
                {
                    mbox.msgbox("Imposible Asiganar serie  rectificativa",false);
                    edtserietinto.Text = "";
                }
            }
            else
            {
                edtserietinto.Text = "";
            }
        }

        private void label101_Click(object sender, EventArgs e)
        {

        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the series configuration form for m_iEmpresaId. After it closes, the query is
        /// reset, the collection is reloaded filtered by that company, and bindingSource1 is
        /// refreshed so the grid shows what was changed in the dialog.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            galriVik.Configuracion.frmconfiseriesverifactu frmconfiseriesverifactu
                = new galriVik.Configuracion.frmconfiseriesverifactu(m_iEmpresaId);
            frmconfiseriesverifactu.ShowDialog();
            frmconfiseriesverifactu.Dispose();

            erpConfiSeriesVerifactuCollection1.QueryReset();
            erpConfiSeriesVerifactuCollection1.Query
                .Where(erpConfiSeriesVerifactuCollection1.Query
                .IdEmpresa.Equal(m_iEmpresaId));
            erpConfiSeriesVerifactuCollection1.Query.Load();

            bindingSource1.ResetBindings(false);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Opens a fixed web page through LlamarNavegador_carga_dinamica, passing this form's
            // window handle.
            galriVik.Facturas.Verifactu.LlamarNavegador_carga_dinamica(Handle,
                "https://software-vendor.example/ref-leg256/");
        }

        /// <summary>
        /// Comprueba y muestra la versión actual
        /// </summary>
        private void comprobar_version_verifactu()
        {
            // Reads the whole of Version.txt from the startup folder into lblversion and hides
            // btnversion. If the read raises an IOException, such as for a missing file, the label
            // shows "Sin Versión" and the button becomes visible.
            string filePath = Application.StartupPath + "\\Version.txt";

            try
            {
                string version = File.ReadAllText(filePath);
                lblversion.Text = version;
                btnversion.Visible = false;
            }
            catch (IOException)
            {
                lblversion.Text = "Sin Versión";
                btnversion.Visible = true;
            }                                   
        }

        private void btnversion_Click(object sender, EventArgs e)
        {
            // Writes a fixed initial version string to Version.txt, overwriting any content, then
            // refreshes the label so the button is hidden again.
            string filePath = Application.StartupPath + "\\Version.txt";
            String version = "01/01/2025";

            File.WriteAllText(filePath, version);

            comprobar_version_verifactu();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the editor maximized and modal with the control's current HTML. Once it
            // closes, the text in contenido replaces the control's HTML and focus returns to the
            // control.
            Genericas.frmRichEditor frmRich = new Genericas.frmRichEditor(richEditControl2.HtmlText, true);
            frmRich.WindowState = FormWindowState.Maximized;
            frmRich.ShowDialog(this);
            frmRich.Dispose();
            richEditControl2.HtmlText = frmRich.contenido;
            richEditControl2.Focus();
        }
    }
}
