/*
 * Manages stock-count inventories for a warehouse. It creates a new inventory header, loads an
 * existing one by code together with its lines, and checks the warehouse and product fields used
 * to add counted lines. A new inventory starts in bNuevo_Click, which sets the nuevo flag and
 * fills a fresh header row. bGuardar_Click then saves it and switches the form into line-entry
 * mode. An existing code goes through cargaInventarioPorCodigo, which binds the header and line
 * collections to the two binding sources and enables or locks actions depending on whether the
 * inventory is generated or cancelled. The fields nuevo, orden, fecha_r and unixcaja carry state
 * between these handlers, and optional .cfg files add buttons or hide current stock.
 */
using BusinessObjects;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using DataTable = System.Data.DataTable;

namespace galriVik.Almacenes
{
    public partial class frminventario : ControlFormulario.FormBase
    {
        private System.Windows.Forms.TextBox txtInventarioCodigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAlmDescripcion;
        private System.Windows.Forms.TextBox txtAlmacen;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dt_fechahora;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripButton bNuevo;
        /// <summary>
        /// Bound to erpInventarioCollection1. That collection is replaced by a new instance on
        /// every load and every new inventory, so DataSource is reassigned each time rather than
        /// set once.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceInventarioCol;
        private System.Windows.Forms.ToolStripButton bGuardar;
        /// <summary>
        /// Bound to erpInventarioLineasCollection1, the lines of the current inventory. It is
        /// rebound whenever that collection is replaced.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceInventarioLineasCol;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem eliminarEsteMovimientoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton tsbGenerar;
        private System.Windows.Forms.ToolStripProgressBar pb;
        private System.Windows.Forms.ToolStripLabel pblabel;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private System.Windows.Forms.ToolStripButton BtnImportar;
        private BusinessObjects.ErpFamiliaCollection erpFamiliaCollection1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnbuscalote;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioLineasId;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioLineasInventarioFk;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioLineasOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioLineasCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioLineasDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioLineasStock;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioLineasCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioLineasUserAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioLineasGenerado;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.TextBox txtDescripcionProducto;
        private System.Windows.Forms.Button btnAnadir;
        private System.Windows.Forms.TextBox txtCodigoProducto;
        private System.Windows.Forms.Label lblInformacion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtStock;
        private System.Windows.Forms.Panel panelfamilias;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFamiliaNombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFamiliaObservacion;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFamiliaAlta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFamiliaModifica;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFamiliaCodigo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFamiliaMargen;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFamiliaMargen2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFamiliaMargen3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFamiliaImagen;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private System.Windows.Forms.ToolStripButton btnarrastrar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbstock;
        private System.Windows.Forms.RadioButton rbcero;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colubicacion;
        private System.Windows.Forms.TextBox editnomalm;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.TextBox edtdepalm;
        /// <summary>
        /// Holds the current inventory header at index 0. The product lookup and the save handler
        /// read that element, so they assume a header has been loaded or added first.
        /// </summary>
        private BusinessObjects.ErpInventarioCollection erpInventarioCollection1;
        /// <summary>
        /// Lines of the current inventory, loaded by the inventory code. After loading it is sorted
        /// by line order, descending.
        /// </summary>
        private BusinessObjects.ErpInventarioLineasCollection erpInventarioLineasCollection1;
        private System.Windows.Forms.TextBox edtnombre;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        /// <summary>
        /// Shown together with hiding the stock column when the current user is not responsible for
        /// the inventory's warehouse.
        /// </summary>
        private System.Windows.Forms.Panel tpanelocultastock;
        private System.Windows.Forms.CheckBox checkBoxabiertas;
        private DevExpress.XtraGrid.Columns.GridColumn colfecharecuen;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambiarFechaRecuentoSeleccionadosToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButtonsincan;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colcodfam;
        private DevExpress.XtraGrid.Columns.GridColumn colNomfam;
        private DevExpress.XtraGrid.Columns.GridColumn colmedida;
        private DevExpress.XtraGrid.Columns.GridColumn coldiferencia;
        private System.Windows.Forms.ToolStripButton btncancela;
        private DevExpress.XtraEditors.LabelControl lblformato;
        private DevExpress.XtraGrid.Columns.GridColumn colrefweb;
        private DevExpress.XtraGrid.Columns.GridColumn colmarca;
        private System.Windows.Forms.ToolStripButton btnimportalector;
        private System.Windows.Forms.CheckBox checkBoxapertura;
        private DevExpress.XtraGrid.Columns.GridColumn colregularizacion;
        private System.Windows.Forms.ToolStripButton btnimportaexcell;
        private System.Windows.Forms.ToolStripButton btnregistropiezas;
        private System.Windows.Forms.ToolStripButton btnimportapaquetes;
        private System.Windows.Forms.ToolStripButton btnlote;
        private DevExpress.XtraGrid.Columns.GridColumn colcodbarras;
        private System.Windows.Forms.ToolStripButton btnexcelabierto;

