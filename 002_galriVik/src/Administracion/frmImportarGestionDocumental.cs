/*
 * Reads the files in a folder set on the current user (scanner folder or personal folder) into
 * unsaved document rows shown in a grid, where the user can preview or remove them. On save, each
 * row is stored as a new record, its file is copied into a per-company folder named by the new
 * record id, and the original file is deleted. The constructor chooses the folder, Load checks it
 * and fills the grid through recarga, and bGuardar_Click does the saving. The Quitar column gets
 * its stop image from the Images table through the unbound-column handler.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace galriVik.Administracion
{
    public partial class frmImportarGestionDocumental : FormBase
    {
        /// <summary>
        /// Source folder for listing, previewing, copying and deleting; stays empty if the user
        /// record does not load, which makes Load close the form.
        /// </summary>
        private string carpetaSeleccionada = "";
        /// <summary>
        /// id_doc and tipo are written onto each row in recarga and again onto each record built on
        /// save.
        /// </summary>
        private int id_doc = 0;
        private string tipo = "";
        /// <summary>
        /// Holds the single "Elimina" image that VistaRejilla_CustomUnboundColumnData hands to
        /// every row.
        /// </summary>
        Hashtable Images = new Hashtable();
        private Bitmap Img_Elimina = null;
    
        public frmImportarGestionDocumental(int id_doc_, string tipo_, bool escaner)
        {
            this.InitializeComponent();

            this.id_doc = id_doc_;
            this.tipo = tipo_;
            ErpVistaUsuarios usuario = new ErpVistaUsuarios();
            // Loads the logged-in user's record to read its folder paths; if nothing loads, the
            // designer title stays and the folder stays empty.
            usuario.Query.Where(usuario.Query.UsuarioId == TiendaComun.UsuarioData.Id_Usuario);
            if (usuario.Query.Load())
            {
                if (escaner)
                {
                    this.Text = "Importar Gestión Documental desde Escaner";
                    this.Titulo = "Importar Gestión Documental desde Escaner";
                    carpetaSeleccionada = usuario.UsuarioEscaner;                   
                }
                else
                {
                    this.Text = "Importar Gestión Documental desde  Carpeta Personal";
                    this.Titulo = "Importar Gestión Documental desde Carpeta Personal";
                    carpetaSeleccionada = usuario.UsuarioCarpertaPersonal;
                }
            }

            
            // One bitmap, created once and shared by all rows of the remove column.
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);    
            
                            
   
            Images.Add("Elimina", Img_Elimina);
           
        }

        private void frmImportarGestionDocumental_Load(object sender, System.EventArgs e)
        {
            // Null or blank folder closes the form before any directory access.
            if (carpetaSeleccionada== null || carpetaSeleccionada.Trim()=="")
            {
                mbox.msgbox("Directorio No Configurado en el usuario", false);
                this.Close();
                return;
            }
            // Same path formula as the copy target in bGuardar_Click; creating it here gives
            // File.Copy an existing directory, e.g. StartupPath C:\App and company 3 give
            // C:\App\Gest_Documental_3.
            string dir_documental = Application.StartupPath + "\\Gest_Documental_" + TiendaComun.UsuarioData.Empresa;
            if (!Directory.Exists(dir_documental))
            {
                Directory.CreateDirectory(dir_documental);
            }
            this.recarga();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmImportarGestionDocumental_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void buttonEditRuta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            
        }

        /// <summary>
        /// Appends one row per top-level file without clearing the collection; Load is its only
        /// caller.
        /// </summary>
        private void recarga()
        {
            string[] ks = Directory.GetFiles(carpetaSeleccionada);
            if (ks.Length == 0)
            {               
                return;
            }
            foreach (string archivo in ks)
            {
                ErpGestionDocumental Gestion = erpGestionDocumentalCollection1.AddNew();
                // The name is the text after the last backslash, e.g. scan01.pdf becomes
                // description scan01 and extension .pdf, which save and preview later join back to
                // rebuild the path.
                string[] partesnombre = archivo.Split('\\');
                if (partesnombre.Length!=0)
                {
                    string nombre = partesnombre[partesnombre.Length - 1];

                    Gestion.DescripcionArchivo = Path.GetFileNameWithoutExtension(nombre);
                    Gestion.Extension = Path.GetExtension(nombre);
                    Gestion.IdDoc = id_doc;
                    Gestion.TipoDoc = tipo;
                    Gestion.Fecha = DateTime.Now;
                    Gestion.Usuario = mainSGI.DependActual;
                    Gestion.Privado = false;
                    Gestion.Firmado = false;
                    // Per-row default taken from FormBase.Existe_cfg for firma.cfg; save copies
                    // this value onto the stored record.
                    Gestion.SolicitaFirma = FormBase.Existe_cfg("firma.cfg");

                }                
            }
            this.bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Saves nothing when the collection is empty; otherwise it asks for confirmation, since
        /// originals are deleted.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (erpGestionDocumentalCollection1.Count==0)
            {
                mbox.msgbox("No hay gestión documental para guardar", false);
            }
            else if (mbox.msgbox("¿ Desea Guardar los Documentos Listados en la Gestión Documental ?. Sí Continua todos los documentos asignados se eliminarán de la Carpeta Origen.", "Gestión Documental", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                foreach (ErpGestionDocumental g in this.erpGestionDocumentalCollection1)
                {
                    // A fresh entity is saved instead of the grid row, and Save must come before
                    // the copy because the copy's file name uses the new IdArchivo.
                    ErpGestionDocumental Gestion = new ErpGestionDocumental();
                    Gestion.DescripcionArchivo = g.DescripcionArchivo;
                    Gestion.Extension = g.Extension;
                    Gestion.IdDoc = id_doc;
                    Gestion.TipoDoc = tipo;
                    Gestion.Fecha = DateTime.Now;
                    Gestion.Usuario = mainSGI.DependActual;
                    Gestion.Privado = false;
                    Gestion.SolicitaFirma = g.SolicitaFirma.GetValueOrDefault();
                    Gestion.Firmado = false;
                    Gestion.Save();

                    // Copy target is the record id plus extension, e.g. id 42 and .pdf give
                    // 42.pdf; the source must still exist under its listed name.
                    File.Copy(carpetaSeleccionada + "\\" + g.DescripcionArchivo + g.Extension, Application.StartupPath + "\\Gest_Documental_" + TiendaComun.UsuarioData.Empresa + "\\" + Gestion.IdArchivo.GetValueOrDefault().ToString() + g.Extension);
                    try
                    {
                        // If deletion fails, the method returns with the form open: rows already
                        // handled stay saved and moved, and the current row is saved and copied
                        // but its original remains.
                        File.Delete(carpetaSeleccionada + "\\" + g.DescripcionArchivo + g.Extension);
                    }
                    catch
                    {
                        mbox.msgbox("Error Eliminar Fichero Original. Proceso Incompleto Revise Permisos del Directorio", false);
                        return;

                    }
                    
                }
                // Reached only when every row went through without a delete failure.
                this.Close();
            }
        }

        private void ControlRejilla_Click(object sender, EventArgs e)
        {
            // Converts the screen mouse position to grid coordinates so CalcHitInfo can find the
            // clicked cell.
            Point pt = this.ControlRejilla.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.VistaRejilla.CalcHitInfo(pt);

            if (info.InRowCell)
            {
                int hit = info.RowHandle;
                GridColumn col = info.Column;
                if (col == this.vistaPreviaColumn)
                {

                    // The row acted on is the first selected row, not info.RowHandle.
                    int fila = this.VistaRejilla.GetSelectedRows()[0];
                    ErpGestionDocumental gestion = (ErpGestionDocumental)this.VistaRejilla.GetRow(fila);
                        System.Diagnostics.ProcessStartInfo info2;
                        info2 = new System.Diagnostics.ProcessStartInfo();
                        info2.FileName = carpetaSeleccionada + "\\" + gestion.DescripcionArchivo + gestion.Extension;
                        info2.UseShellExecute = true;
                        // Opens the file with whatever application the shell associates with its
                        // extension.
                        System.Diagnostics.Process.Start(info2);                
                }
                if (col == this.colquitar)
                {
                    int fila = this.VistaRejilla.GetSelectedRows()[0];
                    ErpGestionDocumental gestion = (ErpGestionDocumental)this.VistaRejilla.GetRow(fila);
                    if (mbox.msgbox("¿ Desea Quitar el Documento ?", "Gestión Documental", System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {
                        // Only marks the row and refreshes the grid; the file on disk is left
                        // alone.
                        gestion.MarkAsDeleted();
                        this.bindingSource1.ResetBindings(false);
                    }
                }
            }
        }

        private void VistaRejilla_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Called whenever the grid reads the unbound Quitar column, returning the same image
            // for every row.
            if (e.Column == this.colquitar & e.IsGetData)
            {
                e.Value = Images["Elimina"];               
            }
        }
    }
}
