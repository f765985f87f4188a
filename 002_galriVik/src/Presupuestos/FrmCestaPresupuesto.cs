/*
 * Shows the budget basket as an editable DevExpress grid and turns selected lines into supplier
 * orders. The grid is bound through bindingSource1 to erpVistaCestaPresupuestoCollection1, and
 * recarga reloads that collection from the database. Quantity, comment, description and supplier
 * edits stay on the in-memory lines, and removals queue in lineas_delete, until guarda_todo writes
 * them to ErpCestaPresupuesto rows. Order generation checks the selected lines and collects header
 * data from a dialog, then saves. It passes the lines and data through fields to genera_pedido,
 * which creates one order per supplier group and flags those basket rows as generated. Grid
 * layouts can be saved, loaded and reset, and user permissions enable or disable some buttons.
 */
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using galriVik.Clientes;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using TiendaNegocioAlmacen;

namespace galriVik.Presupuestos
{
    /// <summary>
    /// Builds on ControlFormulario.FormBase, whose gradientPanel1, pannel3, lblTitulo and Titulo
    /// members are set up in InitializeComponent. The grid panel and the bottom toolbar are placed
    /// inside gradientPanel1.
    /// </summary>
    public class FrmCestaPresupuesto : ControlFormulario.FormBase
    {
        private BindingNavigator ERP_MODULOS_NAV;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnproveedor;
        private System.Windows.Forms.ToolStripButton btncambioproveedor;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Sits between the grid and the collection. Handlers read the focused line from Current.
        /// After changing lines in code they call ResetBindings(false), so the grid repaints the
        /// values without rebuilding its columns.
        /// </summary>
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedir;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoReferenciaweb;
        private DevExpress.XtraGrid.Columns.GridColumn colfamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colmarca;
        private DevExpress.XtraGrid.Columns.GridColumn colmarcacod;
        private DevExpress.XtraGrid.Columns.GridColumn colcodbarras;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colreferenciaprov;
        private DevExpress.XtraGrid.Columns.GridColumn colultimacompra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colunicajas;
        private DevExpress.XtraGrid.Columns.GridColumn colprovcliente;
        private DevExpress.XtraGrid.Columns.GridColumn colprovcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colprovmovil;
        private DevExpress.XtraGrid.Columns.GridColumn colprovnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colprovcalle;
        private DevExpress.XtraGrid.Columns.GridColumn colporcposta;
        private DevExpress.XtraGrid.Columns.GridColumn codprovemail;
        private DevExpress.XtraGrid.Columns.GridColumn collocal;
        private DevExpress.XtraGrid.Columns.GridColumn colprovincprov;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacprov;
        private DevExpress.XtraGrid.Columns.GridColumn colrazon;
        private DevExpress.XtraGrid.Columns.GridColumn colv15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colubica;
        private DevExpress.XtraGrid.Columns.GridColumn colseccion;
        private DevExpress.XtraGrid.Columns.GridColumn colstockreal;
        private DevExpress.XtraGrid.Columns.GridColumn colvirtual;
        private DevExpress.XtraGrid.Columns.GridColumn colstocktotal;
        private DevExpress.XtraGrid.Columns.GridColumn colstockminimo;
        private DevExpress.XtraGrid.Columns.GridColumn colstockmaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colstockalm;
        private DevExpress.XtraGrid.Columns.GridColumn colstockvirtualalm;
        private DevExpress.XtraGrid.Columns.GridColumn colstocktotalalm;
        /// <summary>
        /// The Guardar Cesta button; its Click runs bGuardar_Click.
        /// </summary>
        private ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colalm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colV60ALM;
        private DevExpress.XtraGrid.Columns.GridColumn colv180ALM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private ToolStripButton bNuevoDetalle;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btneliminarlinea;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnvaciarcesta;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem consultarStockTodosLosAlmacenesToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colcomentario;
        private ToolStripMenuItem modificarComentarioToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn coldiferencia;
        private ToolStripMenuItem imprimirEstadisticasAnualesToolStripMenuItem;
        private ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colcodclas;
        private DevExpress.XtraGrid.Columns.GridColumn colcodtipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn colcodusuario;
        private DevExpress.XtraGrid.Columns.GridColumn colnomusuario;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha;
        private DevExpress.XtraGrid.Columns.GridColumn colidprod;
        /// <summary>
        /// The Generar Pedido Líneas Seleccionadas button, wired to toolStripButton3_Click.
        /// </summary>
        private ToolStripButton toolStripButton3;
        /// <summary>
        /// Lines the user removed that still exist in the database. guarda_todo deletes their
        /// ErpCestaPresupuesto rows and then clears the list. recarga does not touch the list, so
        /// removals queued before a reload still happen on the next save.
        /// </summary>
        List<BusinessObjects.ErpVistaCestaPresupuesto> lineas_delete = new List<BusinessObjects.ErpVistaCestaPresupuesto>();
        /// <summary>
        /// Rows behind the grid. recarga fills it with an unfiltered query, grid edits land on its
        /// entities, and guarda_todo copies selected fields from them to the table rows.
        /// </summary>
        private BusinessObjects.ErpVistaCestaPresupuestoCollection erpVistaCestaPresupuestoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colasigprov ;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto;
        private ToolStripMenuItem modificarDescripciónToolStripMenuItem;
        /// <summary>
        /// The Recargar button. It reloads without saving, so in-memory edits that were not saved
        /// are replaced by database values.
        /// </summary>
        private ToolStripButton toolStripButton6;
        /// <summary>
        /// Holds the grid layout as designed. FrmCestaPresupuesto_Load captures it before any saved
        /// view is applied. Desactivar vista restores from it and rewinds it so it can be read
        /// again.
        /// </summary>
        Stream str = new MemoryStream();
        /// <summary>
        /// Id of the dependiente whose Codigo equals mainSGI.DependActual, or 0 when that id has no
        /// value.
        /// </summary>
        int dep_user = 0;
        /// <summary>
        /// Ids returned by each GeneraPedidoProveedorDesdeGenerador call in genera_pedido.
        /// toolStripButton3_Click uses their count to choose between opening one order and printing
        /// them all, then clears the list.
        /// </summary>
        List<int> pedidos = new List<int>();
        /// <summary>
        /// Order header data from FrmObtenerDatosProvGenera. genera_pedido reads its Almacen entry
        /// and overwrites its Proveedor entry before each order it generates.
        /// </summary>
        Dictionary<string, string> datos_ped = new Dictionary<string, string>();
        /// <summary>
        /// Lines chosen for order generation. toolStripButton3_Click hands them to genera_pedido
        /// through this field because genera_pedido runs as a parameterless Funcion.
        /// </summary>
        List<BusinessObjects.ErpVistaCestaPresupuesto> Lineas_seleccionadas = new List<BusinessObjects.ErpVistaCestaPresupuesto>();
        private IContainer components = null;

        public FrmCestaPresupuesto()
        {
            InitializeComponent();

            //Obtenemos el id del dependiente activo
            var dep = new BusinessObjects.ErpDependientes();
            // Matches on Codigo. GetValueOrDefault below turns a missing IdDependiente into 0.
            dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
            dep.Query.Load();
            this.dep_user = dep.IdDependiente.GetValueOrDefault();
        }

        private void FrmCestaPresupuesto_Load(object sender, EventArgs e)
        {
            // Captured before the saved-view helpers run, so the stream keeps the designer layout
            // rather than a user configuration. The Seek makes the later restore read from the
            // start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);

            //Obtenemos el id del dependiente activo
            var dep = new BusinessObjects.ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
            dep.Query.Load();
            this.dep_user = dep.IdDependiente.GetValueOrDefault();


            // Fills the Cargar vista submenu with saved configurations for gridView1, each handled
            // by listaConfiguraciones_Click_1. cargarCondefecto receives the same handler so it
            // can apply a configuration through it.
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
            Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, this.listaConfiguraciones_Click_1);

            //Permisos
            this.bExcel.Enabled = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");

