using System;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;			
using BusinessObjects;
using System.Collections.Generic;
using System.Data;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using System.ComponentModel;

namespace galriVik.Servicios
{
    public class FrmSeleccionarSerie : FormBase
    {
        /// <summary>
        /// Product code that sets the mode: empty means browse mode and any other value means
        /// picker mode for that product. Both Load and recarga branch on whether it is empty.
        /// </summary>
        string cod_art;
        private DevExpress.XtraGrid.GridControl GridSerie;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator separador1;
        private System.Windows.Forms.ToolStripSeparator separador2;
        private ErpProductoSerieCollection erpProductoSerieCollection1;
        private GridColumn colId;
        private GridColumn colProdSerieCodProducto;
        private GridColumn colProdSerieNumSerie;
        private GridColumn colDisponible;
        private GridColumn colProdSerieCodAlmacen;
        private GridColumn colProdSerieFechaEntrada;
        private System.Windows.Forms.ToolStripButton btnimp;
        private System.Windows.Forms.ToolStripButton btnTraza;
        private GridColumn ColCodagente;
        private GridColumn ColNomagente;
        private GridColumn ColCodfabricante;
        private GridColumn ColNomfabricante;
        private GridColumn ColCodeficacia;
        private GridColumn ColNomeficacia;
        private GridColumn ColprodSerieFechaFabricacion;
        private GridColumn ColProdSerieCapacidad;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private GridColumn colnombreprod;
        private GridColumn colbastidor;
        private GridColumn colkm;
        private GridColumn colitv;
        private GridColumn colfechamatricula;
        private GridColumn colcolor;
        private GridColumn colmotor;
        private GridColumn colcv;
        private GridColumn coliva;
        private GridColumn colprecio;
        private GridColumn colprecioiva;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private ToolStripMenuItem modifcarDatosSerieToolStripMenuItem;
        private ToolStripMenuItem verFichaProductoToolStripMenuItem;
        private GridColumn colProdSerieDatoscompletos;
        private GridColumn colProdSeriePublicarweb;
        /// <summary>
        /// When true, recarga ignores the default warehouse, the form is never narrowed in Load,
        /// and Shown skips maximiza_ventana.
        /// </summary>
        private bool Todos = false;
        /// <summary>
        /// Only read by recarga in picker mode, where it selects the availability variant of the
        /// load.
        /// </summary>
        private bool Disponible_venta = false;

        /// <summary>
        /// Holds the ProdSerieId of the focused row when bAceptar_Click accepts a selection. It
        /// stays -1 when the form closes any other way, such as Escape, Salir, or accepting with
        /// nothing selected.
        /// </summary>
        public int num_serie_sel = -1;
        /// <summary>
        /// Snapshot of the grid layout, taken in Load before any saved view is applied.
        /// desactivarVistaToolStripMenuItem_Click restores from it and then rewinds it so the next
        /// restore reads it from the start.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Formulario para cuando viene de albarán de venta paraseleccionar la serie
        /// </summary>
        /// <param name="_cod_art"></param>
        public FrmSeleccionarSerie(string _cod_art, bool _disponible_venta = false)
        {
            InitializeComponent();
             cod_art = _cod_art;
            Disponible_venta = _disponible_venta;
        }
        /// <summary>
        /// Browse mode: the empty cod_art hides Aceptar in Load, and recarga filters by the default
        /// warehouse when one exists.
        /// </summary>
        public FrmSeleccionarSerie()
        {
            InitializeComponent();
            cod_art = "";
        }
        /// <summary>
        /// Browse mode. Passing true lists series from every warehouse and keeps the form at its
        /// designer size without auto-maximizing.
        /// </summary>
        public FrmSeleccionarSerie(bool _Todos)
        {
            InitializeComponent();
            cod_art = "";
            Todos = _Todos;
        }

