/*
 * Builds a list of diploma rows for every student enrolled in a chosen course, shows them in a
 * grid, and saves them as diploma records, optionally exporting one PDF per row. The user types or
 * picks a product code, and the Validating handler fills in the description, the diploma text and
 * the template combo. The combo handler and the editor button keep the form-level plantilla string
 * up to date. The generate button copies plantilla into each new row, clicking the preview column
 * fills a row's template for print preview, and the save button persists the rows and can export
 * PDFs built from plantilla. The default grid layout is captured in str at Load so that the
 * saved-view menu items can later restore it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using galriVik.Comunes;
using galriVik.Genericas;
using galriVik.Productos;
using static TiendaNegocio.TarifasCN;

using TiendaComun;
using System.Data.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.IO;
using DevExpress.XtraReports;

using galriVik.Genericas;
using System.Globalization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using System.Collections;
using DevExpress.XtraEditors.Repository;

namespace galriVik.Administracion
{
    public partial class frmGeneraDiploma : ControlFormulario.FormBase
    {

        /// <summary>
        /// Casts formu to Form and always sets CenterScreen, whatever value centrado has.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Holds the grid layout as designed, written at Load; desactivarVista restores from it and
        /// rewinds it so it can be read again.
        /// </summary>
        private Stream str = new MemoryStream();
        /// <summary>
        /// Copy of the PDF icon resource, created in the constructor and registered in Images.
        /// </summary>
        private System.Drawing.Bitmap Img_Edita = null;
        /// <summary>
        /// Lookup table keyed by name; only the "Edita" entry is added, and
        /// VistaRejilla_CustomUnboundColumnData reads it for the unbound preview column.
        /// </summary>
        private System.Collections.Hashtable Images = new System.Collections.Hashtable();
        /// <summary>
        /// True only while the constructor fills the combo, so combo_SelectedIndexChanged ignores
        /// the selection changes that data binding raises during setup.
        /// </summary>
        private bool inicializa = false;
        
        /// <summary>
        /// RTF text of the currently chosen template. The combo handler or the editor dialog sets
        /// it, each generated row copies it, and PDF export fills it in.
        /// </summary>
        private String plantilla = "";
        /// <summary>
        /// Code text captured when the code editor gains focus; Validating runs a new lookup only
        /// when the text differs from this value.
        /// </summary>
        private String art_ant = "";
        public frmGeneraDiploma()
        {
            // Must run before the combo is filled, because inicializa_combo binds to the
            // designer-created combo.
            InitializeComponent();



            // Wraps the resource in a new Bitmap so the grid draws a separate image instance for
            // each cell of the preview column.
            Img_Edita = new Bitmap(Resource22.pdf_icon_user_22x22);
            Images.Add("Edita", Img_Edita);

            // Raise the guard before binding, because setting DataSource and SelectedValue fires
            // SelectedIndexChanged.
            inicializa = true;

            inicializa_combo();

            // After this point combo changes update plantilla.
            inicializa = false;
        }

        //*** IMPRIMIR Y EXPORTAR EXCEL ***//
        //***EXCEL ***//

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Delegates export of the grid's visible contents to the shared helper.
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);

        }

        //*** FIN  EXCEL ***//

        //*** IMPRIMR ***//
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Printing is blocked while the program is unregistered; only registered installs get
            // the print preview.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else ControlRejilla.ShowPrintPreview();
        }

        private void frmGeneraDiploma_Load(object sender, EventArgs e)
        {
            // Snapshot the layout before any saved configuration is applied, so "Desactivar vista"
            // can go back to the designer layout.
            VistaRejilla.SaveLayoutToStream(str);
            // SaveLayoutToStream leaves the position at the end; rewinding lets the first restore
            // read the whole layout.
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // Fills the "Cargar vista" submenu with this user's saved layouts for this grid, each
            // wired to listaConfiguraciones_Click_1.
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
            // Applies whichever saved layout the helper treats as default, through the same click
            // handler.
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1));
        }

        /// <summary>
        /// Has no body, so bRefrescar and bBorrar do not reload any data when they call it.
        /// </summary>
        private void recarga()
        {
        }
        // evento onclick de los elementos de la lista

        void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // The clicked submenu item; its Tag carries the configuration id as text.
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;

            // Items without a Tag are ignored completely, and checks stay as they were.
            if (menu.Tag != null)
            {
                // Clears every check mark first, so at most one layout shows as active.
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                // An empty Tag leaves all items unchecked and applies no layout.
                if (menu.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario_tbl = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();

                    TiendaDatos.UsuarioDS usuariods = new TiendaDatos.UsuarioDS();

                    // Loads the current user's row by login into a local dataset.
                    usuario_tbl.FillByLogin(usuariods.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();

                    // int.Parse throws if the Tag text is not a number.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(menu.Tag.ToString()));

                    // Reads the layout bytes from the first returned row; the code expects the id
                    // to match a stored configuration.
                    MemoryStream ms = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    // Applies columns, widths and filters from the stored layout.
                    VistaRejilla.RestoreLayoutFromStream(ms);
                    // Loads the same configuration through the business object to read the stored
                    // row height, which the layout stream does not restore here.
                    BusinessObjects.ErpConfiguracionRejilla erpConfRejilla = new BusinessObjects.ErpConfiguracionRejilla ();
                    ////buscamos en esa tabla por las filas, para aplicar su valor sobre el componente.. en caso de que se hayan guardado
                    if (erpConfRejilla.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                    {
                        //// si viene como nulo es que la vista viene del estandar, no de usuario. asique desde editor de rejilla no permitirá escoger la altura de las filas
                        if (   erpConfRejilla.ConfiguracionRejillaRow!= null)
                            VistaRejilla.RowHeight = erpConfRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                    }

                    // Marks the applied layout only after it loaded without error.
                    menu.Checked = true;
                }
            }
        }
        //*** PERSONALIZAR ***//

        private void bSelector_Click(object sender, EventArgs e)
        {

            // Opens the column chooser, where the user can add or remove grid columns.
            VistaRejilla.ShowCustomization();

        }

        //*** SALIR ***//

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {

        }
       

        private void btnfactura_Click(object sender, EventArgs e)
        {


        }

        /************************ EVENTOS   *********************/
        ///** ENTER
        private void frmGeneraDiploma_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return anywhere on the form goes to mcontrol with argument 1; Handled stops further
            // processing of the key.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }
        ////***** GUARDAR CAMBIOS EN VISTAS   ****////
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout as a configuration and refreshes the submenu so the
            // new entry is clickable.
            Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Shows a progress window on a helper thread during the restore.
            HiloNuevoCN hilo = new HiloNuevoCN();
            // The lambda builds the progress form on that thread.
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                // restablece la vista original
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewind so the next restore again starts at the beginning of the snapshot.
                str.Seek(0, System.IO.SeekOrigin.Begin);

                // Closes the progress window, passing 5000 to the helper.
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                // The progress window is closed on failure too, before the message, so it does not
                // stay open over the dialog.
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every row in the grid view.
            VistaRejilla.SelectAll();
        }

        private void frmGeneraDiploma_Shown(object sender, EventArgs e)
        {
        }
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Delegates to recarga, which has no body.
            recarga();
        }

        private void bSalir_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
        }

        private void bBorrar_Click(object sender, EventArgs e)
        {

            // Only acts when at least one row is selected.
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                // Deletion only goes ahead after an explicit Yes.
                if (mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // Takes the current item of the binding source, which follows the grid's
                    // focused row.
                    BusinessObjects.ErpVistaPaquetes some_paquete = (BusinessObjects.ErpVistaPaquetes)bindingSource1.Current;

                    BusinessObjects.ErpPaquete del_paquete = new BusinessObjects.ErpPaquete();
                    // Finds the package record by the id of the current row.
                    del_paquete.Query.Where(del_paquete.Query.IdPaquete == some_paquete.IdPaquete.GetValueOrDefault());

                    // If no record matches, nothing is deleted and no message is shown.
                    if (del_paquete.Query.Load())
                    {
                        try
                        {

                            // Marks the loaded record as deleted; Save then sends the delete.
                            del_paquete.MarkAsDeleted();
                            del_paquete.Save();
                            recarga();
                        }
                        catch
                        {
                            // Any exception from Save is reported as the package having existing
                            // traceability.
                            MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad");
                            return;
                        }


                    }

                }


            }

        }



        private void frmGeneraDiploma_SizeChanged(object sender, EventArgs e)
        {



        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpPeticionAlmacen erpPeticion;

            // Current item of the binding source, cast to the almacen request type.
            erpPeticion = (BusinessObjects.ErpPeticionAlmacen)bindingSource1.Current;

            frmGestionDocumental docs;

            // Opens document management filtered to "PETICION" documents of that request id.
            docs = new frmGestionDocumental("Documentos de Almacén", "PETICION", erpPeticion.PeticionId.GetValueOrDefault());

            docs.ShowDialog();

            // The dialog is disposed once it has closed.
            docs.Dispose();
        }

        private void btnimp_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collapses every group row in the view.
            VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Expands every group row in the view.
            VistaRejilla.ExpandAllGroups();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                // Reads the current row when one is selected; nothing else is done with it.
                BusinessObjects.ErpVistaPaquetes some_paquete = (BusinessObjects.ErpVistaPaquetes)bindingSource1.Current;

            }
        }

        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                // Reads the current row as a pieza view object when one is selected.
                BusinessObjects.ErpVistaPiezasPronto some_pieza = (BusinessObjects.ErpVistaPiezasPronto)bindingSource1.Current;
            }
        }
        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }
        private void btnCambioEstado_Click(object sender, EventArgs e)
        {
        }

        private void bSalir_Click_2(object sender, EventArgs e)
        {
            // Wired to the "ESC Salir" button; closes the form.
            this.Close();
        }

        private void edtdes_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnpedido_Click(object sender, EventArgs e)
        {
            // Empty product object; the query below loads it by code.
            BusinessObjects.ErpProducto curso = new BusinessObjects.ErpProducto();

            // With no code entered the button does nothing.
            if (edtCodArtMaterial.Text.Trim() != "")
            {
                curso.Query.Where(curso.Query.ProductoCodigo == edtCodArtMaterial.Text.Trim());
                // Only a product with this exact code opens the options dialog.
                if (curso.Query.Load())
                {
                   
                    galriVik.Productos.FrmOpcionesCursos frmcursos = new Productos.FrmOpcionesCursos(curso.ProductoId.GetValueOrDefault());

                    // Set before ShowDialog so the options dialog opens in its no_plantilla mode.
                    frmcursos.no_plantilla = true;
                    frmcursos.ShowDialog();
                    frmcursos.Dispose();


                    // Reloads the product after the dialog closes, so textEdit1 shows the diploma
                    // text as possibly changed in the dialog.
                    BusinessObjects.ErpProducto new_curso = new BusinessObjects.ErpProducto();
                    new_curso.LoadByPrimaryKey(curso.ProductoId.GetValueOrDefault());
                    textEdit1.Text = new_curso.ProductoDiploma;
                }

            }

        }


        private void VistaRejilla_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Supplies data only for the unbound preview column, and only on reads; every row gets
            // the same icon.
            if (e.Column == colpdf && e.IsGetData)
            {
                e.Value = Images["Edita"];
            }
        }

        private void edtCodArtMaterial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Picker result replaces the code text; the lookup happens later in Validating, when
            // focus leaves.
            this.edtCodArtMaterial.Text = Genericas.Funciones_Estandar.Selecciona_Articulo("", ModoTarifa.PRODUCCION, "", false, false);
        }

        void inicializa_combo()
        {

            BusinessObjects.ErpPlantillasMailCollection plantillaCol = new BusinessObjects.ErpPlantillasMailCollection();
            // Only templates flagged as rich text are offered, because preview and export load the
            // text as RTF.
            plantillaCol.Query.Where(plantillaCol.Query.TextoEnriquecido.IsNotNull() & plantillaCol.Query.TextoEnriquecido == true);
            plantillaCol.Query.OrderBy(plantillaCol.Query.Descripcion.Ascending);
            // Loads the templates sorted by description.
            plantillaCol.Query.Load();
            // AddNew appends an in-memory entry after the load, so "Ninguna" comes after the
            // sorted templates.
            BusinessObjects.ErpPlantillasMail someplantilla = plantillaCol.AddNew();
            // -1 is the "no template" value that combo_SelectedIndexChanged, bCB_Click and
            // bNuevoDetalle_Click test for.
            someplantilla.IdPlantilla = -1;
            someplantilla.Descripcion = "Ninguna";

            this.combo.DataSource = plantillaCol;

            this.combo.DisplayMember = "Descripcion";

            this.combo.ValueMember = "IdPlantilla";

            // Starts with "Ninguna" selected; the inicializa guard keeps this from changing
            // plantilla.
            this.combo.SelectedValue = -1;


        }

        private void edtCodArtMaterial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skips the lookup when the code is unchanged since the field gained focus, so tabbing
            // through the field does not reset the template choice.
            if (this.edtCodArtMaterial.Text.Trim() != art_ant)
            {
                if (edtCodArtMaterial.Text.Trim() != "")
                {
                    // Normalizes the typed code with remplaza_asterico, passing the company's
                    // configured product code length.
                    this.edtCodArtMaterial.Text = TiendaNegocio.ProductoCN.remplaza_asterico(this.edtCodArtMaterial.Text, TiendaComun.EmpresaData.LONCODPRODUCTO);
                    string nuevo_articulo = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(edtCodArtMaterial.Text.Trim(), 1);
                    // The helper returns "-1" when it has no other code; otherwise its result
                    // replaces the typed code.
                    if (nuevo_articulo != "-1") edtCodArtMaterial.Text = nuevo_articulo;



                    BusinessObjects.ErpProducto articulo = new BusinessObjects.ErpProducto();
                    articulo.Query.Where(articulo.Query.ProductoCodigo == this.edtCodArtMaterial.Text);

                    // Found and active: show the description and diploma text and select the
                    // product's template. Found but inactive: warn and clear. Not found: the outer
                    // else clears.
                    if (articulo.Query.Load())

                        if (articulo.ProductoCursoActivo.GetValueOrDefault())
                        {
                        
                        edtdesart.Text = articulo.ProductoDescripcion;
                        textEdit1.Text = articulo.ProductoDiploma;
                        // A null template key becomes 0 through GetValueOrDefault.
                        combo.SelectedValue = articulo.ProductoPlantillaCursoFk.GetValueOrDefault();

                        // e.Cancel is never set to true here, so no branch blocks focus from
                        // leaving; the failure branches move focus back with Focus().
                        e.Cancel = false;
                        }
                        else
                        {

                        // Clears the code, description, diploma text and template, so generation
                        // later fails the empty-code check.
                        mbox.msgbox("EL Código no pertenece a un curso activo", false);
                        edtdesart.Text = "";
                        edtCodArtMaterial.Text = "";
                        textEdit1.Text = "";
                        combo.SelectedValue = -1;

                        this.edtCodArtMaterial.Focus();

                    }

                    else
                    {


                        System.Windows.Forms.MessageBox.Show("Artículo no encontrado");
                        edtdesart.Text = "";
                        edtCodArtMaterial.Text = "";
                        textEdit1.Text = "";
                        combo.SelectedValue = -1;

                        this.edtCodArtMaterial.Focus();
                    }





                }
                else
                {
                    // An emptied code also resets the template to "Ninguna"; the other fields keep
                    // their text.
                    combo.SelectedValue= -1;
                    e.Cancel = false;
                }
            }
        }

        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the changes raised while the constructor binds the combo.
            if(!inicializa)
            {
                // SelectedValue is unboxed to int; the -1 entry clears plantilla.
                if ((int)this.combo.SelectedValue != -1)
                {
                    BusinessObjects.ErpPlantillasMail plantilla = new BusinessObjects.ErpPlantillasMail();
                    // If the template id no longer loads, plantilla keeps its earlier text.
                    if (plantilla.LoadByPrimaryKey((int)this.combo.SelectedValue))
                    {
                        this.plantilla = plantilla.Plantilla;
                    }

                }else  this.plantilla = "";

            }
        }

        private void bCB_Click(object sender, EventArgs e)
        {
            // With "Ninguna" selected there is no template to edit.
            if ((int)this.combo.SelectedValue != -1)
            {

                // Opens the editor on the current plantilla text, which may already hold edits
                // made earlier on this form, together with the template id.
                galriVik.Plantillas.frmEditorTextoNuevo frm = new Plantillas.frmEditorTextoNuevo(plantilla, (int)this.combo.SelectedValue, true);

                frm.ShowDialog();
                // Edits are kept only when the editor reports it closed with OK; they stay in this
                // form's plantilla and, as label2 says, the stored template is not modified.
                if (frm.cierra_ok)
                {

                    plantilla = frm.contenido;
                }
                frm.Dispose();



            }

        }

        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
           // Validate runs the code editor's Validating first, so the description, diploma text
           // and template match the typed code before rows are built.
           if (!this.Validate()) return;

            // Default value only; the parse below always replaces it or returns.
            DateTime fecha = System.DateTime.Now.Date;


            int contador;
            BusinessObjects.ErpProducto curso;
            if (edtCodArtMaterial.Text.Trim() == "")
            {
                mbox.msgbox("Seleccione el código del curso", false);
                return;
            }


            try
            {
                        // The masked "00/00/0000" text is parsed with the current culture; a blank
                        // or impossible date throws and ends generation.
                        fecha = Convert.ToDateTime(this.producto_fCreacionDateTimePicker.Text.Trim());

            }
            catch
            {
                mbox.msgbox("Fecha Certificado No Correcta", false);
                return;
            }

            // The -1 "Ninguna" entry blocks generation, because every row needs template text.
            if ((int)combo.SelectedValue == -1)
            {

                mbox.msgbox("Plantilla  No Seleccionada", false);
                return;


            }


            // Sequence number that goes into each Expediente, starting at 1 for the first student
            // loaded.
            contador = 1;

            curso = new BusinessObjects.ErpProducto();
            curso.Query.Where(curso.Query.ProductoCodigo == edtCodArtMaterial.Text.Trim());
            if (curso.Query.Load())
            {


                BusinessObjects.ErpDiplomas diploma = new BusinessObjects.ErpDiplomas();
                // Top 1 is enough because only the existence of a match matters.
                diploma.Query.es.Top = 1;
                // A saved diploma with this course and this course start date blocks regeneration.
                diploma.Query.Where(diploma.Query.FechaInicio == curso.ProductoInicioCurso.GetValueOrDefault() & diploma.Query.CursoFk == curso.ProductoId);

                if(diploma.Query.Load())
                {
                    mbox.msgbox("Ya Existen Diplomas Configurados para esta Fecha de Inicio y este curso. Para poder generalos nuevamente debera eliminar los anteriores, desde el listado de diplomas", false);
                    return;
                }

                if (curso.ProductoCursoActivo.GetValueOrDefault())
                {


                    // If the grid already holds rows, the user must confirm before they are
                    // replaced; answering No leaves the grid as it was.
                    if (erpVistaDiplomasCollection1.Count > 0)
                    {

                        if (mbox.msgbox("Sí Continua Eliminará los Diplomas Anteriores Generados. ¿ Desea Continuar ?", "Genera Diploma", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand, false) == DialogResult.Yes)
                        {
                            // A new collection and a rebind drop the previous unsaved rows from
                            // the grid; nothing is deleted from the database.
                            erpVistaDiplomasCollection1 = new BusinessObjects.ErpVistaDiplomasCollection();
                            bindingSource1.DataSource = erpVistaDiplomasCollection1;
                            BusinessObjects.ErpVistaCursosAlumnosCollection alumnos = new BusinessObjects.ErpVistaCursosAlumnosCollection();
                            // Loads every student row linked to the course; when none load, the
                            // grid stays empty.
                            alumnos.Query.Where(alumnos.Query.CursoFk == curso.ProductoId.GetValueOrDefault());
                            if (alumnos.Query.Load())
                            {
                                foreach(BusinessObjects.ErpVistaCursosAlumnos alumno in alumnos)
                                {
                                    BusinessObjects.ErpVistaDiplomas vstadiploma = erpVistaDiplomasCollection1.AddNew();
                                    vstadiploma.CursoFk = curso.ProductoId.GetValueOrDefault();
                                    vstadiploma.Alumno = alumno.ClienteRazonSocial;
                                    vstadiploma.AlumnoFk = alumno.AlumnoFk;
                                    // A null Nif becomes "" so the @_Dni_@ replacement later gets
                                    // a string.
                                    vstadiploma.Nif = (alumno.Nif!=null?alumno.Nif:"");
                                    vstadiploma.CodigoAlumno = alumno.CodigoAlumno;
                                    // Course data such as hours, content, name, diploma text and
                                    // dates is copied into each row at generation time.
                                    vstadiploma.Horas = curso.ProductoHorasCurso.GetValueOrDefault();
                                    vstadiploma.Contenido = curso.ProductoContenidoCurso;
                                    vstadiploma.NombreCurso = curso.ProductoDescripcion;
                                    vstadiploma.Diploma = curso.ProductoDiploma;
                                    vstadiploma.CodigoCurso = curso.ProductoCodigo;
                                    vstadiploma.Fecha = fecha.Date;
                                    vstadiploma.FechaInicio = curso.ProductoInicioCurso;
                                    vstadiploma.FechaFin = curso.ProductoFinCurso;
                                    // Built as start year, course code and counter, joined by '/'.
                                    // For course code C01, the third student gets "Y/C01/3", where
                                    // Y is the start year; a null start date gives year 1, so
                                    // "1/C01/3".
                                    vstadiploma.Expediente = vstadiploma.FechaInicio.GetValueOrDefault().Year.ToString() + '/' +
                                    curso.ProductoCodigo.ToString() + '/' + contador;
                                    // Copies the current plantilla text, so later template edits
                                    // do not change rows already generated.
                                    vstadiploma.Plantilla = plantilla;
                                    contador = contador + 1;
                                }
                            }
                            // Refreshes the grid so the new rows appear.
                            bindingSource1.ResetBindings(false);

                        }

                    }
                    else
                    {

                        // Same generation as above; with an empty grid there is nothing to lose,
                        // so there is no confirmation.
                        erpVistaDiplomasCollection1 = new BusinessObjects.ErpVistaDiplomasCollection();
                        bindingSource1.DataSource = erpVistaDiplomasCollection1;
                        BusinessObjects.ErpVistaCursosAlumnosCollection alumnos = new BusinessObjects.ErpVistaCursosAlumnosCollection();
                        alumnos.Query.Where(alumnos.Query.CursoFk == curso.ProductoId.GetValueOrDefault());
                        if (alumnos.Query.Load())
                        {
                            foreach (BusinessObjects.ErpVistaCursosAlumnos alumno in alumnos)
                            {
                                BusinessObjects.ErpVistaDiplomas vstadiploma = erpVistaDiplomasCollection1.AddNew();
                                vstadiploma.CursoFk = curso.ProductoId.GetValueOrDefault();
                                vstadiploma.Alumno = alumno.ClienteRazonSocial;
                                vstadiploma.AlumnoFk = alumno.AlumnoFk;
                                vstadiploma.Nif = (alumno.Nif != null ? alumno.Nif : "");
                                vstadiploma.CodigoAlumno = alumno.CodigoAlumno;
                                vstadiploma.Horas = curso.ProductoHorasCurso.GetValueOrDefault();
                                vstadiploma.Contenido = curso.ProductoContenidoCurso;
                                vstadiploma.NombreCurso = curso.ProductoDescripcion;
                                vstadiploma.Diploma = curso.ProductoDiploma;
                                vstadiploma.CodigoCurso = curso.ProductoCodigo;
                                vstadiploma.Fecha = fecha.Date;
                                vstadiploma.FechaInicio = curso.ProductoInicioCurso;
                                vstadiploma.FechaFin = curso.ProductoFinCurso;
                                vstadiploma.Expediente = vstadiploma.FechaInicio.GetValueOrDefault().Year.ToString() + '/' +
                                curso.ProductoCodigo.ToString() + '/' + contador;
                                vstadiploma.Plantilla = plantilla;
                                contador = contador + 1;
                            }
                        }
                        // Refreshes the grid, including when no students were loaded.
                        bindingSource1.ResetBindings(false);
                    }

                }
                else
                    mbox.msgbox("Curso  No Activo", false);



        }


        }

        private void edtCodArtMaterial_Enter(object sender, EventArgs e)
        {
            // Records the code on entry so Validating can tell whether it changed.
            art_ant = this.edtCodArtMaterial.Text.Trim();
        }

        private void edtCodArtMaterial_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 in the code field opens the same product picker as the field's button.
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {

                this.edtCodArtMaterial.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", ModoTarifa.PRODUCCION, "", false, false);
            }
        }

        private void ControlRejilla_Click(object sender, EventArgs e)
        {
            // Clicks with no selected row are ignored.
            if (VistaRejilla.SelectedRowsCount == 0) return;

            // Mouse position converted to grid coordinates, because CalcHitInfo needs a client
            // point.
            Point pt = ControlRejilla.PointToClient(Control.MousePosition);
            // Obtenemos la informacion de la celda y la fila
            GridHitInfo info = VistaRejilla.CalcHitInfo(pt);

            // Only clicks on a data cell count; headers, the filter row and empty space are
            // ignored.
            if (info.InRowCell)
            {
                int fila = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn columna = info.Column;

                // Only the preview column opens a preview; other cells just focus the row.
                if (columna == colpdf)
                {
                    // The clicked row has become the focused row, so the binding source's Current
                    // is that row.
                    BusinessObjects.ErpVistaDiplomas diploma = (BusinessObjects.ErpVistaDiplomas)bindingSource1.Current;

                    using (RichEditDocumentServer richServer = new RichEditDocumentServer())
                    {
                        // Preview uses the template text stored on the row when it was generated.
                        richServer.RtfText = diploma.Plantilla;
                        richServer.Document.ReplaceAll("@_Alumno_@", diploma.Alumno, SearchOptions.None);
                        richServer.Document.ReplaceAll("@_Dni_@", diploma.Nif, SearchOptions.None);
                        richServer.Document.ReplaceAll("@_Diploma_@", diploma.Diploma, SearchOptions.None);
                        // "n0" prints whole numbers with group separators, so 20.0 becomes "20".
                        richServer.Document.ReplaceAll("@_Horas_@", diploma.Horas.GetValueOrDefault().ToString("n0"), SearchOptions.None);
                        richServer.Document.ReplaceAll("@_Numero_@", diploma.Expediente, SearchOptions.None);
                        // Start and end dates use the current culture's short date format.
                        richServer.Document.ReplaceAll("@_FechaInicio_@", diploma.FechaInicio.GetValueOrDefault().Date.ToShortDateString(), SearchOptions.None);
                        richServer.Document.ReplaceAll("@_FechaFin_@", diploma.FechaFin.GetValueOrDefault().Date.ToShortDateString(), SearchOptions.None);
                        // The certificate date always uses Spanish long form: day, "de", month
                        // name, "de", four-digit year.
                        richServer.Document.ReplaceAll("@_FechaCertificado_@", diploma.Fecha.GetValueOrDefault().ToString("d 'de' MMMM 'de' yyyy", new CultureInfo("es-ES")), SearchOptions.None);
                        // Each token is replaced throughout the document; tokens not listed here
                        // stay as literal text.
                        richServer.Document.ReplaceAll("@_Contenido_@", diploma.Contenido, SearchOptions.None);

                        using (PrintingSystem printSystem = new PrintingSystem())
                        {
                            using (PrintableComponentLink link = new PrintableComponentLink(printSystem))
                            {
                                // The print link renders the filled rich-text document.
                                link.Component = richServer;
                                link.CreateDocument();
                                // Opens the print preview; the using blocks dispose the printing
                                // objects when it closes.
                                link.ShowPreviewDialog();
                            }
                        }
                    }
                }
            }
        }

        private void eRP_PRODUCTOBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate commits any pending editor value before the rows are read.
            if (!this.Validate()) return;

            // With no generated rows, only a message is shown.
            if (erpVistaDiplomasCollection1.Count > 0)
            {
                BusinessObjects.ErpDiplomasCollection diplomasCol = new BusinessObjects.ErpDiplomasCollection();

                foreach(BusinessObjects.ErpVistaDiplomas diploma in erpVistaDiplomasCollection1)
                {
                    // Copies the view row into a new diploma entity; names, Nif and course code
                    // and name are not copied.
                    BusinessObjects.ErpDiplomas new_diploma = diplomasCol.AddNew();
                    new_diploma.CursoFk = diploma.CursoFk.GetValueOrDefault();
                    new_diploma.AlumnoFk = diploma.AlumnoFk;
                    new_diploma.Horas = diploma.Horas;
                    new_diploma.Contenido = diploma.Contenido;
                    new_diploma.Diploma = diploma.Diploma;
                    new_diploma.Fecha = diploma.Fecha;
                    new_diploma.FechaInicio = diploma.FechaInicio;
                    new_diploma.FechaFin = diploma.FechaFin;
                    new_diploma.Expediente = diploma.Expediente;
                    new_diploma.Plantilla = diploma.Plantilla;
                }

                // One Save writes all new diploma records together.
                diplomasCol.Save();


                // Export is offered only after the save has completed.
                if (mbox.msgbox("Guardado de Diplomas con Éxito.¿ Desea Exportarlos a Pdf ?","Genera Diploma PDF",System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand, true) == DialogResult.Yes)
                {
                    string outputFolder = "";
                    
                    folderBrowserDialog1.Description = "Seleccione un directorio";
                    folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;
                    // Cancelling the folder dialog returns before DialogResult is set; the
                    // diplomas are already saved and the form stays open.
                    if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    {
                       outputFolder=folderBrowserDialog1.SelectedPath;
                    }else
                    {
                        return;
                    }
                    
                    foreach (BusinessObjects.ErpVistaDiplomas diploma_pdf in erpVistaDiplomasCollection1)
                    {
                        string outputFile;
                        using (RichEditDocumentServer richServer = new RichEditDocumentServer())
                        {
                            // Export fills the form's current plantilla text, while the preview
                            // above fills each row's own Plantilla.
                            richServer.RtfText = plantilla;
                            richServer.Document.ReplaceAll("@_Alumno_@", diploma_pdf.Alumno, SearchOptions.None);
                            richServer.Document.ReplaceAll("@_Dni_@", diploma_pdf.Nif, SearchOptions.None);
                            richServer.Document.ReplaceAll("@_Diploma_@", diploma_pdf.Diploma, SearchOptions.None);
                            richServer.Document.ReplaceAll("@_Horas_@", diploma_pdf.Horas.GetValueOrDefault().ToString("n0"), SearchOptions.None);
                            richServer.Document.ReplaceAll("@_Numero_@", diploma_pdf.Expediente, SearchOptions.None);
                            richServer.Document.ReplaceAll("@_FechaInicio_@", diploma_pdf.FechaInicio.GetValueOrDefault().Date.ToShortDateString(), SearchOptions.None);
                            richServer.Document.ReplaceAll("@_FechaFin_@", diploma_pdf.FechaFin.GetValueOrDefault().Date.ToShortDateString(), SearchOptions.None);
                            richServer.Document.ReplaceAll("@_FechaCertificado_@", diploma_pdf.Fecha.GetValueOrDefault().ToString("d 'de' MMMM 'de' yyyy", new CultureInfo("es-ES")), SearchOptions.None);
                            richServer.Document.ReplaceAll("@_Contenido_@", diploma_pdf.Contenido, SearchOptions.None);

                            // Expediente with '/' replaced by '-' is the file name, so "Y/C01/3"
                            // becomes "Y-C01-3.pdf" in the chosen folder.
                            outputFile = System.IO.Path.Combine(outputFolder, diploma_pdf.Expediente.Replace("/","-")+ ".pdf");
                            // Writes the filled document to that PDF path.
                            richServer.ExportToPdf(outputFile);


                        }
                    }
                }
                // Reached after the save when export is declined or finished; setting DialogResult
                // closes the form when it is shown as a dialog.
                this.DialogResult = DialogResult.OK;
            }
            else
                mbox.msgbox("No Existen Diplomas a Guardar", false);

        }
    }
}