            // Without the purchase-price permission, both supplier buttons are disabled. With the
            // permission, they keep the state set by the designer.
            if (!BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA"))
            {
                this.btncambioproveedor.Enabled = false;
                //Estas funciones necesitan estos permisos
                this.btnproveedor.Enabled = false;
            }
            // Lines are loaded after permissions and the layout are set up.
            recarga();

        }

        /// <summary>
        /// Applies a saved grid configuration whose id is stored as text in the clicked item's Tag.
        /// A null Tag does nothing, and an empty Tag only clears the check marks. Any other Tag has
        /// its layout bytes restored and its stored row height, if any, applied. A Tag that is not
        /// an integer makes int.Parse throw.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (item.Tag != null)
            {
                // Clears every check so that only the applied item ends up checked.
                foreach (ToolStripMenuItem item2 in listaConfiguraciones.DropDownItems)
                {
                    item2.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);


                    ConfiguracionRejillaDS cong = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(cong, int.Parse(item.Tag.ToString()));
                    // Rows[0] requires ObtenerConfiguracion to return at least one row. The XML
                    // column holds the serialized layout as a byte array, which is wrapped in a
                    // stream for RestoreLayoutFromStream.
                    MemoryStream stream = new MemoryStream((byte[])cong.ERP_CONFIGURACION_REJILLA.Rows[0][cong.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(stream);


                    BusinessObjects.ErpConfiguracionRejilla configuracion = new BusinessObjects.ErpConfiguracionRejilla();
                    // Loads the same id again as an entity to read the optional row height. That
                    // one value sets both the data row height and the footer height, for example
                    // 25 for each.
                    if (configuracion.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        if (configuracion.ConfiguracionRejillaRow.HasValue)
                        {
                            this.gridView1.RowHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    item.Checked = true;
                }
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the layout captured at load time while HiloNuevoCN shows a progress window.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewinding after the read lets a later Desactivar vista restore the same bytes
                // again. The catch path also ends the progress window before showing its message.
                this.str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch (Exception)
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }


        }

        /// <summary>
        /// Returns the table id of a line that may be marked deleted, reading it from the original
        /// column values. If the read throws, it returns 0. guarda_todo only deletes a row when
        /// LoadByPrimaryKey succeeds for the id returned.
        /// </summary>
        private int devuelve_valor(BusinessObjects.ErpVistaCestaPresupuesto linea)
        {
            try
            {
                return Convert.ToInt32(linea.GetOriginalColumnValue("cesta_id"));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Validate commits the active grid editor and stops the save if validation fails. The save
        /// runs only after the user answers Yes.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {
                return;
            }

            if (mbox.msgbox("¿Desea Confirmar los Cambios?", "Cesta de Presupuesto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                this.guarda_todo();
                mbox.msgbox("Guardado con Éxito", false);

            }
        }

        /// <summary>
        /// Persists the basket to ErpCestaPresupuesto in two passes: queued deletions first, then
        /// field updates for the lines in the collection. The add-products, change-supplier,
        /// empty-basket and generate-order actions also call it, so their changes reach the
        /// database.
        /// </summary>
        private void guarda_todo()
        {
            // Ends any pending edit so a quantity still being typed is on the entity before it is
            // copied.
            this.bindingSource1.EndEdit();
            BusinessObjects.ErpCestaPresupuesto cesta = new BusinessObjects.ErpCestaPresupuesto();

            foreach (BusinessObjects.ErpVistaCestaPresupuesto linea in lineas_delete)
            {
                // One entity is reused for every line, and QueryReset clears the previous load
                // before each lookup.
                cesta.QueryReset();
                if (cesta.LoadByPrimaryKey(devuelve_valor(linea)))
                {
                    cesta.MarkAsDeleted();
                    cesta.Save();
                }
            }
            // Clearing prevents the same ids from being deleted again on the next save.
            lineas_delete.Clear();

            BusinessObjects.ErpCestaPresupuesto cesta2 = new BusinessObjects.ErpCestaPresupuesto();
            // Only quantity, observation, supplier and description are written back. The other
            // view columns are read-only in the grid and are not copied.
            foreach (BusinessObjects.ErpVistaCestaPresupuesto linea in this.erpVistaCestaPresupuestoCollection1)
            {

                cesta2.QueryReset();

                if (cesta2.LoadByPrimaryKey(linea.CestaId.GetValueOrDefault()))
                {

                    cesta2.CestaCantidad = linea.CestaCantidad.GetValueOrDefault();
                    cesta2.CestaObservacion = linea.CestaObservacion;
                    // The supplier code is a string in the view but an int in the table. A code of
                    // "120" is stored as 120, and a null code clears the supplier. A non-numeric
                    // code makes int.Parse throw partway through the loop, after earlier lines
                    // were already saved.
                    if (linea.ProveedorCodigo != null)
                        cesta2.CestaProveedor = int.Parse(linea.ProveedorCodigo);
                    else
                        cesta2.CestaProveedor = null;
                    cesta2.CestaDescripcion = linea.ProductoDescripcion;
                    cesta2.Save();
                }
            }
        }

        /// <summary>
        /// Opens the product form for the focused line (Current), not every selected row.
        /// CambioDatosProductos is connected to RecargaUI.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaCestaPresupuesto linea = (BusinessObjects.ErpVistaCestaPresupuesto)this.bindingSource1.Current;
                List<int> lista = new List<int>();
                lista.Add(linea.ProductoId.GetValueOrDefault());
                Productos.frmNuevoProducto frmproduc = new Productos.frmNuevoProducto(lista, linea.ProductoId.GetValueOrDefault());
                frmproduc.CambioDatosProductos += RecargaUI;
                frmproduc.ShowDialog();
                frmproduc.Dispose();
            }
        }

        /// <summary>
        /// Receives change events from the product and budget forms opened here. Its body runs no
        /// code, so the grid keeps its current rows until recarga runs.
        /// </summary>
        private void RecargaUI(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the supplier form for the first selected row's supplier code.
        /// </summary>
        private void btnproveedor_Click(object sender, EventArgs e)
        {
            string cod = "";
            // No selection (index out of range) or a null code (ToString throws) leaves cod empty,
            // and then nothing opens.
            try { cod = this.gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], this.colprovcodigo).ToString(); } catch { }
            if ((cod != null) && (cod.Trim() != ""))
            {
                BusinessObjects.ErpProveedor proveedor = new BusinessObjects.ErpProveedor();
                proveedor.Query.Where(proveedor.Query.ProveedorCodigo == cod);
                if (proveedor.Query.Load())
                {
                    Proveedores.frmNuevoProveedor frmproveedor = new Proveedores.frmNuevoProveedor(proveedor.ProveedorId.GetValueOrDefault());
                    frmproveedor.modo_nuevo = false;
                    frmproveedor.ShowDialog();
                    frmproveedor.Dispose();
                }
            }
        }


        /// <summary>
        /// Assigns a chosen supplier to every selected line, saves the whole basket and reloads it.
        /// The reload refreshes the supplier columns from the view.
        /// </summary>
        private void btnpacto_Click(object sender, EventArgs e)
        {


            if (this.gridView1.SelectedRowsCount > 0)
            {
                string descprov = "";
                descprov = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Proveedor);
                // A null, empty or "-1" result from the selector ends the handler without changing
                // anything.
                if ((descprov != null) && (descprov != "") && (descprov != "-1"))
                {
                    if (mbox.msgbox("Sí Continua se Guardará la Cesta de Presupuestos con el nuevo proveedor aplicado. ¿ Deseas Continuar ?", "Cesta de Presupuesto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {

                        // Validation runs after the confirmation, so the user may answer Yes and
                        // still have nothing changed if a grid editor fails validation.
                        if (!this.Validate())
                        {
                            return;
                        }


                        this.bindingSource1.EndEdit();
                        int[] filaseleccionada = this.gridView1.GetSelectedRows();
                        List<int> idfilas = new List<int>();
                        // obtener_hijos_grid turns the selected row handles into the handle list
                        // used to fetch each line with GetRow.
                        Funciones_Estandar.obtener_hijos_grid(filaseleccionada, ref this.gridView1, ref idfilas);
                        for (int i = 0; i < idfilas.Count; i++)
                        {
                            BusinessObjects.ErpVistaCestaPresupuesto linea = (BusinessObjects.ErpVistaCestaPresupuesto)this.gridView1.GetRow(idfilas[i]);
                            linea.ProveedorCodigo = descprov;
                        }
                        this.bindingSource1.ResetBindings(false);
                        // Saving before recarga is required: recarga replaces the collection from
                        // the database and would discard the new codes.
                        this.guarda_todo();
                        this.recarga();
                    }
                }
            }
        }