        /// <summary>
        /// Order matters. The layout snapshot is taken before the saved views are loaded, so
        /// "Desactivar vista" returns to the designer layout and not to a user view.
        /// </summary>
        private void FrmSeleccionarSerie_Load(object sender, EventArgs e)
        {  



            modifcarDatosSerieToolStripMenuItem.Visible = FormBase.Existe_cfg("Coche.cfg");
            gridView1.SaveLayoutToStream(str);
            // Rewinds the snapshot after writing so the first RestoreLayoutFromStream reads it
            // from the beginning.
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // When KeyData.Soy_Extintor is false, the agent, manufacturer, efficacy and capacity
            // columns are disposed so they are not shown.
            if (TiendaComun.KeyData.Soy_Extintor == false)
            {
                ColCodagente.Dispose();
                ColCodeficacia.Dispose();
                ColCodeficacia.Dispose();
                ColCodfabricante.Dispose();
                ColNomagente.Dispose();
                ColNomeficacia.Dispose();
                ColNomfabricante.Dispose();
                ColProdSerieCapacidad.Dispose();
              
            }
            // Without coche.cfg, the frame number, km, ITV, registration date, engine, colour, CV,
            // IVA, price and total IVA columns are disposed.
            if(TiendaComun.KeyData.Existe_cfg("coche.cfg")==false)
            {
                colbastidor.Dispose();
                colkm.Dispose();
                 colitv.Dispose();
                 colfechamatricula.Dispose();
                 colmotor.Dispose(); 
                 colcolor.Dispose();
                 colcv.Dispose(); 
                 
                 coliva.Dispose(); 
                 colprecio.Dispose();
                 colprecioiva.Dispose();
            }
            if(TiendaComun.KeyData.Soy_Extintor==false && TiendaComun.KeyData.Existe_cfg("coche.cfg")==false && Todos==false)
            {
                Width = 715;
            }
           

            
            // Fills the "Cargar vista" submenu with saved layouts, each wired to
            // listaConfiguraciones_Click_1, then passes the same list and handler to
            // cargarCondefecto. Both run before recarga loads the data.
            Funciones_Estandar.rellenaListaConfiguraciones (this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "" );
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones,new EventHandler(listaConfiguraciones_Click_1));

            recarga();
        
            // Picker mode hides print, traceability and the product column, since every row shares
            // cod_art. Browse mode instead hides Aceptar and the window options.
            if (cod_art != "")
            {
                Titulo = "Seleccione el número de serie para el producto - " + cod_art;
                btnTraza.Visible = false;
                btnimp.Visible = false;
                colProdSerieCodProducto.Visible = false;
            }
            else
            {
                Titulo = "Estado almacenes por número de serie"; 
                bAceptar.Visible = false;
                btnTraza.Visible = true ;
                btnimp.Visible = true ;
                colProdSerieCodProducto.Visible = true;
                toolStripDropDownButton2.Visible = false;
            }
        }
        
        /// <summary>
        /// Applies a saved grid view. An item whose Tag is null is ignored. An empty Tag only
        /// clears the check marks. A numeric Tag such as "12" loads configuration 12, restores the
        /// layout from the bytes in configuracion_rejilla_xml of its first row, applies the stored
        /// height, and checks the clicked item.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
             ToolStripMenuItem toolStripMenuItem1 = (ToolStripMenuItem) sender;
            
