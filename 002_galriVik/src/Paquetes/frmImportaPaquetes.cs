/*
 * Lets the user search the closed packages of one article by its code and a variable measure in
 * millimetres, list them in a read-only grid, and pick one. Typing a code runs
 * edtCodArt_Validating, which checks that the article exists and has a unit of measure; busqueda
 * then loads matching rows into erpVistaAlmacenPiezasPaquetesCollection1 through bindingSource1.
 * Selecting a row with Enter, double-click or the Selecciona button stores its package id in
 * seleccion and sets DialogResult to OK, so a modal caller reads seleccion after ShowDialog. The
 * grid layout can be saved, loaded from stored configurations, or reset to the layout captured in
 * str when the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BusinessObjects;
using System.IO;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraEditors;
using ControlFormulario;
using galriVik.Genericas;
using System.Linq;
using System.Xml.XPath;
using DevExpress.XtraEditors.Repository;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Paquetes
{
    public class frmImportaPaquetes : FormBase
    {
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        /// <summary>
        /// Casts the given object to Form and sets its StartPosition to CenterScreen, so it opens
        /// centred when next shown.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((global::System.Windows.Forms.Form)formu).StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Holds a snapshot of the grid layout taken in frmImportaPaquetes_Load, and "Desactivar
        /// vista" restores the grid from it; its position must be back at 0 before each read.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        /// <summary>
        /// Package id chosen by the user, read by the caller after the dialog closes; it stays -1
        /// until bGuardar_Click runs with a row selected.
        /// </summary>
        public int seleccion = -1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPaquete;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaPaquete;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcionPaquete;
        private DevExpress.XtraGrid.Columns.GridColumn colLotePaquete;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton btnreservado;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelm;
        private DevExpress.XtraEditors.TextEdit edtdes;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// Data behind bindingSource1 and so behind the grid; busqueda resets and refills it on
        /// each search.
        /// </summary>
        private ErpVistaAlmacenPiezasPaquetesCollection erpVistaAlmacenPiezasPaquetesCollection1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        /// <summary>
        /// Variable measure in millimetres used as the second search value; its numeric "n0" mask
        /// means the text can contain group separators.
        /// </summary>
        private TextEdit edtcv;
        private Button btnAnadir;
        private DevExpress.XtraGrid.Columns.GridColumn colreservado;
        private DevExpress.XtraEditors.ButtonEdit edtCodArt;
        private DevExpress.XtraGrid.Columns.GridColumn colalmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colmedida;
        private System.ComponentModel.IContainer components = null;
        public frmImportaPaquetes()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
        }
        
                
        private void bExcel_Click(object sender, System.EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, System.EventArgs e)
        {
            // In evaluation mode printing is blocked with a message and no preview opens.
            if (!KeyData.Programa_registrado) { MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada"); return; }
            ControlRejilla.ShowPrintPreview();
        }
        
        private void frmImportaPaquetes_Load(object sender, System.EventArgs e)
        {
            // The layout is saved before any stored configuration is applied, so str keeps the
            // designer layout and not a user view.
            VistaRejilla.SaveLayoutToStream(str);
            // Rewinds str so the first restore in desactivarVistaToolStripMenuItem_Click reads the
            // layout from its start.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Fills the "Cargar vista" menu with the stored configurations for this grid, each
            // wired to listaConfiguraciones_Click_1, then applies the one marked as default, if
            // any.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            // Gives the measure field a number so Int32.Parse in busqueda has text to parse when
            // the user leaves it untouched.
            edtcv.Text = "0";
        }


        private void recarga()
        {
        }
        /// <summary>
        /// Applies a stored grid configuration whose id is kept as text in the clicked item's Tag.
        /// A null Tag does nothing; an empty Tag only clears the check marks and leaves the layout
        /// unchanged. Otherwise the layout XML bytes are read from the first returned row and
        /// restored into the grid, and the saved row height is applied when one is stored. A Tag
        /// that is not an integer makes int.Parse throw, and an id with no row makes Rows[0] throw.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {

            ToolStripMenuItem cmd = (ToolStripMenuItem)sender;

            if (cmd.Tag != null)
            {
                // Unchecking every entry first means at most one configuration shows as checked
                // once the clicked one is checked below.
                foreach (ToolStripMenuItem c in listaConfiguraciones.DropDownItems)
                {
                    c.Checked = false;
                }
                if (cmd.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA UsuarioTA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS UsuarioDs = new TiendaDatos.UsuarioDS();
                    UsuarioTA.FillByLogin(UsuarioDs.ERP_USUARIO, EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS confRejillaDs = new TiendaDatos.ConfiguracionRejillaDS();

                    ConfiguracionRejillaCN.ObtenerConfiguracion(confRejillaDs, int.Parse((cmd.Tag.ToString())));
                    MemoryStream MyStream = new MemoryStream((byte[])confRejillaDs.ERP_CONFIGURACION_REJILLA.Rows[0][confRejillaDs.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(MyStream);
                    BusinessObjects.ErpConfiguracionRejilla Hola = new ErpConfiguracionRejilla();
                    if (Hola.LoadByPrimaryKey(int.Parse((cmd.Tag.ToString()))))
                    {
                        // The row height is set only when the configuration record loads and its
                        // value is not null; otherwise the height from the restored layout stays.
                        if (Hola.ConfiguracionRejillaRow != null) VistaRejilla.RowHeight = (int)Hola.ConfiguracionRejillaRow;
                    }

                    cmd.Checked = true;
                }

            }
        }

        private void bSelector_Click(object sender, System.EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }
       

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void VistaRejilla_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click with a row selected works like the Selecciona button and closes the
            // dialog with the current row.
            if (VistaRejilla.SelectedRowsCount>0)
            {
                bGuardar_Click(sender, new EventArgs());
            }
        }
        private void btnfactura_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Escape closes the form; the keys configured in KeyData for new, refresh and save run the
        /// matching handlers. The save key is ignored with Control held, so Control combinations
        /// such as the view menu shortcuts do not also select a row.
        /// </summary>
        private void frmImportaPaquetes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                // bNuevo is hidden in the designer, so this key is the way its handler runs.
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                bGuardar_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            HiloNuevoCN Hilonuevo = new HiloNuevoCN();

            // HiloDeCarga gets a factory for a progress form; FinalizarHilo is called with 5000 on
            // both the success and error paths so that form is closed either way.
            Hilonuevo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinding after the restore lets the default layout be restored again on a later
                // click.
                str.Seek(0, System.IO.SeekOrigin.Begin);

                Hilonuevo.FinalizarHilo(5000);
            }
            catch
            {
                Hilonuevo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }

        }

        /// <summary>
        /// Opens the package editor for the current row's package modally, unless the id is -1,
        /// then calls recarga; a null id reaches the editor as 0.
        /// </summary>
        private void bNuevo_Click(object sender, System.EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                // bindingSource1.Current is the focused row, which with multi-select on may be
                // only one of several selected rows.
                ErpVistaAlmacenPiezasPaquetes vistapeticion = (ErpVistaAlmacenPiezasPaquetes)  this.bindingSource1.Current;

                if (vistapeticion.Idpaquete.GetValueOrDefault() != -1)
                {
                    FrmNuevoPaquete winpaquete = new FrmNuevoPaquete(vistapeticion.Idpaquete.GetValueOrDefault());
                    winpaquete.ShowDialog();
                    winpaquete.Dispose();
                    recarga();
                }
                
                
            }
			
        }


        private void seleccionarTodosToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void frmImportaPaquetes_Shown(object sender, System.EventArgs e)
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

        

        private void tsbFiltro_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// After a Yes confirmation, loads the package with the current row's id and deletes it.
        /// Any exception during the delete is reported as the package already having traceability
        /// records, and nothing else happens; if no package matches the id, nothing is deleted.
        /// </summary>
        private void bBorrar_Click(object sender, System.EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    ErpVistaPaquetes vistapeticion = (ErpVistaPaquetes)this.bindingSource1.Current;
                    ErpPaquete pet = new ErpPaquete();
                    pet.Query.Where(pet.Query.IdPaquete.Equal(vistapeticion.IdPaquete.GetValueOrDefault()));
                    if (pet.Query.Load())
                    {
                        try
                        {
                            pet.MarkAsDeleted();
                            pet.Save();
                            recarga();
                        }
                        catch
                        {
                            MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad");
                            return;
                        }
                    }
                }
            }
        }
        

        private void frmImportaPaquetes_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the document manager for the current row's PeticionId under the "PETICION" key,
        /// modally, and disposes it afterwards.
        /// </summary>
        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            ErpPeticionAlmacen peticion = (ErpPeticionAlmacen)this.bindingSource1.Current;

            galriVik.Genericas.frmGestionDocumental frmGestionDocumental = new galriVik.Genericas.frmGestionDocumental("Documentos de Almacén", "PETICION", peticion.PeticionId.GetValueOrDefault());
            frmGestionDocumental.ShowDialog();
            frmGestionDocumental.Dispose();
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
            VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs at least one selected row; the id comes from the focused row and becomes 0 when it
        /// is null. Setting DialogResult on a modal form closes it, which ends the selection.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaAlmacenPiezasPaquetes vistapaquete = (ErpVistaAlmacenPiezasPaquetes)this.bindingSource1.Current;

                seleccion = vistapaquete.Idpaquete.GetValueOrDefault();

                this.DialogResult = DialogResult.OK;

                
            }
        }

        /// <summary>
        /// Enter inside the grid control selects the focused package, the same as the Selecciona
        /// button.
        /// </summary>
        private void ControlRejilla_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                bGuardar_Click(sender, new EventArgs());
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
           
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void labelprimeramadera_Click(object sender, EventArgs e)
        {

        }

        private void editfija1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void labelmm1_Click(object sender, EventArgs e)
        {

        }

        private void labelsegundamadera_Click(object sender, EventArgs e)
        {

        }

        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void textEdit6_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void textEdit5_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void ControlRejilla_Click(object sender, EventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textEdit2_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the pieces window for the current row's package modally, passing the id and 0, and
        /// skips rows whose id is -1.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaAlmacenPiezasPaquetes vistapeticion = (ErpVistaAlmacenPiezasPaquetes)this.bindingSource1.Current;

                if (vistapeticion.Idpaquete.GetValueOrDefault() != -1)
                {
                    FrmPiezasPaquete winpeticion = new FrmPiezasPaquete(vistapeticion.Idpaquete.GetValueOrDefault(), 0);

                    winpeticion.ShowDialog();
                    winpeticion.Dispose();
                }
            }
        }

        /// <summary>
        /// Enter on the grid view selects the focused package, the same as the Selecciona button.
        /// </summary>
        private void VistaRejilla_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                bGuardar_Click(sender, new EventArgs());
            }
        }


        /// <summary>
        /// Normalises the typed article code and accepts it only if a product with that code exists
        /// and has ProductoUnidadMedida set; then its description is shown. An empty code is
        /// allowed and clears the description. A missing product or one without a unit shows a
        /// message, clears both fields and cancels validation, so focus stays in the field.
        /// </summary>
        private void edtCodArt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtCodArt.Text.Trim() != "")
            {
                // Rewrites any asterisk in the code using the configured product code length
                // before the lookup.
                edtCodArt.Text = ProductoCN.remplaza_asterico(edtCodArt.Text, EmpresaData.LONCODPRODUCTO);
                string actual;

                actual = Funciones_Estandar.devuelve_cod_articulo_new(edtCodArt.Text.Trim(), 1);


                // A result of "-1" keeps the code as typed; any other result replaces it.
                if (actual != "-1") edtCodArt.Text = actual;

                BusinessObjects.ErpProducto art = new BusinessObjects.ErpProducto();
                art.Query.Where(art.Query.ProductoCodigo.Equal(edtCodArt.Text.Trim()));
                if (art.Query.Load())
                {
                    if (art.ProductoUnidadMedida.HasValue)
                    {
                        edtdes.Text = art.ProductoDescripcion;
                        e.Cancel = false;
                    }
                    else
                    {
                        MessageBox.Show("Solo Permitido Artículos Con Doble Unidad de Medida");
                        edtCodArt.Text = "";
                        edtdes.Text = "";
                        e.Cancel = true;
                    }
                }
                else
                {
                    MessageBox.Show("Artículo no encontrado");
                    edtCodArt.Text = "";
                    edtdes.Text = "";
                    e.Cancel = true;
                }


            }
            else
            {
                edtdes.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The search does not run from Click; it runs from btnAnadir_MouseClick and from Enter in
        /// btnAnadir_KeyUp.
        /// </summary>
        private void btnAnadir_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs the search: Validate fires edtCodArt_Validating, and a failed validation stops
        /// here. An empty code asks the user to pick an article and focuses the code field.
        /// Otherwise the collection is cleared and reloaded for the code and measure, the binding
        /// is refreshed so the grid shows the new rows, and focus moves to the grid so Enter can
        /// select.
        /// </summary>
        private void busqueda()
        {
            if (this.Validate() != true)
            {
                return;
            }
            if (edtCodArt.Text.Trim() == "")
            {
                galriVik.Genericas.mbox.msgbox("Seleccione Artículo", false);
                edtCodArt.Focus();
                return;
            }
           
                
            erpVistaAlmacenPiezasPaquetesCollection1.QueryReset();
            // Dots are removed before parsing so a masked value such as "1.200" becomes 1200; text
            // that is still not an integer makes Int32.Parse throw.
            erpVistaAlmacenPiezasPaquetesCollection1.CustomCargarAlmacenImportaPaquetes(edtCodArt.Text.Trim(),Int32.Parse(edtcv.Text.Trim().Replace(".", "")));
            // false tells the binding source that only the values changed and not the schema, so
            // the grid keeps its columns.
            this.bindingSource1.ResetBindings(false);

            VistaRejilla.Focus();
            
        }

        private void edtCodArt_KeyUp(object sender, KeyEventArgs e)
        {
            // The KeyData search key opens the article selector and puts the chosen code into the
            // field.
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                edtCodArt.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Todos, "", false, false);
            }
            if (e.KeyCode == Keys.Return )
            {
                e.Handled = true;
                // Enter passes 1 to mcontrol.
                mcontrol(1);
            }
        }

        /// <summary>
        /// The editor's button opens the same article selector as the search key.
        /// </summary>
        private void edtCodArt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtCodArt.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Todos, "", false, false);
        }

        private void btnAnadir_MouseClick(object sender, MouseEventArgs e)
        {
            busqueda();
        }

        private void btnAnadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                busqueda();
            }
        }

        private void edtcv_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the measure field passes 1 to mcontrol, the same as Enter in the code
            // field.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

		#region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // components holds the binding source, binding navigator and context menu, so
            // disposing it frees them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
			base.Dispose( disposing );
		}
			
		#endregion

		#region Código generado por el Diseñador de Windows Forms
            
		/// <summary>
		/// Builds the controls: a filter panel on top with the article code, read-only description
		/// and measure fields and the search button, the grid filling the middle, and a bottom
		/// toolbar with the select, pieces, view options and exit buttons. gradientPanel1, pannel3
		/// and lblTitulo are inherited from FormBase and are only adjusted here. The grid is bound
		/// to bindingSource1 and is read-only, with multi-select and an auto-filter row; Enter and
		/// double-click handlers on it lead to bGuardar_Click.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_codigoLabel;
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportaPaquetes));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaAlmacenPiezasPaquetesCollection1 = new BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdPaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotePaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaPaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcionPaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnreservado = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.edtCodArt = new DevExpress.XtraEditors.ButtonEdit();
            this.btnAnadir = new System.Windows.Forms.Button();
            this.edtcv = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.labelm = new System.Windows.Forms.Label();
            this.edtdes = new DevExpress.XtraEditors.TextEdit();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.colreservado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmedida = new DevExpress.XtraGrid.Columns.GridColumn();
            label1 = new System.Windows.Forms.Label();
            producto_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControlalmacen);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(885, 581);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControlalmacen, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(885, 33);
            this.lblTitulo.Text = "Importa Paquetes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(885, 581);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(187, 27);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 144;
            label1.Text = "Descrip.:";
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Location = new System.Drawing.Point(9, 27);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 143;
            producto_codigoLabel.Text = "Código:";
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 0);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(861, 382);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            this.ControlRejilla.Click += new System.EventHandler(this.ControlRejilla_Click);
            this.ControlRejilla.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ControlRejilla_KeyUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaAlmacenPiezasPaquetesCollection1;
            // 
            // erpVistaAlmacenPiezasPaquetesCollection1
            // 
            this.erpVistaAlmacenPiezasPaquetesCollection1.AllowDelete = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.AllowEdit = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.AllowNew = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.EnableHierarchicalBinding = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.Filter = "";
            this.erpVistaAlmacenPiezasPaquetesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaAlmacenPiezasPaquetesCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdPaquete,
            this.colLotePaquete,
            this.colFechaPaquete,
            this.colDescripcionPaquete,
            this.colpiezas,
            this.colalmacen,
            this.colmedida});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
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
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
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
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VistaRejilla_KeyUp);
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colIdPaquete
            // 
            this.colIdPaquete.Caption = "Código";
            this.colIdPaquete.FieldName = "Idpaquete";
            this.colIdPaquete.Name = "colIdPaquete";
            this.colIdPaquete.Visible = true;
            this.colIdPaquete.VisibleIndex = 1;
            this.colIdPaquete.Width = 91;
            // 
            // colLotePaquete
            // 
            this.colLotePaquete.Caption = "Núm. Paquete";
            this.colLotePaquete.FieldName = "Lote";
            this.colLotePaquete.Name = "colLotePaquete";
            this.colLotePaquete.Visible = true;
            this.colLotePaquete.VisibleIndex = 2;
            this.colLotePaquete.Width = 175;
            // 
            // colFechaPaquete
            // 
            this.colFechaPaquete.Caption = "Fecha Entrada";
            this.colFechaPaquete.FieldName = "FechaPaquete";
            this.colFechaPaquete.Name = "colFechaPaquete";
            this.colFechaPaquete.Visible = true;
            this.colFechaPaquete.VisibleIndex = 0;
            this.colFechaPaquete.Width = 97;
            // 
            // colDescripcionPaquete
            // 
            this.colDescripcionPaquete.Caption = "Ubicación";
            this.colDescripcionPaquete.FieldName = "DescripcionPaquete";
            this.colDescripcionPaquete.Name = "colDescripcionPaquete";
            this.colDescripcionPaquete.Visible = true;
            this.colDescripcionPaquete.VisibleIndex = 5;
            this.colDescripcionPaquete.Width = 222;
            // 
            // colpiezas
            // 
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.FieldName = "Piezas";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 3;
            this.colpiezas.Width = 100;
            // 
            // colalmacen
            // 
            this.colalmacen.Caption = "Almacén";
            this.colalmacen.FieldName = "CodigoAlm";
            this.colalmacen.Name = "colalmacen";
            this.colalmacen.Visible = true;
            this.colalmacen.VisibleIndex = 6;
            this.colalmacen.Width = 80;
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
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSeparator2,
            this.bGuardar,
            this.bNuevo,
            this.toolStripButton2,
            this.btnreservado,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 552);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(885, 29);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(127, 26);
            this.bGuardar.Text = "(Enter) Selecciona";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = global::galriVik.Resource22._1272914853_carton_open_box_icon22;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(109, 36);
            this.bNuevo.Text = "Editar Paquete";
            this.bNuevo.Visible = false;
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Resource22.edit_find;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(130, 26);
            this.toolStripButton2.Text = "Ver Piezas Paquete";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // btnreservado
            // 
            this.btnreservado.Image = global::galriVik.Resource22.folder_saved_search;
            this.btnreservado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnreservado.Name = "btnreservado";
            this.btnreservado.RightToLeftAutoMirrorImage = true;
            this.btnreservado.Size = new System.Drawing.Size(116, 36);
            this.btnreservado.Text = "Ver Reservado";
            this.btnreservado.Visible = false;
            this.btnreservado.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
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
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_1);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(885, 93);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Filtro de Busqueda";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.edtCodArt);
            this.panel4.Controls.Add(this.btnAnadir);
            this.panel4.Controls.Add(this.edtcv);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.labelm);
            this.panel4.Controls.Add(this.edtdes);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(producto_codigoLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(881, 69);
            this.panel4.TabIndex = 140;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // edtCodArt
            // 
            this.edtCodArt.Location = new System.Drawing.Point(59, 24);
            this.edtCodArt.Name = "edtCodArt";
            this.edtCodArt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.edtCodArt.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtCodArt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCodArt.Size = new System.Drawing.Size(119, 20);
            this.edtCodArt.TabIndex = 2;
            this.edtCodArt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCodArt_ButtonClick);
            this.edtCodArt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtCodArt_KeyUp);
            this.edtCodArt.Validating += new System.ComponentModel.CancelEventHandler(this.edtCodArt_Validating);
            // 
            // btnAnadir
            // 
            this.btnAnadir.Image = global::galriVik.Properties.Resources._23;
            this.btnAnadir.Location = new System.Drawing.Point(826, 19);
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(33, 30);
            this.btnAnadir.TabIndex = 4;
            this.btnAnadir.UseVisualStyleBackColor = true;
            this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click);
            this.btnAnadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnAnadir_KeyUp);
            this.btnAnadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAnadir_MouseClick);
            // 
            // edtcv
            // 
            this.edtcv.Location = new System.Drawing.Point(708, 25);
            this.edtcv.Name = "edtcv";
            this.edtcv.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcv.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.edtcv.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.Mask.EditMask = "n0";
            this.edtcv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcv.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcv.Size = new System.Drawing.Size(77, 20);
            this.edtcv.TabIndex = 3;
            this.edtcv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcv_KeyUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(791, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 163;
            this.label4.Text = "mm";
            // 
            // labelm
            // 
            this.labelm.Location = new System.Drawing.Point(613, 28);
            this.labelm.Name = "labelm";
            this.labelm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelm.Size = new System.Drawing.Size(86, 13);
            this.labelm.TabIndex = 162;
            this.labelm.Tag = "";
            this.labelm.Text = "Medida Variable";
            this.labelm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // edtdes
            // 
            this.edtdes.Location = new System.Drawing.Point(246, 25);
            this.edtdes.Name = "edtdes";
            this.edtdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtdes.Properties.ReadOnly = true;
            this.edtdes.Size = new System.Drawing.Size(352, 20);
            this.edtdes.TabIndex = 158;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel6);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 126);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10);
            this.groupControlalmacen.Size = new System.Drawing.Size(885, 426);
            this.groupControlalmacen.TabIndex = 145;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Desglose de Paquetes Cerrados";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.ControlRejilla);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 32);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(861, 382);
            this.panel6.TabIndex = 141;
            // 
            // colreservado
            // 
            this.colreservado.Caption = "Reservadas";
            this.colreservado.FieldName = "Reservado";
            this.colreservado.Name = "colreservado";
            this.colreservado.Visible = true;
            this.colreservado.VisibleIndex = 5;
            // 
            // colmedida
            // 
            this.colmedida.Caption = "Medida";
            this.colmedida.FieldName = "Medida";
            this.colmedida.Name = "colmedida";
            this.colmedida.Visible = true;
            this.colmedida.VisibleIndex = 4;
            this.colmedida.Width = 87;
            // 
            // frmImportaPaquetes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 581);
            this.Name = "frmImportaPaquetes";
            this.Text = "Importa Paquetes";
            this.Titulo = "Importa Paquetes";
            this.Load += new System.EventHandler(this.frmImportaPaquetes_Load);
            this.Shown += new System.EventHandler(this.frmImportaPaquetes_Shown);
            this.SizeChanged += new System.EventHandler(this.frmImportaPaquetes_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmImportaPaquetes_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