        /// <summary>
        /// Exports the grid through FuncionesComponentes.ExportaExcel. The button is enabled only
        /// with the EXPORTAR A EXCEL permission.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.gridControl1, false, "", true);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maximizes the form and records its name for the current user through DBHelperBusiness.
        /// restauratarVentana removes that record.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Once the form is first shown, passes the form and the current user id to
        /// maximiza_ventana.
        /// </summary>
        private void FrmCestaPresupuesto_Shown(object sender, EventArgs e)
        {
            Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Marks the focused line deleted and queues it. The database row is removed only when
        /// guarda_todo next runs.
        /// </summary>
        private void btneliminarlinea_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Desea Eliminar la Línea de la Cesta?", "Cesta de Presupuesto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                BusinessObjects.ErpVistaCestaPresupuesto linea = (BusinessObjects.ErpVistaCestaPresupuesto)this.bindingSource1.Current;
                linea.MarkAsDeleted();
                lineas_delete.Add(linea);
                this.bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Queues every line for deletion and saves at once, so emptying the basket reaches the
        /// database without pressing Guardar Cesta.
        /// </summary>
        private void btnvaciarcesta_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Deseas Vaciar la cesta de Presupuesto?", "Cesta de Presupuesto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                foreach (BusinessObjects.ErpVistaCestaPresupuesto linea in this.erpVistaCestaPresupuestoCollection1)
                {
                    linea.MarkAsDeleted();
                    lineas_delete.Add(linea);
                }
                this.bindingSource1.ResetBindings(false);
                this.guarda_todo();
            }
        }

