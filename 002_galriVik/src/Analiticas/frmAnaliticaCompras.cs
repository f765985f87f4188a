/*
 * Loads purchase statistics rows into a DevExpress pivot grid for analysis, with a spline chart
 * bound to the grid that can be shown or hidden. On load, the saved-layout submenu is filled and
 * the default layout is handed to the helper routines before recarga queries the data. recarga
 * keeps only rows whose AlbProveedorEjercicio is at least five below the current year. The toolbar
 * can open a detail form for the selected cells, preview printing (blocked in evaluation mode),
 * export to Excel, and save, load or turn off grid layouts. Saved layouts are rows in a
 * configuration table, keyed by the numeric Tag of each submenu item and restored from their
 * stored bytes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Views.Grid;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using System.Data.SqlClient;
using System.Data;
using  galriVik;
using DevExpress.XtraCharts;
using System.Collections.Generic;

namespace galriVik.Analiticas
{
    /// <summary>
    /// gradientPanel1, pannel3 and lblTitulo are used by InitializeComponent but not declared here,
    /// so they come from the FormBase base class.
    /// </summary>
    public class frmAnaliticaCompras : ControlFormulario.FormBase
    {
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// The grid's DataSource is this collection, and it is also passed to the detail form.
        /// recarga reloads it in place rather than replacing it.
        /// </summary>
        private BusinessObjects.ErpEstadisticasComprasCollection erpEstadisticasComprasCollection1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorNum1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorSerie1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorFecha1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorCodProveedor1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorImporte1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorEjercicio1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodo;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorProvnombre1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorProvrazonSocial1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorProvlocalidad1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorProvprovincia1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorCodDep1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorNombreDep1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlbProveedorIdDepartamento1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAPLineaCodArticulo1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAPLineaPrecio1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAPLineaCantidad1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAPLineaTotal1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAPLineaCodAlmacen1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAPLineaArticuloDescripcion1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAPLineaProdcodFamilia1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAPLineaProdFamiliaDescripcion1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAPLineaAlmacenNombre1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAPLineaPrecioIva1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAPLineaTotalIva1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        /// <summary>
        /// The DropDownItems of this submenu are the saved layouts. Each item's Tag carries the
        /// configuration id as text, which listaConfiguraciones_Click_1 parses with int.Parse.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevExpress.XtraPivotGrid.PivotGridField campo_nombre_departamento;
        private System.Windows.Forms.ToolStripButton btnrefresca;
        private DevExpress.XtraPivotGrid.PivotGridField fieldnombreprovincia;
        private DevExpress.XtraPivotGrid.PivotGridField FieldSubFam1;
        private DevExpress.XtraPivotGrid.PivotGridField FieldSubFam2;
        private DevExpress.XtraPivotGrid.PivotGridField FieldSubFam3;
        private DevExpress.XtraPivotGrid.PivotGridField FieldSubFam4;
        private DevExpress.XtraPivotGrid.PivotGridField FieldSubFam5;
        /// <summary>
        /// The designer sets the chart's DataSource to the pivot grid, so it plots whatever the
        /// grid currently shows. It starts hidden.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl grafico;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraPivotGrid.PivotGridField cmarca;
        private DevExpress.XtraPivotGrid.PivotGridField Nmarca;
        private System.ComponentModel.IContainer components = null;

		public frmAnaliticaCompras()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// The layout menu is filled before cargarCondefecto runs, because both receive
        /// listaConfiguraciones_Click_1 as the handler for its items. recarga runs last and fetches
        /// the rows.
        /// </summary>
        private void frmAnaliticaCompras_Load(object sender, System.EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones_Pivot(this, pivotGridControl1, listaConfiguraciones, listaConfiguraciones_Click_1);
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            recarga();

        }
        /// <summary>
        /// Builds the filter for the detail form from the current cell selection. Every row-area
        /// and column-area field adds its FieldName to nomcampos and a "|"-joined list of its
        /// distinct values to valorescampos. Every area field, data fields included, adds its
        /// caption and name to caption and field, in matching order.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            List<string> nomcampos = new List<string>();
            List<string> valorescampos = new List<string>();
            List<string> caption = new List<string>();
            List<string> field = new List<string>();
            string totalfila = string.Empty;

            // AlbProveedorNum goes into field before any pivot field, and "Num Albarán" into
            // caption at the same step, so the two lists stay index-aligned.
            field.Add("AlbProveedorNum");
            caption.Add("Num Albarán");

            // recorremos las filas
            foreach (PivotGridField pivotdatocolumn in pivotGridControl1.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.RowArea))
            {
                List<string> valoresdelarejilla = new List<string>();
                // Selection.Bottom equals Y plus Height, so the loop covers exactly the selected
                // rows. With no selected rows the field still gets an entry, the empty string.
                for (int i = pivotGridControl1.Cells.Selection.Y; i < pivotGridControl1.Cells.Selection.Bottom; i++)
                {

                    object value = pivotGridControl1.GetFieldValue(pivotdatocolumn, i);
                    if (value != null)
                    {
                        // This keeps each value once, in order of first appearance. For example,
                        // Serie values A, A, B over three selected rows give "A|B".
                        if (!valoresdelarejilla.Contains(value.ToString()))
                            valoresdelarejilla.Add(value.ToString());
                    }

                }
                nomcampos.Add(pivotdatocolumn.FieldName);
                valorescampos.Add(String.Join("|", valoresdelarejilla.ToArray()));
                caption.Add(pivotdatocolumn.Caption);
                field.Add(pivotdatocolumn.FieldName);
            }
            // recorremos las cabeceras de las columnas
            foreach (PivotGridField pivotdatocolumn in pivotGridControl1.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.ColumnArea))
            {
                List<string> valoresdelarejilla = new List<string>();
                // This is the same collection over the selected columns, from Selection.X up to
                // but not including Selection.Right.
                for (int i = pivotGridControl1.Cells.Selection.X; i < pivotGridControl1.Cells.Selection.Right; i++)
                {

                    object value = pivotGridControl1.GetFieldValue(pivotdatocolumn, i);
                    if (value != null)
                    {
                        if (!valoresdelarejilla.Contains(value.ToString()))
                            valoresdelarejilla.Add(value.ToString());
                    }

                }
                nomcampos.Add(pivotdatocolumn.FieldName);
                valorescampos.Add(String.Join("|", valoresdelarejilla.ToArray()));
                caption.Add(pivotdatocolumn.Caption);
                field.Add(pivotdatocolumn.FieldName);
            }

            // Data-area fields only add a caption and field name. They don't filter, so nomcampos
            // and valorescampos stay shorter than caption and field.
            foreach (PivotGridField pivotdatocolumn in pivotGridControl1.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.DataArea))
            {
                caption.Add(pivotdatocolumn.Caption);
                field.Add(pivotdatocolumn.FieldName);
            }
            // Serie, number and ejercicio together form the key the detail form receives to
            // identify a document.
            List<string> pk = new List<string>();
            pk.Add("AlbProveedorSerie");
            pk.Add("AlbProveedorNum");
            pk.Add("AlbProveedorEjercicio");

            frmverdetalleestadistico verdetalle = new frmverdetalleestadistico(erpEstadisticasComprasCollection1, caption, field, pk, nomcampos, valorescampos);
            // ShowDialog blocks until the detail form closes. A form shown modally is not disposed
            // on close, so it is disposed explicitly.
            verdetalle.ShowDialog();
            verdetalle.Dispose();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // When Programa_registrado is false, a message is shown and the print preview never
            // opens.
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                System.Windows.Forms.MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }
            pivotGridControl1.ShowPrintPreview();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.ExportaExcel_PivotGrid(pivotGridControl1, false, "", true);
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla_Pivot(this, pivotGridControl1, listaConfiguraciones, listaConfiguraciones_Click_1);


        }

        /// <summary>
        /// Items whose Tag is null are ignored. Any other Tag unchecks every layout item first. An
        /// empty Tag therefore leaves nothing checked and the grid layout unchanged.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = ((ToolStripMenuItem)sender);

            if (item.Tag != null)
            {

                foreach (ToolStripMenuItem list in listaConfiguraciones.DropDownItems)
                {
                    list.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuariodatos = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuariods = new TiendaDatos.UsuarioDS();
                    usuariodatos.FillByLogin(usuariods.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS configuraciongrid = new TiendaDatos.ConfiguracionRejillaDS();
                    // The Tag must parse as an int; otherwise int.Parse throws before any layout
                    // is touched.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuraciongrid, int.Parse(item.Tag.ToString()));
                    // Reads the first returned row, so the id must match a stored configuration.
                    // The layout column holds a byte array, which is wrapped in a MemoryStream for
                    // RestoreLayoutFromStream.
                    System.IO.MemoryStream memoria = new System.IO.MemoryStream((byte[])configuraciongrid.ERP_CONFIGURACION_REJILLA.Rows[0][configuraciongrid.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    pivotGridControl1.RestoreLayoutFromStream(memoria);
                    // Only the item whose layout was actually restored ends up checked.
                    item.Checked = true;
                }
            }
        }

        private void pivotGridControl1_CellSelectionChanged(object sender, EventArgs e)
        {
           
        }

        private void pivotGridControl1_CellDoubleClick(object sender, DevExpress.XtraPivotGrid.PivotCellEventArgs e)
        {
           
        }

        /// <summary>
        /// QueryReset clears the previous conditions, so repeated refreshes don't stack another
        /// Where onto the query. The filter keeps ejercicio values of current year minus five and
        /// later; in year Y that means Y-5 onward, six years through Y.
        /// </summary>
        private void recarga()
        {
            erpEstadisticasComprasCollection1.QueryReset();
            erpEstadisticasComprasCollection1.Query.Where(erpEstadisticasComprasCollection1.Query.AlbProveedorEjercicio.GreaterThanOrEqual(System.DateTime.Now.Year - 5));
            erpEstadisticasComprasCollection1.Query.Load();
            // Reassigning DataSource and calling RefreshData make the grid rebuild its totals, and
            // the chart follows because its DataSource is the grid.
            pivotGridControl1.DataSource = erpEstadisticasComprasCollection1;
            pivotGridControl1.RefreshData();
        }

        /// <summary>
        /// The designer wires this handler to btnrefresca ("Refrescar Datos"), not to
        /// toolStripButton5. toolStripButton5 uses toolStripButton5_Click_1.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            recarga();

          
        }

        private void toolStripButton5_Click_1(object sender, EventArgs e)
        {
            // Toggles the chart docked at the bottom; the designer starts it hidden.
            grafico.Visible = !grafico.Visible;
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The designer leaves this menu item hidden, so this handler runs only if the item is
            // made visible.
            galriVik.Genericas.Funciones_Estandar.desactivar_vista_pivotgrid(pivotGridControl1);
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components such as bindingSource1. It is disposed
            // only on an explicit Dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaliticaCompras));
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition2 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup1 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup2 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            this.fieldAPLineaProdFamiliaDescripcion1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldSubFam1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldSubFam2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldSubFam3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldSubFam4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldSubFam5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAPLineaProdcodFamilia1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.erpEstadisticasComprasCollection1 = new BusinessObjects.ErpEstadisticasComprasCollection();
            this.fieldAlbProveedorNum1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorSerie1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorFecha1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorCodProveedor1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorImporte1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorEjercicio1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorProvnombre1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorProvrazonSocial1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorProvlocalidad1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorProvprovincia1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorCodDep1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorNombreDep1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlbProveedorIdDepartamento1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAPLineaCodArticulo1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAPLineaPrecio1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAPLineaCantidad1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAPLineaTotal1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAPLineaCodAlmacen1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAPLineaArticuloDescripcion1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAPLineaAlmacenNombre1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAPLineaPrecioIva1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAPLineaTotalIva1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.campo_nombre_departamento = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldnombreprovincia = new DevExpress.XtraPivotGrid.PivotGridField();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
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
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.grafico = new DevExpress.XtraCharts.ChartControl();
            this.cmarca = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Nmarca = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.pivotGridControl1);
            this.gradientPanel1.Controls.Add(this.grafico);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(1006, 735);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.grafico, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pivotGridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1006, 33);
            this.lblTitulo.Text = "Análisis estadístico de compras";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1006, 735);
            // 
            // fieldAPLineaProdFamiliaDescripcion1
            // 
            this.fieldAPLineaProdFamiliaDescripcion1.AreaIndex = 19;
            this.fieldAPLineaProdFamiliaDescripcion1.Caption = "Familia";
            this.fieldAPLineaProdFamiliaDescripcion1.FieldName = "APLineaProdFamiliaDescripcion";
            this.fieldAPLineaProdFamiliaDescripcion1.Name = "fieldAPLineaProdFamiliaDescripcion1";
            this.fieldAPLineaProdFamiliaDescripcion1.Visible = false;
            // 
            // FieldSubFam1
            // 
            this.FieldSubFam1.AreaIndex = 19;
            this.FieldSubFam1.FieldName = "SubFam1";
            this.FieldSubFam1.Name = "FieldSubFam1";
            this.FieldSubFam1.Visible = false;
            // 
            // FieldSubFam2
            // 
            this.FieldSubFam2.AreaIndex = 20;
            this.FieldSubFam2.FieldName = "SubFam2";
            this.FieldSubFam2.Name = "FieldSubFam2";
            this.FieldSubFam2.Visible = false;
            // 
            // FieldSubFam3
            // 
            this.FieldSubFam3.AreaIndex = 21;
            this.FieldSubFam3.FieldName = "SubFam3";
            this.FieldSubFam3.Name = "FieldSubFam3";
            this.FieldSubFam3.Visible = false;
            // 
            // FieldSubFam4
            // 
            this.FieldSubFam4.AreaIndex = 22;
            this.FieldSubFam4.FieldName = "SubFam4";
            this.FieldSubFam4.Name = "FieldSubFam4";
            this.FieldSubFam4.Visible = false;
            // 
            // FieldSubFam5
            // 
            this.FieldSubFam5.AreaIndex = 23;
            this.FieldSubFam5.FieldName = "SubFam5";
            this.FieldSubFam5.Name = "FieldSubFam5";
            this.FieldSubFam5.Visible = false;
            // 
            // fieldAPLineaProdcodFamilia1
            // 
            this.fieldAPLineaProdcodFamilia1.AreaIndex = 18;
            this.fieldAPLineaProdcodFamilia1.Caption = "Cod. Familia";
            this.fieldAPLineaProdcodFamilia1.ExpandedInFieldsGroup = false;
            this.fieldAPLineaProdcodFamilia1.FieldName = "APLineaProdcodFamilia";
            this.fieldAPLineaProdcodFamilia1.Name = "fieldAPLineaProdcodFamilia1";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.erpEstadisticasComprasCollection1;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAlbProveedorNum1,
            this.fieldAlbProveedorSerie1,
            this.fieldAlbProveedorFecha1,
            this.fieldAlbProveedorCodProveedor1,
            this.fieldAlbProveedorImporte1,
            this.fieldAlbProveedorEjercicio1,
            this.fieldPeriodo,
            this.fieldAlbProveedorProvnombre1,
            this.fieldAlbProveedorProvrazonSocial1,
            this.fieldAlbProveedorProvlocalidad1,
            this.fieldAlbProveedorProvprovincia1,
            this.fieldAlbProveedorCodDep1,
            this.fieldAlbProveedorNombreDep1,
            this.fieldAlbProveedorIdDepartamento1,
            this.fieldAPLineaCodArticulo1,
            this.fieldAPLineaPrecio1,
            this.fieldAPLineaCantidad1,
            this.fieldAPLineaTotal1,
            this.fieldAPLineaCodAlmacen1,
            this.fieldAPLineaArticuloDescripcion1,
            this.fieldAPLineaProdcodFamilia1,
            this.fieldAPLineaProdFamiliaDescripcion1,
            this.fieldAPLineaAlmacenNombre1,
            this.fieldAPLineaPrecioIva1,
            this.fieldAPLineaTotalIva1,
            this.campo_nombre_departamento,
            this.fieldnombreprovincia,
            this.FieldSubFam1,
            this.FieldSubFam2,
            this.FieldSubFam3,
            this.FieldSubFam4,
            this.FieldSubFam5,
            this.cmarca,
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
            pivotGridStyleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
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
            pivotGridGroup1.Fields.Add(this.fieldAPLineaProdFamiliaDescripcion1);
            pivotGridGroup1.Fields.Add(this.FieldSubFam1);
            pivotGridGroup1.Fields.Add(this.FieldSubFam2);
            pivotGridGroup1.Fields.Add(this.FieldSubFam3);
            pivotGridGroup1.Fields.Add(this.FieldSubFam4);
            pivotGridGroup1.Fields.Add(this.FieldSubFam5);
            pivotGridGroup2.Caption = "Provincia";
            this.pivotGridControl1.Groups.AddRange(new DevExpress.XtraPivotGrid.PivotGridGroup[] {
            pivotGridGroup1,
            pivotGridGroup2});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 33);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
            this.pivotGridControl1.Size = new System.Drawing.Size(1006, 459);
            this.pivotGridControl1.TabIndex = 28;
            this.pivotGridControl1.CellDoubleClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.pivotGridControl1_CellDoubleClick);
            this.pivotGridControl1.CellSelectionChanged += new System.EventHandler(this.pivotGridControl1_CellSelectionChanged);
            // 
            // erpEstadisticasComprasCollection1
            // 
            this.erpEstadisticasComprasCollection1.AllowDelete = true;
            this.erpEstadisticasComprasCollection1.AllowEdit = true;
            this.erpEstadisticasComprasCollection1.AllowNew = true;
            this.erpEstadisticasComprasCollection1.EnableHierarchicalBinding = true;
            this.erpEstadisticasComprasCollection1.Filter = "";
            this.erpEstadisticasComprasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpEstadisticasComprasCollection1.Sort = "";
            // 
            // fieldAlbProveedorNum1
            // 
            this.fieldAlbProveedorNum1.AreaIndex = 0;
            this.fieldAlbProveedorNum1.Caption = "Num. Alb.";
            this.fieldAlbProveedorNum1.FieldName = "AlbProveedorNum";
            this.fieldAlbProveedorNum1.Name = "fieldAlbProveedorNum1";
            this.fieldAlbProveedorNum1.Visible = false;
            // 
            // fieldAlbProveedorSerie1
            // 
            this.fieldAlbProveedorSerie1.AreaIndex = 0;
            this.fieldAlbProveedorSerie1.Caption = "Serie";
            this.fieldAlbProveedorSerie1.FieldName = "AlbProveedorSerie";
            this.fieldAlbProveedorSerie1.Name = "fieldAlbProveedorSerie1";
            // 
            // fieldAlbProveedorFecha1
            // 
            this.fieldAlbProveedorFecha1.AreaIndex = 1;
            this.fieldAlbProveedorFecha1.Caption = "Fecha";
            this.fieldAlbProveedorFecha1.FieldName = "AlbProveedorFecha";
            this.fieldAlbProveedorFecha1.Name = "fieldAlbProveedorFecha1";
            // 
            // fieldAlbProveedorCodProveedor1
            // 
            this.fieldAlbProveedorCodProveedor1.AreaIndex = 2;
            this.fieldAlbProveedorCodProveedor1.Caption = "Cod Prov.";
            this.fieldAlbProveedorCodProveedor1.FieldName = "AlbProveedorCodProveedor";
            this.fieldAlbProveedorCodProveedor1.Name = "fieldAlbProveedorCodProveedor1";
            // 
            // fieldAlbProveedorImporte1
            // 
            this.fieldAlbProveedorImporte1.AreaIndex = 3;
            this.fieldAlbProveedorImporte1.Caption = "Importe";
            this.fieldAlbProveedorImporte1.FieldName = "AlbProveedorImporte";
            this.fieldAlbProveedorImporte1.Name = "fieldAlbProveedorImporte1";
            // 
            // fieldAlbProveedorEjercicio1
            // 
            this.fieldAlbProveedorEjercicio1.AreaIndex = 4;
            this.fieldAlbProveedorEjercicio1.Caption = "Ejercicio";
            this.fieldAlbProveedorEjercicio1.FieldName = "AlbProveedorEjercicio";
            this.fieldAlbProveedorEjercicio1.Name = "fieldAlbProveedorEjercicio1";
            // 
            // fieldPeriodo
            // 
            this.fieldPeriodo.AreaIndex = 5;
            this.fieldPeriodo.Caption = "Periodo";
            this.fieldPeriodo.FieldName = "Periodo";
            this.fieldPeriodo.Name = "fieldPeriodo";
            // 
            // fieldAlbProveedorProvnombre1
            // 
            this.fieldAlbProveedorProvnombre1.AreaIndex = 6;
            this.fieldAlbProveedorProvnombre1.Caption = "Prov. Nombre";
            this.fieldAlbProveedorProvnombre1.FieldName = "AlbProveedorProvnombre";
            this.fieldAlbProveedorProvnombre1.Name = "fieldAlbProveedorProvnombre1";
            // 
            // fieldAlbProveedorProvrazonSocial1
            // 
            this.fieldAlbProveedorProvrazonSocial1.AreaIndex = 7;
            this.fieldAlbProveedorProvrazonSocial1.Caption = "Prov. Razón Soc";
            this.fieldAlbProveedorProvrazonSocial1.FieldName = "AlbProveedorProvrazonSocial";
            this.fieldAlbProveedorProvrazonSocial1.Name = "fieldAlbProveedorProvrazonSocial1";
            // 
            // fieldAlbProveedorProvlocalidad1
            // 
            this.fieldAlbProveedorProvlocalidad1.AreaIndex = 8;
            this.fieldAlbProveedorProvlocalidad1.Caption = "Localidad";
            this.fieldAlbProveedorProvlocalidad1.FieldName = "AlbProveedorProvlocalidad";
            this.fieldAlbProveedorProvlocalidad1.Name = "fieldAlbProveedorProvlocalidad1";
            // 
            // fieldAlbProveedorProvprovincia1
            // 
            this.fieldAlbProveedorProvprovincia1.AreaIndex = 9;
            this.fieldAlbProveedorProvprovincia1.Caption = "provincia";
            this.fieldAlbProveedorProvprovincia1.FieldName = "AlbProveedorProvprovincia";
            this.fieldAlbProveedorProvprovincia1.Name = "fieldAlbProveedorProvprovincia1";
            // 
            // fieldAlbProveedorCodDep1
            // 
            this.fieldAlbProveedorCodDep1.AreaIndex = 10;
            this.fieldAlbProveedorCodDep1.Caption = "Cod Depart.";
            this.fieldAlbProveedorCodDep1.FieldName = "AlbProveedorCodDep";
            this.fieldAlbProveedorCodDep1.Name = "fieldAlbProveedorCodDep1";
            // 
            // fieldAlbProveedorNombreDep1
            // 
            this.fieldAlbProveedorNombreDep1.AreaIndex = 11;
            this.fieldAlbProveedorNombreDep1.Caption = "Nombre Depend.";
            this.fieldAlbProveedorNombreDep1.FieldName = "AlbProveedorNombreDep";
            this.fieldAlbProveedorNombreDep1.Name = "fieldAlbProveedorNombreDep1";
            // 
            // fieldAlbProveedorIdDepartamento1
            // 
            this.fieldAlbProveedorIdDepartamento1.AreaIndex = 12;
            this.fieldAlbProveedorIdDepartamento1.Caption = "Id Depart";
            this.fieldAlbProveedorIdDepartamento1.FieldName = "AlbProveedorIdDepartamento";
            this.fieldAlbProveedorIdDepartamento1.Name = "fieldAlbProveedorIdDepartamento1";
            // 
            // fieldAPLineaCodArticulo1
            // 
            this.fieldAPLineaCodArticulo1.AreaIndex = 13;
            this.fieldAPLineaCodArticulo1.Caption = "Articulo";
            this.fieldAPLineaCodArticulo1.FieldName = "APLineaCodArticulo";
            this.fieldAPLineaCodArticulo1.Name = "fieldAPLineaCodArticulo1";
            // 
            // fieldAPLineaPrecio1
            // 
            this.fieldAPLineaPrecio1.AreaIndex = 14;
            this.fieldAPLineaPrecio1.Caption = "Precio";
            this.fieldAPLineaPrecio1.FieldName = "APLineaPrecio";
            this.fieldAPLineaPrecio1.Name = "fieldAPLineaPrecio1";
            this.fieldAPLineaPrecio1.Visible = false;
            // 
            // fieldAPLineaCantidad1
            // 
            this.fieldAPLineaCantidad1.AreaIndex = 14;
            this.fieldAPLineaCantidad1.Caption = "Cantidad";
            this.fieldAPLineaCantidad1.CellFormat.FormatString = "N2";
            this.fieldAPLineaCantidad1.FieldName = "APLineaCantidad";
            this.fieldAPLineaCantidad1.Name = "fieldAPLineaCantidad1";
            // 
            // fieldAPLineaTotal1
            // 
            this.fieldAPLineaTotal1.AreaIndex = 15;
            this.fieldAPLineaTotal1.Caption = "Base Imp.";
            this.fieldAPLineaTotal1.FieldName = "APLineaTotal";
            this.fieldAPLineaTotal1.Name = "fieldAPLineaTotal1";
            // 
            // fieldAPLineaCodAlmacen1
            // 
            this.fieldAPLineaCodAlmacen1.AreaIndex = 16;
            this.fieldAPLineaCodAlmacen1.Caption = "Cod Almacen";
            this.fieldAPLineaCodAlmacen1.FieldName = "APLineaCodAlmacen";
            this.fieldAPLineaCodAlmacen1.Name = "fieldAPLineaCodAlmacen1";
            // 
            // fieldAPLineaArticuloDescripcion1
            // 
            this.fieldAPLineaArticuloDescripcion1.AreaIndex = 17;
            this.fieldAPLineaArticuloDescripcion1.Caption = "Art. Desc.";
            this.fieldAPLineaArticuloDescripcion1.FieldName = "APLineaArticuloDescripcion";
            this.fieldAPLineaArticuloDescripcion1.Name = "fieldAPLineaArticuloDescripcion1";
            // 
            // fieldAPLineaAlmacenNombre1
            // 
            this.fieldAPLineaAlmacenNombre1.AreaIndex = 19;
            this.fieldAPLineaAlmacenNombre1.Caption = "Almacen Nombre";
            this.fieldAPLineaAlmacenNombre1.FieldName = "APLineaAlmacenNombre";
            this.fieldAPLineaAlmacenNombre1.Name = "fieldAPLineaAlmacenNombre1";
            // 
            // fieldAPLineaPrecioIva1
            // 
            this.fieldAPLineaPrecioIva1.AreaIndex = 21;
            this.fieldAPLineaPrecioIva1.Caption = "PVP";
            this.fieldAPLineaPrecioIva1.FieldName = "APLineaPrecioIva";
            this.fieldAPLineaPrecioIva1.Name = "fieldAPLineaPrecioIva1";
            this.fieldAPLineaPrecioIva1.Visible = false;
            // 
            // fieldAPLineaTotalIva1
            // 
            this.fieldAPLineaTotalIva1.AreaIndex = 20;
            this.fieldAPLineaTotalIva1.Caption = "Total Iva";
            this.fieldAPLineaTotalIva1.FieldName = "APLineaTotalIva";
            this.fieldAPLineaTotalIva1.Name = "fieldAPLineaTotalIva1";
            // 
            // campo_nombre_departamento
            // 
            this.campo_nombre_departamento.AreaIndex = 21;
            this.campo_nombre_departamento.Caption = "Nombre Depart.";
            this.campo_nombre_departamento.FieldName = "NombreDepartamento";
            this.campo_nombre_departamento.Name = "campo_nombre_departamento";
            // 
            // fieldnombreprovincia
            // 
            this.fieldnombreprovincia.AreaIndex = 22;
            this.fieldnombreprovincia.Caption = "Nombre Provincia";
            this.fieldnombreprovincia.FieldName = "ProvinciaNombre";
            this.fieldnombreprovincia.Name = "fieldnombreprovincia";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpEstadisticasComprasCollection1;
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
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 701);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1006, 34);
            this.toolStrip1.TabIndex = 30;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource22.edit_find_replace;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(158, 31);
            this.toolStripButton1.Text = "Ver Detalle documentos";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnrefresca
            // 
            this.btnrefresca.Image = global::galriVik.Resource32.view_refresh;
            this.btnrefresca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnrefresca.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrefresca.Name = "btnrefresca";
            this.btnrefresca.Size = new System.Drawing.Size(114, 31);
            this.btnrefresca.Text = "Refrescar Datos";
            this.btnrefresca.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Resource22.document_print;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(113, 31);
            this.toolStripButton2.Text = "Imprimir Rejilla";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(116, 31);
            this.toolStripButton4.Text = "Exportar a Excel";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::galriVik.Resource22._1272914210_kchart_graphs_charts_price_icon22;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(153, 31);
            this.toolStripButton5.Text = "Mostrar/Ocultar Gráfico";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click_1);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(72, 31);
            this.toolStripDropDownButton1.Text = "Vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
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
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Visible = false;
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.Image = global::galriVik.Resource32.system_log_out;
            this.toolStripButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(55, 31);
            this.toolStripButton3.Text = "Salir";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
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
            this.grafico.Location = new System.Drawing.Point(0, 492);
            this.grafico.Name = "grafico";
            this.grafico.SeriesDataMember = "Series";
            this.grafico.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.grafico.SeriesSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            // 
            // 
            // 
            this.grafico.SeriesTemplate.ArgumentDataMember = "Arguments";
            this.grafico.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            pointSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            this.grafico.SeriesTemplate.Label = pointSeriesLabel1;
            this.grafico.SeriesTemplate.SeriesDataMember = "Series";
            this.grafico.SeriesTemplate.ValueDataMembersSerializable = "Values";
            this.grafico.SeriesTemplate.View = splineSeriesView1;
            this.grafico.Size = new System.Drawing.Size(1006, 209);
            this.grafico.TabIndex = 32;
            this.grafico.Visible = false;
            // 
            // cmarca
            // 
            this.cmarca.AreaIndex = 23;
            this.cmarca.Caption = "Cod. Marca";
            this.cmarca.FieldName = "CodMarca";
            this.cmarca.Name = "cmarca";
            // 
            // Nmarca
            // 
            this.Nmarca.AreaIndex = 24;
            this.Nmarca.Caption = "Nom. Marca";
            this.Nmarca.FieldName = "NomMarca";
            this.Nmarca.Name = "Nmarca";
            // 
            // frmAnaliticaCompras
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 735);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmAnaliticaCompras.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmAnaliticaCompras";
            this.Text = "Análisis estadístico de compras";
            this.Titulo = "Análisis estadístico de compras";
            this.Load += new System.EventHandler(this.frmAnaliticaCompras_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
