/*
 * Shows yearly per-product statistics for a list of article codes in one warehouse, in a
 * DevExpress grid with saved-view and Excel export options. On Load the form first copies the
 * grid's designer layout into an in-memory stream. It then fills the saved-view menu, applies the
 * default view, and switches some columns to whole numbers when a config file exists. Last,
 * recarga fills erpProductoCollection1 through CustomCargarEstadisticasAnuales and binds it to
 * gridView1 through bindingSource2. The stream str is shared by Load and the "Desactivar vista"
 * handler, which restores from it and rewinds it each time.
 */
using ControlFormulario;
using System;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using System.Data.SqlClient;
using TiendaNegocio;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.ComponentModel;
using galriVik.Genericas;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.IO;
using System.Data;
using BusinessObjects;
using EntitySpaces.Core;
using TiendaDatos;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using TiendaNegocioAlmacen;

namespace galriVik.Productos
{
    /// <summary>
    /// Inherits FormBase, which supplies gradientPanel1, pannel3, lblTitulo, Titulo and mcontrol;
    /// these are used below but not declared in this class.
    /// </summary>
    public class Frmestadisticasanuales : FormBase
    {
        #region Variables

        int id_cla = 0;
        int periodo = 0;
        int hijo_ini = 0;
        int hijo_fin = 0;
        string prov_ini = "0";
        string prov_fin = "99999999";
        string secc_ini = "0";
        string secc_fin = "999999";
        string referencia = "''";
        string codigoclas = "";
        string artini = "00000000000000000";
        string artfin = "ZZZZZZZZZZZZZZZZZ";
        string tipo = "";
        /// <summary>
        /// Warehouse code passed to the statistics load; both constructors overwrite this "-1"
        /// initial value.
        /// </summary>
        string almacen = "-1";

        /// <summary>
        /// Holds the grid layout as designed, captured in Load before any saved view is applied,
        /// and kept at position 0 so it can be read again on every restore.
        /// </summary>
        System.IO.Stream str = new MemoryStream();
        BusinessObjects.ErpMaestroAbc abc = new ErpMaestroAbc();
        /// <summary>
        /// Article codes handed to CustomCargarEstadisticasAnuales; starts as an empty list and is
        /// replaced only by the list-taking constructor.
        /// </summary>
        List<string> articulos = new List<string>();
        #endregion
        /// <summary>
        /// Keeps the caller's list by reference rather than copying it, so changes the caller makes
        /// before Load change which articles are queried.
        /// </summary>
        public Frmestadisticasanuales(List<string> articul, string alm)
        {
            InitializeComponent();
            articulos = articul;
            almacen = alm;
        }
        /// <summary>
        /// Stores id_ in id_cla and leaves articulos as the empty list from its initializer;
        /// recarga passes only articulos and almacen to the load.
        /// </summary>
        public Frmestadisticasanuales(int id_,string alm)
        {
            InitializeComponent();
            id_cla = id_;
            almacen = alm;
        }

