/*
 * Lists, adds, opens and deletes the documents attached to one record, chosen by the type and id
 * the caller passes in. Cargar queries the rows for that pair, newest first, and rebinds the grid;
 * adding and deleting both end by calling it. Each row's file path is worked out from the folder,
 * the row's IdArchivo and its extension, so the row and the file on disk have to stay in step.
 * Every action works on the grid's current row.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Genericas
{
    /// <summary>
    /// The documents filed for one record (ERP_GESTION_DOCUMENTAL rows of its Tipo_Doc and Id_Doc), as the
    /// record forms open it. The files live where frmImportarGestionDocumental files them: the program's
    /// folder Gest_Documental_&lt;company&gt;, named by Id_Archivo plus the extension. Añadir files a document
    /// chosen on disk, Abrir opens the selected one, Eliminar removes it and its file.
    /// </summary>
    public class frmGestionDocumental : ControlFormulario.FormBase
    {
        /// <summary>
        /// Together these two values are the key that Cargar filters on and that every new row is
        /// stamped with.
        /// </summary>
        private readonly string _sTipo;
        private readonly long _lIdDoc;
        /// <summary>
        /// The same collection instance is reloaded every time, which is why Cargar resets its
        /// query first.
        /// </summary>
        private readonly ErpGestionDocumentalCollection documentos = new ErpGestionDocumentalCollection();
        private readonly DataGridView dgvDocumentos = new DataGridView();

        public frmGestionDocumental(string sTitulo, string sTipo, long lIdDoc)
        {
            _sTipo = sTipo;
            _lIdDoc = lIdDoc;
            Titulo = sTitulo;
            Width = 800;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;

            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bAnadir = new ToolStripButton("Añadir");
            ToolStripButton bAbrir = new ToolStripButton("Abrir");
            ToolStripButton bEliminar = new ToolStripButton("Eliminar");
            ToolStripButton bSalir = new ToolStripButton("Salir");
            bAnadir.Click += bAnadir_Click;
            bAbrir.Click += delegate { Abrir(); };
            bEliminar.Click += bEliminar_Click;
            bSalir.Click += delegate { Close(); };
            barra.Items.AddRange(new ToolStripItem[] { bAnadir, bAbrir, bEliminar, bSalir });

            dgvDocumentos.Dock = DockStyle.Fill;
            dgvDocumentos.ReadOnly = true;
            dgvDocumentos.AllowUserToAddRows = false;
            dgvDocumentos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDocumentos.AutoGenerateColumns = false;
            dgvDocumentos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvDocumentos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DescripcionArchivo", HeaderText = "Documento", FillWeight = 60 });
            dgvDocumentos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Extension", HeaderText = "Tipo", FillWeight = 10 });
            dgvDocumentos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Fecha", HeaderText = "Fecha", FillWeight = 20 });
            // A RowIndex of -1 is the header row, so double-clicking a column header does not open
            // anything.
            dgvDocumentos.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Abrir(); };
            gradientPanel1.Controls.Add(dgvDocumentos);
            gradientPanel1.Controls.Add(barra);
            Load += delegate { Cargar(); };
        }

        private static string Carpeta()
        {
            // The folder depends on the current company, so each company keeps its own set of
            // files.
            return Application.StartupPath + "\\Gest_Documental_" + TiendaComun.UsuarioData.Empresa;
        }

        private static string Archivo(ErpGestionDocumental d)
        {
            // Example: IdArchivo 15 and Extension ".pdf" give "<startup
            // folder>\Gest_Documental_<company>\15.pdf". A null IdArchivo is read as 0.
            return Carpeta() + "\\" + d.IdArchivo.GetValueOrDefault().ToString() + d.Extension;
        }

        private void Cargar()
        {
            // Without the reset, the new Where would be added on top of the previous query's
            // conditions.
            documentos.QueryReset();
            documentos.Query.Where(documentos.Query.TipoDoc == _sTipo & documentos.Query.IdDoc == _lIdDoc);
            documentos.Query.OrderBy(documentos.Query.Fecha.Descending);
            documentos.Query.Load();
            // Setting the source to null first makes the grid rebind even though the same
            // collection object is assigned again.
            dgvDocumentos.DataSource = null;
            dgvDocumentos.DataSource = documentos;
        }

        private ErpGestionDocumental Actual()
        {
            // Returns null when there is no current row, and every caller stops in that case.
            return dgvDocumentos.CurrentRow == null ? null : dgvDocumentos.CurrentRow.DataBoundItem as ErpGestionDocumental;
        }

        private void bAnadir_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                if (dialogo.ShowDialog(this) != DialogResult.OK)
                    return;
                ErpGestionDocumental d = new ErpGestionDocumental();
                d.DescripcionArchivo = Path.GetFileNameWithoutExtension(dialogo.FileName);
                // GetExtension keeps the leading dot, which Archivo relies on when it joins the id
                // and the extension.
                d.Extension = Path.GetExtension(dialogo.FileName);
                d.TipoDoc = _sTipo;
                d.IdDoc = _lIdDoc;
                d.Fecha = DateTime.Now;
                d.Usuario = mainSGI.DependActual;
                d.Privado = false;
                d.SolicitaFirma = false;
                d.Firmado = false;
                // The row is saved before the copy, and the target name is read from d afterwards,
                // so the file is named after the IdArchivo the saved row holds.
                d.Save();
                // CreateDirectory does nothing if the folder already exists, so it is safe to call
                // on every add.
                Directory.CreateDirectory(Carpeta());
                // The overwrite flag replaces any file that already has this name.
                File.Copy(dialogo.FileName, Archivo(d), true);
            }
            Cargar();
        }

        private void Abrir()
        {
            ErpGestionDocumental d = Actual();
            if (d == null) return;
            if (!File.Exists(Archivo(d)))
            {
                mbox.msgbox("No se encuentra el archivo del documento", false);
                return;
            }
            // Shell execution opens the file with whatever program Windows associates with its
            // extension.
            Process.Start(new ProcessStartInfo(Archivo(d)) { UseShellExecute = true });
        }

        private void bEliminar_Click(object sender, EventArgs e)
        {
            ErpGestionDocumental d = Actual();
            if (d == null) return;
            if (mbox.msgbox("¿Desea eliminar el documento " + d.DescripcionArchivo + "?", "Gestión Documental", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) != DialogResult.Yes)
                return;
            // The path is taken before the row is deleted. The row goes first and the file second,
            // and a file that is already missing only skips the delete.
            string archivo = Archivo(d);
            d.MarkAsDeleted();
            d.Save();
            if (File.Exists(archivo))
                File.Delete(archivo);
            Cargar();
        }
    }
}
