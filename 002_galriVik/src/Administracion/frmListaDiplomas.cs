/*
 * Shows diploma records in a DevExpress grid and turns each record's RTF template into a finished
 * certificate by replacing placeholder tokens with that record's fields. recarga reloads
 * erpVistaDiplomasCollection1, and bindingSource1 passes it to ControlRejilla and VistaRejilla. A
 * click on the preview column renders the current row into a print preview. The export button
 * writes one PDF per selected diploma into a chosen folder, and the delete button removes the
 * selected diplomas through ErpDiplomasCollection. Grid layouts work through the str stream: Load
 * saves the designer layout into it before anything else, and "Desactivar vista" restores it,
 * while saved configurations are applied through listaConfiguraciones_Click_1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;




using BusinessObjects;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ControlFormulario;

using TiendaComun;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Administracion
{
    /// <summary>
    /// Form based on ControlFormulario.FormBase. Its data lives in erpVistaDiplomasCollection1, and
    /// its column layout and selection live in VistaRejilla.
    /// </summary>
    public class frmListaDiplomas : ControlFormulario.FormBase
    {
        #region Constructor
        /// <summary>
        /// Holds the grid layout as InitializeComponent left it. frmListaDiplomas_Load captures it,
        /// and each use rewinds it so the next RestoreLayoutFromStream reads from the start.
        /// </summary>
        Stream str = new MemoryStream();

        public frmListaDiplomas()
        {
            InitializeComponent();
            // The bitmap is stored under the key "Edita". VistaRejilla_CustomUnboundColumnData
            // returns it for every cell of the colpdf column, so the same icon appears on each
            // row.
            Img_Edita = new Bitmap(Resource22.pdf_icon_user_22x22);
            Images.Add("Edita", Img_Edita);

            
        }
        #endregion
        Bitmap Img_Edita = null;
        /// <summary>
        /// Maps string keys to images for the unbound column. Only "Edita" is added, in the
        /// constructor.
        /// </summary>
        Hashtable Images = new Hashtable();
        private System.ComponentModel.IContainer components = null;
        #region Propiedades de Busqueda de Peticiones de Almacen
        
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCursoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlumnoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFin;
        private DevExpress.XtraGrid.Columns.GridColumn colContenido;
        private DevExpress.XtraGrid.Columns.GridColumn colDiploma;
        private DevExpress.XtraGrid.Columns.GridColumn colHoras;
        private DevExpress.XtraGrid.Columns.GridColumn colExpediente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCurso;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreCurso;
        private DevExpress.XtraGrid.Columns.GridColumn colAlumno;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAlumno;
        private DevExpress.XtraGrid.Columns.GridColumn colNif;
        /// <summary>
        /// Serves only as the bottom toolbar. All of its navigation, count, add and delete items
        /// are set to null, so it shows just the buttons added in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Unbound column with no matching field in the collection. Its cells are filled by
        /// VistaRejilla_CustomUnboundColumnData, and clicks on it are detected in
        /// ControlRejilla_Click.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colpdf;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        BusinessObjects.ErpVistaPiezasProntoCollection erpVistaPiezasProntoCollection1;
        /// <summary>
        /// DataSource of bindingSource1. Every reload goes through recarga.
        /// </summary>
        private ErpVistaDiplomasCollection erpVistaDiplomasCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// One dialog instance is reused for every export. Its description and root folder are set
        /// again before each ShowDialog.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        #endregion
        #region Posicion de Ventana
        /// <summary>
        /// Ignores centrado and always centres the form on screen. The cast throws if formu is not
        /// a Form.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }
        #endregion
        #region Exporta a Excel
        private void bExcel_Click(object sender, System.EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }
        #endregion
        #region Imprime Rejilla
        private void bImprimirRejilla_Click(object sender, System.EventArgs e)
        {
            // Printing depends on KeyData.Programa_registrado. When it is false, only a message is
            // shown and no preview opens.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                ControlRejilla.ShowPrintPreview();
            }

        }
        #endregion           
        #region Area de  load
        /// <summary>
        /// The order matters here. The designer layout must be captured in str before any saved
        /// configuration is applied; otherwise "Desactivar vista" would bring back that
        /// configuration instead of the original layout. The data is loaded after the layout is
        /// settled.
        /// </summary>
        private void frmListaDiplomas_Load(object sender, System.EventArgs e)
        {
               VistaRejilla.SaveLayoutToStream(str);
                // Rewinds the stream after writing so the later restore reads the layout from its
                // first byte.
                str.Seek(0, System.IO.SeekOrigin.Begin);
              // The configuration menu is filled and a default is loaded using the same click
              // handler that menu entries use later, so a default configuration goes through
              // listaConfiguraciones_Click_1 like a user's choice.
              Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
                Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
                recarga();
            ControlRejilla.ContextMenuStrip = contextMenuStrip1;
        }
        /// <summary>
        /// QueryReset clears any earlier query criteria so LoadAll reads every row of the view.
        /// ResetBindings(false) tells the grid that the list contents changed but the schema did
        /// not.
        /// </summary>
        private void recarga()
        {
            erpVistaDiplomasCollection1.QueryReset();
            erpVistaDiplomasCollection1.LoadAll();            
            this.bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Click handler for entries under listaConfiguraciones. Each entry's Tag holds a
        /// configuration id as text. A null Tag does nothing, an empty Tag only clears the check
        /// marks, and a numeric Tag restores that configuration's layout and row height.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            ToolStripMenuItem leido = (ToolStripMenuItem)sender;
            if (leido.Tag != null)
            {

                // Every item in DropDownItems must be a ToolStripMenuItem for this loop's cast to
                // succeed.
                foreach (ToolStripMenuItem opcion in listaConfiguraciones.DropDownItems)
                {
                    opcion.Checked = false;                    
                }

                if (leido.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usu = new TiendaDatos.UsuarioDS(); ;
                    usuario.FillByLogin(usu.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);


                    TiendaDatos.ConfiguracionRejillaDS DS = new TiendaDatos.ConfiguracionRejillaDS();
                    // int.Parse throws FormatException for a non-numeric Tag. The id must also
                    // match a stored row, because Rows[0] is read directly below.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(DS, int.Parse(leido.Tag.ToString()));


                    // The configuration_rejilla_xml column holds the serialized layout bytes. This
                    // local str hides the form field, so the saved default layout is left
                    // untouched.
                    System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])DS.ERP_CONFIGURACION_REJILLA.Rows[0][DS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(str);
                    BusinessObjects.ErpConfiguracionRejilla configuracion = new BusinessObjects.ErpConfiguracionRejilla();
                    // Row height is read from the ErpConfiguracionRejilla record with the same id.
                    // It is applied only when ConfiguracionRejillaRow has a value; a stored 40,
                    // for example, sets every row to 40 pixels.
                    if (configuracion.LoadByPrimaryKey(int.Parse(leido.Tag.ToString())))
                    {
                        if (configuracion.ConfiguracionRejillaRow != null) VistaRejilla.RowHeight = (int)configuracion.ConfiguracionRejillaRow;
                    }
                    // All other entries were unchecked above, so after this line only the active
                    // configuration shows a check mark.
                    leido.Checked = true;
                }
            }
        }
        #endregion

        #region Botones de la barra de edicion
        private void bSelector_Click(object sender, System.EventArgs e)
        {

            VistaRejilla.ShowCustomization();

        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void VistaRejilla_DoubleClick(object sender, System.EventArgs e)
        {
        }

        private void btnfactura_Click(object sender, System.EventArgs e)
        {

        }

        private void frmListaDiplomas_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the Return key is handled. The event is marked handled after mcontrol(1) runs.
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Receives the same menu and click handler that Load passes to
            // rellenaListaConfiguraciones.
            Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A progress window is started through HiloNuevoCN while the layout is restored.
            // FinalizarHilo is called on both the success and the failure path, so the window is
            // ended either way.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga((Func<Form>) (() =>new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto.")));
            try
            {
               // Restores the layout captured at Load, then rewinds str so a later reset can read
               // it again.
               VistaRejilla.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);

            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");

            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void frmListaDiplomas_Shown(object sender, System.EventArgs e)
        {
        }

        private void bRefrescar_Click(object sender, System.EventArgs e)
        {
            recarga();
        }

        private void bSalir_Click_1(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Requires a selected row and a Yes answer. It then loads the ErpPaquete whose IdPaquete
        /// matches the current row, using 0 when the id is null. If the save throws, a message is
        /// shown and the list is not reloaded.
        /// </summary>
        private void bBorrar_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    BusinessObjects.ErpVistaPaquetes ep = (BusinessObjects.ErpVistaPaquetes)this.bindingSource1.Current;

                    BusinessObjects.ErpPaquete pet = new BusinessObjects.ErpPaquete();
                    pet.Query.Where(new esQueryItem[] { pet.Query.IdPaquete.Equal(ep.IdPaquete.GetValueOrDefault()) });
                    if (pet.Query.Load())
                    {
                        try
                        {
                            pet.MarkAsDeleted();
                            pet.Save();
                            recarga();
                        }
                        catch (Exception erro)
                        {
                            MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad");
                            return;
                        }
                    }
                }
            }
        }

        private void frmListaDiplomas_SizeChanged(object sender, EventArgs e)
        {

        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            // PeticionId falls back to 0 when null. The dialog is modal and is disposed once it
            // closes.
            BusinessObjects.ErpPeticionAlmacen ep = (BusinessObjects.ErpPeticionAlmacen)this.bindingSource1.Current;

            galriVik.Genericas.frmGestionDocumental f = new galriVik.Genericas.frmGestionDocumental("Documentos de Almacén", "PETICION", ep.PeticionId.GetValueOrDefault());
            f.ShowDialog();
            f.Dispose();
        }

        private void btnimp_Click(object sender, EventArgs e)
        {

        }



        #region Seleccionar Todo llamada menu contextual
        private void seleccionarTodoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VistaRejilla.SelectAll();

        }
        #endregion



        #region Contraer y Expandir filas

        #region Contraer todo
        private void contraerTodoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Affects only grouped rows; with no grouping there is nothing to collapse.
            VistaRejilla.CollapseAllGroups();
        }
        #endregion

        #region Expandir Todo
        private void expandirTodoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }
        #endregion


        #endregion

        
        #region Detalle de Peticiones

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            
        }


        #endregion

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {

                   BusinessObjects.ErpVistaPaquetes ep = (BusinessObjects.ErpVistaPaquetes)this.bindingSource1.Current;
               
            }
        }

        private void bModificarDetalle_Click(object sender, System.EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {

                ErpVistaPiezasPronto ep = (ErpVistaPiezasPronto)this.bindingSource1.Current;

            }
        }

        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        private void btnCambioEstado_Click(object sender, System.EventArgs e)
        {
            
        }

        private void bSalir_Click_2(object sender, System.EventArgs e)
        {
                this.Close();
        }

        private void edtdes_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnpedido_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// colpdf has no backing field, so the grid asks for its values through this event. The
        /// IsGetData check answers only read requests, and every row receives the same "Edita"
        /// image, which repositoryItemPictureEdit1 draws.
        /// </summary>
        private void VistaRejilla_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colpdf&& e.IsGetData)
            {
                e.Value = Images["Edita"];
            }
        }

        private void edtCodArtMaterial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }
        private void inicializa_combo()
        {
           
        }
        private void edtCodArtMaterial_Validating(object sender, CancelEventArgs e)
        {
           
           
                
                
        
        
        }

        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {


          

        }

        private void bCB_Click(object sender, EventArgs e)
        {


        }

        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {

        }

        private void edtCodArtMaterial_Enter(object sender, EventArgs e)
        {

        }

        private void edtCodArtMaterial_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Handles clicks anywhere on the grid control. The mouse position is converted to grid
        /// coordinates and hit-tested, and only a click on a data cell of colpdf opens a preview.
        /// The record shown is bindingSource1.Current, the focused row, not the row handle found by
        /// the hit test.
        /// </summary>
        private void ControlRejilla_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount == 0)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView pView = VistaRejilla;

            Point p = ControlRejilla.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = pView.CalcHitInfo(p);

            if (hitInfo.InRowCell)
            {
                int fila2 = hitInfo.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn pColumn = hitInfo.Column;
                if (pColumn == colpdf)
                {

                  
                    BusinessObjects.ErpVistaDiplomas d = (BusinessObjects.ErpVistaDiplomas)this.bindingSource1.Current;
                    using (DevExpress.XtraRichEdit.RichEditDocumentServer server = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                    {
                        // Loads the row's RTF template and replaces each token in the whole
                        // document. A null Horas becomes 0 and is formatted with "n0", so 40
                        // prints as "40". A null date becomes DateTime.MinValue. Start and end
                        // dates use the current culture's short date. The certificate date uses
                        // es-ES: the day without a leading zero, the full Spanish month name and
                        // the four-digit year, joined by the literal "de".
                        server.RtfText = d.Plantilla;
                        server.Document.ReplaceAll("@_Alumno_@", d.Alumno, SearchOptions.None);
                        server.Document.ReplaceAll("@_Dni_@", d.Nif, SearchOptions.None);
                        server.Document.ReplaceAll("@_Diploma_@", d.Diploma, SearchOptions.None);
                        server.Document.ReplaceAll("@_Horas_@", d.Horas.GetValueOrDefault().ToString("n0"), SearchOptions.None);
                        server.Document.ReplaceAll("@_Numero_@", d.Expediente, SearchOptions.None);

                        server.Document.ReplaceAll("@_FechaInicio_@", d.FechaInicio.GetValueOrDefault().Date.ToShortDateString(), SearchOptions.None);
                        server.Document.ReplaceAll("@_FechaFin_@", d.FechaFin.GetValueOrDefault().Date.ToShortDateString(), SearchOptions.None);
                        server.Document.ReplaceAll("@_FechaCertificado_@", d.Fecha.GetValueOrDefault().ToString("d 'de' MMMM 'de' yyyy", new System.Globalization.CultureInfo("es-ES")), SearchOptions.None);
                        server.Document.ReplaceAll("@_Contenido_@", d.Contenido, SearchOptions.None);
                        // PrintingSystem and PrintableComponentLink wrap the document server so
                        // the filled document can be paginated and shown in a modal preview. All
                        // three objects are disposed when the preview closes.
                        using (DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem())
                        {
                            using (DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(ps))
                            {
                                link.Component = server;
                                link.CreateDocument();
                                link.ShowPreviewDialog();
                            }
                        }
                    }
                }
            }
        }

        private void eRP_PRODUCTOBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            
            // Only an OK result reloads the list and moves focus to its first row. The dialog is
            // disposed in either case.
            frmGeneraDiploma frm = new frmGeneraDiploma();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.recarga();
                this.VistaRejilla.MoveFirst();
                FuncionesComponentes.Fuerza_Foco(this.VistaRejilla);
            }
            frm.Dispose();
        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            // Builds the list of diploma ids from the selection. obtener_hijos_grid fills
            // filasIrDt from the selected row handles.
            List<int> Ids = new List<int>();
            int[] vistaFilas = this.VistaRejilla.GetSelectedRows();

            List<int> filasIrDt = new List<int>();


            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(vistaFilas, ref VistaRejilla, ref filasIrDt);

            for (int i = 0; i < filasIrDt.Count; i++)
            {
                // The id is parsed from colId's display text, so that text must be a plain
                // integer. A display format with separators would make int.Parse throw.
                int idpeti = int.Parse(VistaRejilla.GetRowCellDisplayText(filasIrDt[i], colId));
                Ids.Add(idpeti);
            }
            if (Ids.Count > 0)
            {
                if (mbox.msgbox("¿ Desea Exportarlos a Pdf ?", "Genera Diploma PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, true) == DialogResult.Yes)
                {
                    ErpVistaDiplomasCollection diplomas = new ErpVistaDiplomasCollection();
                    // A single query with an IN list loads every selected diploma. When nothing
                    // matches, the method ends without a message.
                    diplomas.Query.Where(diplomas.Query.Id.In(Ids));
                    if (diplomas.Query.Load())
                    {
                        string rutaDestino = ""; ;

                        this.folderBrowserDialog1.Description = "Seleccione un directorio";
                        this.folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;
                        // Cancelling the folder dialog returns before any file is written.
                        if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                        {
                            rutaDestino = folderBrowserDialog1.SelectedPath;
                        }
                        else
                            return;

                        foreach (ErpVistaDiplomas d in diplomas)
                        {
                            using (DevExpress.XtraRichEdit.RichEditDocumentServer server = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                            {
                                // Renders exactly as the preview in ControlRejilla_Click does,
                                // using the same tokens and formats, so exported files match what
                                // the preview shows.
                                server.RtfText = d.Plantilla;
                                server.Document.ReplaceAll("@_Alumno_@", d.Alumno, SearchOptions.None);
                                server.Document.ReplaceAll("@_Dni_@", d.Nif, SearchOptions.None);
                                server.Document.ReplaceAll("@_Diploma_@", d.Diploma, SearchOptions.None);
                                server.Document.ReplaceAll("@_Horas_@", d.Horas.GetValueOrDefault().ToString("n0"), SearchOptions.None);
                                server.Document.ReplaceAll("@_Numero_@", d.Expediente, SearchOptions.None);
                                server.Document.ReplaceAll("@_FechaInicio_@", d.FechaInicio.GetValueOrDefault().Date.ToShortDateString(), SearchOptions.None);
                                server.Document.ReplaceAll("@_FechaFin_@", d.FechaFin.GetValueOrDefault().Date.ToShortDateString(), SearchOptions.None);
                                server.Document.ReplaceAll("@_FechaCertificado_@", d.Fecha.GetValueOrDefault().ToString("d 'de' MMMM 'de' yyyy", new System.Globalization.CultureInfo("es-ES")), SearchOptions.None);
                                server.Document.ReplaceAll("@_Contenido_@", d.Contenido, SearchOptions.None);


                                // The file name is the Expediente with "/" turned into "-"; "A/15"
                                // becomes "A-15.pdf" in the chosen folder. No other characters are
                                // replaced. Two diplomas with the same Expediente map to the same
                                // path, and the later one is written last.
                                string fichero = System.IO.Path.Combine(rutaDestino, d.Expediente.Replace("/", "-") + ".pdf");



                                server.ExportToPdf(fichero);








                            }

                        }
                    }
                }

            }
            else
                mbox.msgbox("No Existen Diplomas a Exportar", false);
        }

      

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Collects ids the same way as the PDF export, from selected row handles through
            // colId's display text.
            List<int> Ids = new List<int>();
            int[] vistaFilas = this.VistaRejilla.GetSelectedRows();

            List<int> filasIrDt = new List<int>();


            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(vistaFilas, ref VistaRejilla, ref filasIrDt);

            for (int i = 0; i < filasIrDt.Count; i++)
            {
                int idpeti = int.Parse(VistaRejilla.GetRowCellDisplayText(filasIrDt[i], colId));
                Ids.Add(idpeti);
            }
            if (Ids.Count > 0)
            {
                if (mbox.msgbox("¿ Desea Eliminar Los Diplomas Seleccionados ?", "Elimina Diplomas ", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, true) == DialogResult.Yes)
                {
                   
                    // Deletes through ErpDiplomasCollection rather than the view collection shown
                    // in the grid. MarkAllAsDeleted marks every loaded row, and a single Save
                    // sends the deletions.
                    ErpDiplomasCollection diplomas = new ErpDiplomasCollection();
                    diplomas.Query.Where(diplomas.Query.Id.In(Ids));
                    if (diplomas.Query.Load())
                    {
                        diplomas.MarkAllAsDeleted();
                        diplomas.Save();
                    }
                }
                // Runs whenever at least one id was found, including when the user answered No, so
                // the grid is reloaded in both cases.
                this.recarga();
                FuncionesComponentes.Fuerza_Foco(this.VistaRejilla);
            }
            else
                mbox.msgbox("No Existen Diplomas a Eliminar", false);
        }

        private void seleccionarTodosToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.VistaRejilla.SelectAll();
        }

        /// <summary>
        /// Disposes the designer container that owns bindingSource1, the navigator and the context
        /// menu, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the interface in this order: bindingSource1 over erpVistaDiplomasCollection1, the
        /// bottom toolbar with its generate, export, delete, view-options and exit buttons, and
        /// then the grid. The grid is read-only, allows multiple selection and has colpdf as an
        /// unbound column fixed to the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaDiplomas));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaDiplomasCollection1 = new BusinessObjects.ErpVistaDiplomasCollection();
            this.erpVistaPiezasProntoCollection1 = new BusinessObjects.ErpVistaPiezasProntoCollection();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCursoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlumnoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContenido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiploma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpediente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCurso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreCurso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlumno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAlumno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpdf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1039, 669);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1039, 33);
            this.lblTitulo.Text = "Gestión de Diplomas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1039, 669);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaDiplomasCollection1;
            // 
            // erpVistaDiplomasCollection1
            // 
            this.erpVistaDiplomasCollection1.AllowDelete = true;
            this.erpVistaDiplomasCollection1.AllowEdit = true;
            this.erpVistaDiplomasCollection1.AllowNew = true;
            this.erpVistaDiplomasCollection1.EnableHierarchicalBinding = true;
            this.erpVistaDiplomasCollection1.Filter = "";
            this.erpVistaDiplomasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaDiplomasCollection1.Sort = "";
            // 
            // erpVistaPiezasProntoCollection1
            // 
            this.erpVistaPiezasProntoCollection1.AllowDelete = true;
            this.erpVistaPiezasProntoCollection1.AllowEdit = true;
            this.erpVistaPiezasProntoCollection1.AllowNew = true;
            this.erpVistaPiezasProntoCollection1.EnableHierarchicalBinding = true;
            this.erpVistaPiezasProntoCollection1.Filter = "";
            this.erpVistaPiezasProntoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaPiezasProntoCollection1.Sort = "";
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 640);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(1039, 29);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripButton1.Image = Resource22._1272915257_gears_package_system_wheels_icon22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(129, 26);
            this.toolStripButton1.Tag = 256;
            this.toolStripButton1.Text = "Genera Diplomas";
            this.toolStripButton1.ToolTipText = "F7";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripButton2.Image = Resource22.x_office_spreadsheet;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(273, 26);
            this.toolStripButton2.Tag = 256;
            this.toolStripButton2.Text = "Exportar a PDF los Diplomas Seleccionados";
            this.toolStripButton2.ToolTipText = "F7";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripButton3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripButton3.Image = Resource22.edit_cut;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(216, 26);
            this.toolStripButton3.Tag = 256;
            this.toolStripButton3.Text = "Eliminar Diplomas Seleccionados";
            this.toolStripButton3.ToolTipText = "F7";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_2);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemPictureEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(1039, 607);
            this.ControlRejilla.TabIndex = 76;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            this.ControlRejilla.Click += new System.EventHandler(this.ControlRejilla_Click);
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.VistaRejilla.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.VistaRejilla.Appearance.FocusedRow.Options.UseBackColor = true;
            this.VistaRejilla.Appearance.FocusedRow.Options.UseForeColor = true;
            this.VistaRejilla.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VistaRejilla.Appearance.HeaderPanel.Options.UseFont = true;
            this.VistaRejilla.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VistaRejilla.Appearance.Row.Options.UseFont = true;
            this.VistaRejilla.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.VistaRejilla.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.VistaRejilla.Appearance.SelectedRow.Options.UseBackColor = true;
            this.VistaRejilla.Appearance.SelectedRow.Options.UseForeColor = true;
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCursoFk,
            this.colAlumnoFk,
            this.colFecha,
            this.colFechaInicio,
            this.colFechaFin,
            this.colContenido,
            this.colDiploma,
            this.colHoras,
            this.colExpediente,
            this.colCodigoCurso,
            this.colNombreCurso,
            this.colAlumno,
            this.colCodigoAlumno,
            this.colNif,
            this.colpdf});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "PeticionEstado == 0";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "PeticionEstado == 1";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "PeticionEstado == 2";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "PeticionEstado == 3";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.Blue;
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "PeticionEstado == 4";
            this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsLayout.Columns.StoreAllOptions = true;
            this.VistaRejilla.OptionsLayout.Columns.StoreAppearance = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.VistaRejilla_CustomUnboundColumnData);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCursoFk
            // 
            this.colCursoFk.FieldName = "CursoFk";
            this.colCursoFk.Name = "colCursoFk";
            // 
            // colAlumnoFk
            // 
            this.colAlumnoFk.FieldName = "AlumnoFk";
            this.colAlumnoFk.Name = "colAlumnoFk";
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            this.colFecha.Width = 87;
            // 
            // colFechaInicio
            // 
            this.colFechaInicio.FieldName = "FechaInicio";
            this.colFechaInicio.Name = "colFechaInicio";
            this.colFechaInicio.Visible = true;
            this.colFechaInicio.VisibleIndex = 1;
            this.colFechaInicio.Width = 105;
            // 
            // colFechaFin
            // 
            this.colFechaFin.FieldName = "FechaFin";
            this.colFechaFin.Name = "colFechaFin";
            this.colFechaFin.Visible = true;
            this.colFechaFin.VisibleIndex = 2;
            this.colFechaFin.Width = 86;
            // 
            // colContenido
            // 
            this.colContenido.FieldName = "Contenido";
            this.colContenido.Name = "colContenido";
            this.colContenido.Visible = true;
            this.colContenido.VisibleIndex = 11;
            // 
            // colDiploma
            // 
            this.colDiploma.FieldName = "Diploma";
            this.colDiploma.Name = "colDiploma";
            this.colDiploma.Visible = true;
            this.colDiploma.VisibleIndex = 10;
            this.colDiploma.Width = 154;
            // 
            // colHoras
            // 
            this.colHoras.FieldName = "Horas";
            this.colHoras.Name = "colHoras";
            this.colHoras.Visible = true;
            this.colHoras.VisibleIndex = 6;
            // 
            // colExpediente
            // 
            this.colExpediente.FieldName = "Expediente";
            this.colExpediente.Name = "colExpediente";
            this.colExpediente.Visible = true;
            this.colExpediente.VisibleIndex = 3;
            this.colExpediente.Width = 113;
            // 
            // colCodigoCurso
            // 
            this.colCodigoCurso.Caption = "Cód. Curso";
            this.colCodigoCurso.FieldName = "CodigoCurso";
            this.colCodigoCurso.Name = "colCodigoCurso";
            this.colCodigoCurso.Visible = true;
            this.colCodigoCurso.VisibleIndex = 4;
            this.colCodigoCurso.Width = 95;
            // 
            // colNombreCurso
            // 
            this.colNombreCurso.FieldName = "NombreCurso";
            this.colNombreCurso.Name = "colNombreCurso";
            this.colNombreCurso.Visible = true;
            this.colNombreCurso.VisibleIndex = 5;
            this.colNombreCurso.Width = 151;
            // 
            // colAlumno
            // 
            this.colAlumno.FieldName = "Alumno";
            this.colAlumno.Name = "colAlumno";
            this.colAlumno.Visible = true;
            this.colAlumno.VisibleIndex = 8;
            this.colAlumno.Width = 164;
            // 
            // colCodigoAlumno
            // 
            this.colCodigoAlumno.Caption = "Cód. Alumno";
            this.colCodigoAlumno.FieldName = "CodigoAlumno";
            this.colCodigoAlumno.Name = "colCodigoAlumno";
            this.colCodigoAlumno.Visible = true;
            this.colCodigoAlumno.VisibleIndex = 7;
            this.colCodigoAlumno.Width = 81;
            // 
            // colNif
            // 
            this.colNif.FieldName = "Nif";
            this.colNif.Name = "colNif";
            this.colNif.Visible = true;
            this.colNif.VisibleIndex = 9;
            this.colNif.Width = 199;
            // 
            // colpdf
            // 
            this.colpdf.AppearanceCell.Options.UseTextOptions = true;
            this.colpdf.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colpdf.AppearanceHeader.Options.UseTextOptions = true;
            this.colpdf.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colpdf.Caption = "Vista Previa";
            this.colpdf.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colpdf.FieldName = "colpdf";
            this.colpdf.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colpdf.Name = "colpdf";
            this.colpdf.UnboundDataType = typeof(object);
            this.colpdf.Visible = true;
            this.colpdf.VisibleIndex = 12;
            this.colpdf.Width = 120;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 26);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos.";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click_1);
            // 
            // frmListaDiplomas
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 669);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListaDiplomas.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListaDiplomas";
            this.Text = "Gestión de Diplomas";
            this.Titulo = "Gestión de Diplomas";
            this.Load += new System.EventHandler(this.frmListaDiplomas_Load);
            this.Shown += new System.EventHandler(this.frmListaDiplomas_Shown);
            this.SizeChanged += new System.EventHandler(this.frmListaDiplomas_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaDiplomas_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