        /// <summary>
        /// Replaces the designer's "n4" format with "N0" on the stock maximum, real stock, UPR,
        /// UPS, monthly and accumulated columns; for example 1234.7 shows as 1,234.7000 under n4
        /// and as 1,235 under N0, with the culture's group separator. Stock Mínimo (gridColumn12)
        /// is not in this list and keeps n4.
        /// </summary>
        private void muestra_decimales()
        {
            
            this.colsmax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsmax.DisplayFormat.FormatString = "N0";
            this.colstockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockreal.DisplayFormat.FormatString = "N0";
            this.colpenrecibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpenrecibir.DisplayFormat.FormatString = "N0";
            this.colpenservir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpenservir.DisplayFormat.FormatString = "N0";
            this.colen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colen.DisplayFormat.FormatString = "N0";
            this.colfe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfe.DisplayFormat.FormatString = "N0";
            this.colmarzo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmarzo.DisplayFormat.FormatString = "N0";
            this.colabril.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colabril.DisplayFormat.FormatString = "N0";
            this.colmy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmy.DisplayFormat.FormatString = "N0";
            this.colju.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colju.DisplayFormat.FormatString = "N0";
            this.coljl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coljl.DisplayFormat.FormatString = "N0";
            this.colag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colag.DisplayFormat.FormatString = "N0";
            this.colse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colse.DisplayFormat.FormatString = "N0";
            this.coloc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloc.DisplayFormat.FormatString = "N0";
            this.colnov.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnov.DisplayFormat.FormatString = "N0";
            this.coldi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldi.DisplayFormat.FormatString = "N0";
            this.colacum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colacum.DisplayFormat.FormatString = "N0";
            
        }
        private void bGuardar_Click(object sender, EventArgs e)
        {

        }

             
        /// <summary>
        /// The order matters: the layout snapshot has to be taken before the saved-view calls, so
        /// str holds the designer layout rather than a view those calls may apply.
        /// </summary>
        private void Frmestadisticasanuales_Load(object sender, EventArgs e)
        {
            
            gridView1.SaveLayoutToStream(str);

            // SaveLayoutToStream leaves the position at the end, and RestoreLayoutFromStream reads
            // from the current position, so the stream is rewound before any later restore.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));
            // Whole-number formatting is applied only when Existe_cfg reports multison.cfg;
            // otherwise the columns keep the designer's four decimals.
            if (ControlFormulario.FormBase.Existe_cfg("multison.cfg"))
            {
                muestra_decimales();
            }

            // Data is loaded after the layout and view are set, so the rows are bound to the final
            // column setup.
            recarga();
        }
        private void recarga()
        {
            // Clears any earlier query state on the collection before the custom load runs, so a
            // repeated call does not build on a previous query.
            erpProductoCollection1.QueryReset();
            erpProductoCollection1.CustomCargarEstadisticasAnuales(articulos,almacen);

            
                // The collection is bound only when rows came back; with zero rows bindingSource2
                // keeps its previous DataSource, which the designer leaves unset, so the grid
                // stays empty.
                if (erpProductoCollection1.Count > 0)
                {
                this.bindingSource2.DataSource = erpProductoCollection1;
                }
                

            // Makes the grid re-read the list; false means only the values are refreshed, not the
            // column schema.
            bindingSource2.ResetBindings(false);
        }
        /// <summary>
        /// Counts calendar months between the two dates and ignores the day; for example end month
        /// 3 of year Y+1 and start month 11 of year Y give (3-11)+12*1 = 4. With the arguments
        /// swapped the raw value is -4, and Math.Abs returns 4.
        /// </summary>
        public static int MonthDifference(DateTime FechaFin, DateTime FechaInicio)
        {

            int totmeses = Math.Abs((FechaFin.Month - FechaInicio.Month) + 12 * (FechaFin.Year - FechaInicio.Year));
            return totmeses;

        }

       
          


       

      
      

        #region Eventos Botones
        private void btncancela_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region buscadores

        private void btnglobales_Click(object sender, EventArgs e)
        {

        }
        private void BtnGeneraObra_Click(object sender, EventArgs e)
        {

        }
        
        #endregion


        #region Eventos Textbox
        private void tCodAlmacen_Validating(object sender, CancelEventArgs e)
        {
            
        }
      
        private void tCodAlmacen_KeyUp(object sender, KeyEventArgs e)
        {
          
        }
       
        #endregion

        #region Eventos Formulario
        private void Frmestadisticasanuales_KeyUp(object sender, KeyEventArgs e)
        {
            
            // Escape closes the form, doing the same as the "ESC Salir" button.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
       
        #endregion

        #region Eventos Barra progreso
      
        #endregion

        #region Eventos Menu

       
        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }
        private void bExcel_Click(object sender, EventArgs e)
        {
            // Validates the active control first, so a pending edit is committed before the grid
            // is exported.
            base.Validate();

            // Exports what gridControl currently shows, so the active view, filters and visible
            // columns shape the file.
            FuncionesComponentes.ExportaExcel(gridControl, false, "",true);
        }
        private void tCodAlmacen_Layout(object sender, LayoutEventArgs e)
        {
           
        }
        #endregion

        #region Eventos Ventana
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
            
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Maximizing also records this form name and user id in the database, which Shown
            // reads through maximiza_ventana to reopen the form maximized.
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            WindowState = System.Windows.Forms.FormWindowState.Normal;
            // Restoring deletes that record, so the next time the form opens it is shown at normal
            // size.
            DBHelperBusiness.elimina_usuario_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void Frmestadisticasanuales_Shown(object sender, EventArgs e)
        {
            Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }
        #endregion