            if (toolStripMenuItem1.Tag != null)
            {
                foreach (ToolStripMenuItem toolStripMenuItem in this.listaConfiguraciones.DropDownItems)
                {
                    toolStripMenuItem.Checked = false;
                }
                if (toolStripMenuItem1.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioda = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarioDS1 = new UsuarioDS();
                    usuarioda.FillByLogin(usuarioDS1.ERP_USUARIO, EmpresaData.Usuario);


                    ConfiguracionRejillaDS configuracionRejillaDs = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDs, int.Parse(toolStripMenuItem1.Tag.ToString()));

                    // This local stream shadows the field, so the default-layout snapshot is left
                    // untouched by applying a saved view.
                    System.IO.MemoryStream str;
                    str = new System.IO.MemoryStream((byte[])configuracionRejillaDs.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDs.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(str);

                    ErpConfiguracionRejilla erpConfiguracionRejilla1 = new ErpConfiguracionRejilla();
                    // The same record is loaded again through ErpConfiguracionRejilla so its
                    // ConfiguracionRejillaRow value can be read. That value, when present, sets
                    // both the row height and the footer height.
                    if (erpConfiguracionRejilla1.LoadByPrimaryKey(int.Parse(toolStripMenuItem1.Tag.ToString())))
                    {
                        if (erpConfiguracionRejilla1.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = (int)erpConfiguracionRejilla1.ConfiguracionRejillaRow.Value;
                            gridView1.FooterPanelHeight = (int)erpConfiguracionRejilla1.ConfiguracionRejillaRow.Value;
                        }
                    }
                    toolStripMenuItem1.Checked = true;
                }
            }
        }

  


        /// <summary>
        /// Reloads the grid. A default warehouse is looked up first, and Load returning true both
        /// enables warehouse filtering and leaves erpAlmacen1 holding its code. Example: with
        /// cod_art "A1", a default warehouse found and Disponible_venta true, the call is
        /// CustomCargarDisponibles(warehouse, "A1"). Note that this method takes the warehouse
        /// first and the product second, unlike CustomCargarSeries.
        /// </summary>
        private void recarga()
        { 
             
            bool Carga_almacen;
            ErpAlmacen erpAlmacen1 = new ErpAlmacen();
            erpAlmacen1.Query.Where(erpAlmacen1.Query.AlmacenPredeterminado==true);
            Carga_almacen = erpAlmacen1.Query.Load();
            if (Todos == true)
                Carga_almacen = false;
                
            // Clears the collection's query state before one of the load calls below runs, on
            // every refresh.
            erpProductoSerieCollection1.QueryReset();
            if (Carga_almacen == false)
            {
                if (cod_art != "")
                {
                    // Without warehouse filtering, availability is requested through the third
                    // argument of CustomCargarSeries, not through CustomCargarDisponibles.
                    if (!Disponible_venta)
                    {
                        erpProductoSerieCollection1.CustomCargarSeries(cod_art, "N", false);
                    }
                    else
                    {
                        erpProductoSerieCollection1.CustomCargarSeries(cod_art, "N", true);
                    }
                }
                else
                    erpProductoSerieCollection1.CustomCargarSeries(  "", "N", false);
            }
            else
            {
                if (cod_art != "")
                {
                    if (!Disponible_venta)
                    {
                        erpProductoSerieCollection1.CustomCargarSeries(cod_art, erpAlmacen1.AlmacenCodigo, false);
                    }
                    else
                    {
                        erpProductoSerieCollection1.CustomCargarDisponibles(erpAlmacen1.AlmacenCodigo, cod_art);
                    }
               
                }
                else
                {
                    erpProductoSerieCollection1.CustomCargarSeries("", erpAlmacen1.AlmacenCodigo, false  );
                }
            }

            // RefreshDataSource makes the grid re-read the reloaded collection. MoveFirst focuses
            // the first row, so accept, trace and modify act on it unless the user moves.
            GridSerie.RefreshDataSource();
            gridView1.MoveFirst();  
        }
    
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }
    
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Reads the id from the focused row, not from the selection set. The selection count is
        /// only a precondition. int.Parse reads the display text of the hidden colId column
        /// (ProdSerieId). If any check fails, the form closes with num_serie_sel still -1.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {

            if (erpProductoSerieCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                num_serie_sel = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId));

                Close();
           
            }
            else
                Close();
        }
        /// <summary>
        /// The checks are independent ifs, so every matching branch runs. tguarda accepts only when
        /// Aceptar is visible and Ctrl is not held, while Return calls bAceptar_Click whatever the
        /// mode.
        /// </summary>
        private void FrmSeleccionarSerie_KeyUp (object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }   
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && bAceptar.Visible == true && e.Control == false)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
        }
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            
        }

        /// <summary>
        /// Double-click accepts in picker mode and opens traceability in browse mode, following
        /// which toolbar button Load left visible.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (bAceptar.Visible == true)
                bAceptar_Click(sender, new EventArgs());
            else if (btnTraza.Visible == true)
                btnTraza_Click(sender, new EventArgs());

        }

        /// <summary>
        /// Collects the ProdSerieId of every selected row (MultiSelect is on), loads report data
        /// for those ids, and shows it in the ProductosSeries report dialog. Unlike accept and
        /// trace, this does not check SelectedRowsCount, so with rows present but none selected the
        /// id list is empty.
        /// </summary>
        private void btnimp_Click(object sender, EventArgs e)
        {
           
            if (erpProductoSerieCollection1.Count > 0 && gridView1.DataRowCount > 0)
            {
                      List<int> num_serie=new List<int>();
                int[] registros = gridView1.GetSelectedRows();

                for (int i = 0; i < registros.Length; i++)
                {
                    num_serie.Add(int.Parse(gridView1.GetRowCellDisplayText(registros[i], colId)));
                }
                ErpProductoSerieCollection erpProductoSerie1 = new ErpProductoSerieCollection();
                erpProductoSerie1.CustomCargarGeneradorInformesExistencias(  num_serie);
                galriVik.Informes2.MovimientosAlmacen.ProductosSeries Documentos = new galriVik.Informes2.MovimientosAlmacen.ProductosSeries();
                Documentos.DataSource=erpProductoSerie1;
                galriVik.Informes2.ImprimirInforme ii = new galriVik.Informes2.ImprimirInforme(Documentos, "MovimientosAlmacen");
                ii.ShowDialog();
                ii.Dispose();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación"); 
            }
        }

        private void btnTraza_Click(object sender, EventArgs e)
        {
            if (erpProductoSerieCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                // Opens frmVidadeLote for the serial number shown in the focused row's "Numero
                // Serie" column, passing 1 as its first argument.
                galriVik.Fabricacion.frmVidadeLote formulario2 = new galriVik.Fabricacion.frmVidadeLote(1, gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colProdSerieNumSerie));
                formulario2.ShowDialog();
                formulario2.Dispose();
                formulario2 = null;
            }
            else
                 MessageBox.Show("Imposible realizar la operación"); 
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current layout and passes the same submenu and handler so guardaRegilla
            // can update the list of saved views.
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Shows a progress window through HiloNuevoCN while the snapshot is restored.
        /// FinalizarHilo is called in both paths so the progress window is ended even when the
        /// restore throws.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
             HiloNuevoCN hilo_nuevo = new HiloNuevoCN();
            hilo_nuevo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds the snapshot after reading so later restores start from the beginning
                // again.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo_nuevo.FinalizarHilo(5000);
            }
            catch
            {
                hilo_nuevo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            this.WindowState = FormWindowState.Maximized;
            // Maximizes the window and stores the maximized state for this form name and the
            // current user. Restaurar removes that record, and Shown calls maximiza_ventana with
            // the same user id.
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void FrmSeleccionarSerie_Shown(object sender, EventArgs e)
        {
            if (Todos == false)
                Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every row, which works because MultiSelect is on. This gives btnimp_Click
            // the full list.
            gridView1.SelectAll();
        }

        /// <summary>
        /// Only shown when Coche.cfg exists. It edits the focused row's series by ProdSerieId and
        /// reloads the grid only when the editor returns OK.
        /// </summary>
        private void modifcarDatosSerieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (erpProductoSerieCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                galriVik.Almacenes.FrmModificaSerie f = new galriVik.Almacenes.FrmModificaSerie( int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));
                if(f.ShowDialog()==DialogResult.OK)
                    recarga();
                f.Dispose();
            }
            else
                MessageBox.Show("Imposible realizar la operación"); 
        }

        /// <summary>
        /// Looks up the product by the code in the focused row's product column and opens the first
        /// match in edit mode. If no product matches, nothing happens.
        /// </summary>
        private void verFichaProductoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> productosId =new List<int>();

            ErpProductoCollection C=new ErpProductoCollection();
            C.Query.Where( C.Query.ProductoCodigo.Equal(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colProdSerieCodProducto)));
            if (C.Query.Load())
            {
                productosId.Add(C[0].ProductoId.GetValueOrDefault());
                galriVik.Productos.frmNuevoProducto f = new galriVik.Productos.frmNuevoProducto(  productosId, C[0].ProductoId.GetValueOrDefault());
                f.StartPosition = FormStartPosition.CenterScreen;
                f.modo_nuevo = false;
                f.ShowDialog();
                f.Dispose();
            }

        }

        /// <summary>
        /// Standard dispose: designer components are released only on an explicit dispose, then the
        /// base form disposes.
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
        /// Designer setup. The grid is bound to erpProductoSerieCollection1 and is read-only with
        /// multi-select. Columns without a VisibleIndex, such as colId, stay hidden but their
        /// values can still be read. colDisponible is unbound: it shows SI when ProdSerieEstado is
        /// 1 and NO otherwise, and its footer sums ProdSerieEstado.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionarSerie));
            this.GridSerie = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifcarDatosSerieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verFichaProductoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erpProductoSerieCollection1 = new BusinessObjects.ErpProductoSerieCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieCodProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieFechaEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCodagente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNomagente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCodfabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNomfabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCodeficacia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNomeficacia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColprodSerieFechaFabricacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColProdSerieCapacidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreprod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbastidor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechamatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcolor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmotor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecioiva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSerieDatoscompletos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSeriePublicarweb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.btnTraza = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.separador1 = new System.Windows.Forms.ToolStripSeparator();
            this.separador2 = new System.Windows.Forms.ToolStripSeparator();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSerie)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.GridSerie);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 493);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GridSerie, 0);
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
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 493);
            // 
            // GridSerie
            // 
            this.GridSerie.ContextMenuStrip = this.contextMenuStrip1;
            this.GridSerie.DataSource = this.erpProductoSerieCollection1;
            this.GridSerie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridSerie.Location = new System.Drawing.Point(0, 33);
            this.GridSerie.MainView = this.gridView1;
            this.GridSerie.Name = "GridSerie";
            this.GridSerie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridSerie.Size = new System.Drawing.Size(1008, 421);
            this.GridSerie.TabIndex = 55;
            this.GridSerie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.modifcarDatosSerieToolStripMenuItem,
            this.verFichaProductoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(184, 70);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos.";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // modifcarDatosSerieToolStripMenuItem
            // 
            this.modifcarDatosSerieToolStripMenuItem.Name = "modifcarDatosSerieToolStripMenuItem";
            this.modifcarDatosSerieToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.modifcarDatosSerieToolStripMenuItem.Text = "Modifcar Datos Serie";
            this.modifcarDatosSerieToolStripMenuItem.Click += new System.EventHandler(this.modifcarDatosSerieToolStripMenuItem_Click);
            // 
            // verFichaProductoToolStripMenuItem
            // 
            this.verFichaProductoToolStripMenuItem.Name = "verFichaProductoToolStripMenuItem";
            this.verFichaProductoToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.verFichaProductoToolStripMenuItem.Text = "Ver Ficha Producto";
            this.verFichaProductoToolStripMenuItem.Click += new System.EventHandler(this.verFichaProductoToolStripMenuItem_Click);
            // 
            // erpProductoSerieCollection1
            // 
            this.erpProductoSerieCollection1.AllowDelete = true;
            this.erpProductoSerieCollection1.AllowEdit = true;
            this.erpProductoSerieCollection1.AllowNew = true;
            this.erpProductoSerieCollection1.EnableHierarchicalBinding = true;
            this.erpProductoSerieCollection1.Filter = "";
            this.erpProductoSerieCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProductoSerieCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colProdSerieCodProducto,
            this.colProdSerieNumSerie,
            this.colDisponible,
            this.colProdSerieCodAlmacen,
            this.colProdSerieFechaEntrada,
            this.ColCodagente,
            this.ColNomagente,
            this.ColCodfabricante,
            this.ColNomfabricante,
            this.ColCodeficacia,
            this.ColNomeficacia,
            this.ColprodSerieFechaFabricacion,
            this.ColProdSerieCapacidad,
            this.colnombreprod,
            this.colbastidor,
            this.colkm,
            this.colitv,
            this.colfechamatricula,
            this.colcolor,
            this.colmotor,
            this.colcv,
            this.coliva,
            this.colprecio,
            this.colprecioiva,
            this.colProdSerieDatoscompletos,
            this.colProdSeriePublicarweb});
            this.gridView1.GridControl = this.GridSerie;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "ProdSerieId";
            this.colId.Name = "colId";
            // 
            // colProdSerieCodProducto
            // 
            this.colProdSerieCodProducto.Caption = "Producto";
            this.colProdSerieCodProducto.FieldName = "ProdSerieCodProducto";
            this.colProdSerieCodProducto.Name = "colProdSerieCodProducto";
            this.colProdSerieCodProducto.Visible = true;
            this.colProdSerieCodProducto.VisibleIndex = 1;
            this.colProdSerieCodProducto.Width = 92;
            // 
            // colProdSerieNumSerie
            // 
            this.colProdSerieNumSerie.Caption = "Numero Serie";
            this.colProdSerieNumSerie.FieldName = "ProdSerieNumSerie";
            this.colProdSerieNumSerie.Name = "colProdSerieNumSerie";
            this.colProdSerieNumSerie.Visible = true;
            this.colProdSerieNumSerie.VisibleIndex = 0;
            this.colProdSerieNumSerie.Width = 167;
            // 
            // colDisponible
            // 
            this.colDisponible.Caption = "Disponible";
            this.colDisponible.FieldName = "colDisponible";
            this.colDisponible.Name = "colDisponible";
            this.colDisponible.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProdSerieEstado", "")});
            this.colDisponible.UnboundExpression = "Iif([ProdSerieEstado]=1,'SI'  ,'NO' )";
            this.colDisponible.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colDisponible.Visible = true;
            this.colDisponible.VisibleIndex = 3;
            this.colDisponible.Width = 63;
            // 
            // colProdSerieCodAlmacen
            // 
            this.colProdSerieCodAlmacen.Caption = "Almacen";
            this.colProdSerieCodAlmacen.FieldName = "ProdSerieCodAlmacen";
            this.colProdSerieCodAlmacen.Name = "colProdSerieCodAlmacen";
            this.colProdSerieCodAlmacen.Visible = true;
            this.colProdSerieCodAlmacen.VisibleIndex = 2;
            this.colProdSerieCodAlmacen.Width = 60;
            // 
            // colProdSerieFechaEntrada
            // 
            this.colProdSerieFechaEntrada.Caption = "Fecha Entrada";
            this.colProdSerieFechaEntrada.FieldName = "ProdSerieFechaEntrada";
            this.colProdSerieFechaEntrada.Name = "colProdSerieFechaEntrada";
            this.colProdSerieFechaEntrada.Visible = true;
            this.colProdSerieFechaEntrada.VisibleIndex = 4;
            this.colProdSerieFechaEntrada.Width = 100;
            // 
            // ColCodagente
            // 
            this.ColCodagente.Caption = "Cód. Agente";
            this.ColCodagente.FieldName = "Codagente";
            this.ColCodagente.Name = "ColCodagente";
            this.ColCodagente.Width = 74;
            // 
            // ColNomagente
            // 
            this.ColNomagente.Caption = "Agente";
            this.ColNomagente.FieldName = "Nomagente";
            this.ColNomagente.Name = "ColNomagente";
            this.ColNomagente.Visible = true;
            this.ColNomagente.VisibleIndex = 7;
            this.ColNomagente.Width = 117;
            // 
            // ColCodfabricante
            // 
            this.ColCodfabricante.Caption = "Cód. Fabricante";
            this.ColCodfabricante.FieldName = "Codfabricante";
            this.ColCodfabricante.Name = "ColCodfabricante";
            this.ColCodfabricante.Width = 74;
            // 
            // ColNomfabricante
            // 
            this.ColNomfabricante.Caption = "Fabricante";
            this.ColNomfabricante.FieldName = "Nomfabricante";
            this.ColNomfabricante.Name = "ColNomfabricante";
            this.ColNomfabricante.Visible = true;
            this.ColNomfabricante.VisibleIndex = 6;
            this.ColNomfabricante.Width = 123;
            // 
            // ColCodeficacia
            // 
            this.ColCodeficacia.Caption = "Cód. Eficacia";
            this.ColCodeficacia.FieldName = "Codeficacia";
            this.ColCodeficacia.Name = "ColCodeficacia";
            this.ColCodeficacia.Width = 74;
            // 
            // ColNomeficacia
            // 
            this.ColNomeficacia.Caption = "Eficacia";
            this.ColNomeficacia.FieldName = "Nomeficacia";
            this.ColNomeficacia.Name = "ColNomeficacia";
            this.ColNomeficacia.Visible = true;
            this.ColNomeficacia.VisibleIndex = 8;
            this.ColNomeficacia.Width = 121;
            // 
            // ColprodSerieFechaFabricacion
            // 
            this.ColprodSerieFechaFabricacion.Caption = "Fecha Fabricación";
            this.ColprodSerieFechaFabricacion.FieldName = "ProdSerieFechaFabricacion";
            this.ColprodSerieFechaFabricacion.Name = "ColprodSerieFechaFabricacion";
            this.ColprodSerieFechaFabricacion.Visible = true;
            this.ColprodSerieFechaFabricacion.VisibleIndex = 5;
            this.ColprodSerieFechaFabricacion.Width = 105;
            // 
            // ColProdSerieCapacidad
            // 
            this.ColProdSerieCapacidad.Caption = "Capacidad";
            this.ColProdSerieCapacidad.FieldName = "ProdSerieCapacidad";
            this.ColProdSerieCapacidad.Name = "ColProdSerieCapacidad";
            this.ColProdSerieCapacidad.Visible = true;
            this.ColProdSerieCapacidad.VisibleIndex = 9;
            // 
            // colnombreprod
            // 
            this.colnombreprod.Caption = "Nombre. Prod";
            this.colnombreprod.FieldName = "Productodes";
            this.colnombreprod.Name = "colnombreprod";
            // 
            // colbastidor
            // 
            this.colbastidor.Caption = "Nº Bastidor";
            this.colbastidor.FieldName = "ProdSerieBastidor";
            this.colbastidor.Name = "colbastidor";
            this.colbastidor.Visible = true;
            this.colbastidor.VisibleIndex = 10;
            this.colbastidor.Width = 47;
            // 
            // colkm
            // 
            this.colkm.Caption = "Km";
            this.colkm.DisplayFormat.FormatString = "n2";
            this.colkm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colkm.FieldName = "ProdSerieKm";
            this.colkm.Name = "colkm";
            this.colkm.Visible = true;
            this.colkm.VisibleIndex = 11;
            this.colkm.Width = 35;
            // 
            // colitv
            // 
            this.colitv.Caption = "ITV";
            this.colitv.FieldName = "ProdSerieItv";
            this.colitv.Name = "colitv";
            this.colitv.Visible = true;
            this.colitv.VisibleIndex = 12;
            this.colitv.Width = 41;
            // 
            // colfechamatricula
            // 
            this.colfechamatricula.Caption = "Fecha Matrícula";
            this.colfechamatricula.FieldName = "ProdSerieFechamatricula";
            this.colfechamatricula.Name = "colfechamatricula";
            this.colfechamatricula.Visible = true;
            this.colfechamatricula.VisibleIndex = 13;
            this.colfechamatricula.Width = 40;
            // 
            // colcolor
            // 
            this.colcolor.Caption = "Color";
            this.colcolor.FieldName = "ProdSerieColor";
            this.colcolor.Name = "colcolor";
            this.colcolor.Visible = true;
            this.colcolor.VisibleIndex = 14;
            this.colcolor.Width = 34;
            // 
            // colmotor
            // 
            this.colmotor.Caption = "Motor";
            this.colmotor.FieldName = "ProdSerieCilindrada";
            this.colmotor.Name = "colmotor";
            this.colmotor.Visible = true;
            this.colmotor.VisibleIndex = 15;
            this.colmotor.Width = 33;
            // 
            // colcv
            // 
            this.colcv.Caption = "CV";
            this.colcv.FieldName = "ProdSerieCv";
            this.colcv.Name = "colcv";
            this.colcv.Visible = true;
            this.colcv.VisibleIndex = 16;
            this.colcv.Width = 33;
            // 
            // coliva
            // 
            this.coliva.Caption = "IVA";
            this.coliva.DisplayFormat.FormatString = "N2";
            this.coliva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliva.FieldName = "ProdSerieIva";
            this.coliva.Name = "coliva";
            this.coliva.Visible = true;
            this.coliva.VisibleIndex = 17;
            this.coliva.Width = 23;
            // 
            // colprecio
            // 
            this.colprecio.Caption = "Precio";
            this.colprecio.DisplayFormat.FormatString = "n4";
            this.colprecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colprecio.FieldName = "ProdSeriePrecio";
            this.colprecio.Name = "colprecio";
            this.colprecio.Visible = true;
            this.colprecio.VisibleIndex = 18;
            this.colprecio.Width = 25;
            // 
            // colprecioiva
            // 
            this.colprecioiva.Caption = "Total Iva";
            this.colprecioiva.DisplayFormat.FormatString = "n2";
            this.colprecioiva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colprecioiva.FieldName = "ProdSeriePrecioIva";
            this.colprecioiva.Name = "colprecioiva";
            this.colprecioiva.Visible = true;
            this.colprecioiva.VisibleIndex = 19;
            this.colprecioiva.Width = 72;
            // 
            // colProdSerieDatoscompletos
            // 
            this.colProdSerieDatoscompletos.Caption = "Datos Completos";
            this.colProdSerieDatoscompletos.FieldName = "ProdSerieDatoscompletos";
            this.colProdSerieDatoscompletos.Name = "colProdSerieDatoscompletos";
            // 
            // colProdSeriePublicarweb
            // 
            this.colProdSeriePublicarweb.Caption = "Publicar en Web";
            this.colProdSeriePublicarweb.FieldName = "ProdSeriePublicarweb";
            this.colProdSeriePublicarweb.Name = "colProdSeriePublicarweb";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.btnimp,
            this.btnTraza,
            this.bRefrescar,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripSeparator2,
            this.bSalir,
            this.separador1,
            this.separador2});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 454);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(1008, 39);
            this.eRP_ServiciosBindingNavigator.TabIndex = 56;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(89, 36);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = Resource22.document_print;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(82, 36);
            this.btnimp.Text = " Imprimir";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
            // 
            // btnTraza
            // 
            this.btnTraza.Image = Resource22.format_justify_center;
            this.btnTraza.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTraza.Name = "btnTraza";
            this.btnTraza.Size = new System.Drawing.Size(97, 36);
            this.btnTraza.Text = "Trazabilidad";
            this.btnTraza.Click += new System.EventHandler(this.btnTraza_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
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
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = Resource22.video_display;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(148, 36);
            this.toolStripDropDownButton2.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // separador1
            // 
            this.separador1.Name = "separador1";
            this.separador1.Size = new System.Drawing.Size(6, 39);
            this.separador1.Visible = false;
            // 
            // separador2
            // 
            this.separador2.Name = "separador2";
            this.separador2.Size = new System.Drawing.Size(6, 39);
            this.separador2.Visible = false;
            // 
            // FrmSeleccionarSerie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 493);
            this.Name = "FrmSeleccionarSerie";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.FrmSeleccionarSerie_Load);
            this.Shown += new System.EventHandler(this.FrmSeleccionarSerie_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionarSerie_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridSerie)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