        private void FrmCestaPresupuesto_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Escape closes the form. This handler does not call guarda_todo first.
        /// </summary>
        private void FrmCestaPresupuesto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Saves pending edits before opening the add dialog. The recarga after the dialog reloads
        /// from the database, so saving first keeps those edits and shows the newly added lines.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {
                return;
            }
            this.guarda_todo();
            FrmAñadirACestaPresupuesto f = new FrmAñadirACestaPresupuesto(false, TarifasCN.ModoTarifa.Normal, "", "");
            f.ShowDialog();
            f.Dispose();

            this.recarga();
        }



        private void gridControl1_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// QueryReset drops earlier query criteria, so Load brings back every row of the view. The
        /// grid is refreshed and focused afterwards.
        /// </summary>
        private void recarga()
        {
            erpVistaCestaPresupuestoCollection1.QueryReset();
            erpVistaCestaPresupuestoCollection1.Query.Load();
            this.bindingSource1.ResetBindings(false);
            this.gridView1.Focus();
        }

        /// <summary>
        /// Shows stock in every warehouse for the focused line's product code. Any exception is
        /// swallowed.
        /// </summary>
        private void consultarStockTodosLosAlmacenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gridView1.SelectedRowsCount > 0)
                {
                    BusinessObjects.ErpVistaCestaPresupuesto linea = (BusinessObjects.ErpVistaCestaPresupuesto)this.bindingSource1.Current;
                    Productos.FrmStockArticulo stock = new Productos.FrmStockArticulo(linea.ProductoCodigo);
                    stock.ShowDialog();
                    stock.Dispose();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Edits the focused line's observation in memory and prefills the box with the current
        /// text, or an empty string when it is null. guarda_todo later writes it to
        /// CestaObservacion.
        /// </summary>
        private void modificarComentarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpVistaCestaPresupuesto linea = (BusinessObjects.ErpVistaCestaPresupuesto)this.bindingSource1.Current;
            string com = "";
            if (linea.CestaObservacion != null)
                com = linea.CestaObservacion;
            string comen = Genericas.InputBox.showInputBox("Modificar Comentario", "Introduzca comentario", com, 250, false, false, false, false);
            linea.CestaObservacion = comen;
            this.bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Prints yearly statistics for the product codes (ProductoCodigo) of all selected rows.
        /// Any exception is swallowed.
        /// </summary>
        private void imprimirEstadisticasAnualesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    int[] filaseleccionada = this.gridView1.GetSelectedRows();
                    List<int> idfilas = new List<int>();
                    List<string> codigos = new List<string>();
                    Funciones_Estandar.obtener_hijos_grid(filaseleccionada, ref this.gridView1, ref idfilas);
                    for (int i = 0; i < idfilas.Count; i++)
                    {
                        codigos.Add((string)this.gridView1.GetRowCellValue(idfilas[i], this.colCodigo));
                    }


                    BusinessObjects.VistaProductosCollection productoscol = new BusinessObjects.VistaProductosCollection();
                    productoscol.CustomCargarEstadisticasAnuales(codigos, "-1");
                    // When no statistics load, nothing is printed and no message is shown.
                    if (productoscol.Count == 0)
                    {
                        return;
                    }

                    Informes2.Productos.informeVistaProductos informe = new Informes2.Productos.informeVistaProductos();
                    informe.DataSource = productoscol;
                    Informes2.ImprimirInforme f = new Informes2.ImprimirInforme(informe, "Productos");
                    f.ShowDialog();
                    f.Dispose();
                }
                catch
                {

                }


            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.SelectAll();
        }

        /// <summary>
        /// Edits the focused line's description. A null or blank answer keeps the old text.
        /// guarda_todo stores the new text in CestaDescripcion.
        /// </summary>
        private void modificarDescripciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpVistaCestaPresupuesto linea = (BusinessObjects.ErpVistaCestaPresupuesto)this.bindingSource1.Current;
            string descr = "";
            descr = linea.ProductoDescripcion;
            string nueva = Genericas.InputBox.showInputBox("Modificar Descripción", "Introduzca Descripción", descr, 250, false, false, false, false);
            if (nueva != null && nueva.Trim() != "")
                linea.ProductoDescripcion = nueva;
            this.bindingSource1.ResetBindings(false);
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Generates supplier orders from the selected lines. Every selected line must have a
        /// supplier, the data dialog must end with OK, and the user must confirm. Only then is the
        /// basket saved and genera_pedido run under a loading message. If nothing is selected, the
        /// steps still run and no order is generated.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {
                return;
            }

            this.bindingSource1.EndEdit();
            int[] filaseleccionada = this.gridView1.GetSelectedRows();
            List<int> idfilas = new List<int>();
            Funciones_Estandar.obtener_hijos_grid(filaseleccionada, ref this.gridView1, ref idfilas);
            List<BusinessObjects.ErpVistaCestaPresupuesto> lineas_sele = new List<BusinessObjects.ErpVistaCestaPresupuesto>();
            for (int i = 0; i < idfilas.Count; i++)
            {
                BusinessObjects.ErpVistaCestaPresupuesto linea = (BusinessObjects.ErpVistaCestaPresupuesto)this.gridView1.GetRow(idfilas[i]);
                // One line without a supplier cancels the whole operation before any dialog. The
                // grid shows such lines in red.
                if (linea.ProveedorCodigo == null)
                {
                    mbox.msgbox("Existen Líneas Sin Seleccionar Proveedor", false);
                    return;
                }

                lineas_sele.Add(linea);

                //Hacemos un array con todas las líneas seleccionadas
                //La idea sería generar un pedido por cada proveedor que hay seleccionado en esas líneas.



            }


            Almacenes.FrmObtenerDatosProvGenera frmdatospped = new Almacenes.FrmObtenerDatosProvGenera();
            frmdatospped.ShowDialog();//se despliega la ventana con los datos detaller
            frmdatospped.Dispose();

            if (!(frmdatospped.DialogResult == DialogResult.OK))
            {
                MessageBox.Show("No se han rellenado correctamente los datos de la generación del pedido del proveedor. Proceso cancelado");
                frmdatospped.Dispose();
                return;
            }
            
            
            
            
            // guarda_todo runs only after the user confirms, so quantities edited in the grid are
            // stored before the basket rows are flagged as generated.
            if(mbox.msgbox("¿Deseas Realizar la Generación de los Pedidos?", "Cesta de Presupuesto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
            {
                this.guarda_todo();
            }
            else
            {
                return;
            }

      
            // genera_pedido takes no parameters, so the lines and the header data are passed
            // through these fields.
            this.Lineas_seleccionadas = lineas_sele;
            this.datos_ped = frmdatospped.DatosPedidoProv;


            Genericas.Funciones_Estandar.Funcion func = genera_pedido;
            Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Pedidos...", func, "", false);


            // Exactly one order offers to open it. Any other count, including zero, takes the
            // printing branch.
            if (pedidos.Count == 1)
            {
                if (mbox.msgbox("El pedido de proveedor se ha generado correctamente, ¿Deseas ver el Pedido de Proveedor Generado? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    PedProveedorDS.ERP_PEDIDO_PROVEEDORRow dr = TiendaNegocio.PedidoProveedorCN.devuelve_pedido_prov(pedidos[0]);
                    PedProveedor.frmDatosPedidoProveedor frmdatospedpro = new PedProveedor.frmDatosPedidoProveedor(dr);
                    frmdatospedpro.ShowDialog();
                    frmdatospedpro.Dispose();
                }
            }
            else
            {
                if (mbox.msgbox("Los Pedidos de proveedor se han generado correctamente, ¿ Deseas imprimirlos ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    List<int> codigostoprint = new List<int>();
                    List<string> codigoscli = new List<string>();

                
                    Informes2.PedidoProveedor.infPedidoProveedor infpedido = new Informes2.PedidoProveedor.infPedidoProveedor();
                    BusinessObjects.ErpPedidoProveedorCollection pedidoscol = new BusinessObjects.ErpPedidoProveedorCollection();
                    // Loads the generated orders by id, converts their codes to text for the
                    // report, and collects each order id and supplier code for the print dialog.
                    bool valoridevue = pedidoscol.CustomCargarPedidosProveedor(pedidos);
                    if (valoridevue == true)
                    {
                        foreach (BusinessObjects.ErpPedidoProveedor ped in pedidoscol)
                        {
                            ped.cambiaCodigosPorTexto();

                            codigostoprint.Add(ped.PedProveedorId.GetValueOrDefault());
                            codigoscli.Add(ped.PedProveedorCodProveedor);
                        }
                       
                        infpedido.DataSource = pedidoscol;
                        Informes2.ImprimirInforme imprimir = new Informes2.ImprimirInforme(infpedido, "PedidoProveedor");
                        imprimir.ids_Docs = codigostoprint;
                        imprimir.cod_proveedores = codigoscli;
                        imprimir.ShowDialog();
                        imprimir.Dispose();
                    }

                }
            }

            // Emptying the ids here stops them from carrying into the next generation.
            pedidos.Clear();

        }

        /// <summary>
        /// Groups Lineas_seleccionadas and creates one supplier order per group. With Almacen "-1",
        /// lines are grouped by supplier and warehouse. With supplier 10 in warehouses 01 and 02
        /// and supplier 20 in 01, that gives three orders. Otherwise every line's warehouse becomes
        /// the chosen one, and the same lines give two orders, one per supplier.
        /// </summary>
        private void genera_pedido()
        {
            if (this.datos_ped["Almacen"] == "-1")//Se genera un pedido por cada almacén y por cada prov
            {
                Dictionary<string, Dictionary<string, List<BusinessObjects.ErpVistaCestaPresupuesto>>> lineas_prov_almacen = new Dictionary<string, Dictionary<string, List<BusinessObjects.ErpVistaCestaPresupuesto>>>();
                //Hacemos el diccionario
                foreach (BusinessObjects.ErpVistaCestaPresupuesto linea in this.Lineas_seleccionadas)
                {


                    // Builds a two-level map: supplier code, then warehouse code, then lines. The
                    // first line of a new pair creates its list, and later lines append to it.
                    if (!lineas_prov_almacen.ContainsKey(linea.ProveedorCodigo))
                    {

                        Dictionary<string, List<BusinessObjects.ErpVistaCestaPresupuesto>> almacen_pedido = new Dictionary<string, List<BusinessObjects.ErpVistaCestaPresupuesto>>();
                        List<BusinessObjects.ErpVistaCestaPresupuesto> lineas = new List<BusinessObjects.ErpVistaCestaPresupuesto>();
                        lineas.Add(linea);
                        almacen_pedido.Add(linea.CestaAlm, lineas);
                        lineas_prov_almacen.Add(linea.ProveedorCodigo, almacen_pedido);

                    }
                    else
                    {

                        if (!lineas_prov_almacen[linea.ProveedorCodigo].ContainsKey(linea.CestaAlm))
                        {
                            List<BusinessObjects.ErpVistaCestaPresupuesto> lineas = new List<BusinessObjects.ErpVistaCestaPresupuesto>();
                            lineas.Add(linea);
                            lineas_prov_almacen[linea.ProveedorCodigo].Add(linea.CestaAlm, lineas);
                        }
                        else
                        {
                            lineas_prov_almacen[linea.ProveedorCodigo][linea.CestaAlm].Add(linea);
                        }


                    }
                }


                this.pedidos.Clear();
                //Ahora recorremos el diccionario y generamos los pedidos de proveedor 
                foreach (KeyValuePair<string, Dictionary<string, List<BusinessObjects.ErpVistaCestaPresupuesto>>> pare in lineas_prov_almacen)
                {

                    // The shared datos_ped is passed to every call with its Proveedor entry set to
                    // the current group. After the loop, the entry holds the last supplier
                    // processed.
                    datos_ped["Proveedor"] = pare.Key;
                    foreach (KeyValuePair<string, List< BusinessObjects.ErpVistaCestaPresupuesto>> pareAlmacen in pare.Value)
                    {
                        pedidos.Add(PedidoProveedorCN.GeneraPedidoProveedorDesdeGenerador(pareAlmacen.Value,datos_ped));
                    }
                }
            }
            else//Se genera un pedido por cada proveedor. El almacén se queda con el que se haya seleccionado en la pantalla de seleccion de proveedor.
            {
                // The chosen warehouse overwrites CestaAlm on every selected line before grouping
                // by supplier alone.
                string codalmacen = datos_ped["Almacen"];
                foreach (BusinessObjects.ErpVistaCestaPresupuesto linea in this.Lineas_seleccionadas)
                {
                    linea.CestaAlm = codalmacen;
                }
                Dictionary<string, List<BusinessObjects.ErpVistaCestaPresupuesto>> lineas_prov = new Dictionary<string, List<BusinessObjects.ErpVistaCestaPresupuesto>>();
                foreach (BusinessObjects.ErpVistaCestaPresupuesto linea in this.Lineas_seleccionadas)
                {

                    if (!lineas_prov.ContainsKey(linea.ProveedorCodigo))
                    {
                        List<BusinessObjects.ErpVistaCestaPresupuesto> lineas = new List<BusinessObjects.ErpVistaCestaPresupuesto>();
                        lineas.Add(linea);
                        lineas_prov.Add(linea.ProveedorCodigo,lineas);
                    }
                    else
                    {
                        lineas_prov[linea.ProveedorCodigo].Add(linea);
                    }
                }


                this.pedidos.Clear();
                //Ahora recorremos el diccionario y generamos los pedidos de proveedor 
                foreach (KeyValuePair<string,List<BusinessObjects.ErpVistaCestaPresupuesto>> pare in lineas_prov)
                {

                    datos_ped["Proveedor"] = pare.Key;
                   
                        pedidos.Add(PedidoProveedorCN.GeneraPedidoProveedorDesdeGenerador(pare.Value, datos_ped));
                    
                }
            }

            // Flags each line's table row as generated and marks the view line deleted, so the
            // refreshed grid no longer shows it.
            foreach (BusinessObjects.ErpVistaCestaPresupuesto linea in this.Lineas_seleccionadas)
            {
                BusinessObjects.ErpCestaPresupuesto linea2 = new BusinessObjects.ErpCestaPresupuesto();
                linea2.LoadByPrimaryKey(linea.CestaId.GetValueOrDefault());
                linea2.CestaGenerado = true;
                linea2.Save();
                linea.MarkAsDeleted();
            }

            this.bindingSource1.ResetBindings(false);
            this.gridView1.ClearSelection();


        }

        /// <summary>
        /// When the focused line's table row has a CestaLineaPre value, that value is used as the
        /// budget number. The budget is loaded and its first header row opens in frmDatosPresup.
        /// Without that value, nothing happens.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
             {
                BusinessObjects.ErpVistaCestaPresupuesto linea = (BusinessObjects.ErpVistaCestaPresupuesto)this.bindingSource1.Current;
                BusinessObjects.ErpCestaPresupuesto linea2 = new BusinessObjects.ErpCestaPresupuesto();
                linea2.LoadByPrimaryKey(linea.CestaId.GetValueOrDefault());
                if (linea2.CestaLineaPre.HasValue)
                {

                    int numPresup = linea2.CestaLineaPre.GetValueOrDefault();
                    TiendaDatos.PresupuestoDS        Presupuesto            = new TiendaDatos.PresupuestoDS ();
                    //Obtenemos los datos de cabecera del presupuesto
                    TiendaNegocio.PresupuestoCN.CargarPresupuesto(Presupuesto, numPresup);
                    TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow drPres = Presupuesto.ERP_PRESUPUESTO[0];

                    frmDatosPresup frmpresupuesto = new frmDatosPresup(drPres);
                    frmpresupuesto.CambioDatos += RecargaUI;
                    frmpresupuesto.ShowDialog();
                    frmpresupuesto.Dispose();
                }
             }

        }

        /// <summary>
        /// Disposes the designer container along with the form.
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
        /// Designer layout. Only CestaCantidad uses the N4 numeric editor, and most other columns
        /// are read-only. colasigprov shows the supplier's razón social, or 'Sin Proveedor
        /// Asignado' painted red when ProveedorCodigo is empty. colstocktotalalm adds real and
        /// virtual warehouse stock. coldiferencia is Smaximoalm minus Stockrealalm, for example max
        /// 50 and real 12 give 38, and it is 0 when the maximum is null or 0. coltipo maps 0, 1 and
        /// 2 to labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCestaPresupuesto));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colasigprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.btneliminarlinea = new System.Windows.Forms.ToolStripButton();
            this.btnvaciarcesta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btncambioproveedor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnproveedor = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consultarStockTodosLosAlmacenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarDescripciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarComentarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirEstadisticasAnualesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaCestaPresupuestoCollection1 = new BusinessObjects.ErpVistaCestaPresupuestoCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colProductoReferenciaweb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarcacod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodbarras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferenciaprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colultimacompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunicajas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovmovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovcalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colporcposta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codprovemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovincprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontacprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrazon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colubica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvirtual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstocktotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockminimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockmaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockvirtualalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstocktotalalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV60ALM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv180ALM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodclas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodtipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodusuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomusuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidprod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(1151, 507);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1151, 33);
            this.lblTitulo.Text = "Cesta de Presupuestos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1151, 507);
            // 
            // colasigprov
            // 
            this.colasigprov.Caption = "Prov. Asignado";
            this.colasigprov.FieldName = "colasigprov";
            this.colasigprov.Name = "colasigprov";
            this.colasigprov.OptionsColumn.AllowEdit = false;
            this.colasigprov.OptionsColumn.AllowFocus = false;
            this.colasigprov.UnboundExpression = "Iif(IsNullOrEmpty([ProveedorCodigo]),'Sin Proveedor Asignado'  , [ProveedorRazonSocial])";
            this.colasigprov.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colasigprov.Visible = true;
            this.colasigprov.VisibleIndex = 4;
            this.colasigprov.Width = 175;
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.bNuevoDetalle,
            this.btneliminarlinea,
            this.btnvaciarcesta,
            this.toolStripSeparator4,
            this.btncambioproveedor,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton6,
            this.toolStripButton2,
            this.btnproveedor,
            this.bExcel,
            this.toolStripSeparator5,
            this.toolStripDropDownButton1,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 468);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1151, 39);
            this.ERP_MODULOS_NAV.TabIndex = 55;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.media_floppy;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(120, 36);
            this.toolStripButton1.Text = "Guardar Cesta ";
            this.toolStripButton1.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = Resource22.list_add;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(125, 36);
            this.bNuevoDetalle.Text = "Añadir Productos";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // btneliminarlinea
            // 
            this.btneliminarlinea.Image = Resource22.list_remove;
            this.btneliminarlinea.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminarlinea.Name = "btneliminarlinea";
            this.btneliminarlinea.RightToLeftAutoMirrorImage = true;
            this.btneliminarlinea.Size = new System.Drawing.Size(124, 36);
            this.btneliminarlinea.Text = "Eliminar de Cesta";
            this.btneliminarlinea.ToolTipText = "F10";
            this.btneliminarlinea.Click += new System.EventHandler(this.btneliminarlinea_Click);
            // 
            // btnvaciarcesta
            // 
            this.btnvaciarcesta.Image = Resource22.edit_delete;
            this.btnvaciarcesta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnvaciarcesta.Name = "btnvaciarcesta";
            this.btnvaciarcesta.RightToLeftAutoMirrorImage = true;
            this.btnvaciarcesta.Size = new System.Drawing.Size(106, 36);
            this.btnvaciarcesta.Text = "Vaciar Cesta";
            this.btnvaciarcesta.ToolTipText = "F10";
            this.btnvaciarcesta.Click += new System.EventHandler(this.btnvaciarcesta_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // btncambioproveedor
            // 
            this.btncambioproveedor.Image = global::galriVik.Properties.Resources.system_users;
            this.btncambioproveedor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btncambioproveedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambioproveedor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambioproveedor.Name = "btncambioproveedor";
            this.btncambioproveedor.Size = new System.Drawing.Size(145, 36);
            this.btncambioproveedor.Text = "Cambiar Proveedor";
            this.btncambioproveedor.Click += new System.EventHandler(this.btnpacto_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::galriVik.Properties.Resources.document_open;
            this.toolStripButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(237, 36);
            this.toolStripButton3.Text = "Generar Pedido Líneas Seleccionadas";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = Resource22.view_refresh;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(89, 36);
            this.toolStripButton6.Text = "Recargar";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Properties.Resources.UtilityText;
            this.toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(111, 36);
            this.toolStripButton2.Text = "Ver Producto";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // btnproveedor
            // 
            this.btnproveedor.Image = global::galriVik.Properties.Resources.package_x_generic;
            this.btnproveedor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnproveedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnproveedor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnproveedor.Name = "btnproveedor";
            this.btnproveedor.Size = new System.Drawing.Size(116, 36);
            this.btnproveedor.Text = "Ver Proveedor";
            this.btnproveedor.Click += new System.EventHandler(this.btnproveedor_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(82, 26);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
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
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridControl1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 33);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10);
            this.panel4.Size = new System.Drawing.Size(1151, 435);
            this.panel4.TabIndex = 57;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(10, 10);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControl1.Size = new System.Drawing.Size(1131, 415);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.Tag = "C";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.consultarStockTodosLosAlmacenesToolStripMenuItem,
            this.modificarDescripciónToolStripMenuItem,
            this.modificarComentarioToolStripMenuItem,
            this.imprimirEstadisticasAnualesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(271, 114);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // consultarStockTodosLosAlmacenesToolStripMenuItem
            // 
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Name = "consultarStockTodosLosAlmacenesToolStripMenuItem";
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Text = "Consultar Stock Todos los Almacenes";
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Click += new System.EventHandler(this.consultarStockTodosLosAlmacenesToolStripMenuItem_Click);
            // 
            // modificarDescripciónToolStripMenuItem
            // 
            this.modificarDescripciónToolStripMenuItem.Name = "modificarDescripciónToolStripMenuItem";
            this.modificarDescripciónToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.modificarDescripciónToolStripMenuItem.Text = "Modificar Descripción";
            this.modificarDescripciónToolStripMenuItem.Click += new System.EventHandler(this.modificarDescripciónToolStripMenuItem_Click);
            // 
            // modificarComentarioToolStripMenuItem
            // 
            this.modificarComentarioToolStripMenuItem.Name = "modificarComentarioToolStripMenuItem";
            this.modificarComentarioToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.modificarComentarioToolStripMenuItem.Text = "Modificar Comentario";
            this.modificarComentarioToolStripMenuItem.Click += new System.EventHandler(this.modificarComentarioToolStripMenuItem_Click);
            // 
            // imprimirEstadisticasAnualesToolStripMenuItem
            // 
            this.imprimirEstadisticasAnualesToolStripMenuItem.Name = "imprimirEstadisticasAnualesToolStripMenuItem";
            this.imprimirEstadisticasAnualesToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.imprimirEstadisticasAnualesToolStripMenuItem.Text = "Imprimir Estadisticas Anuales";
            this.imprimirEstadisticasAnualesToolStripMenuItem.Click += new System.EventHandler(this.imprimirEstadisticasAnualesToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaCestaPresupuestoCollection1;
            // 
            // erpVistaCestaPresupuestoCollection1
            // 
            this.erpVistaCestaPresupuestoCollection1.AllowDelete = true;
            this.erpVistaCestaPresupuestoCollection1.AllowEdit = true;
            this.erpVistaCestaPresupuestoCollection1.AllowNew = true;
            this.erpVistaCestaPresupuestoCollection1.EnableHierarchicalBinding = true;
            this.erpVistaCestaPresupuestoCollection1.Filter = "";
            this.erpVistaCestaPresupuestoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaCestaPresupuestoCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colalm,
            this.colCodigo,
            this.colProductoDescripcion,
            this.colPedir,
            this.colProductoReferenciaweb,
            this.colfamilia,
            this.colmarca,
            this.colmarcacod,
            this.colcodbarras,
            this.colModelo,
            this.colreferenciaprov,
            this.colultimacompra,
            this.gridColumn1,
            this.colunicajas,
            this.colprovcliente,
            this.colprovcodigo,
            this.colprovmovil,
            this.colprovnombre,
            this.colprovcalle,
            this.colporcposta,
            this.codprovemail,
            this.collocal,
            this.colprovincprov,
            this.colcontacprov,
            this.colrazon,
            this.colv15,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.colubica,
            this.colseccion,
            this.colstockreal,
            this.colvirtual,
            this.colstocktotal,
            this.colstockminimo,
            this.colstockmaximo,
            this.colstockalm,
            this.colstockvirtualalm,
            this.colstocktotalalm,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.colV60ALM,
            this.colv180ALM,
            this.gridColumn10,
            this.colcomentario,
            this.coldiferencia,
            this.colcodclas,
            this.colcodtipo,
            this.coltipo,
            this.colcodusuario,
            this.colnomusuario,
            this.colfecha,
            this.colidprod,
            this.colasigprov,
            this.colpresupuesto});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colasigprov;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "IsNullOrEmpty([ProveedorCodigo])";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colalm
            // 
            this.colalm.Caption = "Almacén";
            this.colalm.FieldName = "CestaAlm";
            this.colalm.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colalm.Name = "colalm";
            this.colalm.OptionsColumn.AllowEdit = false;
            this.colalm.OptionsColumn.AllowFocus = false;
            this.colalm.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colalm.Visible = true;
            this.colalm.VisibleIndex = 0;
            this.colalm.Width = 52;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "ProductoCodigo";
            this.colCodigo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsColumn.AllowFocus = false;
            this.colCodigo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            this.colCodigo.Width = 114;
            // 
            // colProductoDescripcion
            // 
            this.colProductoDescripcion.Caption = "Descripción";
            this.colProductoDescripcion.FieldName = "ProductoDescripcion";
            this.colProductoDescripcion.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProductoDescripcion.Name = "colProductoDescripcion";
            this.colProductoDescripcion.OptionsColumn.AllowEdit = false;
            this.colProductoDescripcion.OptionsColumn.AllowFocus = false;
            this.colProductoDescripcion.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colProductoDescripcion.Visible = true;
            this.colProductoDescripcion.VisibleIndex = 2;
            this.colProductoDescripcion.Width = 239;
            // 
            // colPedir
            // 
            this.colPedir.Caption = "Cantidad";
            this.colPedir.ColumnEdit = this.repositoryItemTextEdit2;
            this.colPedir.DisplayFormat.FormatString = "n4";
            this.colPedir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPedir.FieldName = "CestaCantidad";
            this.colPedir.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colPedir.Name = "colPedir";
            this.colPedir.Visible = true;
            this.colPedir.VisibleIndex = 3;
            this.colPedir.Width = 103;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.repositoryItemTextEdit2.AppearanceFocused.BackColor2 = System.Drawing.Color.FromArgb(255, 224, 192);
            this.repositoryItemTextEdit2.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTextEdit2.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemTextEdit2.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "N4";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Mask.EditMask = "N4";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colProductoReferenciaweb
            // 
            this.colProductoReferenciaweb.Caption = "Referencia Web";
            this.colProductoReferenciaweb.FieldName = "ProductoReferenciaweb";
            this.colProductoReferenciaweb.Name = "colProductoReferenciaweb";
            this.colProductoReferenciaweb.OptionsColumn.AllowEdit = false;
            this.colProductoReferenciaweb.OptionsColumn.AllowFocus = false;
            // 
            // colfamilia
            // 
            this.colfamilia.Caption = "Familia";
            this.colfamilia.FieldName = "FamiliaNombre";
            this.colfamilia.Name = "colfamilia";
            this.colfamilia.OptionsColumn.AllowEdit = false;
            this.colfamilia.OptionsColumn.AllowFocus = false;
            // 
            // colmarca
            // 
            this.colmarca.Caption = "Marca";
            this.colmarca.FieldName = "MarcaNombre";
            this.colmarca.Name = "colmarca";
            this.colmarca.OptionsColumn.AllowEdit = false;
            this.colmarca.OptionsColumn.AllowFocus = false;
            // 
            // colmarcacod
            // 
            this.colmarcacod.Caption = "Cód. Marca";
            this.colmarcacod.FieldName = "MarcaCodigo";
            this.colmarcacod.Name = "colmarcacod";
            this.colmarcacod.OptionsColumn.AllowEdit = false;
            this.colmarcacod.OptionsColumn.AllowFocus = false;
            // 
            // colcodbarras
            // 
            this.colcodbarras.Caption = "Cod. Barras";
            this.colcodbarras.FieldName = "ProductoCodigoBarras";
            this.colcodbarras.Name = "colcodbarras";
            this.colcodbarras.OptionsColumn.AllowEdit = false;
            this.colcodbarras.OptionsColumn.AllowFocus = false;
            // 
            // colModelo
            // 
            this.colModelo.Caption = "Módelo";
            this.colModelo.FieldName = "ProductoModelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.OptionsColumn.AllowEdit = false;
            this.colModelo.OptionsColumn.AllowFocus = false;
            // 
            // colreferenciaprov
            // 
            this.colreferenciaprov.Caption = "Referencia Proveedor";
            this.colreferenciaprov.FieldName = "ProductoRefproveedor";
            this.colreferenciaprov.Name = "colreferenciaprov";
            this.colreferenciaprov.OptionsColumn.AllowEdit = false;
            this.colreferenciaprov.OptionsColumn.AllowFocus = false;
            // 
            // colultimacompra
            // 
            this.colultimacompra.Caption = "Última Compra";
            this.colultimacompra.FieldName = "ProductoUltimacompra";
            this.colultimacompra.Name = "colultimacompra";
            this.colultimacompra.OptionsColumn.AllowEdit = false;
            this.colultimacompra.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Última Venta";
            this.gridColumn1.FieldName = "ProductoUltimaventa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // colunicajas
            // 
            this.colunicajas.Caption = "Unds. Caja";
            this.colunicajas.FieldName = "ProductoUndsporcaja";
            this.colunicajas.Name = "colunicajas";
            this.colunicajas.OptionsColumn.AllowEdit = false;
            this.colunicajas.OptionsColumn.AllowFocus = false;
            // 
            // colprovcliente
            // 
            this.colprovcliente.Caption = "Prov. Cod. Clt";
            this.colprovcliente.FieldName = "ProveedorCodCliente";
            this.colprovcliente.Name = "colprovcliente";
            this.colprovcliente.OptionsColumn.AllowEdit = false;
            this.colprovcliente.OptionsColumn.AllowFocus = false;
            // 
            // colprovcodigo
            // 
            this.colprovcodigo.Caption = "Cód. Prov";
            this.colprovcodigo.FieldName = "ProveedorCodigo";
            this.colprovcodigo.Name = "colprovcodigo";
            this.colprovcodigo.OptionsColumn.AllowEdit = false;
            this.colprovcodigo.OptionsColumn.AllowFocus = false;
            // 
            // colprovmovil
            // 
            this.colprovmovil.Caption = "Prov. Movil";
            this.colprovmovil.FieldName = "ProveedorMovil";
            this.colprovmovil.Name = "colprovmovil";
            this.colprovmovil.OptionsColumn.AllowEdit = false;
            this.colprovmovil.OptionsColumn.AllowFocus = false;
            // 
            // colprovnombre
            // 
            this.colprovnombre.Caption = "Prov. Nombre";
            this.colprovnombre.FieldName = "ProveedorNombre";
            this.colprovnombre.Name = "colprovnombre";
            this.colprovnombre.OptionsColumn.AllowEdit = false;
            this.colprovnombre.OptionsColumn.AllowFocus = false;
            // 
            // colprovcalle
            // 
            this.colprovcalle.Caption = "Prov. Direcc";
            this.colprovcalle.FieldName = "ProveedorCalle";
            this.colprovcalle.Name = "colprovcalle";
            this.colprovcalle.OptionsColumn.AllowEdit = false;
            this.colprovcalle.OptionsColumn.AllowFocus = false;
            // 
            // colporcposta
            // 
            this.colporcposta.Caption = "Prov. Cod. Postal";
            this.colporcposta.FieldName = "ProveedorCodPostal";
            this.colporcposta.Name = "colporcposta";
            this.colporcposta.OptionsColumn.AllowEdit = false;
            this.colporcposta.OptionsColumn.AllowFocus = false;
            // 
            // codprovemail
            // 
            this.codprovemail.Caption = "Prov. Email";
            this.codprovemail.FieldName = "ProveedorEmail";
            this.codprovemail.Name = "codprovemail";
            this.codprovemail.OptionsColumn.AllowEdit = false;
            this.codprovemail.OptionsColumn.AllowFocus = false;
            // 
            // collocal
            // 
            this.collocal.Caption = "Prov. Localidad";
            this.collocal.FieldName = "ProveedorLocalidad";
            this.collocal.Name = "collocal";
            this.collocal.OptionsColumn.AllowEdit = false;
            this.collocal.OptionsColumn.AllowFocus = false;
            // 
            // colprovincprov
            // 
            this.colprovincprov.Caption = "Prov. Provincia";
            this.colprovincprov.FieldName = "ProveedorProvincia";
            this.colprovincprov.Name = "colprovincprov";
            this.colprovincprov.OptionsColumn.AllowEdit = false;
            this.colprovincprov.OptionsColumn.AllowFocus = false;
            // 
            // colcontacprov
            // 
            this.colcontacprov.Caption = "Prov. Contacto";
            this.colcontacprov.FieldName = "ProveedorPersonacontacto";
            this.colcontacprov.Name = "colcontacprov";
            this.colcontacprov.OptionsColumn.AllowEdit = false;
            this.colcontacprov.OptionsColumn.AllowFocus = false;
            // 
            // colrazon
            // 
            this.colrazon.Caption = "Prov. Razón";
            this.colrazon.FieldName = "ProveedorRazonSocial";
            this.colrazon.Name = "colrazon";
            this.colrazon.OptionsColumn.AllowEdit = false;
            this.colrazon.OptionsColumn.AllowFocus = false;
            this.colrazon.Width = 147;
            // 
            // colv15
            // 
            this.colv15.FieldName = "V15";
            this.colv15.Name = "colv15";
            this.colv15.OptionsColumn.AllowEdit = false;
            this.colv15.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "V30.G";
            this.gridColumn2.FieldName = "V30";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "V180.G";
            this.gridColumn3.FieldName = "V180";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "V60.G";
            this.gridColumn4.FieldName = "V60";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "V365.G";
            this.gridColumn5.FieldName = "V365";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            // 
            // colubica
            // 
            this.colubica.Caption = "Ubicación";
            this.colubica.FieldName = "Ubicacion";
            this.colubica.Name = "colubica";
            this.colubica.OptionsColumn.AllowEdit = false;
            this.colubica.OptionsColumn.AllowFocus = false;
            // 
            // colseccion
            // 
            this.colseccion.Caption = "Sección";
            this.colseccion.FieldName = "SeccionDesc";
            this.colseccion.Name = "colseccion";
            this.colseccion.OptionsColumn.AllowEdit = false;
            this.colseccion.OptionsColumn.AllowFocus = false;
            // 
            // colstockreal
            // 
            this.colstockreal.Caption = "Stock Real General";
            this.colstockreal.DisplayFormat.FormatString = "n4";
            this.colstockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockreal.FieldName = "Stockreal";
            this.colstockreal.Name = "colstockreal";
            this.colstockreal.OptionsColumn.AllowEdit = false;
            this.colstockreal.OptionsColumn.AllowFocus = false;
            this.colstockreal.Width = 81;
            // 
            // colvirtual
            // 
            this.colvirtual.Caption = "Stock Virtual General";
            this.colvirtual.DisplayFormat.FormatString = "n4";
            this.colvirtual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvirtual.FieldName = "Stockvirtual";
            this.colvirtual.Name = "colvirtual";
            this.colvirtual.OptionsColumn.AllowEdit = false;
            this.colvirtual.OptionsColumn.AllowFocus = false;
            // 
            // colstocktotal
            // 
            this.colstocktotal.Caption = "Stock Total General";
            this.colstocktotal.DisplayFormat.FormatString = "n4";
            this.colstocktotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstocktotal.FieldName = "Realvirtual";
            this.colstocktotal.Name = "colstocktotal";
            this.colstocktotal.OptionsColumn.AllowEdit = false;
            this.colstocktotal.OptionsColumn.AllowFocus = false;
            // 
            // colstockminimo
            // 
            this.colstockminimo.Caption = "Stock Mínimo General";
            this.colstockminimo.DisplayFormat.FormatString = "n4";
            this.colstockminimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockminimo.FieldName = "Sminimo";
            this.colstockminimo.Name = "colstockminimo";
            this.colstockminimo.OptionsColumn.AllowEdit = false;
            this.colstockminimo.OptionsColumn.AllowFocus = false;
            // 
            // colstockmaximo
            // 
            this.colstockmaximo.Caption = "Stock Máximo General";
            this.colstockmaximo.DisplayFormat.FormatString = "n4";
            this.colstockmaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockmaximo.FieldName = "Smaximo";
            this.colstockmaximo.Name = "colstockmaximo";
            this.colstockmaximo.OptionsColumn.AllowEdit = false;
            this.colstockmaximo.OptionsColumn.AllowFocus = false;
            // 
            // colstockalm
            // 
            this.colstockalm.Caption = "Stock Real ";
            this.colstockalm.DisplayFormat.FormatString = "n4";
            this.colstockalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockalm.FieldName = "Stockrealalm";
            this.colstockalm.Name = "colstockalm";
            this.colstockalm.OptionsColumn.AllowEdit = false;
            this.colstockalm.OptionsColumn.AllowFocus = false;
            this.colstockalm.Visible = true;
            this.colstockalm.VisibleIndex = 5;
            this.colstockalm.Width = 92;
            // 
            // colstockvirtualalm
            // 
            this.colstockvirtualalm.Caption = "Stock Virtual ";
            this.colstockvirtualalm.DisplayFormat.FormatString = "n4";
            this.colstockvirtualalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockvirtualalm.FieldName = "Stockvirtualalm";
            this.colstockvirtualalm.Name = "colstockvirtualalm";
            this.colstockvirtualalm.OptionsColumn.AllowEdit = false;
            this.colstockvirtualalm.OptionsColumn.AllowFocus = false;
            this.colstockvirtualalm.Visible = true;
            this.colstockvirtualalm.VisibleIndex = 6;
            this.colstockvirtualalm.Width = 102;
            // 
            // colstocktotalalm
            // 
            this.colstocktotalalm.Caption = "Stock Total ";
            this.colstocktotalalm.DisplayFormat.FormatString = "n4";
            this.colstocktotalalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstocktotalalm.FieldName = "Stockrealvirtualalm";
            this.colstocktotalalm.Name = "colstocktotalalm";
            this.colstocktotalalm.OptionsColumn.AllowEdit = false;
            this.colstocktotalalm.OptionsColumn.AllowFocus = false;
            this.colstocktotalalm.UnboundExpression = "[Stockrealalm] + [Stockvirtualalm]";
            this.colstocktotalalm.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colstocktotalalm.Visible = true;
            this.colstocktotalalm.VisibleIndex = 7;
            this.colstocktotalalm.Width = 86;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Stock Máximo";
            this.gridColumn6.DisplayFormat.FormatString = "n4";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Smaximoalm";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Stock Mínimo";
            this.gridColumn7.DisplayFormat.FormatString = "n4";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Sminimoalm";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "V15.";
            this.gridColumn8.FieldName = "V15alm";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "V30.";
            this.gridColumn9.FieldName = "V30alm";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            // 
            // colV60ALM
            // 
            this.colV60ALM.Caption = "V60.";
            this.colV60ALM.FieldName = "V60alm";
            this.colV60ALM.Name = "colV60ALM";
            this.colV60ALM.OptionsColumn.AllowEdit = false;
            this.colV60ALM.OptionsColumn.AllowFocus = false;
            // 
            // colv180ALM
            // 
            this.colv180ALM.Caption = "V180.";
            this.colv180ALM.FieldName = "V180alm";
            this.colv180ALM.Name = "colv180ALM";
            this.colv180ALM.OptionsColumn.AllowEdit = false;
            this.colv180ALM.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "V365.";
            this.gridColumn10.FieldName = "V365alm";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            // 
            // colcomentario
            // 
            this.colcomentario.Caption = "Comentario";
            this.colcomentario.FieldName = "CestaCompraObservacion";
            this.colcomentario.Name = "colcomentario";
            this.colcomentario.OptionsColumn.AllowEdit = false;
            this.colcomentario.OptionsColumn.AllowFocus = false;
            this.colcomentario.Width = 115;
            // 
            // coldiferencia
            // 
            this.coldiferencia.Caption = "(SMax - S )";
            this.coldiferencia.DisplayFormat.FormatString = "n4";
            this.coldiferencia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldiferencia.FieldName = "coldiferencia";
            this.coldiferencia.Name = "coldiferencia";
            this.coldiferencia.OptionsColumn.AllowEdit = false;
            this.coldiferencia.OptionsColumn.AllowFocus = false;
            this.coldiferencia.UnboundExpression = "Iif( IsNull([Smaximoalm])  Or [Smaximoalm] == 0 , 0 ,[Smaximoalm] - [Stockrealalm] )";
            this.coldiferencia.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colcodclas
            // 
            this.colcodclas.Caption = "Cód. Clas";
            this.colcodclas.FieldName = "Codclas";
            this.colcodclas.Name = "colcodclas";
            this.colcodclas.OptionsColumn.AllowEdit = false;
            this.colcodclas.OptionsColumn.AllowFocus = false;
            // 
            // colcodtipo
            // 
            this.colcodtipo.Caption = "Cód. Tipo";
            this.colcodtipo.FieldName = "ProductoTipo";
            this.colcodtipo.Name = "colcodtipo";
            this.colcodtipo.OptionsColumn.AllowEdit = false;
            this.colcodtipo.OptionsColumn.AllowFocus = false;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo Artículo";
            this.coltipo.FieldName = "coltipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.OptionsColumn.AllowEdit = false;
            this.coltipo.OptionsColumn.AllowFocus = false;
            this.coltipo.UnboundExpression = "Iif([ProductoTipo] == 0,'Reposición'  ,Iif([ProductoTipo] == 1,'Encargo'  ,Iif([ProductoTipo] == 2,'Exposición'  ,'Sin Tipo' ) ) )";
            this.coltipo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colcodusuario
            // 
            this.colcodusuario.Caption = "Cód. Usuario";
            this.colcodusuario.FieldName = "UsuarioCod";
            this.colcodusuario.Name = "colcodusuario";
            this.colcodusuario.OptionsColumn.AllowEdit = false;
            this.colcodusuario.OptionsColumn.AllowFocus = false;
            // 
            // colnomusuario
            // 
            this.colnomusuario.Caption = "Nom. Usuario";
            this.colnomusuario.FieldName = "UsuarioNombre";
            this.colnomusuario.Name = "colnomusuario";
            this.colnomusuario.OptionsColumn.AllowEdit = false;
            this.colnomusuario.OptionsColumn.AllowFocus = false;
            // 
            // colfecha
            // 
            this.colfecha.Caption = "Fecha";
            this.colfecha.FieldName = "CestaFecha";
            this.colfecha.Name = "colfecha";
            // 
            // colidprod
            // 
            this.colidprod.Caption = "Id. Prod";
            this.colidprod.FieldName = "CestaProdFk";
            this.colidprod.Name = "colidprod";
            this.colidprod.OptionsColumn.AllowEdit = false;
            this.colidprod.OptionsColumn.AllowFocus = false;
            // 
            // colpresupuesto
            // 
            this.colpresupuesto.Caption = "Presupuesto";
            this.colpresupuesto.FieldName = "Presupuesto";
            this.colpresupuesto.Name = "colpresupuesto";
            this.colpresupuesto.OptionsColumn.AllowEdit = false;
            this.colpresupuesto.OptionsColumn.AllowFocus = false;
            this.colpresupuesto.Visible = true;
            this.colpresupuesto.VisibleIndex = 8;
            this.colpresupuesto.Width = 115;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // FrmCestaPresupuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1151, 507);
            this.Name = "FrmCestaPresupuesto";
            this.Text = "Cesta de Presupuestos";
            this.Titulo = "Cesta de Presupuestos";
            this.Load += new System.EventHandler(this.FrmCestaPresupuesto_Load);
            this.Shown += new System.EventHandler(this.FrmCestaPresupuesto_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCestaPresupuesto_KeyUp);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FrmCestaPresupuesto_Layout);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