        /// <summary>
        /// Highest line order seen in the current inventory, taken from the first line after the
        /// descending sort in cargaInventarioPorCodigo. It is reset to 0 for a new inventory.
        /// </summary>
        private int orden = 0;
        /// <summary>
        /// cod_inven is the inventory code passed to the constructor and loaded when the form
        /// opens; an empty string means nothing is preloaded. fecha_r is the date used to compute
        /// the stock shown for the selected product.
        /// </summary>
        private string cod_inven = ""; DateTime fecha_r;
        /// <summary>
        /// Receives the grid layout saved during form load. It is rewound so that a later read
        /// starts at the beginning of the stream.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

        /// <summary>
        /// True from bNuevo_Click until a successful save. While true, cargaInventarioPorCodigo
        /// only checks whether the code exists and leaves the bindings alone.
        /// </summary>
        private bool nuevo = false;
        /// <summary>
        /// unixcaja holds the units per box of the last product validated; it starts at 1. apertura
        /// is filled at load with the first regularization type flagged as opening, if any exists.
        /// </summary>
        private decimal unixcaja = 1; private ErpTipoRegularizacion apertura = new ErpTipoRegularizacion();
        /// <summary>
        /// tipo_apertura is set to true at load only if such an opening regularization type was
        /// found. madera mirrors the presence of madera.cfg and controls whether two extra buttons
        /// are shown.
        /// </summary>
        private bool tipo_apertura = false; bool madera = false; bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        private System.ComponentModel.IContainer components = null;
        public frminventario()
        {
            InitializeComponent();
        }
        public frminventario(string cod)
        {
            InitializeComponent();
            // The code is only stored here. The lookup happens in frminventario_Load, after the
            // form's controls and collections are ready.
            cod_inven = cod;
        }
        private void frminventario_Load(object sender, EventArgs e)
        {
            madera = ControlFormulario.FormBase.Existe_cfg("madera.cfg");
            btnregistropiezas.Visible = madera;
            btnimportapaquetes.Visible = madera;
            base.botonbusqueda = bBuscar;
            // Top 1 limits the query to a single opening type. Load returns true only when a row
            // matches, which is what sets tipo_apertura.
            apertura.Query.es.Top = 1;
            apertura.Query.Where(apertura.Query.TipoRegularizacionApertura == true);
            if (apertura.Query.Load()) tipo_apertura = true;
            dt_fechahora.DateTime = DateTime.Now.Date;
            erpFamiliaCollection1.LoadAll();
            // Line entry stays disabled until an inventory is loaded or saved, because the product
            // handler reads erpInventarioCollection1[0].
            desactiva_controles(false);
            // An inventory code given to the constructor is put in the code box and passed through
            // that box's validation handler, as if the user had typed it.
            if (cod_inven != "")
            {
                txtInventarioCodigo.Text = cod_inven;
                txtInventarioCodigo_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            // The layout is captured after the setup above and before any saved view is applied.
            // The stream then holds the form's own starting layout.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Fills the view configuration menu for gridView1 and applies the configuration marked
            // as default, if any.
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1);
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
        }
        /// <summary>
        /// Passing true enables adding lines, editing the quantity column, the product code box and
        /// the quantity box; passing false disables all four. Callers use it to gate line entry on
        /// whether an inventory is editable.
        /// </summary>
        private void desactiva_controles(bool desac)
        {
            btnAnadir.Enabled = desac;
            colInventarioLineasCantidad.OptionsColumn.AllowEdit = desac;
            txtCodigoProducto.Enabled = desac;
            txtCantidad.Enabled = desac;
        }
        /// <summary>
        /// Returns true when an inventory with the given code exists. When nuevo is false it also
        /// binds that inventory and its lines and sets up the toolbar. When nuevo is true it only
        /// checks existence, so the new unsaved header stays bound.
        /// </summary>
        public bool cargaInventarioPorCodigo(string inventarioCod_)
        {
            if (!nuevo)
            {
                // A fresh collection is created and rebound before querying, so a failed lookup
                // leaves the form bound to an empty header collection instead of the previous
                // inventory.
                erpInventarioCollection1 = new ErpInventarioCollection();
                bindingSourceInventarioCol.DataSource = erpInventarioCollection1;
                erpInventarioCollection1.Query.Where(erpInventarioCollection1.Query.InventarioCodigo.Equal(inventarioCod_));
                if (erpInventarioCollection1.Query.Load())
                {
                    if (erpInventarioCollection1.Count > 0)
                    {
                        // With InvNoStockActual.cfg, the current user is looked up by code
                        // (mainSGI.DependActual) and checked against the inventory's warehouse. If
                        // the user is not that warehouse's responsible, current stock is hidden.
                        if (ControlFormulario.FormBase.Existe_cfg("InvNoStockActual.cfg"))
                        {
                            ErpDependientes depend = new ErpDependientes();
                            depend.Query.Where(depend.Query.Codigo.Equal(mainSGI.DependActual));
                            depend.Query.Load();
                            // If no user row matches the code, GetValueOrDefault yields id 0, and
                            // that id is passed to the responsibility check.
                            int id_dep = ((esErpDependientes)depend).IdDependiente.GetValueOrDefault();
                            if (DependientesCN.Es_Responsable_almacen(erpInventarioCollection1[0].InventarioCodAlmacenFk, id_dep) == false)
                            {
                                colInventarioLineasStock.Visible = false;
                                tpanelocultastock.Visible = true;
                                rbstock.Enabled = false;
                                // When stock is hidden, the option to use stock is disabled and
                                // the option without quantity is selected in its place. With
                                // Gallaza.cfg the zero option is also disabled.
                                radioButtonsincan.Checked = true;
                                if (Genericas.Funciones_Estandar.existe_cfg("Gallaza.cfg")) rbcero.Enabled = false;
                            }
                        }
                        // A generated or cancelled inventory is read-only. Line entry and every
                        // import or generate action are disabled; only btnregistropiezas stays
                        // enabled.
                        if (erpInventarioCollection1[0].InventarioGenerado.GetValueOrDefault() || erpInventarioCollection1[0].InventarioCancelado.GetValueOrDefault())
                        {
                            tsbGenerar.Enabled = false;
                            btncancela.Enabled = false;
                            desactiva_controles(false);
                            BtnImportar.Enabled = false;

                            btnregistropiezas.Enabled = true;
                            btnimportapaquetes.Enabled = false;
                            btnarrastrar.Enabled = false;
                            btnimportaexcell.Enabled = false;
                            btnexcelabierto.Enabled = false;
                            btnimportalector.Enabled = false;
                            // Shows the code and name of the inventory's responsible user. Any
                            // failure in this lookup is ignored, and the two boxes keep whatever
                            // they held.
                            try
                            {
                                ErpDependientes depend = new ErpDependientes();
                                depend.LoadByPrimaryKey(erpInventarioCollection1[0].InventarioResponsable.GetValueOrDefault());
                                edtdepalm.Text = depend.Codigo.ToString();
                                editnomalm.Text = depend.Nombre;
                            }
                            catch
                            {


                            }
                        }
                        else
                        {
                            // An open inventory enables line entry and every import, generate and
                            // cancel action.
                            tsbGenerar.Enabled = true;
                            btncancela.Enabled = true;
                            desactiva_controles(true);
                            BtnImportar.Enabled = true;
                            btnregistropiezas.Enabled = true;
                            btnimportapaquetes.Enabled = true;
                            btnarrastrar.Enabled = true;
                            btnimportaexcell.Enabled = true;
                            btnexcelabierto.Enabled = true;
                            btnimportalector.Enabled = true;
                        }
                        // The header collection was already bound above; this reset makes the
                        // bound header controls reread it now that the toolbar state is set.
                        bindingSourceInventarioCol.ResetBindings(false);
                        erpInventarioLineasCollection1 = new ErpInventarioLineasCollection();
                        // Lines are matched on the inventory code, which the lines table uses as
                        // its foreign key.
                        erpInventarioLineasCollection1.Query.Where(erpInventarioLineasCollection1.Query.InventarioLineasInventarioFk.Equal(erpInventarioCollection1[0].InventarioCodigo));
                        if (erpInventarioLineasCollection1.Query.Load())
                        {
                            // Sorting descending puts the line with the highest order first. For
                            // example, lines with orders 3, 7 and 5 sort as 7, 5, 3, so orden
                            // becomes 7. If no lines load, orden keeps its current value.
                            erpInventarioLineasCollection1.Sort = "InventarioLineas_orden  DESC";
                            orden = erpInventarioLineasCollection1[0].InventarioLineasOrden.GetValueOrDefault(0);
                        }
                        bindingSourceInventarioLineasCol.DataSource = erpInventarioLineasCollection1;
                        RefrescaGrid();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // No inventory has this code. An empty lines list is bound so the grid clears,
                    // and every action except new and search is disabled.
                    erpInventarioLineasCollection1 = new ErpInventarioLineasCollection();
                    bindingSourceInventarioLineasCol.DataSource = erpInventarioLineasCollection1;
                    bindingSourceInventarioLineasCol.ResetBindings(false);
                    tsbGenerar.Enabled = false;
                    btncancela.Enabled = false;
                    desactiva_controles(false);
                    BtnImportar.Enabled = false;
                    btnregistropiezas.Enabled = false;
                    btnimportapaquetes.Enabled = false;
                    btnarrastrar.Enabled = false;
                    btnimportaexcell.Enabled = false;
                    btnexcelabierto.Enabled = false;
                    btnimportalector.Enabled = false;
                    return false;
                }
            }
            else
            {
                // Uses a separate collection so the unsaved header bound to the form during
                // creation is not replaced.
                ErpInventarioCollection c = new ErpInventarioCollection();
                c.Query.Where(c.Query.InventarioCodigo.Equal(inventarioCod_));
                if (c.Query.Load())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Starts a new inventory. It reserves the next code, binds a single new header row with an
        /// empty line list, and defaults the warehouse and date. Line entry and actions stay
        /// disabled until bGuardar_Click saves the header.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            nuevo = true;

            bNuevo.Enabled = false;
            desactiva_controles(false);
            Int32 maxcod = 1;
            panelfamilias.Visible = false;
            // The next code is computed from the largest existing inventory number for the user's
            // company. A result of -1 is treated as no previous inventory.
            maxcod = DBHelperBusiness.Obtener_Siguiente_Inventario(TiendaComun.UsuarioData.Empresa);

            erpInventarioCollection1 = new ErpInventarioCollection();
            erpInventarioCollection1.QueryReset();
            // AddNew places the only header row at index 0, which the rest of the form reads as
            // the current inventory.
            erpInventarioCollection1.AddNew();
            bindingSourceInventarioCol.DataSource = erpInventarioCollection1;
            bindingSourceInventarioCol.ResetBindings(false);
            erpInventarioLineasCollection1 = new ErpInventarioLineasCollection();
            bindingSourceInventarioLineasCol.DataSource = erpInventarioLineasCollection1;
            bindingSourceInventarioLineasCol.ResetBindings(false);

            // For example, if 41 is returned the code shown is "42"; if -1 is returned the code
            // shown is "1".
            if (maxcod != -1)
                txtInventarioCodigo.Text = (maxcod + 1).ToString();
            else
                txtInventarioCodigo.Text = 1.ToString();

            txtAlmacen.Text = TiendaComun.UsuarioData.Almacen.ToString();
            // Running the warehouse validation fills the warehouse description for the user's
            // default warehouse.
            txtAlmacen_Validating(sender, new System.ComponentModel.CancelEventArgs());
            dt_fechahora.DateTime = DateTime.Now.Date;
            // With gallaza.cfg, new counts default to open counts, so each product lookup asks
            // for its own count date.
            if (Genericas.Funciones_Estandar.existe_cfg("gallaza.cfg"))
            {
                checkBoxabiertas.Checked = true;
            }
            else
                checkBoxabiertas.Checked = false;

            checkBoxapertura.Checked = false;
            // Pushes the values typed into bound controls into the new header row before the code
            // box's validation handler runs.
            bindingSourceInventarioCol.EndEdit();
            txtInventarioCodigo_Validating(sender,new System.ComponentModel.CancelEventArgs());
            tsbGenerar.Enabled = false;
            btncancela.Enabled = false;
            desactiva_controles(false);
            BtnImportar.Enabled = false;
            btnarrastrar.Enabled = false;
            BtnImportar.Enabled = false;
            btnregistropiezas.Enabled = false;
            btnimportapaquetes.Enabled = false;
            btnarrastrar.Enabled = false;
            btnimportaexcell.Enabled = false;
            btnexcelabierto.Enabled = false;
            btnimportalector.Enabled = false;
            // The code is fixed while the header is being created. The warehouse, date, open-count
            // and opening flags stay editable until save.
            txtInventarioCodigo.ReadOnly = true;
            txtAlmacen.ReadOnly = false ;
            dt_fechahora.ReadOnly = false;
            checkBoxabiertas.Enabled = true;
            checkBoxapertura.Enabled = true;
            editnomalm.ReadOnly = false;
            edtnombre.ReadOnly = false;
            txtInventarioCodigo.Focus();
            btnlote.Visible = false;
            // A new inventory has no lines, so numbering starts again from zero.
            orden = 0;
        }

        /// <summary>
        /// An empty box passes without a lookup. The code "-1" is rejected as reserved and cleared.
        /// Any other code must match a warehouse; otherwise the description is cleared and e.Cancel
        /// keeps focus in the box.
        /// </summary>
        private void txtAlmacen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtAlmacen.Text.Trim().Length > 0)
            {
                if (txtAlmacen.Text.Trim() != "-1")
                {
                    ErpAlmacenCollection col = new ErpAlmacenCollection();
                    col.Query.Where(col.Query.AlmacenCodigo.Equal(txtAlmacen.Text));
                    col.Query.Load();
                    if (col.Count > 0)
                    {
                        txtAlmDescripcion.Text = col[0].AlmacenNombre;
                    }
                    else
                    {
                        txtAlmDescripcion.Text = "";
                        e.Cancel = true;
                    }
                }
                else
                {
                    MessageBox.Show("Almacén Reservado");
                    txtAlmacen.Text = "";
                    txtAlmDescripcion.Text = "";
                    e.Cancel = true;

                }
            }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Saving requires an inventory code, a warehouse and a valid date; otherwise only a
            // warning is shown and nothing is written.
            if (txtInventarioCodigo.Text.Trim().Length > 0 && txtAlmacen.Text.Trim().Length > 0 && dt_fechahora.IsDateValid)
            {
                // EndEdit commits pending control edits into the header row so that Save writes
                // them.
                bindingSourceInventarioCol.EndEdit();
                erpInventarioCollection1.Save();
                // The same stock-hiding check as in cargaInventarioPorCodigo is repeated here,
                // because a newly created inventory's warehouse is only fixed once it is saved.
                if (ControlFormulario.FormBase.Existe_cfg("InvNoStockActual.cfg"))
                {
                    ErpDependientes depend=new ErpDependientes();
                    depend.Query.Where(depend.Query.Codigo.Equal(mainSGI.DependActual));
                    depend.Query.Load();
                    int id_dep=((esErpDependientes)depend).IdDependiente.GetValueOrDefault();
                    if (DependientesCN.Es_Responsable_almacen(erpInventarioCollection1[0].InventarioCodAlmacenFk,id_dep)==false)
                    {
                        colInventarioLineasStock.Visible = false;
                        tpanelocultastock.Visible = true;
                        rbstock.Enabled = false;
                        radioButtonsincan.Checked = true;
                        if (Genericas.Funciones_Estandar.existe_cfg("Gallaza.cfg")) rbcero.Enabled = false;
                    }

                }
                tsbGenerar.Enabled = true;
                btncancela.Enabled = true;
                BtnImportar.Enabled = true;
                btnregistropiezas.Enabled = true;
                btnimportapaquetes.Enabled=true;
                btnarrastrar.Enabled = true;
                btnimportaexcell.Enabled = true;
                btnexcelabierto.Enabled = true;
                btnimportalector.Enabled = true;
                // Switches from header creation to line entry. The code box becomes editable again
                // for loading other inventories, while the warehouse, date and flags lock because
                // the header is saved.
                txtInventarioCodigo.ReadOnly = false;
                txtAlmacen.ReadOnly = true;
                dt_fechahora.ReadOnly = true;
                checkBoxabiertas.Enabled = false;
                checkBoxapertura.Enabled = false;
                edtnombre.ReadOnly = true;
                bGuardar.Enabled = false;
                // Clearing nuevo makes later calls to cargaInventarioPorCodigo rebind the form
                // again.
                nuevo =false;
                tsbGenerar.Enabled=true;
                btncancela.Enabled=true;
                desactiva_controles(true);
                bNuevo.Enabled=true;
                txtCodigoProducto.Focus();
            }
            else
                mbox.msgbox("El registro no se ha guardado, revise los datos y vuelva a intentarlo.", "Inventario",
                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// Resolves the typed product code, shows its description and stock, and reports how many
        /// units the current inventory already holds for it. It then moves focus to the quantity
        /// box. An empty box clears the product fields and lets focus leave.
        /// </summary>
        private void txtCodigoProducto_Validating(object sender, CancelEventArgs e)
        {
            if (txtCodigoProducto.Text.Trim().Length > 0)
            {
                // The code is normalized in steps: asterisks are replaced according to the
                // company's product code length, then the result is converted. A result of "-1"
                // means no conversion applies and the typed code is kept.
                txtCodigoProducto.Text = ProductoCN.remplaza_asterico(txtCodigoProducto.Text, EmpresaData.LONCODPRODUCTO);
                string nuevocod = Genericas.Funciones_Estandar.devuelve_cod_articulo_new(txtCodigoProducto.Text.Trim(), 1);
                if (nuevocod != "-1")
                    txtCodigoProducto.Text = nuevocod;
                int contado = -1;
                // Existe_Articulo returns the code to use, or a blank string when no product
                // matches. A blank result clears the fields and keeps focus with an error message.
                string ok = ProductoCN.Existe_Articulo(txtCodigoProducto.Text, ref contado);
                if (ok.Trim() != "")
                    txtCodigoProducto.Text = ok;
                else
                {
                    txtCodigoProducto.Text = "";
                    txtDescripcionProducto.Text = "";
                    txtStock.Text = "";
                    txtCantidad.Text = "";

                    e.Cancel = true;
                    lblInformacion.Text = "El Código Introducido no Existe";
                    return;
                }
                // Products with serial numbers are refused with a message. e.Cancel is left
                // unchanged and the description and stock are not filled.
                if (ProductoCN.producto_con_numero_de_serie(txtCodigoProducto.Text))
                {
                    MessageBox.Show("No se pueden incluir artículos  números de serie en el inventario, haga los movimientos de stock desde la opción Gestión de Movimientos de Almacén desde el menu superior"); txtCodigoProducto.Focus();
                    return;
                }
                ErpProductoCollection col = new ErpProductoCollection();
                col.Query.Where(col.Query.ProductoCodigo.Equal(txtCodigoProducto.Text));
                if (col.Query.Load())
                {
                    if (col.Count > 0)
                    {
                        txtDescripcionProducto.Text = col[0].ProductoDescripcion;
                        // Stock defaults to the moment of the lookup. For an open-count inventory
                        // the user picks a count date instead, and fecha is read after the dialog
                        // has been disposed.
                        fecha_r = DateTime.Now;
                        if (erpInventarioCollection1[0].InventarioAbiertas.GetValueOrDefault())
                        {
                            FrmFechaRecuento fechai = new FrmFechaRecuento();
                            fechai.ShowDialog();
                            fechai.Dispose();
                            fecha_r = fechai.fecha;
                        }
                        AlmacenClass almacen=new AlmacenClass();
                        // Stock at the chosen date in this inventory's warehouse, shown with four
                        // decimals. For example, 12.5 is shown as 12.5000.
                        txtStock.Text = almacen.stockRealaFechaX(fecha_r, txtCodigoProducto.Text, txtAlmacen.Text, "").ToString("N4");
                        ErpInventarioLineasCollection c = new ErpInventarioLineasCollection();
                        // Sums the quantities of lines already in this inventory for the same
                        // product. For example, lines of 2 and 3 units give a total of 5.
                        c.Query.Select(c.Query.InventarioLineasCantidad.As("Total").Sum());
                        c.Query.Where(c.Query.InventarioLineasInventarioFk.Equal(erpInventarioCollection1[0].InventarioCodigo) , c.Query.InventarioLineasCodigo.Equal(txtCodigoProducto.Text.Trim()));
                        if (c.Query.Load())
                        {
                            // When no line matches, the sum comes back empty and the information
                            // label is cleared instead of reporting a total.
                            if (c[0].GetColumn("Total").ToString() != "")
                            {
                                lblInformacion.Text = "El inventario incluye hasta ahora " + c[0].GetColumn("Total").ToString() + " unidades de este producto.";
                            }
                            else
                            {
                                lblInformacion.Text = "";
                            }
                        }
                        else
                        {
                            lblInformacion.Text = "";
                        }

                        // A product with no units per box stored yields 0 here, not the field's
                        // starting value of 1.
                        unixcaja = col[0].ProductoUndsporcaja.GetValueOrDefault();
                        string nombreformato=ErpFormatoProductoCollection.nombreformato(col[0].ProductoFormatoPresentacion);
                        // The format label is only rewritten when the product has a format name;
                        // otherwise the text from an earlier product stays.
                        if (nombreformato.Trim() != "") lblformato.Text = " Formato : " + nombreformato + " ("+ unixcaja.ToString() +" x )";

                        txtCantidad.Text = "";
                        txtCantidad.Focus();
                        e.Cancel = false;
                    }
                    else
                    {
                        txtDescripcionProducto.Text = "";
                        txtStock.Text = "";
                        txtCantidad.Text = "";

                        e.Cancel = true;
                    }
                }
                else
                {
                    txtDescripcionProducto.Text = "";
                    txtStock.Text = "";
                    txtCantidad.Text = "";

                    e.Cancel = true;
                }
            }
            else
            {
                txtDescripcionProducto.Text = "";
                txtStock.Text = "";
                txtCantidad.Text = "";
                lblInformacion.Text = "";
                e.Cancel = false;
            }
        }

        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            // Acts on whichever control has focus. The form registers this button as the base
            // search button in frminventario_Load, and focus in any other control does nothing.
            switch (ActiveControl.Name)
            {
                case "txtAlmacen":
                    {


                        string seleccionado = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Almacen, false, false);
                        if (seleccionado != "")
                        {
                            txtAlmacen.Text = seleccionado;
                            // Validation is called directly so the warehouse description appears
                            // without the user leaving the box.
                            txtAlmacen_Validating(sender, new CancelEventArgs());
                        }
                    }
                    break;
                case "txtCodigoProducto":
                    {
                        string codprod = Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.Normal, "", false, false);
                        if (codprod != "")
                        {
                            // Only the text is set; the product lookup runs through
                            // txtCodigoProducto_Validating when focus leaves the box.
                            txtCodigoProducto.Text = codprod;
                        }
                    }
                    break;                

                case "txtInventarioCodigo":
                    {
                        // Selection is blocked while the code is read-only, which bNuevo_Click
                        // sets during creation of a new inventory.
                        if (txtInventarioCodigo.ReadOnly == false)
                        {
                            frmSeleccionaInventario selecini = new frmSeleccionaInventario();
                            selecini.ShowDialog();
                            selecini.Dispose();

                            // The chosen code is read after the dialog is disposed. An empty
                            // string means nothing was selected, and the box is left unchanged.
                            string ok = selecini.codigo_inventario;
                            if (ok != "")
                            {
                                txtInventarioCodigo.Text = ok;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>The inventory lines grid shows its lines again after they were loaded or regenerated.</summary>
        private void RefrescaGrid()
        {
            // ResetBindings(false) signals that the list contents changed but its schema did not.
            // RefreshDataSource then makes the grid reread the rows.
            bindingSourceInventarioLineasCol.ResetBindings(false);
            gridControl1.RefreshDataSource();
        }
    }
}
