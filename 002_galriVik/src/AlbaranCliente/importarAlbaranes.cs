/*
 * Turns rows of Excel books into saved customer delivery notes. Examinar fills each book's path,
 * and Configurar opens importarAlbaranesConf for that kind of book. btnImportar_Click loads the
 * three assignment files through LeeAsociaciones and reads each book's first sheet with LeeExcel.
 * For every header row it finds or creates the customer, saves the note and adds the matching
 * lines, writing each mapped cell through Asigna. Problems are reported in message boxes, and the
 * count of imported notes is shown at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using TiendaComun;

namespace galriVik.AlbaranCliente
{
    /// <summary>
    /// Imports delivery notes from Excel books: one of headers, one of lines and, optionally, one
    /// of customers, each read through the column assignments that importarAlbaranesConf saves
    /// beside the program (cabecerasAlbaran.txt, lineasAlbaran.txt, clientesAlbaran.txt: "field|column",
    /// "field*column" for the customer's tax id, "IdAlbaran->column" for the column that ties a
    /// note's header to its lines). Customers not found by tax id are created from the customers'
    /// book; each header becomes a note of that customer numbered in its series and year, and
    /// each line with the same note key a line of it.
    /// </summary>
    public class importarAlbaranes : ControlFormulario.FormBase
    {
        private TextBox txtCabeceras;
        private TextBox txtLineas;
        private TextBox txtClientes;
        private Button btnImportar;
        private Button btnCerrar;

        public importarAlbaranes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows 0, 1 and 2 stand for headers, lines and customers, and that index is passed to
        /// importarAlbaranesConf as the book kind. The loop copies i into tipo so that each
        /// button's handler keeps its own row, not the loop variable's final value of 3.
        /// </summary>
        private void InitializeComponent()
        {
            txtCabeceras = new TextBox { Left = 150, Top = 12, Width = 330, Name = "txtCabeceras" };
            txtLineas = new TextBox { Left = 150, Top = 44, Width = 330, Name = "txtLineas" };
            txtClientes = new TextBox { Left = 150, Top = 76, Width = 330, Name = "txtClientes" };
            TextBox[] cajas = { txtCabeceras, txtLineas, txtClientes };
            string[] titulos = { "Cabeceras", "Líneas", "Clientes (opcional)" };
            for (int i = 0; i < 3; i++)
            {
                int tipo = i;
                Controls.Add(new Label { Left = 12, Top = 15 + 32 * i, Width = 135, Text = titulos[i] });
                Button examinar = new Button { Left = 486, Top = 11 + 32 * i, Width = 30, Text = "..." };
                examinar.Click += delegate { Examinar(cajas[tipo]); };
                Button configurar = new Button { Left = 520, Top = 11 + 32 * i, Width = 90, Text = "Configurar" };
                configurar.Click += delegate { Configurar(cajas[tipo], tipo); };
                Controls.AddRange(new Control[] { cajas[i], examinar, configurar });
            }
            btnImportar = new Button { Left = 430, Top = 116, Width = 85, Text = "Importar", Name = "btnImportar" };
            btnCerrar = new Button { Left = 525, Top = 116, Width = 85, Text = "Cerrar", Name = "btnCerrar", DialogResult = DialogResult.Cancel };
            btnImportar.Click += new EventHandler(btnImportar_Click);
            Controls.AddRange(new Control[] { btnImportar, btnCerrar });
            CancelButton = btnCerrar;
            ClientSize = new System.Drawing.Size(622, 152);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "importarAlbaranes";
            Text = "Importar albaranes";
        }

        private void Examinar(TextBox caja)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Excel|*.xls;*.xlsx" })
                if (dlg.ShowDialog() == DialogResult.OK)
                    caja.Text = dlg.FileName;
        }

        private void Configurar(TextBox caja, int tipo)
        {
            // The book must be chosen first because importarAlbaranesConf is built from its path.
            if (caja.Text.Trim() == "")
            {
                mbox.msgbox("Seleccione primero el fichero Excel", false);
                return;
            }
            importarAlbaranesConf conf = new importarAlbaranesConf(caja.Text, tipo);
            conf.ShowDialog();
            conf.Dispose();
        }

        /// <summary>The first sheet of the book, with its first row as the column names (as importarAlbaranesConf reads it).</summary>
        private static DataTable LeeExcel(string ruta)
        {
            // The ACE provider is tried first, for .xlsx books. If it fails to open for any
            // reason, the Jet 4.0 provider for .xls books is tried. A failure there propagates to
            // the caller's catch.
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + ruta + ";Mode=ReadWrite;Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"");
            try
            {
                connection.Open();
            }
            catch
            {
                connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta + ";Extended Properties=\"Excel 8.0;IMEX=1;HDR=YES\"");
                connection.Open();
            }
            try
            {
                // The sheet name comes from the first row of the schema table.
                DataTable dtSheet = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                DataTable dt = new DataTable();
                new OleDbDataAdapter("SELECT * FROM [" + dtSheet.Rows[0]["TABLE_NAME"] + "]", connection).Fill(dt);
                return dt;
            }
            finally
            {
                // The finally block closes the connection even when reading the sheet throws.
                connection.Close();
            }
        }

        /// <summary>The assignments saved for a book: field → column, the tax-id pair and the note key column.</summary>
        private static Dictionary<string, string> LeeAsociaciones(string archivo, out KeyValuePair<string, string> cif, out string idAlbaran)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            cif = new KeyValuePair<string, string>();
            idAlbaran = null;
            // The files are looked up in the program's base directory, whatever the current
            // directory is.
            string ruta = AppDomain.CurrentDomain.BaseDirectory + archivo;
            // A missing file gives an empty map, a null key column and a tax-id pair with a null
            // Key. btnImportar_Click treats that as not configured.
            if (!File.Exists(ruta)) return campos;
            foreach (string linea in File.ReadAllLines(ruta))
            {
                // Checks run in this order: the "IdAlbaran->" prefix (11 characters), then "*",
                // then "|". A line holding both "*" and "|" is therefore read as the tax-id pair.
                // A repeated field keeps the last column given. For example, "IdAlbaran->Pedido"
                // makes "Pedido" the key column.
                if (linea.StartsWith("IdAlbaran->")) idAlbaran = linea.Substring(11);
                else if (linea.Contains("*")) { string[] p = linea.Split('*'); cif = new KeyValuePair<string, string>(p[0], p[1]); }
                else if (linea.Contains("|")) { string[] p = linea.Split('|'); campos[p[0]] = p[1]; }
            }
            return campos;
        }

        /// <summary>Writes the book's value into the entity's field, converted to the field's type.</summary>
        private static void Asigna(esEntity entidad, esColumnMetadataCollection columnas, string campo, object valor)
        {
            // Field names missing from the entity's metadata are skipped silently.
            esColumnMetadata c = columnas.FindByColumnName(campo);
            if (c == null) return;
            // Null, DBNull and blank text clear the field. Any other value goes through
            // Convert.ChangeType, and text that does not fit the field's type throws, which ends
            // the whole import in btnImportar_Click's catch.
            if (valor == null || valor == DBNull.Value || Convert.ToString(valor).Trim() == "")
                entidad.SetColumn(campo, null);
            else
                entidad.SetColumn(campo, Convert.ChangeType(valor, c.Type));
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (txtCabeceras.Text.Trim() == "" || txtLineas.Text.Trim() == "")
            {
                mbox.msgbox("Seleccione los ficheros de cabeceras y de líneas", false);
                return;
            }
            // nada receives the lines file's tax-id pair, which is not used.
            KeyValuePair<string, string> cifCab, cifCli, nada;
            string idCab, idLin, idCli;
            Dictionary<string, string> camposCab = LeeAsociaciones("cabecerasAlbaran.txt", out cifCab, out idCab);
            Dictionary<string, string> camposLin = LeeAsociaciones("lineasAlbaran.txt", out nada, out idLin);
            Dictionary<string, string> camposCli = LeeAsociaciones("clientesAlbaran.txt", out cifCli, out idCli);
            // The customers file is optional. Headers need both a key column and a tax-id pair,
            // and lines need a key column.
            if (idCab == null || idLin == null || cifCab.Key == null)
            {
                mbox.msgbox("Configure antes la importación de cabeceras y de líneas (campo identificativo del albarán y NIF/CIF del cliente)", false);
                return;
            }
            int importados = 0;
            try
            {
                DataTable cabeceras = LeeExcel(txtCabeceras.Text);
                DataTable lineas = LeeExcel(txtLineas.Text);
                // The customers book is read only when a path is given and its configuration names
                // a tax-id column. Otherwise, every header with an unknown tax id is skipped.
                DataTable clientes = txtClientes.Text.Trim() != "" && cifCli.Key != null ? LeeExcel(txtClientes.Text) : null;
                foreach (DataRow cab in cabeceras.Rows)
                {
                    // The tax id is trimmed before it is matched, both in the database query and
                    // against the customers book.
                    string cif = Convert.ToString(cab[cifCab.Value]).Trim();
                    ErpCliente cliente = new ErpCliente();
                    cliente.Query.Where(cliente.Query.ClienteIdentificacionFiscal == cif);
                    if (!cliente.Query.Load())
                    {
                        DataRow datosCliente = null;
                        // The first customer row whose trimmed tax id matches is used.
                        if (clientes != null)
                            foreach (DataRow c in clientes.Rows)
                                if (Convert.ToString(c[cifCli.Value]).Trim() == cif) { datosCliente = c; break; }
                        if (datosCliente == null)
                        {
                            mbox.msgbox("No existe el cliente con NIF/CIF " + cif + "; el albarán no se importa", false);
                            continue;
                        }
                        cliente = new ErpCliente();
                        cliente.AddNew();
                        foreach (KeyValuePair<string, string> c in camposCli)
                            Asigna(cliente, cliente.es.Meta.Columns, c.Key, datosCliente[c.Value]);
                        // The tax id is set after the mapped fields, so it overrides any value
                        // mapped from the book.
                        cliente.ClienteIdentificacionFiscal = cif;
                        // A new customer needs a code from the book that is not empty and is not
                        // already taken according to ClienteCN.ExisteCodigo. Otherwise the header
                        // is skipped and nothing is saved for it.
                        if (string.IsNullOrEmpty(cliente.ClienteCodigo) || TiendaNegocio.ClienteCN.ExisteCodigo(cliente.ClienteCodigo))
                        {
                            mbox.msgbox("El cliente con NIF/CIF " + cif + " no tiene en el fichero de clientes un código libre; el albarán no se importa", false);
                            continue;
                        }
                        cliente.Save();
                    }
                    ErpAlbaranCliente alb = new ErpAlbaranCliente();
                    alb.AddNew();
                    foreach (KeyValuePair<string, string> c in camposCab)
                        Asigna(alb, alb.es.Meta.Columns, c.Key, cab[c.Value]);
                    // These customer fields are written after the mapped header values, so they
                    // overwrite any that were mapped.
                    alb.AlbaranClienteCodCliente = cliente.ClienteCodigo;
                    alb.AlbaranClienteClinombre = cliente.ClienteNombre;
                    alb.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
                    alb.AlbaranClienteCliidentificacionFiscal = cif;
                    if (!alb.AlbaranClienteFecha.HasValue) alb.AlbaranClienteFecha = DateTime.Today;
                    if (string.IsNullOrEmpty(alb.AlbaranClienteSerie)) alb.AlbaranClienteSerie = SeriesData.SERIEALBCLI;
                    // Year and period are taken from the note's date. A March date gives periodo
                    // "3", with no leading zero.
                    alb.AlbaranClienteEjercicio = alb.AlbaranClienteFecha.Value.Year.ToString();
                    alb.AlbaranClientePeriodo = alb.AlbaranClienteFecha.Value.Month.ToString();
                    // The number is drawn only after the series and year are settled, because the
                    // counter is kept per type, year and series.
                    alb.AlbaranClienteNum = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranCliente, alb.AlbaranClienteEjercicio, alb.AlbaranClienteSerie);
                    alb.AlbaranClienteCancelado = false;
                    alb.AlbaranClienteFalta = DateTime.Now;
                    alb.AlbaranClienteUserAlta = EmpresaData.Usuario;
                    // The note is saved before its lines because each line takes its
                    // AlbaranClienteId.
                    alb.Save();
                    string clave = Convert.ToString(cab[idCab]).Trim();
                    int orden = 1;
                    // For every header, every line row is scanned and compared on the trimmed text
                    // of its key. Line order restarts at 1 for each note, following book order: 1,
                    // 2, 3. A header with no matching lines is still saved and counted. Two
                    // headers that share a key each get the same lines.
                    foreach (DataRow lin in lineas.Rows)
                    {
                        if (Convert.ToString(lin[idLin]).Trim() != clave) continue;
                        ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
                        l.AddNew();
                        foreach (KeyValuePair<string, string> c in camposLin)
                            Asigna(l, l.es.Meta.Columns, c.Key, lin[c.Value]);
                        l.AlbCliLineaAlbaranFk = alb.AlbaranClienteId;
                        l.AlbCliLineaOrden = orden++;
                        l.Save();
                    }
                    importados++;
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining headers. Customers and notes saved before it
                // stay, and the message below still reports how many were imported.
                mbox.msgbox("Error importando albaranes: " + ex.Message, false);
            }
            mbox.msgbox(importados.ToString() + " albaranes importados", false);
        }
    }
}
