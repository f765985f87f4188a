/*
 * Loads maquina.xml from the program's folder into a DataSet and makes sure it has a table, the
 * seven columns in Campos and a first row, then shows that row in the form's boxes. Accept copies
 * the boxes back into the same row and rewrites the whole DataSet to the file, so any other
 * columns or tables it read are written out again. The row kept in fila is shared by Load and
 * Accept, so Accept needs Load to have run first.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace galriVik.Configuracion
{
    /// <summary>
    /// Edits this computer's maquina.xml: the SQL server and its login (what ConfigSQL.DameSQL reads)
    /// and the working folders (ConfigSQL.DameRutas). Only the first row of the first table is
    /// written back, so the file's other fields keep their values.
    /// </summary>
    public partial class frmConfLocal : ControlFormulario.FormBase
    {
        /// <summary>
        /// Columns Load adds when the file lacks them; these are also the only fields the form
        /// shows and writes.
        /// </summary>
        static readonly string[] Campos = { "servidor", "usuario", "password", "autentificacionsql", "rutaservidor", "rutainformes", "rutadoc" };

        DataSet ds = new DataSet();
        DataRow fila;

        public frmConfLocal()
        {
            InitializeComponent();
        }

        private string Archivo
        {
            get { return Application.StartupPath + "\\maquina.xml"; }
        }

        private void frmConfLocal_Load(object sender, EventArgs e)
        {
            // With no file the DataSet stays empty, and the steps below build the table, columns
            // and row from nothing.
            if (File.Exists(Archivo))
                ds.ReadXml(Archivo);
            if (ds.Tables.Count == 0)
                ds.Tables.Add("Table");
            DataTable tabla = ds.Tables[0];
            // Columns added here are strings, so an older file without, say, rutadoc still loads
            // and that box shows "" (DBNull.ToString()).
            foreach (string campo in Campos)
                if (!tabla.Columns.Contains(campo))
                    tabla.Columns.Add(campo);
            if (tabla.Rows.Count == 0)
                tabla.Rows.Add(tabla.NewRow());
            fila = tabla.Rows[0];

            txtservidor.Text = fila["servidor"].ToString();
            txtusuario.Text = fila["usuario"].ToString();
            txtpassword.Text = fila["password"].ToString();
            bool sql;
            // Checked unless the stored text parses as false: "" or a missing value fails TryParse
            // and checks the box, "true" checks it, "false" clears it.
            chkautentificacionsql.Checked = !bool.TryParse(fila["autentificacionsql"].ToString(), out sql) || sql;
            txtrutaservidor.Text = fila["rutaservidor"].ToString();
            txtrutainformes.Text = fila["rutainformes"].ToString();
            txtrutadoc.Text = fila["rutadoc"].ToString();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            fila["servidor"] = txtservidor.Text.Trim();
            fila["usuario"] = txtusuario.Text.Trim();
            // Not trimmed, unlike the other fields, so spaces at either end of the password are
            // kept.
            fila["password"] = txtpassword.Text;
            fila["autentificacionsql"] = chkautentificacionsql.Checked ? "true" : "false";
            fila["rutaservidor"] = txtrutaservidor.Text.Trim();
            fila["rutainformes"] = txtrutainformes.Text.Trim();
            fila["rutadoc"] = txtrutadoc.Text.Trim();
            ds.AcceptChanges();
            ds.WriteXml(Archivo);
            // Setting DialogResult closes the dialog and tells the caller the file was written.
            this.DialogResult = DialogResult.OK;
        }

        private void bCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
