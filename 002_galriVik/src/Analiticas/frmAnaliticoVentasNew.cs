/*
 * Shows sales-delivery-note lines as a pivot table with an optional chart and saved layouts. Load
 * fills the saved-view menu and applies the default view. Shown runs recarga, which queries the
 * collection and rebinds the pivot; the refresh button and closing either combo run it again. The
 * detail button turns the current cell selection into field names and value lists for a modal
 * detail form. Printing is blocked unless KeyData reports the program as registered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Xml.Linq;

using System.Xml.Serialization;

using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using ControlFormulario;
using Infragistics.Win.UltraWinGrid;
using galriVik.Genericas;

namespace galriVik.Analiticas
{
    /// <summary>
    /// Descripción breve de frmAnaliticoVentasNew.
    /// </summary>
    public class frmAnaliticoVentasNew : FormBase
    {
        #region agregados despues de generar el cs
        /// <summary>
        /// Holds the rows the pivot shows; recarga reloads it, and the detail form receives it.
        /// </summary>
        private BusinessObjects.ErpEstadisticasVentasCollection erpEstadisticasVentasCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnrefresca;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Main pivot; its saved layouts are written by guardaRegilla_Pivot and read back in
        /// listaConfiguraciones_Click_1.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbaranClienteId1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbaranClienteNum1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbaranClienteSerie1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbaranClienteEjercicio1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbaranClienteCodCliente1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbaranClienteClinombre1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbaranClienteClirazonSocial1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbaranClienteClilocalidadFact1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbaranClienteCliprovinciaFact1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbCliLineaCodArticulo1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbCliLineaPrecio1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbCliLineaPorcIVA1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbCliLineaCantidad1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbCliLineaPrecioCosto1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbCliLineaCuotaIva1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbCliLineaProdcodFamilia1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProvinciaNombre1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDependiente1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbaranclienteIdDepartamento1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNombreDepartamento1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbCliLineaProdFamiliaDescripcion1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubFam11;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubFam21;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubFam31;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubFam41;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubFam51;
        private DevExpress.XtraPivotGrid.PivotGridField fieldperiodo;
        private DevExpress.XtraPivotGrid.PivotGridField filedbeneficio;
        /// <summary>
        /// Starts hidden and takes its data from the pivot rather than from the collection.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl grafico;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private DevExpress.XtraPivotGrid.PivotGridField CampoFecha;
        private DevExpress.XtraPivotGrid.PivotGridField camponombreprod;
        private System.Windows.Forms.ToolStripComboBox cmbhabilitados;
        private DevExpress.XtraPivotGrid.PivotGridField DescFichaProd;
        private DevExpress.XtraPivotGrid.PivotGridField AgenteComercialField;
        private DevExpress.XtraPivotGrid.PivotGridField CMarca;
        private DevExpress.XtraPivotGrid.PivotGridField Nmarca;
        /// <summary>
        /// Item 0 takes the description from the delivery-note line and item 1 from the product
        /// card; recarga switches the query path on this index.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cmbdescproducto;
        #endregion

        private System.ComponentModel.IContainer components = null;

        public frmAnaliticoVentasNew()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();

        }

        private void frmAnaliticoVentasNew_Load(object sender, EventArgs e)
        {        
            // Only selects each combo's first item; no data loads here because recarga is hooked
            // to DropDownClosed, and the first load happens in Shown.
            cmbhabilitados.SelectedIndex = 0;
            cmbdescproducto.SelectedIndex = 0;

       
            // Builds the view submenu with each item wired to listaConfiguraciones_Click_1.
            Funciones_Estandar.rellenaListaConfiguraciones_Pivot(this, pivotGridControl1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

            // Runs after the menu is filled, since the default view can only be picked from
            // existing items.
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));


        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {         
            // Only print preview is gated; the Excel export has no such check.
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }

            pivotGridControl1.ShowPrintPreview();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            //Exportamos el grid.
            Funciones_Estandar.ExportaExcel_PivotGrid(pivotGridControl1, false, "", true);
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla_Pivot(this, pivotGridControl1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
        }

        /// <summary>
        /// Each menu item's Tag carries the saved configuration id. A null Tag does nothing; an
        /// empty Tag unchecks every item but restores nothing.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            //Carga la configuración de almaecenada en la tabla seleccioanda del menú contextual.
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            if (menu.Tag != null)
            {
                //Ponemos a no checked al resto.
                foreach (ToolStripMenuItem m in listaConfiguraciones.DropDownItems)
                {
                    m.Checked = false;
                }

                // A non-empty Tag must parse as an int, and the lookup is expected to return at
                // least one row.
                if (menu.Tag.ToString() != "")
                {
                    //Cargamos el usuario
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds = new UsuarioDS();
                    da.FillByLogin(ds.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS ds_X = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds_X, int.Parse(menu.Tag.ToString()));

                    // The stored layout column is read as a byte array and wrapped in a stream for
                    // RestoreLayoutFromStream.
                    System.IO.MemoryStream data = new MemoryStream((byte[])ds_X.ERP_CONFIGURACION_REJILLA.Rows[0][ds_X.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    pivotGridControl1.RestoreLayoutFromStream(data);

                    //Checkamos el menú activo.
                    menu.Checked = true;
                }
            }
        }

        /// <summary>
        /// Shared reload path for Shown, the refresh button and both combos. It opens a progress
        /// window, runs one of three queries, rebinds the pivot and closes the progress window at
        /// the end.
        /// </summary>
        private void recarga()
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando análisis de ventas."));
            // Lets pending UI messages run so the progress window can appear before the query
            // blocks this thread.
            Application.DoEvents();

            if (cmbdescproducto.SelectedIndex == 0)
            {
                //Descripción del producto será lo que ponga la línea del albarán.
                if (cmbhabilitados.SelectedIndex == 0)
                {
                    //Seleccionamos solo los últimos 5 años.
                    erpEstadisticasVentasCollection1.QueryReset();
                    // With current year Y, exercises Y-5 through Y are kept, six values in all.
                    erpEstadisticasVentasCollection1.Query.Where(erpEstadisticasVentasCollection1.Query.AlbaranClienteEjercicio >= DateTime.Now.Year - 5);
                    erpEstadisticasVentasCollection1.Query.Load();
                }
                else
                {
                    //Seleccionamos solo los últimos 5 activados o saí de desactivar a null.
                    erpEstadisticasVentasCollection1.QueryReset();

                    // & and | combine the conditions: same year range, and Desactivado equal to 0
                    // or null counts as active.
                    erpEstadisticasVentasCollection1.Query.Where(erpEstadisticasVentasCollection1.Query.AlbaranClienteEjercicio >= DateTime.Now.Year - 5 &
                                                                 (erpEstadisticasVentasCollection1.Query.Desactivado.Equal(0) |
                                                                  erpEstadisticasVentasCollection1.Query.Desactivado.IsNull()));
                    erpEstadisticasVentasCollection1.Query.Load();

                }
            }
            else
            {
                //Descripcion del producto será el de la ficha producto.
                erpEstadisticasVentasCollection1.CustomAnalisisVentasDescripcionProduco(cmbhabilitados.SelectedIndex == 0);
                
            }

            // Binds the collection directly, replacing the designer's bindingSource1 as the pivot
            // source.
            pivotGridControl1.DataSource = erpEstadisticasVentasCollection1;
            pivotGridControl1.RefreshData();

            // Closes the progress window opened at the start of this method.
            hilo.FinalizarHilo(5000);
        }

        private void btnrefresca_Click(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Collects each row and column area field with the distinct values inside the selected
        /// cells, then passes them to the detail form.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            //Con lo que esté en el pivot cogemos los campos para seleccionar estos mismos, los datos que contengan
            List<string> cadenas = new List<string>();
            // cadenas_datos matches cadenas index by index, holding one "|"-joined value list per
            // field.
            List<string> cadenas_datos = new List<string>();
            List<string> cadenas_caption = new List<string>();
            List<String> CadenasNombreCampo = new List<string>();
            string dato_seleccione = string.Empty;

            // This pair goes only into the caption and field-name lists, so those lists run one
            // entry ahead of cadenas and cadenas_datos.
            CadenasNombreCampo.Add("albaranCliente_Num");
            cadenas_caption.Add("Num Albarán");


            //Cojemos los campos de las filas

            foreach (DevExpress.XtraPivotGrid.PivotGridField f in pivotGridControl1.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.RowArea))
            {
                List<string> valoresxfilaycol = new List<string>();

                // Bottom is exclusive. If Y is 2 and Bottom is 4, rows 2 and 3 are read; values
                // "A", "A", "B" give "A|B".
                for (int i = pivotGridControl1.Cells.Selection.Y; i < pivotGridControl1.Cells.Selection.Bottom; i++)
                {
                    object valor = pivotGridControl1.GetFieldValue(f, i);
                    if (valor != null)
                    {
                        // Keeps first-seen order and drops duplicates by their ToString text.
                        if (!valoresxfilaycol.Contains(valor.ToString())) valoresxfilaycol.Add(valor.ToString());
                    }
                }
                cadenas.Add(f.FieldName);
                cadenas_datos.Add(String.Join("|", valoresxfilaycol.ToArray()));

                cadenas_caption.Add(f.Caption);
                CadenasNombreCampo.Add(f.FieldName);
            }
            //Cargamos los de las columnas.
            foreach (DevExpress.XtraPivotGrid.PivotGridField f in pivotGridControl1.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.ColumnArea))
            {
                List<string> valoresxfilaycol = new List<string>();

                // Same walk across the selection's columns, X up to but not including Right.
                for (int i = pivotGridControl1.Cells.Selection.X; i < pivotGridControl1.Cells.Selection.Right; i++)
                {
                    object valor = pivotGridControl1.GetFieldValue(f, i);
                    if (valor != null)
                    {
                        if (!valoresxfilaycol.Contains(valor.ToString())) valoresxfilaycol.Add(valor.ToString());
                    }
                }

                cadenas.Add(f.FieldName);
                cadenas_datos.Add(String.Join("|", valoresxfilaycol.ToArray()));

                cadenas_caption.Add(f.Caption);
                CadenasNombreCampo.Add(f.FieldName);
            }

            //Cargamos los del filtro.
            foreach (DevExpress.XtraPivotGrid.PivotGridField f in pivotGridControl1.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.FilterArea))
            {
                // Filter fields add only a caption and field name, with no values, so they appear
                // after the row and column entries.
                cadenas_caption.Add(f.Caption);
                CadenasNombreCampo.Add(f.FieldName);
            }

            //Incluimos los campos clave
            List<string> camposclave = new List<string>();
            // Series, number and exercise are passed as the key fields.
            camposclave.Add("AlbaranClienteSerie");
            camposclave.Add("AlbaranClienteNum");
            camposclave.Add("AlbaranClienteEjercicio");

            frmverdetalleestadistico vD = new frmverdetalleestadistico(erpEstadisticasVentasCollection1, cadenas_caption, CadenasNombreCampo, camposclave, cadenas, cadenas_datos);
            // Flags are set before ShowDialog so the dialog sees them when it opens.
            vD.compras = false;
            vD.modo_nuevo = true;

            vD.ShowDialog();
            // The dialog is disposed explicitly because ShowDialog does not dispose it on close.
            vD.Dispose();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Only toggles visibility; the chart keeps reading from the pivot either way.
            grafico.Visible = !grafico.Visible;
        }

        /// <summary>
        /// Attached to TextChanged on both combos but does nothing.
        /// </summary>
        private void cmbhabilitados_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by both combos, so closing either list reloads, even if the selection did not
        /// change.
        /// </summary>
        private void cmbhabilitados_DropDownClosed(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// The first data load happens here, after Load has already applied the default view.
        /// </summary>
        private void frmAnaliticoVentasNew_Shown(object sender, EventArgs e)
        {
            recarga();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds bindingSource1; designer-created controls are released through the
            // base Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The pivot fields bind to collection columns by FieldName, and six family
        /// fields form the "Familias/Sub" group. The two format conditions colour cells red below
        /// zero and green above zero. Both combos share the same DropDownClosed and TextChanged
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaliticoVentasNew));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition2 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup1 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            this.fieldAlbCliLineaProdFamiliaDescripcion1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubFam11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubFam21 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubFam31 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubFam41 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubFam51 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpEstadisticasVentasCollection1 = new BusinessObjects.ErpEstadisticasVentasCollection();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnrefresca = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.cmbhabilitados = new System.Windows.Forms.ToolStripComboBox();
            this.cmbdescproducto = new System.Windows.Forms.ToolStripComboBox();
            this.grafico = new DevExpress.XtraCharts.ChartControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.CampoFecha = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbaranClienteId1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbaranClienteNum1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbaranClienteSerie1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbaranClienteEjercicio1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbaranClienteCodCliente1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbaranClienteClinombre1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbaranClienteClirazonSocial1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbaranClienteClilocalidadFact1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbaranClienteCliprovinciaFact1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbCliLineaCodArticulo1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbCliLineaPrecio1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbCliLineaPorcIVA1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbCliLineaCantidad1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbCliLineaPrecioCosto1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbCliLineaCuotaIva1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbCliLineaProdcodFamilia1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProvinciaNombre1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDependiente1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbaranclienteIdDepartamento1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNombreDepartamento1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldperiodo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.filedbeneficio = new DevExpress.XtraPivotGrid.PivotGridField();
            this.camponombreprod = new DevExpress.XtraPivotGrid.PivotGridField();
            this.DescFichaProd = new DevExpress.XtraPivotGrid.PivotGridField();
            this.AgenteComercialField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CMarca = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Nmarca = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.pivotGridControl1);
            this.gradientPanel1.Controls.Add(this.grafico);
            this.gradientPanel1.Size = new System.Drawing.Size(991, 592);
            this.gradientPanel1.Controls.SetChildIndex(this.grafico, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pivotGridControl1, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(991, 33);
            this.lblTitulo.Text = "Análisis Estadístico de Ventas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(991, 592);
            // 
            // fieldAlbCliLineaProdFamiliaDescripcion1
            // 
            this.fieldAlbCliLineaProdFamiliaDescripcion1.AreaIndex = 17;
            this.fieldAlbCliLineaProdFamiliaDescripcion1.Caption = "Familia";
            this.fieldAlbCliLineaProdFamiliaDescripcion1.ExpandedInFieldsGroup = false;
            this.fieldAlbCliLineaProdFamiliaDescripcion1.FieldName = "AlbCliLineaProdFamiliaDescripcion";
            this.fieldAlbCliLineaProdFamiliaDescripcion1.Name = "fieldAlbCliLineaProdFamiliaDescripcion1";
            // 
            // fieldSubFam11
            // 
            this.fieldSubFam11.AreaIndex = 19;
            this.fieldSubFam11.Caption = "Sub Fam1";
            this.fieldSubFam11.FieldName = "SubFam1";
            this.fieldSubFam11.Name = "fieldSubFam11";
            this.fieldSubFam11.Visible = false;
            // 
            // fieldSubFam21
            // 
            this.fieldSubFam21.AreaIndex = 20;
            this.fieldSubFam21.Caption = "Sub Fam2";
            this.fieldSubFam21.FieldName = "SubFam2";
            this.fieldSubFam21.Name = "fieldSubFam21";
            this.fieldSubFam21.Visible = false;
            // 
            // fieldSubFam31
            // 
            this.fieldSubFam31.AreaIndex = 21;
            this.fieldSubFam31.Caption = "Sub Fam3";
            this.fieldSubFam31.FieldName = "SubFam3";
            this.fieldSubFam31.Name = "fieldSubFam31";
            this.fieldSubFam31.Visible = false;
            // 
            // fieldSubFam41
            // 
            this.fieldSubFam41.AreaIndex = 22;
            this.fieldSubFam41.Caption = "Sub Fam4";
            this.fieldSubFam41.FieldName = "SubFam4";
            this.fieldSubFam41.Name = "fieldSubFam41";
            this.fieldSubFam41.Visible = false;
            // 
            // fieldSubFam51
            // 
            this.fieldSubFam51.AreaIndex = 23;
            this.fieldSubFam51.Caption = "Sub Fam5";
            this.fieldSubFam51.FieldName = "SubFam5";
            this.fieldSubFam51.Name = "fieldSubFam51";
            this.fieldSubFam51.Visible = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpEstadisticasVentasCollection1;
            // 
            // erpEstadisticasVentasCollection1
            // 
            this.erpEstadisticasVentasCollection1.AllowDelete = true;
            this.erpEstadisticasVentasCollection1.AllowEdit = true;
            this.erpEstadisticasVentasCollection1.AllowNew = true;
            this.erpEstadisticasVentasCollection1.EnableHierarchicalBinding = true;
            this.erpEstadisticasVentasCollection1.Filter = "";
            this.erpEstadisticasVentasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpEstadisticasVentasCollection1.Sort = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.btnrefresca,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripDropDownButton1,
            this.toolStripButton3,
            this.cmbhabilitados,
            this.cmbdescproducto});
            this.toolStrip1.Location = new System.Drawing.Point(0, 592);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(991, 34);
            this.toolStrip1.TabIndex = 31;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.edit_find_replace;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(158, 31);
            this.toolStripButton1.Text = "Ver Detalle documentos";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnrefresca
            // 
            this.btnrefresca.Image = Resource32.view_refresh;
            this.btnrefresca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnrefresca.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrefresca.Name = "btnrefresca";
            this.btnrefresca.Size = new System.Drawing.Size(114, 31);
            this.btnrefresca.Text = "Refrescar Datos";
            this.btnrefresca.Click += new System.EventHandler(this.btnrefresca_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.document_print;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(113, 31);
            this.toolStripButton2.Text = "Imprimir Rejilla";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource22.x_office_spreadsheet;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(116, 31);
            this.toolStripButton4.Text = "Exportar a Excel";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Resource22._1272914210_kchart_graphs_charts_price_icon22;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(153, 31);
            this.toolStripButton5.Text = "Mostrar/Ocultar Gráfico";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(72, 31);
            this.toolStripDropDownButton1.Text = "Vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            this.bSelector.Visible = false;
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.Image = Resource32.system_log_out;
            this.toolStripButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(55, 31);
            this.toolStripButton3.Text = "Salir";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // cmbhabilitados
            // 
            this.cmbhabilitados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbhabilitados.Items.AddRange(new object[] {
            "Todos",
            "Solo Activados"});
            this.cmbhabilitados.Name = "cmbhabilitados";
            this.cmbhabilitados.Size = new System.Drawing.Size(121, 34);
            this.cmbhabilitados.DropDownClosed += new System.EventHandler(this.cmbhabilitados_DropDownClosed);
            this.cmbhabilitados.TextChanged += new System.EventHandler(this.cmbhabilitados_TextChanged);
            // 
            // cmbdescproducto
            // 
            this.cmbdescproducto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdescproducto.Items.AddRange(new object[] {
            "Obt. Desc. Líneas Albarán",
            "Obt. Desc. Ficha Producto"});
            this.cmbdescproducto.Name = "cmbdescproducto";
            this.cmbdescproducto.Size = new System.Drawing.Size(150, 23);
            this.cmbdescproducto.DropDownClosed += new System.EventHandler(this.cmbhabilitados_DropDownClosed);
            this.cmbdescproducto.TextChanged += new System.EventHandler(this.cmbhabilitados_TextChanged);
            // 
            // grafico
            // 
            this.grafico.DataSource = this.pivotGridControl1;
            xyDiagram1.AxisX.Label.Staggered = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.EnableAxisXScrolling = true;
            xyDiagram1.EnableAxisXZooming = true;
            xyDiagram1.EnableAxisYScrolling = true;
            xyDiagram1.EnableAxisYZooming = true;
            this.grafico.Diagram = xyDiagram1;
            this.grafico.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grafico.Legend.MaxHorizontalPercentage = 30D;
            this.grafico.Location = new System.Drawing.Point(0, 383);
            this.grafico.Name = "grafico";
            this.grafico.SeriesDataMember = "Series";
            this.grafico.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.grafico.SeriesSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            this.grafico.SeriesTemplate.ArgumentDataMember = "Arguments";
            this.grafico.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            pointSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            this.grafico.SeriesTemplate.Label = pointSeriesLabel1;
            this.grafico.SeriesTemplate.SeriesDataMember = "Series";
            this.grafico.SeriesTemplate.ValueDataMembersSerializable = "Values";
            this.grafico.SeriesTemplate.View = splineSeriesView1;
            this.grafico.Size = new System.Drawing.Size(991, 209);
            this.grafico.TabIndex = 31;
            this.grafico.Visible = false;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource1;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.CampoFecha,
            this.fieldAlbaranClienteId1,
            this.fieldAlbaranClienteNum1,
            this.fieldAlbaranClienteSerie1,
            this.fieldAlbaranClienteEjercicio1,
            this.fieldAlbaranClienteCodCliente1,
            this.fieldAlbaranClienteClinombre1,
            this.fieldAlbaranClienteClirazonSocial1,
            this.fieldAlbaranClienteClilocalidadFact1,
            this.fieldAlbaranClienteCliprovinciaFact1,
            this.fieldAlbCliLineaCodArticulo1,
            this.fieldAlbCliLineaPrecio1,
            this.fieldAlbCliLineaPorcIVA1,
            this.fieldAlbCliLineaCantidad1,
            this.fieldAlbCliLineaPrecioCosto1,
            this.fieldAlbCliLineaCuotaIva1,
            this.fieldAlbCliLineaProdcodFamilia1,
            this.fieldProvinciaNombre1,
            this.fieldDependiente1,
            this.fieldAlbaranclienteIdDepartamento1,
            this.fieldNombreDepartamento1,
            this.fieldAlbCliLineaProdFamiliaDescripcion1,
            this.fieldSubFam11,
            this.fieldSubFam21,
            this.fieldSubFam31,
            this.fieldSubFam41,
            this.fieldSubFam51,
            this.fieldperiodo,
            this.filedbeneficio,
            this.camponombreprod,
            this.DescFichaProd,
            this.AgenteComercialField,
            this.CMarca,
            this.Nmarca});
            pivotGridStyleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            pivotGridStyleFormatCondition1.Appearance.Options.UseForeColor = true;
            pivotGridStyleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            pivotGridStyleFormatCondition1.FieldName = "";
            pivotGridStyleFormatCondition1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            pivotGridStyleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            pivotGridStyleFormatCondition2.Appearance.Options.UseForeColor = true;
            pivotGridStyleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            pivotGridStyleFormatCondition2.FieldName = "";
            pivotGridStyleFormatCondition2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pivotGridControl1.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition1,
            pivotGridStyleFormatCondition2});
            pivotGridGroup1.Caption = "Familias/Sub";
            pivotGridGroup1.Fields.Add(this.fieldAlbCliLineaProdFamiliaDescripcion1);
            pivotGridGroup1.Fields.Add(this.fieldSubFam11);
            pivotGridGroup1.Fields.Add(this.fieldSubFam21);
            pivotGridGroup1.Fields.Add(this.fieldSubFam31);
            pivotGridGroup1.Fields.Add(this.fieldSubFam41);
            pivotGridGroup1.Fields.Add(this.fieldSubFam51);
            this.pivotGridControl1.Groups.AddRange(new DevExpress.XtraPivotGrid.PivotGridGroup[] {
            pivotGridGroup1});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 33);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
            this.pivotGridControl1.Size = new System.Drawing.Size(991, 350);
            this.pivotGridControl1.TabIndex = 32;
            // 
            // CampoFecha
            // 
            this.CampoFecha.AreaIndex = 20;
            this.CampoFecha.Caption = "Fecha";
            this.CampoFecha.FieldName = "Fecha";
            this.CampoFecha.Name = "CampoFecha";
            // 
            // fieldAlbaranClienteId1
            // 
            this.fieldAlbaranClienteId1.AreaIndex = 0;
            this.fieldAlbaranClienteId1.Caption = "Albaran Cliente Id";
            this.fieldAlbaranClienteId1.FieldName = "AlbaranClienteId";
            this.fieldAlbaranClienteId1.Name = "fieldAlbaranClienteId1";
            this.fieldAlbaranClienteId1.Visible = false;
            // 
            // fieldAlbaranClienteNum1
            // 
            this.fieldAlbaranClienteNum1.AreaIndex = 0;
            this.fieldAlbaranClienteNum1.Caption = "Albaran Cliente Num";
            this.fieldAlbaranClienteNum1.FieldName = "AlbaranClienteNum";
            this.fieldAlbaranClienteNum1.Name = "fieldAlbaranClienteNum1";
            this.fieldAlbaranClienteNum1.Visible = false;
            // 
            // fieldAlbaranClienteSerie1
            // 
            this.fieldAlbaranClienteSerie1.AreaIndex = 0;
            this.fieldAlbaranClienteSerie1.Caption = "Serie";
            this.fieldAlbaranClienteSerie1.FieldName = "AlbaranClienteSerie";
            this.fieldAlbaranClienteSerie1.Name = "fieldAlbaranClienteSerie1";
            // 
            // fieldAlbaranClienteEjercicio1
            // 
            this.fieldAlbaranClienteEjercicio1.AreaIndex = 1;
            this.fieldAlbaranClienteEjercicio1.Caption = "Ejercicio";
            this.fieldAlbaranClienteEjercicio1.FieldName = "AlbaranClienteEjercicio";
            this.fieldAlbaranClienteEjercicio1.Name = "fieldAlbaranClienteEjercicio1";
            // 
            // fieldAlbaranClienteCodCliente1
            // 
            this.fieldAlbaranClienteCodCliente1.AreaIndex = 2;
            this.fieldAlbaranClienteCodCliente1.Caption = "Cod. Cli.";
            this.fieldAlbaranClienteCodCliente1.FieldName = "AlbaranClienteCodCliente";
            this.fieldAlbaranClienteCodCliente1.Name = "fieldAlbaranClienteCodCliente1";
            // 
            // fieldAlbaranClienteClinombre1
            // 
            this.fieldAlbaranClienteClinombre1.AreaIndex = 3;
            this.fieldAlbaranClienteClinombre1.Caption = "Cli. Nomb.";
            this.fieldAlbaranClienteClinombre1.FieldName = "AlbaranClienteClinombre";
            this.fieldAlbaranClienteClinombre1.Name = "fieldAlbaranClienteClinombre1";
            // 
            // fieldAlbaranClienteClirazonSocial1
            // 
            this.fieldAlbaranClienteClirazonSocial1.AreaIndex = 4;
            this.fieldAlbaranClienteClirazonSocial1.Caption = "Cli. Raz. Social";
            this.fieldAlbaranClienteClirazonSocial1.FieldName = "AlbaranClienteClirazonSocial";
            this.fieldAlbaranClienteClirazonSocial1.Name = "fieldAlbaranClienteClirazonSocial1";
            // 
            // fieldAlbaranClienteClilocalidadFact1
            // 
            this.fieldAlbaranClienteClilocalidadFact1.AreaIndex = 5;
            this.fieldAlbaranClienteClilocalidadFact1.Caption = "Localidad";
            this.fieldAlbaranClienteClilocalidadFact1.FieldName = "AlbaranClienteClilocalidadFact";
            this.fieldAlbaranClienteClilocalidadFact1.Name = "fieldAlbaranClienteClilocalidadFact1";
            // 
            // fieldAlbaranClienteCliprovinciaFact1
            // 
            this.fieldAlbaranClienteCliprovinciaFact1.AreaIndex = 6;
            this.fieldAlbaranClienteCliprovinciaFact1.Caption = "Provincia Cod.";
            this.fieldAlbaranClienteCliprovinciaFact1.FieldName = "AlbaranClienteCliprovinciaFact";
            this.fieldAlbaranClienteCliprovinciaFact1.Name = "fieldAlbaranClienteCliprovinciaFact1";
            // 
            // fieldAlbCliLineaCodArticulo1
            // 
            this.fieldAlbCliLineaCodArticulo1.AreaIndex = 7;
            this.fieldAlbCliLineaCodArticulo1.Caption = "Artículo";
            this.fieldAlbCliLineaCodArticulo1.FieldName = "AlbCliLineaCodArticulo";
            this.fieldAlbCliLineaCodArticulo1.Name = "fieldAlbCliLineaCodArticulo1";
            // 
            // fieldAlbCliLineaPrecio1
            // 
            this.fieldAlbCliLineaPrecio1.AreaIndex = 8;
            this.fieldAlbCliLineaPrecio1.Caption = "Base Imp. Venta";
            this.fieldAlbCliLineaPrecio1.FieldName = "AlbCliLineaPrecio";
            this.fieldAlbCliLineaPrecio1.Name = "fieldAlbCliLineaPrecio1";
            // 
            // fieldAlbCliLineaPorcIVA1
            // 
            this.fieldAlbCliLineaPorcIVA1.AreaIndex = 9;
            this.fieldAlbCliLineaPorcIVA1.Caption = "% IVA";
            this.fieldAlbCliLineaPorcIVA1.CellFormat.FormatString = "n";
            this.fieldAlbCliLineaPorcIVA1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAlbCliLineaPorcIVA1.FieldName = "AlbCliLineaPorcIVA";
            this.fieldAlbCliLineaPorcIVA1.Name = "fieldAlbCliLineaPorcIVA1";
            this.fieldAlbCliLineaPorcIVA1.TotalCellFormat.FormatString = "n";
            this.fieldAlbCliLineaPorcIVA1.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAlbCliLineaPorcIVA1.TotalValueFormat.FormatString = "n";
            this.fieldAlbCliLineaPorcIVA1.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAlbCliLineaPorcIVA1.ValueFormat.FormatString = "n";
            this.fieldAlbCliLineaPorcIVA1.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldAlbCliLineaCantidad1
            // 
            this.fieldAlbCliLineaCantidad1.AreaIndex = 10;
            this.fieldAlbCliLineaCantidad1.Caption = "Cantidad";
            this.fieldAlbCliLineaCantidad1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAlbCliLineaCantidad1.FieldName = "AlbCliLineaCantidad";
            this.fieldAlbCliLineaCantidad1.Name = "fieldAlbCliLineaCantidad1";
            this.fieldAlbCliLineaCantidad1.ToolTips.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAlbCliLineaCantidad1.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAlbCliLineaCantidad1.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAlbCliLineaCantidad1.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldAlbCliLineaPrecioCosto1
            // 
            this.fieldAlbCliLineaPrecioCosto1.AreaIndex = 11;
            this.fieldAlbCliLineaPrecioCosto1.Caption = "Base Imp. Costo";
            this.fieldAlbCliLineaPrecioCosto1.FieldName = "AlbCliLineaPrecioCosto";
            this.fieldAlbCliLineaPrecioCosto1.Name = "fieldAlbCliLineaPrecioCosto1";
            // 
            // fieldAlbCliLineaCuotaIva1
            // 
            this.fieldAlbCliLineaCuotaIva1.AreaIndex = 12;
            this.fieldAlbCliLineaCuotaIva1.Caption = "Cuota Iva";
            this.fieldAlbCliLineaCuotaIva1.FieldName = "AlbCliLineaCuotaIva";
            this.fieldAlbCliLineaCuotaIva1.Name = "fieldAlbCliLineaCuotaIva1";
            // 
            // fieldAlbCliLineaProdcodFamilia1
            // 
            this.fieldAlbCliLineaProdcodFamilia1.AreaIndex = 13;
            this.fieldAlbCliLineaProdcodFamilia1.Caption = "Cod. Familia";
            this.fieldAlbCliLineaProdcodFamilia1.FieldName = "AlbCliLineaProdcodFamilia";
            this.fieldAlbCliLineaProdcodFamilia1.Name = "fieldAlbCliLineaProdcodFamilia1";
            // 
            // fieldProvinciaNombre1
            // 
            this.fieldProvinciaNombre1.AreaIndex = 14;
            this.fieldProvinciaNombre1.Caption = "Provincia Nombre";
            this.fieldProvinciaNombre1.FieldName = "ProvinciaNombre";
            this.fieldProvinciaNombre1.Name = "fieldProvinciaNombre1";
            // 
            // fieldDependiente1
            // 
            this.fieldDependiente1.AreaIndex = 15;
            this.fieldDependiente1.Caption = "Dependiente";
            this.fieldDependiente1.FieldName = "Dependiente";
            this.fieldDependiente1.Name = "fieldDependiente1";
            // 
            // fieldAlbaranclienteIdDepartamento1
            // 
            this.fieldAlbaranclienteIdDepartamento1.AreaIndex = 17;
            this.fieldAlbaranclienteIdDepartamento1.Caption = "Albarancliente Id Departamento";
            this.fieldAlbaranclienteIdDepartamento1.FieldName = "AlbaranclienteIdDepartamento";
            this.fieldAlbaranclienteIdDepartamento1.Name = "fieldAlbaranclienteIdDepartamento1";
            this.fieldAlbaranclienteIdDepartamento1.Visible = false;
            // 
            // fieldNombreDepartamento1
            // 
            this.fieldNombreDepartamento1.AreaIndex = 16;
            this.fieldNombreDepartamento1.Caption = "Nombre Departamento";
            this.fieldNombreDepartamento1.FieldName = "NombreDepartamento";
            this.fieldNombreDepartamento1.Name = "fieldNombreDepartamento1";
            // 
            // fieldperiodo
            // 
            this.fieldperiodo.AreaIndex = 18;
            this.fieldperiodo.FieldName = "Periodo";
            this.fieldperiodo.Name = "fieldperiodo";
            // 
            // filedbeneficio
            // 
            this.filedbeneficio.AreaIndex = 19;
            this.filedbeneficio.FieldName = "Beneficio";
            this.filedbeneficio.Name = "filedbeneficio";
            // 
            // camponombreprod
            // 
            this.camponombreprod.AreaIndex = 21;
            this.camponombreprod.Caption = "Desc. Producto";
            this.camponombreprod.FieldName = "DescProducto";
            this.camponombreprod.Name = "camponombreprod";
            // 
            // DescFichaProd
            // 
            this.DescFichaProd.AreaIndex = 22;
            this.DescFichaProd.Caption = "Desc. Ficha Prod.";
            this.DescFichaProd.FieldName = "DescFichaProducto";
            this.DescFichaProd.Name = "DescFichaProd";
            // 
            // AgenteComercialField
            // 
            this.AgenteComercialField.AreaIndex = 23;
            this.AgenteComercialField.Caption = "Agen. Com.(Ficha Cli)";
            this.AgenteComercialField.FieldName = "AgenteComercial";
            this.AgenteComercialField.Name = "AgenteComercialField";
            // 
            // CMarca
            // 
            this.CMarca.AreaIndex = 24;
            this.CMarca.Caption = "Cod. Marca";
            this.CMarca.FieldName = "CodMarca";
            this.CMarca.Name = "CMarca";
            // 
            // Nmarca
            // 
            this.Nmarca.AreaIndex = 25;
            this.Nmarca.Caption = "Nom. Marca";
            this.Nmarca.FieldName = "NomMarca";
            this.Nmarca.Name = "Nmarca";
            // 
            // frmAnaliticoVentasNew
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 626);
            this.Controls.Add(this.toolStrip1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmAnaliticoVentasNew.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmAnaliticoVentasNew";
            this.Text = "Análisis Estadístico de Ventas";
            this.Titulo = "Análisis Estadístico de Ventas";
            this.Load += new System.EventHandler(this.frmAnaliticoVentasNew_Load);
            this.Shown += new System.EventHandler(this.frmAnaliticoVentasNew_Shown);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
