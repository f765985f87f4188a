/*
 * Shows a client's budget lines in a read-only grid, limited to a count chosen in a combo and
 * optionally filtered by article code, and in selection mode lets the caller pick one line. The
 * constructor stores the client id, article code and mode before the designer builds the controls.
 * Load snapshots the designer grid layout into str, fills the saved-view menu, preselects 25 and
 * runs the first load through button1_Click. Saved views restore a layout read from the database,
 * and Desactivar vista goes back to the snapshot. A picked line id is left in seleccionado when
 * the form closes, so callers read it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using galriVik.Genericas;
using TiendaNegocio;
using TiendaDatos;
using galriVik.Presupuestos;
using TiendaComun;
using BusinessObjects;


namespace galriVik.Presupuestos
{
    public class frmProductosClientePresupuesto : ControlFormulario.FormBase            
    {
       
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;        
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;        
        
        private PanelControl panelControl1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ComboBox comboBox1;
        private Label label1;
        private Button button1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colAlbCliLineaId;
        private GridColumn colAlbCliLineaCodArticulo;
        private GridColumn colAlbCliLineaPrecio;
        private GridColumn colAlbCliLineaCantidad;
        private GridColumn colAlbCliLineaPorcDto;
        private GridColumn colAlbCliLineaPorcIVA;
        private GridColumn colAlbCliLineaTotal;
        private GridColumn colAlbCliLineaDctoLineal;
        private GridColumn colAlbCliLineaCodAlmacen;
        private GridColumn colAlbCliLineaProdDescripcion;
        private GridColumn colAlbCliLineaPrecioIva;
        private GridColumn colAlbCliLineaPrecioCosto;
        private GridColumn colAlbCliLineaTotalIva;
        private GridColumn Fecha_Venta;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem bSelector;
        private ToolStripMenuItem listaConfiguraciones;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private GridColumn Documento;
        private ToolStripButton bSelecciona;
        private ToolStripButton bExcel;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        ErpPresupuestoLineasCollection erpPresupuestoLineasCollection1;

        //----------------------------------------------------------------------------
        int[] Id_Cabeceras = null;
        int id_cliente = 0;
        string cod_articulo = "";
        string id_Rejilla = "";        
        /// <summary>
        /// Id of the picked budget line, set only by bSelecciona_Click; it stays -1 when the form
        /// closes without a pick, so callers must test for -1.
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// Selection mode shows bSelecciona and lets the save key and a double-click pick the
        /// focused row.
        /// </summary>
        public bool seleccionar = false;
        /// <summary>
        /// Holds the designer grid layout captured at Load; desactivarVistaToolStripMenuItem_Click
        /// restores from it and rewinds it so it can be read again.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();    

        private System.ComponentModel.IContainer components = null;      
        //----------------------------------------------------------------------------
        //funciones publica de Carga el formulario
        //----------------------------------------------------------------------------       
        
        public frmProductosClientePresupuesto(int _id_cliente, string _cod_Articulo = "", bool _seleccionar = false)
        {
            this.id_cliente = _id_cliente;
            this.cod_articulo = _cod_Articulo;
            this.seleccionar = _seleccionar;
            
            
            InitializeComponent();
           
        }

        
        //----------------------------------------------------------------------------
        //eventos
        //----------------------------------------------------------------------------       
      

        private void frmProductosClientePresupuesto_Load(object sender, EventArgs e)
        {

            // Taken before the saved-view menu is filled and any default is loaded, so the
            // snapshot holds the designer layout rather than a view applied afterwards.
            this.gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            
            //Estilos de columna segun configuracion guardada en BD
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));


            // With DropDownList style, setting Text selects the matching item, so SelectedItem is
            // not null when button1_Click runs at the end of Load.
            this.comboBox1.Text = "25";           

            lblTitulo.Text = "Últimos artículos Presupuestados al cliente : " + this.id_cliente.ToString();
            if (seleccionar)
            {
                lblTitulo.Text = "Historial Presupuesto";
            }
            bSelecciona.Visible = seleccionar;
            // The first load reuses the refresh handler, so the grid opens with the last 25 lines.
            button1_Click(sender, new EventArgs());
        }


        private void frmProductosClientePresupuesto_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            //guardar variables
            if ((e.KeyCode == KeyData.tguarda) && (this.seleccionar && !e.Control))
            {
                // Only in selection mode and without Control held does the save key pick the
                // focused row.
                e.Handled = true;                
                bSelecciona_Click(sender, e);

            } 
        }
        private void button1_Click(object sender, EventArgs e)
        {
            
            if(comboBox1.SelectedItem.ToString() == "Todos")
                erpPresupuestoLineasCollection1.Custom_Carga_Ultimas_Lineas_Cliente(-1, this.id_cliente, this.cod_articulo);
            else
                erpPresupuestoLineasCollection1.Custom_Carga_Ultimas_Lineas_Cliente(Convert.ToInt16(comboBox1.SelectedItem), this.id_cliente, this.cod_articulo);
            this.gridView1.RefreshData();
        }
        
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            
            this.Close();
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        private void gridView1_CustomDrawCell_1(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            
        }


        #region Funciones de regilla
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
            }           
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {

            // The sender is cast directly, so this handler must only be attached to
            // ToolStripMenuItem entries.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // A null Tag does nothing. An empty Tag clears every check mark and stops, leaving the
            // current layout as it is.
            if (item.Tag != null)
            {
                //Anular checked de todas las vistas de personalizacion de la rejilla
                foreach (ToolStripMenuItem toolItem in this.listaConfiguraciones.DropDownItems)
                {
                    toolItem.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDS UsuarioRow = new UsuarioDS();
                    UsuarioDSTableAdapters.UsuarioDA usuarioTA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    usuarioTA.FillByLogin(UsuarioRow.ERP_USUARIO, EmpresaData.Usuario);

                    //Recuperar configuracion de la BD
                    ConfiguracionRejillaDS configuracion = new ConfiguracionRejillaDS();
                    // The Tag holds the configuration id; int.Parse throws if it isn't numeric.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion, int.Parse(item.Tag.ToString()));

                    //cargar configuracion y actualizar rejilla
                    System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])configuracion.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(ms);

                    //Actualizar la altura de la fila.
                    ErpConfiguracionRejilla config = new ErpConfiguracionRejilla();
                    if (config.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        // The stored row height is applied only when present and also sets the
                        // footer height, e.g. a stored 30 gives rows and footer 30 each.
                        if (config.ConfiguracionRejillaRow.HasValue == true)
                        {
                            this.gridView1.RowHeight = config.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = config.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    // All entries were unchecked above, so at most one view is checked, the one
                    // just loaded.
                    item.Checked = true;
                }
            }
        }

        #endregion

        private void bSelecciona_Click(object sender, EventArgs e)
        {
            // The count only guards against an empty selection. The id comes from the focused row,
            // which must be an ErpPresupuestoLineas with a PresLineaId value.
            if (this.gridView1.SelectedRowsCount > 0)
            {
                ErpPresupuestoLineas presupuesto = (ErpPresupuestoLineas)this.gridView1.GetFocusedRow();
                seleccionado = presupuesto.PresLineaId.Value;
                this.Close();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click picks a row only in selection mode; otherwise it does nothing.
            if(seleccionar)
                bSelecciona_Click(sender, new EventArgs());
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.gridControl1, false, "", true);
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            // A progress window is started through hilo while the layout is restored;
            // FinalizarHilo runs on both paths so it is closed on failure too.
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewinding after the restore lets a later Desactivar vista read the whole
                // snapshot again.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductosClientePresupuesto));
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bSelecciona = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.erpPresupuestoLineasCollection1 = new BusinessObjects.ErpPresupuestoLineasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbCliLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPorcDto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPorcIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaDctoLineal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPrecioIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPrecioCosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaTotalIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Fecha_Venta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Documento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panelControl1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(915, 525);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(915, 33);
            this.lblTitulo.Text = "Últimos artículos comprados por el cliente :";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(915, 525);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSelecciona,
            this.toolStripDropDownButton1,
            this.bExcel,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 486);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(915, 39);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bSelecciona
            // 
            this.bSelecciona.Image = ((System.Drawing.Image)(resources.GetObject("bSelecciona.Image")));
            this.bSelecciona.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSelecciona.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSelecciona.Name = "bSelecciona";
            this.bSelecciona.Size = new System.Drawing.Size(108, 36);
            this.bSelecciona.Text = "F3 Seleccionar";
            this.bSelecciona.Click += new System.EventHandler(this.bSelecciona_Click);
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
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(96, 36);
            this.toolStripDropDownButton1.Text = "Columnas";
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
            this.bSelector.Click += new System.EventHandler(this.bSelector_Click);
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
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(95, 36);
            this.bExcel.Text = "F7 Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(65, 36);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.button1);
            this.panelControl1.Controls.Add(this.comboBox1);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 33);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(915, 43);
            this.panelControl1.TabIndex = 30;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(289, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(119, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "refrescar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "100",
            "Todos"});
            this.comboBox1.Location = new System.Drawing.Point(110, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(156, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Listar los últimos :";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.erpPresupuestoLineasCollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 76);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(915, 410);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // erpPresupuestoLineasCollection1
            // 
            this.erpPresupuestoLineasCollection1.AllowDelete = true;
            this.erpPresupuestoLineasCollection1.AllowEdit = true;
            this.erpPresupuestoLineasCollection1.AllowNew = true;
            this.erpPresupuestoLineasCollection1.EnableHierarchicalBinding = true;
            this.erpPresupuestoLineasCollection1.Filter = "";
            this.erpPresupuestoLineasCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpPresupuestoLineasCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbCliLineaId,
            this.colAlbCliLineaCodArticulo,
            this.colAlbCliLineaPrecio,
            this.colAlbCliLineaCantidad,
            this.colAlbCliLineaPorcDto,
            this.colAlbCliLineaPorcIVA,
            this.colAlbCliLineaTotal,
            this.colAlbCliLineaDctoLineal,
            this.colAlbCliLineaCodAlmacen,
            this.colAlbCliLineaProdDescripcion,
            this.colAlbCliLineaPrecioIva,
            this.colAlbCliLineaPrecioCosto,
            this.colAlbCliLineaTotalIva,
            this.Fecha_Venta,
            this.Documento});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell_1);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colAlbCliLineaId
            // 
            this.colAlbCliLineaId.Caption = "id";
            this.colAlbCliLineaId.FieldName = "PresLineaId";
            this.colAlbCliLineaId.Name = "colAlbCliLineaId";
            // 
            // colAlbCliLineaCodArticulo
            // 
            this.colAlbCliLineaCodArticulo.Caption = "Cod. Artículo";
            this.colAlbCliLineaCodArticulo.FieldName = "PresLineaCodArticulo";
            this.colAlbCliLineaCodArticulo.Name = "colAlbCliLineaCodArticulo";
            this.colAlbCliLineaCodArticulo.Visible = true;
            this.colAlbCliLineaCodArticulo.VisibleIndex = 0;
            this.colAlbCliLineaCodArticulo.Width = 105;
            // 
            // colAlbCliLineaPrecio
            // 
            this.colAlbCliLineaPrecio.Caption = "Precio";
            this.colAlbCliLineaPrecio.FieldName = "PresLineaPrecio";
            this.colAlbCliLineaPrecio.Name = "colAlbCliLineaPrecio";
            this.colAlbCliLineaPrecio.Visible = true;
            this.colAlbCliLineaPrecio.VisibleIndex = 3;
            this.colAlbCliLineaPrecio.Width = 93;
            // 
            // colAlbCliLineaCantidad
            // 
            this.colAlbCliLineaCantidad.Caption = "Cantidad";
            this.colAlbCliLineaCantidad.FieldName = "PresLineaCantidad";
            this.colAlbCliLineaCantidad.Name = "colAlbCliLineaCantidad";
            this.colAlbCliLineaCantidad.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PresLineaCantidad", "{0:n2}")});
            this.colAlbCliLineaCantidad.Visible = true;
            this.colAlbCliLineaCantidad.VisibleIndex = 6;
            this.colAlbCliLineaCantidad.Width = 84;
            // 
            // colAlbCliLineaPorcDto
            // 
            this.colAlbCliLineaPorcDto.Caption = "% Dto.";
            this.colAlbCliLineaPorcDto.FieldName = "PresLineaPorcDto";
            this.colAlbCliLineaPorcDto.Name = "colAlbCliLineaPorcDto";
            this.colAlbCliLineaPorcDto.Visible = true;
            this.colAlbCliLineaPorcDto.VisibleIndex = 4;
            this.colAlbCliLineaPorcDto.Width = 80;
            // 
            // colAlbCliLineaPorcIVA
            // 
            this.colAlbCliLineaPorcIVA.Caption = "% IVA";
            this.colAlbCliLineaPorcIVA.FieldName = "PresLineaPorcIVA";
            this.colAlbCliLineaPorcIVA.Name = "colAlbCliLineaPorcIVA";
            // 
            // colAlbCliLineaTotal
            // 
            this.colAlbCliLineaTotal.Caption = "Total Línea";
            this.colAlbCliLineaTotal.FieldName = "PresLineaTotal";
            this.colAlbCliLineaTotal.Name = "colAlbCliLineaTotal";
            this.colAlbCliLineaTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PresLineaTotal", "{0:n2}")});
            // 
            // colAlbCliLineaDctoLineal
            // 
            this.colAlbCliLineaDctoLineal.Caption = "Des. Lineal.";
            this.colAlbCliLineaDctoLineal.FieldName = "PresLineaDctoLineal";
            this.colAlbCliLineaDctoLineal.Name = "colAlbCliLineaDctoLineal";
            // 
            // colAlbCliLineaCodAlmacen
            // 
            this.colAlbCliLineaCodAlmacen.Caption = "Almacén";
            this.colAlbCliLineaCodAlmacen.FieldName = "PresLineaCodAlmacen";
            this.colAlbCliLineaCodAlmacen.Name = "colAlbCliLineaCodAlmacen";
            // 
            // colAlbCliLineaProdDescripcion
            // 
            this.colAlbCliLineaProdDescripcion.Caption = "Descripción";
            this.colAlbCliLineaProdDescripcion.FieldName = "PreslineaProdDescripcion";
            this.colAlbCliLineaProdDescripcion.Name = "colAlbCliLineaProdDescripcion";
            this.colAlbCliLineaProdDescripcion.Visible = true;
            this.colAlbCliLineaProdDescripcion.VisibleIndex = 1;
            this.colAlbCliLineaProdDescripcion.Width = 290;
            // 
            // colAlbCliLineaPrecioIva
            // 
            this.colAlbCliLineaPrecioIva.Caption = "Precio IVA";
            this.colAlbCliLineaPrecioIva.FieldName = "PresLineaPrecioIva";
            this.colAlbCliLineaPrecioIva.Name = "colAlbCliLineaPrecioIva";
            this.colAlbCliLineaPrecioIva.Visible = true;
            this.colAlbCliLineaPrecioIva.VisibleIndex = 5;
            this.colAlbCliLineaPrecioIva.Width = 100;
            // 
            // colAlbCliLineaPrecioCosto
            // 
            this.colAlbCliLineaPrecioCosto.Caption = "Costo";
            this.colAlbCliLineaPrecioCosto.FieldName = "PreslineaCosto";
            this.colAlbCliLineaPrecioCosto.Name = "colAlbCliLineaPrecioCosto";
            // 
            // colAlbCliLineaTotalIva
            // 
            this.colAlbCliLineaTotalIva.Caption = "Total Iva Línea";
            this.colAlbCliLineaTotalIva.FieldName = "PresLineaTotalIva";
            this.colAlbCliLineaTotalIva.Name = "colAlbCliLineaTotalIva";
            this.colAlbCliLineaTotalIva.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PresLineaTotalIva", "{0:n2}")});
            this.colAlbCliLineaTotalIva.Visible = true;
            this.colAlbCliLineaTotalIva.VisibleIndex = 7;
            this.colAlbCliLineaTotalIva.Width = 93;
            // 
            // Fecha_Venta
            // 
            this.Fecha_Venta.Caption = "Fecha";
            this.Fecha_Venta.DisplayFormat.FormatString = "d";
            this.Fecha_Venta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_Venta.FieldName = "presupuesto_Fecha";
            this.Fecha_Venta.Name = "Fecha_Venta";
            this.Fecha_Venta.Visible = true;
            this.Fecha_Venta.VisibleIndex = 2;
            this.Fecha_Venta.Width = 154;
            // 
            // Documento
            // 
            this.Documento.Caption = "Docum.";
            this.Documento.FieldName = "Documento";
            this.Documento.Name = "Documento";
            // 
            // frmProductosClientePresupuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 525);
            this.Name = "frmProductosClientePresupuesto";
            this.Text = "Últimos artículos comprados por el cliente :";
            this.Titulo = "Últimos artículos comprados por el cliente :";
            this.Load += new System.EventHandler(this.frmProductosClientePresupuesto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmProductosClientePresupuesto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
