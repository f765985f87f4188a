/*
 * Rebuilds the company's catalogue of tables, views and their columns from the SQL Server schema
 * views, then closes itself. When timer1 ticks it turns itself off and runs comp_tablas, which
 * shows the company name, calls RefrescaTablas and closes the form. RefrescaTablas calls
 * TablasCN.BorrarTodo, reads base tables through GetTables and then views through GetViews, and
 * for each name reads its columns with GetColumns, fills one TablasDS with a table row and its
 * column rows, and passes it to TablasCN.ActualizarTabla. The three readers share one pattern: a
 * connection from ConfigSQL.Empresa, a Use [database] batch and an INFORMATION_SCHEMA query, with
 * errors shown in a message box.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using System.Data.SqlClient;

using ControlFormulario;
using System.Data;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;

#endregion // Using Directives
namespace galriVik.Genericas
{
    public partial class frmActualizaBBDD : ControlFormulario.FormBase
    {
        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the refresh runs once; comp_tablas calls Application.DoEvents,
            // which could otherwise dispatch another Tick and start a second refresh inside the
            // first.
            timer1.Enabled = false;
            comp_tablas();
        }

        /// <summary>
        /// The update the window runs once shown: the company's catalogue of tables and views is rebuilt
        /// (RefrescaTablas) and the window closes.
        /// </summary>
        private void comp_tablas()
        {
            Cursor = Cursors.WaitCursor;
            lblEmpresa.Text = UsuarioData.Empresa;
            // Lets the label repaint before RefrescaTablas holds the UI thread for the whole
            // refresh.
            Application.DoEvents();
            RefrescaTablas();
            Cursor = Cursors.Default;
            Close();
        }

        public void RefrescaTablas()
        {
            // Runs before any schema read, so it happens even when GetTables and GetViews come
            // back with no rows.
            TablasCN.BorrarTodo();
            DataSet source = new DataSet();
            source.Tables.Add(GetTables(UsuarioData.Empresa));
            DataSet dataSet2 = new DataSet();
            TablasDS tablasDS1 = new TablasDS();
            foreach (DataRow row in source.Tables[0].Rows)
            {
                ((DataSet)tablasDS1).Clear();
                tablasDS1.ERP_TABLAS.Clear();
                tablasDS1.ERP_COLUMNAS_TABLA.Clear();
                TablasDS.ERP_TABLASRow erpTablasRow;
                // row[2] is TABLE_NAME in INFORMATION_SCHEMA.TABLES. A new row is marked visible
                // and its alias drops every ERP_ occurrence: ERP_CLIENTES becomes CLIENTES and
                // ERP_A_ERP_B becomes A_B. When the table already exists the branch takes
                // ERP_TABLAS[0], so it relies on existeTabla leaving that row first.
                if (!TablasCN.existeTabla(tablasDS1, row[2].ToString()))
                {
                    erpTablasRow = tablasDS1.ERP_TABLAS.NewERP_TABLASRow();
                    erpTablasRow.tabla_nombre = row[2].ToString();
                    erpTablasRow.tabla_visible = true;
                    erpTablasRow.tabla_alias = row[2].ToString().Replace("ERP_", "");
                    tablasDS1.ERP_TABLAS.AddERP_TABLASRow(erpTablasRow);
                }
                else
                    erpTablasRow = tablasDS1.ERP_TABLAS[0];
                // dataSet2 holds exactly one table per pass. The loop reads Tables[0], and every
                // GetColumns result is named Columns, so without the Clear at the end of the pass
                // the next Add would throw a DuplicateNameException.
                dataSet2.Tables.Add(GetColumns(UsuarioData.Empresa, row[2].ToString()));
                foreach (DataRow row1 in dataSet2.Tables[0].Rows)
                {
                    TablasDS.ERP_COLUMNAS_TABLARow erpColumnasTablaRow;
                    // row1[3] is COLUMN_NAME and row1[7] is DATA_TYPE in
                    // INFORMATION_SCHEMA.COLUMNS. A new column is linked through the tabla_id the
                    // table row holds at this point, and both its description and its value take
                    // the column name.
                    if (!TablasCN.existeColumna(tablasDS1, row1[3].ToString()))
                    {
                        erpColumnasTablaRow = tablasDS1.ERP_COLUMNAS_TABLA.NewERP_COLUMNAS_TABLARow();
                        erpColumnasTablaRow.columna_tabla_fk = erpTablasRow.tabla_id;
                        erpColumnasTablaRow.columna_mostrar = true;
                        erpColumnasTablaRow.columna_descripcion = row1[3].ToString();
                        erpColumnasTablaRow.columna_prevalencia = 0;
                        // Only five SQL types are mapped; anything else, such as varchar, bigint
                        // or float, is stored as cadena. ToLower makes the match case-insensitive,
                        // so INT and int both give numero.
                        switch (row1[7].ToString().ToLower())
                        {
                            case "int":
                                erpColumnasTablaRow.columna_tipo = "numero";
                                break;
                            case "nvarchar":
                                erpColumnasTablaRow.columna_tipo = "cadena";
                                break;
                            case "datetime":
                                erpColumnasTablaRow.columna_tipo = "fecha";
                                break;
                            case "decimal":
                                erpColumnasTablaRow.columna_tipo = "decimal";
                                break;
                            case "bit":
                                erpColumnasTablaRow.columna_tipo = "booleano";
                                break;
                            default:
                                erpColumnasTablaRow.columna_tipo = "cadena";
                                break;
                        }
                        erpColumnasTablaRow.columna_valor = row1[3].ToString();
                        tablasDS1.ERP_COLUMNAS_TABLA.AddERP_COLUMNAS_TABLARow(erpColumnasTablaRow);
                    }
                    else
                        erpColumnasTablaRow = tablasDS1.ERP_COLUMNAS_TABLA[0];
                }
                // Saves the table and its columns before the next pass clears tablasDS1.
                TablasCN.ActualizarTabla(tablasDS1);
                dataSet2.Tables.Clear();
            }
            // The views result is also named DataBases, so the tables result must be removed first
            // or the Add below would throw a DuplicateNameException.
            source.Tables.Clear();
            source.Clear();
            source.Tables.Add(GetViews(UsuarioData.Empresa));
            dataSet2.Tables.Clear();
            // Same steps as the tables loop. In INFORMATION_SCHEMA.VIEWS row[2] is also
            // TABLE_NAME, so views enter the catalogue the same way as base tables, and their
            // columns come from the same GetColumns query.
            foreach (DataRow row in source.Tables[0].Rows)
            {
                ((DataSet)tablasDS1).Clear();
                tablasDS1.ERP_TABLAS.Clear();
                tablasDS1.ERP_COLUMNAS_TABLA.Clear();
                TablasDS.ERP_TABLASRow erpTablasRow;
                if (!TablasCN.existeTabla(tablasDS1, row[2].ToString()))
                {
                    erpTablasRow = tablasDS1.ERP_TABLAS.NewERP_TABLASRow();
                    erpTablasRow.tabla_nombre = row[2].ToString();
                    erpTablasRow.tabla_visible = true;
                    erpTablasRow.tabla_alias = row[2].ToString().Replace("ERP_", "");
                    tablasDS1.ERP_TABLAS.AddERP_TABLASRow(erpTablasRow);
                }
                else
                    erpTablasRow = tablasDS1.ERP_TABLAS[0];
                dataSet2.Tables.Add(GetColumns(UsuarioData.Empresa, row[2].ToString()));
                foreach (DataRow row1 in dataSet2.Tables[0].Rows)
                {
                    TablasDS.ERP_COLUMNAS_TABLARow erpColumnasTablaRow;
                    if (!TablasCN.existeColumna(tablasDS1, row1[3].ToString()))
                    {
                        erpColumnasTablaRow = tablasDS1.ERP_COLUMNAS_TABLA.NewERP_COLUMNAS_TABLARow();
                        erpColumnasTablaRow.columna_tabla_fk = erpTablasRow.tabla_id;
                        erpColumnasTablaRow.columna_mostrar = true;
                        erpColumnasTablaRow.columna_descripcion = row1[3].ToString();
                        erpColumnasTablaRow.columna_prevalencia = 0;
                        switch (row1[7].ToString().ToLower())
                        {
                            case "int":
                                erpColumnasTablaRow.columna_tipo = "numero";
                                break;
                            case "nvarchar":
                                erpColumnasTablaRow.columna_tipo = "cadena";
                                break;
                            case "datetime":
                                erpColumnasTablaRow.columna_tipo = "fecha";
                                break;
                            case "decimal":
                                erpColumnasTablaRow.columna_tipo = "decimal";
                                break;
                            case "bit":
                                erpColumnasTablaRow.columna_tipo = "booleano";
                                break;
                            default:
                                erpColumnasTablaRow.columna_tipo = "cadena";
                                break;
                        }
                        erpColumnasTablaRow.columna_valor = row1[3].ToString();
                        tablasDS1.ERP_COLUMNAS_TABLA.AddERP_COLUMNAS_TABLARow(erpColumnasTablaRow);
                    }
                    else
                        erpColumnasTablaRow = tablasDS1.ERP_COLUMNAS_TABLA[0];
                }
                TablasCN.ActualizarTabla(tablasDS1);
                dataSet2.Tables.Clear();
            }
        }

        /// <summary>
        /// Doubles every ] so the name can sit inside square brackets: a]b becomes [a]]b]. A null
        /// name becomes an empty string.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return (name ?? "").Replace("]", "]]");
        }

        /// <summary>
        /// The TABLE_TYPE filter keeps views out, since GetViews reads them separately. On any
        /// exception a message is shown and the table is returned with whatever rows were filled,
        /// usually none, so RefrescaTablas simply iterates fewer rows.
        /// </summary>
        public DataTable GetTables(string DataBase)
        {
            SqlCommand selectCommand = new SqlCommand();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            DataTable dataTable = new DataTable("DataBases");
            SqlConnection connection = new SqlConnection(ConfigSQL.Empresa);
            selectCommand.Connection = connection;
            selectCommand.CommandType = CommandType.Text;
            // The Use statement switches the connection to the database named by DataBase, in the
            // same batch as the query.
            selectCommand.CommandText = "Use [" + QuoteIdentifier(DataBase) + "] Select * From INFORMATION_SCHEMA.TABLES Where TABLE_TYPE = 'BASE TABLE'";
            sqlDataAdapter.SelectCommand = selectCommand;
            try
            {
                connection.Open();
                sqlDataAdapter.Fill(dataTable);
                connection.Close();
            }
            catch (SqlException ex)
            {
                mbox.msgbox("Error: " + ex.Message, false);
            }
            catch (Exception ex)
            {
                mbox.msgbox("Error: " + ex.Message, false);
            }
            return dataTable;
        }

        /// <summary>
        /// Matches on TABLE_NAME alone, so same-named objects in different schemas return their
        /// columns together. The name is sent as a 100-character NVarChar parameter, and errors are
        /// handled as in GetTables.
        /// </summary>
        public DataTable GetColumns(string DataBase, string TableName)
        {
            SqlCommand selectCommand = new SqlCommand();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            DataTable dataTable = new DataTable("Columns");
            SqlConnection connection = new SqlConnection(ConfigSQL.Empresa);
            selectCommand.Connection = connection;
            selectCommand.CommandType = CommandType.Text;
            selectCommand.CommandText = "Use [" + QuoteIdentifier(DataBase) + "] Select * From INFORMATION_SCHEMA.COLUMNS Where TABLE_NAME = @TableName";
            selectCommand.Parameters.Add("@TableName", SqlDbType.NVarChar, 100).Value = TableName;
            sqlDataAdapter.SelectCommand = selectCommand;
            try
            {
                connection.Open();
                sqlDataAdapter.Fill(dataTable);
                connection.Close();
            }
            catch (SqlException ex)
            {
                mbox.msgbox("Error: " + ex.Message, false);
            }
            catch (Exception ex)
            {
                mbox.msgbox("Error: " + ex.Message, false);
            }
            return dataTable;
        }

        /// <summary>
        /// Reads every view of the database. The result table carries the same name as the one from
        /// GetTables, which is why RefrescaTablas clears source before adding it.
        /// </summary>
        public DataTable GetViews(string DataBase)
        {
            SqlCommand selectCommand = new SqlCommand();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            DataTable dataTable = new DataTable("DataBases");
            SqlConnection connection = new SqlConnection(ConfigSQL.Empresa);
            selectCommand.Connection = connection;
            selectCommand.CommandType = CommandType.Text;
            selectCommand.CommandText = "Use [" + QuoteIdentifier(DataBase) + "] Select * From INFORMATION_SCHEMA.VIEWS";
            sqlDataAdapter.SelectCommand = selectCommand;
            try
            {
                connection.Open();
                sqlDataAdapter.Fill(dataTable);
                connection.Close();
            }
            catch (SqlException ex)
            {
                mbox.msgbox("Error: " + ex.Message, false);
            }
            catch (Exception ex)
            {
                mbox.msgbox("Error: " + ex.Message, false);
            }
            return dataTable;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// timer1 is created disabled; with Interval 1000 its first Tick comes one second after it
        /// is enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActualizaBBDD));
            this.label1 = new System.Windows.Forms.Label();
            this.pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.lblEmpresa);
            this.gradientPanel1.Controls.Add(this.pb);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new System.Drawing.Size(439, 208);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pb, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblEmpresa, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(439, 33);
            this.lblTitulo.Text = "Actualizador de la base de datos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(439, 208);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(28, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(392, 38);
            this.label1.TabIndex = 30;
            this.label1.Text = "Se ha detectado una nueva versión del programa y se va a proceder a actualizar la " +
    "base de datos actual con los nuevos cambios. Espere por favor...";
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(31, 114);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(372, 30);
            this.pb.TabIndex = 31;
            this.pb.Text = "[Formatted]";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Location = new System.Drawing.Point(31, 95);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(80, 13);
            this.lblEmpresa.TabIndex = 32;
            this.lblEmpresa.Text = "Actualizando...";
            // 
            // frmActualizaBBDD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 208);
            this.Name = "frmActualizaBBDD";
            this.Text = "";
            this.Titulo = "Actualizador de la base de datos";
            this.Load += new System.EventHandler(this.frmBBDD_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