        #region Eventos Diseño y funcionalidad de los informes
       
        #endregion

        #region Eventos Configuraciones
        private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // Saves gridView1's current layout as a new view and rebuilds listaConfiguraciones,
            // wiring the same click handler to each entry.
            Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
                       this.gridView1.ShowCustomization();
        }


        private void desactivarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            TiendaNegocio.HiloNuevoCN hilo = new TiendaNegocio.HiloNuevoCN();
            // Shows a progress form through HiloNuevoCN while the layout is restored;
            // FinalizarHilo(5000) appears in both the success and catch paths, so the progress
            // form is ended either way.
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {

                // Reads the snapshot taken in Load, which brings back the designer columns, order
                // and formats.
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewinds again after reading so the next "Desactivar vista" can restore from the
                // start of the stream.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }

        }

        /// <summary>
        /// Each menu entry's Tag holds a saved-view id as text. A null Tag does nothing, and an
        /// empty Tag only unchecks every entry.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {


            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {

                foreach (ToolStripMenuItem menu in listaConfiguraciones.DropDownItems)
                {
                    // Clears every check mark first so that, after a successful load, only the
                    // chosen view is marked.
                    menu.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {


                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA cargardatos = new UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dataUsuario = new UsuarioDS();
                    cargardatos.FillByLogin(dataUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS rejilla = new ConfiguracionRejillaDS();
                    // Fills rejilla with the configuration for this id; a Tag that is not an
                    // integer makes int.Parse throw a FormatException.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(rejilla, int.Parse(item.Tag.ToString()));


                    // The layout is stored as bytes in the first row's configuracion_rejilla_xml
                    // column; if no row exists, Rows[0] throws.
                    System.IO.MemoryStream ms = new MemoryStream((Byte[])rejilla.ERP_CONFIGURACION_REJILLA.Rows[0][rejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(ms);
                    BusinessObjects.ErpConfiguracionRejilla config = new ErpConfiguracionRejilla();
                    // Loads the same id through the business object to read the optional row size;
                    // when it is set, the same value is used for both RowHeight and
                    // FooterPanelHeight.
                    if (config.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        if (config.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = config.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = config.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    // The entry is checked only after its layout has been applied, so the check
                    // mark follows the view actually in use.
                    item.Checked = true;


                }
            }
        }
        #endregion

        #region Validaciones de los campos
        private void edtprov_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void edtprovfin_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void edtprovfin_Validating(object sender, CancelEventArgs e)
        {
           
        }

        private void tCodSeccion_Validating(object sender, CancelEventArgs e)
        {

        }

        private void tCodSeccionfin_Validating(object sender, CancelEventArgs e)
        {

        }

        private void edtfamiliaIniManoObra_Validating(object sender, CancelEventArgs e)
        {


        }

        private void edtFamiliaFinManoObra_Validating(object sender, CancelEventArgs e)
        {

        }

        private void edtprov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void edtprovfin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void tCodSeccion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void tCodSeccionfin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void edtfamiliaIniManoObra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void edtFamiliaFinManoObra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void tCodArtIni_Validating(object sender, CancelEventArgs e)
        {

        }

        private void tCodArtFin_Validating(object sender, CancelEventArgs e)
        {

        }

        private void tCodArtIni_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void tCodArtFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Down and Return move focus forward by passing +1 to mcontrol, and Up moves it back with
        /// -1; setting Handled stops further handling of that key.
        /// </summary>
        private void editcodigo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {

                e.Handled = true;
                this.mcontrol(1);
            }
            else if (e.KeyCode == Keys.Up)
            {

                e.Handled = true;
                this.mcontrol(-1);
            }
            else if (e.KeyCode == Keys.Return)
            {

                e.Handled = true;
                this.mcontrol(1);
            }

        }

        private void editcodigo_Validating(object sender, CancelEventArgs e)
        {

        }

        private void edtprov_Validated(object sender, EventArgs e)
        {
            
        }

        private void tCodSeccion_Validated(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container; components owns bindingSource1, bindingSource2 and
        /// ERP_MODULOS_NAV, which are created with it.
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
        /// Designer setup. Each column's FieldName must match a property on the items of
        /// erpProductoCollection1, or the column stays blank. coltipoart is unbound and computed
        /// from ProductoTipo: 0 gives Reposición, 1 gives Encargo, and any other value gives
        /// Exposición. coltipo and coltipoart are not Visible, so users can show them only through
        /// column customization. gridControl binds to bindingSource2, whose DataSource is set later
        /// in recarga.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frmestadisticasanuales));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnventana = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsmax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpenrecibir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpenservir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colabril = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coljl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colacum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipoart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.erpProductoCollection1 = new BusinessObjects.ErpProductoCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Estadísticas Anuales";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 581);
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bExcel,
            this.toolStripDropDownButton1,
            this.btnventana,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 542);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1008, 39);
            this.ERP_MODULOS_NAV.TabIndex = 52;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(80, 36);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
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
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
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
            // btnventana
            // 
            this.btnventana.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.btnventana.Image = Resource22.video_display;
            this.btnventana.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnventana.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnventana.Name = "btnventana";
            this.btnventana.Size = new System.Drawing.Size(147, 36);
            this.btnventana.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(15);
            this.panel3.Size = new System.Drawing.Size(1008, 509);
            this.panel3.TabIndex = 53;
            this.panel3.TabStop = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(15, 15, 15, 5);
            this.groupBox1.Size = new System.Drawing.Size(978, 479);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Artículos Seleccionados";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource2;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(15, 29);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl.Size = new System.Drawing.Size(948, 445);
            this.gridControl.TabIndex = 32;
            this.gridControl.TabStop = false;
            this.gridControl.Tag = "C";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.coldes,
            this.gridColumn7,
            this.gridColumn13,
            this.gridColumn2,
            this.gridColumn27,
            this.colsmax,
            this.gridColumn12,
            this.colstockreal,
            this.colpenrecibir,
            this.colpenservir,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn4,
            this.colen,
            this.colfe,
            this.colmarzo,
            this.colabril,
            this.colmy,
            this.colju,
            this.coljl,
            this.colag,
            this.colse,
            this.coloc,
            this.colnov,
            this.coldi,
            this.colacum,
            this.coltipo,
            this.coltipoart});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "ProductoCodigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // coldes
            // 
            this.coldes.Caption = "Descripción";
            this.coldes.FieldName = "ProductoDescripcion";
            this.coldes.Name = "coldes";
            this.coldes.OptionsColumn.AllowEdit = false;
            this.coldes.Visible = true;
            this.coldes.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Sección";
            this.gridColumn7.FieldName = "Seccion";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Razón Social";
            this.gridColumn13.FieldName = "Razonprov";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Referencia Web";
            this.gridColumn2.FieldName = "ProductoReferenciaweb";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Cod. Proveedor";
            this.gridColumn27.FieldName = "Codproveedor";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 5;
            // 
            // colsmax
            // 
            this.colsmax.Caption = "Stock Máximo";
            this.colsmax.DisplayFormat.FormatString = "n4";
            this.colsmax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsmax.FieldName = "ProductoStockMaximo";
            this.colsmax.Name = "colsmax";
            this.colsmax.OptionsColumn.AllowEdit = false;
            this.colsmax.Visible = true;
            this.colsmax.VisibleIndex = 6;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Stock Mínimo";
            this.gridColumn12.DisplayFormat.FormatString = "n4";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "ProductoStockMinimo";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            // 
            // colstockreal
            // 
            this.colstockreal.Caption = "Stock Real";
            this.colstockreal.DisplayFormat.FormatString = "n4";
            this.colstockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockreal.FieldName = "acumulado_stockReal";
            this.colstockreal.Name = "colstockreal";
            this.colstockreal.OptionsColumn.AllowEdit = false;
            this.colstockreal.Visible = true;
            this.colstockreal.VisibleIndex = 8;
            // 
            // colpenrecibir
            // 
            this.colpenrecibir.Caption = "UPR";
            this.colpenrecibir.DisplayFormat.FormatString = "n4";
            this.colpenrecibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpenrecibir.FieldName = "UPR";
            this.colpenrecibir.Name = "colpenrecibir";
            this.colpenrecibir.OptionsColumn.AllowEdit = false;
            this.colpenrecibir.Visible = true;
            this.colpenrecibir.VisibleIndex = 9;
            // 
            // colpenservir
            // 
            this.colpenservir.Caption = "UPS";
            this.colpenservir.DisplayFormat.FormatString = "n4";
            this.colpenservir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpenservir.FieldName = "UPS";
            this.colpenservir.Name = "colpenservir";
            this.colpenservir.OptionsColumn.AllowEdit = false;
            this.colpenservir.Visible = true;
            this.colpenservir.VisibleIndex = 10;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Cod. Clasificación";
            this.gridColumn15.FieldName = "Clascodigo";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 11;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Clas. Nombre";
            this.gridColumn16.FieldName = "Clasnombre";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 12;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "MS";
            this.gridColumn4.DisplayFormat.FormatString = "N0";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "ProductoOperacion";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 13;
            // 
            // colen
            // 
            this.colen.Caption = "EN";
            this.colen.DisplayFormat.FormatString = "n4";
            this.colen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colen.FieldName = "EN";
            this.colen.Name = "colen";
            this.colen.OptionsColumn.AllowEdit = false;
            this.colen.Visible = true;
            this.colen.VisibleIndex = 14;
            // 
            // colfe
            // 
            this.colfe.Caption = "FE";
            this.colfe.DisplayFormat.FormatString = "n4";
            this.colfe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfe.FieldName = "FE";
            this.colfe.Name = "colfe";
            this.colfe.OptionsColumn.AllowEdit = false;
            this.colfe.Visible = true;
            this.colfe.VisibleIndex = 15;
            // 
            // colmarzo
            // 
            this.colmarzo.Caption = "MA";
            this.colmarzo.DisplayFormat.FormatString = "n4";
            this.colmarzo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmarzo.FieldName = "MA";
            this.colmarzo.Name = "colmarzo";
            this.colmarzo.OptionsColumn.AllowEdit = false;
            this.colmarzo.Visible = true;
            this.colmarzo.VisibleIndex = 16;
            // 
            // colabril
            // 
            this.colabril.Caption = "AB";
            this.colabril.DisplayFormat.FormatString = "n4";
            this.colabril.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colabril.FieldName = "AB";
            this.colabril.Name = "colabril";
            this.colabril.OptionsColumn.AllowEdit = false;
            this.colabril.Visible = true;
            this.colabril.VisibleIndex = 17;
            // 
            // colmy
            // 
            this.colmy.Caption = "MY";
            this.colmy.DisplayFormat.FormatString = "n4";
            this.colmy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmy.FieldName = "MY";
            this.colmy.Name = "colmy";
            this.colmy.OptionsColumn.AllowEdit = false;
            this.colmy.Visible = true;
            this.colmy.VisibleIndex = 18;
            // 
            // colju
            // 
            this.colju.Caption = "JU";
            this.colju.DisplayFormat.FormatString = "n4";
            this.colju.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colju.FieldName = "JU";
            this.colju.Name = "colju";
            this.colju.OptionsColumn.AllowEdit = false;
            this.colju.Visible = true;
            this.colju.VisibleIndex = 19;
            // 
            // coljl
            // 
            this.coljl.Caption = "JL";
            this.coljl.DisplayFormat.FormatString = "n4";
            this.coljl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coljl.FieldName = "JL";
            this.coljl.Name = "coljl";
            this.coljl.OptionsColumn.AllowEdit = false;
            this.coljl.Visible = true;
            this.coljl.VisibleIndex = 20;
            // 
            // colag
            // 
            this.colag.Caption = "AG";
            this.colag.DisplayFormat.FormatString = "n4";
            this.colag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colag.FieldName = "AG";
            this.colag.Name = "colag";
            this.colag.OptionsColumn.AllowEdit = false;
            this.colag.Visible = true;
            this.colag.VisibleIndex = 21;
            // 
            // colse
            // 
            this.colse.Caption = "SE";
            this.colse.DisplayFormat.FormatString = "n4";
            this.colse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colse.FieldName = "SE";
            this.colse.Name = "colse";
            this.colse.OptionsColumn.AllowEdit = false;
            this.colse.Visible = true;
            this.colse.VisibleIndex = 22;
            // 
            // coloc
            // 
            this.coloc.Caption = "OC";
            this.coloc.DisplayFormat.FormatString = "n4";
            this.coloc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloc.FieldName = "OC";
            this.coloc.Name = "coloc";
            this.coloc.OptionsColumn.AllowEdit = false;
            this.coloc.Visible = true;
            this.coloc.VisibleIndex = 23;
            // 
            // colnov
            // 
            this.colnov.Caption = "NOV";
            this.colnov.DisplayFormat.FormatString = "n4";
            this.colnov.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnov.FieldName = "NOV";
            this.colnov.Name = "colnov";
            this.colnov.OptionsColumn.AllowEdit = false;
            this.colnov.Visible = true;
            this.colnov.VisibleIndex = 24;
            // 
            // coldi
            // 
            this.coldi.Caption = "DI";
            this.coldi.DisplayFormat.FormatString = "n4";
            this.coldi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldi.FieldName = "DI";
            this.coldi.Name = "coldi";
            this.coldi.OptionsColumn.AllowEdit = false;
            this.coldi.Visible = true;
            this.coldi.VisibleIndex = 25;
            // 
            // colacum
            // 
            this.colacum.Caption = "Acum. Venta";
            this.colacum.DisplayFormat.FormatString = "n4";
            this.colacum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colacum.FieldName = "ABCV";
            this.colacum.Name = "colacum";
            this.colacum.OptionsColumn.AllowEdit = false;
            this.colacum.Visible = true;
            this.colacum.VisibleIndex = 26;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo";
            this.coltipo.FieldName = "ProductoTipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.OptionsColumn.AllowEdit = false;
            // 
            // coltipoart
            // 
            this.coltipoart.Caption = "Tipo Artículo";
            this.coltipoart.FieldName = "coltipoart";
            this.coltipoart.Name = "coltipoart";
            this.coltipoart.OptionsColumn.AllowEdit = false;
            this.coltipoart.UnboundExpression = "Iif([ProductoTipo] == 0,'Reposición'  ,Iif([ProductoTipo] == 1,'Encargo'  ,'Exposición' ) )";
            this.coltipoart.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n4";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // erpProductoCollection1
            // 
            this.erpProductoCollection1.AllowDelete = true;
            this.erpProductoCollection1.AllowEdit = true;
            this.erpProductoCollection1.AllowNew = true;
            this.erpProductoCollection1.EnableHierarchicalBinding = true;
            this.erpProductoCollection1.Filter = "";
            this.erpProductoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProductoCollection1.Sort = "";
            // 
            // Frmestadisticasanuales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 581);
            this.Name = "Frmestadisticasanuales";
            this.Text = "Estadísticas Anuales";
            this.Titulo = "Estadísticas Anuales";
            this.Load += new System.EventHandler(this.Frmestadisticasanuales_Load);
            this.Shown += new System.EventHandler(this.Frmestadisticasanuales_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Frmestadisticasanuales_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton btnventana;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Connects gridControl to erpProductoCollection1 once recarga assigns the collection as
        /// its DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.ToolStripButton bExcel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn coldes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn colsmax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colstockreal;
        private DevExpress.XtraGrid.Columns.GridColumn colpenrecibir;
        private DevExpress.XtraGrid.Columns.GridColumn colpenservir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colen;
        private DevExpress.XtraGrid.Columns.GridColumn colfe;
        private DevExpress.XtraGrid.Columns.GridColumn colmarzo;
        private DevExpress.XtraGrid.Columns.GridColumn colabril;
        private DevExpress.XtraGrid.Columns.GridColumn colmy;
        private DevExpress.XtraGrid.Columns.GridColumn colju;
        private DevExpress.XtraGrid.Columns.GridColumn coljl;
        private DevExpress.XtraGrid.Columns.GridColumn colag;
        private DevExpress.XtraGrid.Columns.GridColumn colse;
        private DevExpress.XtraGrid.Columns.GridColumn coloc;
        private DevExpress.XtraGrid.Columns.GridColumn colnov;
        private DevExpress.XtraGrid.Columns.GridColumn coldi;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colacum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// Holds the statistics rows that recarga fills; it is reset and reloaded on every recarga
        /// call.
        /// </summary>
        private BusinessObjects.ErpProductoCollection erpProductoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoart;

        #endregion
    }
}
