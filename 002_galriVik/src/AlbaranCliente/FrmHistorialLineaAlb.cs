/*
 * Shows a customer's earlier sale lines in a grid so the user can type a new quantity for each
 * product, add or drop products, and then accept the edited list. The constructor stores an
 * albaran id and a client code. The Load handler snapshots the default grid layout, applies saved
 * layouts, and calls recarga. recarga fills the collection from the albaran's client, or from the
 * client code when the albaran can't be loaded, and gives each line a Stock figure. Every row
 * action maps grid handles back to objects through bindingSource1.Find. Accept sets DialogResult
 * OK and exposes the edited collection through the public lineas field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using galriVik.Genericas;

namespace galriVik.AlbaranCliente
{
    /// <summary>
    /// Modal dialog. The bottom toolbar and the grid's context menu drive every action. Accept
    /// (button or the tguarda key) is the only path that fills lineas and returns DialogResult OK.
    /// </summary>
    public class FrmHistorialLineaAlb : ControlFormulario.FormBase
    {
        /// <summary>
        /// Used only as a bottom toolbar: InitializeComponent sets all of its navigation and count
        /// items to null, so it shows only the custom buttons.
        /// </summary>
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Albaran id from the constructor. recarga tries it first and uses cod_cliente only when
        /// the albaran can't be loaded by this key.
        /// </summary>
        private int alb = 0;
        /// <summary>
        /// Read once at Load from the presence of stockdisponible.cfg. When true, a material line's
        /// Stock is real stock minus quantity pending on customer orders. When false, Stock is the
        /// real stock alone.
        /// </summary>
        private bool stockdisponible = false;
        /// <summary>
        /// Client code used when the albaran isn't found, when writing deactivation records, and to
        /// open the deactivated-products list.
        /// </summary>
        private string cod_cliente = "";
        /// <summary>
        /// Left as an empty collection until Accept succeeds. It then refers to the same collection
        /// the grid was editing, including lines marked deleted and lines added here.
        /// </summary>
        public BusinessObjects.ErpVistaHistorialLineasAlbCollection lineas = new BusinessObjects.ErpVistaHistorialLineasAlbCollection();

        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Data source of gridControl1. The row handlers turn a grid handle into a line object by
        /// reading a cell's text and calling Find on this source.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        /// <summary>
        /// Labelled "Cantidad" but bound to the Actual property, the new quantity the user edits.
        /// It is the only editable column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarNadaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marcarComoFacturableToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Labelled "Cantidad Anterior" but bound to the Cantidad property, the previously sold
        /// quantity. It is read-only.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colanterior;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        /// <summary>
        /// The designer creates this instance, but each recarga replaces it with a new one and
        /// rebinds bindingSource1. Handlers must always read the field, never keep an older
        /// reference.
        /// </summary>
        private BusinessObjects.ErpVistaHistorialLineasAlbCollection erpVistaHistorialLineasAlbCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn coldoc;
        private System.Windows.Forms.ToolStripMenuItem igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn Colstock;
       /// <summary>
       /// True only while recarga runs inside Load, so CellValueChanged ignores the values filled
       /// in by the first load.
       /// </summary>
       bool iniciando = false;
        /// <summary>
        /// In-memory copy of the designer-default grid layout, taken in Load before any saved view
        /// is applied. Desactivar vista restores from it and rewinds it after each use.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// alb_ may name an albaran that doesn't exist; recarga then falls back to clt.
        /// </summary>
        public FrmHistorialLineaAlb(int alb_,string clt)
        {
            InitializeComponent();
            alb = alb_;
            cod_cliente = clt;
        }

        /// <summary>
        /// Order matters. The default layout must be saved to str before the two configuration
        /// helpers get the click handler, because that handler replaces the layout. recarga runs
        /// last, with iniciando set around it.
        /// </summary>
        private void FrmHistorialLineaAlb_Load(object sender, EventArgs e)
        {
            stockdisponible= Existe_cfg("stockdisponible.cfg");
            this.gridView1.SaveLayoutToStream(str);
            // Rewinds the snapshot so the first RestoreLayoutFromStream reads it from the start.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            muestra_decimales();
            iniciando = true;
            recarga();

            iniciando = false;
         
        }

        
        /// <summary>
        /// Each item under "Cargar vista" carries a configuration id as text in its Tag. A null Tag
        /// does nothing. An empty Tag only unchecks every item. Otherwise the stored layout is
        /// applied, the optional row height is set, and only the clicked item ends up checked. A
        /// non-numeric Tag makes int.Parse throw, and nothing here catches it.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem men = (ToolStripMenuItem)sender;
            if (men.Tag != null)
            {
                foreach (ToolStripMenuItem i in listaConfiguraciones.DropDownItems)
                {
                    i.Checked = false;
                }

                if (men.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA AdapterUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS DatosUsuario = new TiendaDatos.UsuarioDS();
                    AdapterUsuario.FillByLogin(DatosUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS da = new TiendaDatos.ConfiguracionRejillaDS();

                    // Fills da with the configuration row for this id. The next line reads
                    // Rows[0], so an id with no stored row throws there.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(da, int.Parse(men.Tag.ToString()));

                    // The layout is stored as a byte array in the configuration_rejilla_xml column
                    // and is read back through a MemoryStream.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream((byte[])da.ERP_CONFIGURACION_REJILLA.Rows[0][da.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(stream);
                    
                    BusinessObjects.ErpConfiguracionRejilla q = new BusinessObjects.ErpConfiguracionRejilla();
                    // A second load by the same key supplies the row-height value, which the
                    // layout stream doesn't carry.
                    if (q.LoadByPrimaryKey(int.Parse(men.Tag.ToString())))
                    {
                        if (q.ConfiguracionRejillaRow.HasValue)
                        {
                            // One stored value sets both the row height and the footer height.
                            // When the value is null, both keep what the restored layout gave
                            // them.
                            this.gridView1.RowHeight = q.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = q.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    men.Checked = true;
                }
            }
            
        }


        /// <summary>
        /// Rebuilds the list from the database and drops every unsaved change, added line and
        /// deleted mark; this is why "Reiniciar Cambios" simply calls it. When the albaran loads,
        /// its own client code is used. Otherwise cod_cliente is used with albaran id 0. If no
        /// client matches, the new collection stays empty and the grid shows no rows.
        /// </summary>
        private void recarga()
        {

            // A fresh collection, so lines marked deleted or added in the old one don't carry
            // over.
            erpVistaHistorialLineasAlbCollection1 = new BusinessObjects.ErpVistaHistorialLineasAlbCollection();

            BusinessObjects.ErpAlbaranCliente newobj = new BusinessObjects.ErpAlbaranCliente();
            if (newobj.LoadByPrimaryKey(alb))
            {

                BusinessObjects.ErpCliente newoobj = new BusinessObjects.ErpCliente();
                // The client comes from the albaran's stored client code, not from cod_cliente.
                newoobj.Query.Where(newoobj.Query.ClienteCodigo.Equal(newobj.AlbaranClienteCodCliente));
                if (newoobj.Query.Load())
                {
                    // Passes the albaran id and the client id with two company-wide codes. The
                    // loaded lines then get their Stock values in the loop below.
                    this.erpVistaHistorialLineasAlbCollection1.Custom_Carga_historia(newobj.AlbaranClienteId.GetValueOrDefault(), newoobj.ClienteId.GetValueOrDefault(), TiendaComun.EmpresaData.CODIGOVARIOS, TiendaComun.EmpresaData.CODIGOCAPITULO);

                   foreach (BusinessObjects.ErpVistaHistorialLineasAlb r in this.erpVistaHistorialLineasAlbCollection1)
                    {
                        // Only codes that Articulo_Material accepts get a stock figure. All other
                        // lines show 0.
                        if(TiendaNegocio.ProductoCN.Articulo_Material(r.Codigo))
                        {
                        if (stockdisponible)
                        {
                            // Example: real stock 10 and 3 pending on customer orders gives Stock
                            // 7. Real stock 2 and 5 pending gives -3, so negative values are
                            // possible.
                            decimal cant_pddt = 0;
                            decimal cant_stock = 0;

                            BusinessObjects.ErpPedidoClienteLineasCollection newcol = new BusinessObjects.ErpPedidoClienteLineasCollection();

                            // When this returns true, the first row's PedCliLineaPdteRecibir is
                            // the pending quantity for the user's warehouse and this code. When it
                            // returns false, cant_pddt stays 0 and Stock equals real stock.
                            if (newcol.Custom_Lineas_Pedidos_Pendientes_suma(TiendaComun.UsuarioData.Almacen,r.Codigo))
                            {
                                cant_pddt = newcol[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                            }
                            TiendaNegocioAlmacen.AlmacenClass newalmacens = new TiendaNegocioAlmacen.AlmacenClass();
                            // Stock is read for the user's warehouse and for the current calendar
                            // year, passed as text.
                            cant_stock = newalmacens.getStock(TiendaComun.UsuarioData.Almacen, DateTime.Now.Year.ToString(), r.Codigo).dStockReal;
                            decimal resta = cant_stock - cant_pddt;
                            r.Stock = resta;
                        }
                        else
                        {

                                // Without stockdisponible.cfg, pending orders are ignored and
                                // Stock is dStockReal alone.
                                TiendaNegocioAlmacen.AlmacenClass newalmacenCS = new TiendaNegocioAlmacen.AlmacenClass();
                                decimal cant_stockCS = 0;
                                cant_stockCS = newalmacenCS.getStock(TiendaComun.UsuarioData.Almacen, DateTime.Now.Year.ToString(), r.Codigo).dStockReal;
                            
                            r.Stock = cant_stockCS;
                        }
                        }
                        else
                        {
                            r.Stock = 0;
                        }
                    }
                    
                }
            }
            else
            {
                // Fallback when the albaran id doesn't load: the client is found by the code given
                // to the constructor.
                BusinessObjects.ErpCliente newoobj = new BusinessObjects.ErpCliente();
                newoobj.Query.Where(newoobj.Query.ClienteCodigo.Equal(cod_cliente));

                if (newoobj.Query.Load())
                {
                    // Albaran id 0 is passed here in place of a real albaran. The stock loop below
                    // follows the same rules as the branch above.
                    this.erpVistaHistorialLineasAlbCollection1.Custom_Carga_historia(0, newoobj.ClienteId.GetValueOrDefault(), TiendaComun.EmpresaData.CODIGOVARIOS, TiendaComun.EmpresaData.CODIGOCAPITULO);
                    
                    foreach (BusinessObjects.ErpVistaHistorialLineasAlb r in this.erpVistaHistorialLineasAlbCollection1)
                    {
                        if(TiendaNegocio.ProductoCN.Articulo_Material(r.Codigo))
                        {
                        if (stockdisponible)
                        {
                            decimal cant_pddt = 0;
                            decimal cant_stock = 0;
                            BusinessObjects.ErpPedidoClienteLineasCollection newcol = new BusinessObjects.ErpPedidoClienteLineasCollection();
                            if (newcol.Custom_Lineas_Pedidos_Pendientes_suma(TiendaComun.UsuarioData.Almacen, r.Codigo))
                            {
                                cant_pddt = newcol[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                            }
                            TiendaNegocioAlmacen.AlmacenClass newalmacens = new TiendaNegocioAlmacen.AlmacenClass();
                            cant_stock = newalmacens.getStock(TiendaComun.UsuarioData.Almacen, DateTime.Now.Year.ToString(), r.Codigo).dStockReal;
                                decimal resta = cant_stock - cant_pddt;
                            r.Stock = resta;
                        }
                        else
                        {
                                TiendaNegocioAlmacen.AlmacenClass newalmacenCS = new TiendaNegocioAlmacen.AlmacenClass();
                                decimal cant_stockCS = 0;
                                cant_stockCS = newalmacenCS.getStock(TiendaComun.UsuarioData.Almacen, DateTime.Now.Year.ToString(), r.Codigo).dStockReal;
                            r.Stock = cant_stockCS;
                        }
                        }
                        else
                        {
                            r.Stock =0;
                        }
                    }
                    
                }
            }
            // Binds the grid to the new collection. ResetBindings(false) refreshes the values
            // without re-reading the schema, because the item type is unchanged.
            bindingSource1.DataSource = erpVistaHistorialLineasAlbCollection1;
            bindingSource1.ResetBindings(false);
            

        }

        void muestra_decimales()
        {


        }
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shared helper receives the view, the "Cargar vista" menu and its click handler,
            // so saving a view involves the same menu the Load handler filled.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser, where the user can show or hide columns such as the
            // hidden Id.
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// Puts back the default layout captured at Load while a progress window shows.
        /// FinalizarHilo is called on both the success and the error path, so the progress window
        /// is closed either way.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN newh = new HiloNuevoCN();
            newh.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewinds again so a later restore reads the whole snapshot, not an exhausted
                // stream.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                newh.FinalizarHilo(5000);
            }
            catch
            {
                newh.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
            
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Stores this form's name with the user id. restauratarVentana removes the same entry,
            // and the Shown handler calls maximiza_ventana for this form and user.
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

       

        /// <summary>
        /// The tguarda key without Ctrl works like the Accept button. In the else branch, Escape
        /// and Return are checked one after the other, so Escape closes the form and Return moves
        /// the grid to the next row.
        /// </summary>
        private void FrmHistorialLineaAlb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false)
            {
                this.toolStripButton3_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                this.Close();
                if(e.KeyCode == Keys.Return)
                {
                    this.gridView1.MoveNext();
                }
            }
        }

        /// <summary>
        /// When Validate fails, nothing changes and the form stays open. EndEdit commits a quantity
        /// still being typed into its cell before the collection is handed over through lineas.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {
                
            }
            else
            {
                bindingSource1.EndEdit();
                this.lineas = erpVistaHistorialLineasAlbCollection1;
                // Only when madera.cfg exists is each line checked. Every code that
                // articulo_madera accepts gets Actual 0, and one message is shown if any such line
                // was found.
                if(Existe_cfg("madera.cfg"))
                {
                    bool existefabric = false;
                    foreach(BusinessObjects.ErpVistaHistorialLineasAlb r in this.lineas)
                    {
                       if(TiendaNegocio.OrdenCN.articulo_madera (r.Codigo))
                        {
                            // Actual is the quantity column, so setting it to 0 keeps the line in
                            // lineas with a zero quantity rather than removing it.
                            r.Actual = 0;
                            existefabric = true;
                        }
                    }

                   if(existefabric)
                    {
                        galriVik.Genericas.mbox.msgbox("Se han seleccionado artículos con doble unidad de medida para su importación al documento. Este Tipo de Producto se han de crear desde la opción nueva línea, desde el albarán. Se descartará su Importación",false);
                    }
                }
                // Setting DialogResult on a form shown with ShowDialog closes it, after the
                // message above if one was shown.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Reloads from the database, discarding all edits made in the grid.
            recarga();
        }

        /// <summary>
        /// Totals three amounts over the selected lines: net sale, line cost and average cost. Any
        /// exception, such as an empty Id cell or an Id that Find doesn't locate, is swallowed and
        /// ends the loop early.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                bindingSource1.EndEdit();
                if (!this.Validate())
                    return;

                int[] selectedRowHandles = gridView1.GetSelectedRows();
                List<int> realsel = new List<int>();

                // Turns the selected handles into realsel, the list of row handles that the loop
                // reads.
                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref gridView1, ref realsel);

                decimal PBase = 0;
                decimal PBCosto = 0;
                decimal PBCMedio = 0;

                for (int i = 0; i < realsel.Count; i++)
                {
                    Int32 linea = 0;

                    linea = int.Parse(gridView1.GetRowCellDisplayText(realsel[i], "Id"));


                    // Find returns -1 when no item has this Id; the indexer on the next line then
                    // throws into the outer catch.
                    int index = bindingSource1.Find("Id", (object)linea);
                    BusinessObjects.ErpVistaCargosObra linea_item = (BusinessObjects.ErpVistaCargosObra)bindingSource1[index];

                    // Discount first, then rounding, then quantity, then rounding again. Example:
                    // Precio 10, Descuento 15 gives 8.5 per unit; with Cantidad 3 the line adds
                    // 25.5, each step rounded to DECIMALES, with halves rounded away from zero.
                    PBase = PBase + (Math.Round(Math.Round(linea_item.Precio.GetValueOrDefault() - (linea_item.Precio.GetValueOrDefault() * (linea_item.Descuento.GetValueOrDefault() / 100)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) * linea_item.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    // The two cost totals round to DECIMALESCOMPRAS instead of DECIMALES.
                    PBCosto = PBCosto + (Math.Round(linea_item.Preciocosto.GetValueOrDefault() * linea_item.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALESCOMPRAS , MidpointRounding.AwayFromZero));
                    PBCMedio = PBCMedio + (Math.Round(linea_item.Preciocostomedio.GetValueOrDefault() * linea_item.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero));

                }
            }
            catch
            {

            }
        }

       private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
           // Changes made while recarga runs at Load are not passed on to Recalcula_Linea.
           if(!iniciando)
            Recalcula_Linea(e);
        }

        private void Recalcula_Linea(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

      
        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.SelectAll();
        }

        private void seleccionarNadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ClearSelection();
        }

        /// <summary>
        /// Attached to the "Desactivar Producto" menu item. For each selected line, it makes sure a
        /// deactivation record exists for that product and this client, then marks the line deleted
        /// in the collection. All lines are gathered by handle before any is marked deleted.
        /// </summary>
        private void marcarComoFacturableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bindingSource1.EndEdit();
                List<BusinessObjects.ErpVistaHistorialLineasAlb> nlinea = new List<BusinessObjects.ErpVistaHistorialLineasAlb>();

                if (!this.Validate())
                    return;

                int[] selectedRowHandles = gridView1.GetSelectedRows();
                List<int> realsel = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref gridView1, ref realsel);
             
                for (int i = 0; i < realsel.Count; i++)
                {
                    string codigo =(gridView1.GetRowCellDisplayText(realsel[i], this.colCodigo));

                    // Find by Codigo returns the first line with that code, so the object marked
                    // is the first line with the code shown in the row.
                    int index = bindingSource1.Find("Codigo", (object)codigo);
                    BusinessObjects.ErpVistaHistorialLineasAlb linea_item = (BusinessObjects.ErpVistaHistorialLineasAlb)bindingSource1[index];
                    nlinea.Add((linea_item));
                    
                }

               

                foreach (BusinessObjects.ErpVistaHistorialLineasAlb r in nlinea)
                {
                   
                    BusinessObjects.ErpProducto newpro = new BusinessObjects.ErpProducto();
                    newpro.Query.Where(newpro.Query.ProductoCodigo.Equal(r.Codigo));

                    BusinessObjects.ErpCliente newcli=new BusinessObjects.ErpCliente();
                    newcli.Query.Where(newcli.Query.ClienteCodigo.Equal(cod_cliente));

                    // Product and client are looked up by code. If either is missing, no record is
                    // written, but the line is still marked deleted below.
                    if(newpro.Query.Load() && newcli.Query.Load())
                    {
                        BusinessObjects.ErpHistorialDesactivado newdesac = new BusinessObjects.ErpHistorialDesactivado();
                        // Only existence is checked, so one row is enough.
                        newdesac.Query.es.Top = 1;
                        newdesac.Query.Where(newdesac.Query.ProductoFk.Equal(newpro.ProductoId.GetValueOrDefault()) & newdesac.Query.ClienteFk.Equal(newcli.ClienteId.GetValueOrDefault()));
                        // Inserts only when no record exists for this product and client, so
                        // repeating the action doesn't create duplicates.
                        if(!newdesac.Query.Load())
                        {
                            newdesac.AddNew();
                            newdesac.ProductoFk = newpro.ProductoId.GetValueOrDefault();
                            newdesac.ClienteFk = newcli.ClienteId.GetValueOrDefault();
                            newdesac.Save();
                        }
                    }

                    r.MarkAsDeleted();
                }

                bindingSource1.ResetBindings(false);


            }
            catch
            {

            }
        }


        /// <summary>
        /// Sets Facturar to false on each selected line whose Facturado is not true. Lines already
        /// billed keep their value. Errors are swallowed, as in the other row handlers.
        /// </summary>
        private void marcarComoNoFacturableToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
               
                bindingSource1.EndEdit();
                if (!this.Validate())
                    return;

                int[] selectedRowHandles = gridView1.GetSelectedRows();
                List<int> realsel = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref gridView1, ref realsel);

                for (int i = 0; i < realsel.Count; i++)
                {
                    Int32 linea = 0;

                    linea = int.Parse(gridView1.GetRowCellDisplayText(realsel[i], "Id"));


                    int index = bindingSource1.Find("Id", (object)linea);
                    BusinessObjects.ErpVistaCargosObra linea_item = (BusinessObjects.ErpVistaCargosObra)bindingSource1[index];
                    if (!linea_item.Facturado.GetValueOrDefault())
                    {
                        linea_item.Facturar = false;
                    }
                }

                bindingSource1.ResetBindings(false);


            }
            catch
            {

            }
        }
        /// <summary>
        /// Asks for a profit percentage, rounds it to two decimals and, for each selected unbilled
        /// line, derives a new unit price from the target total returned by
        /// calcular_total_venta_sobre_beneficio. Lines for which that method reports correcto false
        /// keep their price.
        /// </summary>
        private void aplicarPorcentajeDeBeneficioToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {


                bindingSource1.EndEdit();
                if (!this.Validate())
                    return;


                decimal importe = 0;

                string nimporte = galriVik.Genericas.InputBox.showInputBox("Asignar Porcentaje", "Introduzca el Porcentaje a Asignar", "", 5
                    , true, false, false, false);

                // A null answer ends the action with no change.
                if (nimporte != null)
                {
                    try
                    {
                        // Text that isn't a decimal in the current culture shows a message and
                        // ends the action.
                        importe = Convert.ToDecimal(nimporte);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else
                    return;

                // Example: 12.345 becomes 12.35, since halves round away from zero.
                importe = Math.Round(importe, 2, MidpointRounding.AwayFromZero);

                int[] selectedRowHandles = gridView1.GetSelectedRows();
                List<int> realsel = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref gridView1, ref realsel);

                
                for (int i = 0; i < realsel.Count; i++)
                {
                    Int32 linea = 0;

                    linea = int.Parse(gridView1.GetRowCellDisplayText(realsel[i], "Id"));


                    int index = bindingSource1.Find("Id", (object)linea);
                    BusinessObjects.ErpVistaCargosObra linea_item = (BusinessObjects.ErpVistaCargosObra)bindingSource1[index];
                    if (!linea_item.Facturado.GetValueOrDefault())
                    {
                        bool correcto = false;
                        decimal precio_final = calcular_total_venta_sobre_beneficio
                            (linea_item, linea_item.Preciocostomedio.GetValueOrDefault(), importe, out correcto);
                        if (correcto)
                        {
                            // The unit price is worked back from the total. Example: total 120,
                            // Cantidad 4, Descuento 25 gives a factor of 0.75 and 120 / (4 × 0.75)
                            // = 40. A zero quantity or a 100 percent discount makes the divisor
                            // zero, and the exception ends the loop in the outer catch.
                            decimal factor = 1 - (linea_item.Descuento.GetValueOrDefault() / 100);
                            decimal venta = Math.Round(precio_final / (linea_item.Cantidad.GetValueOrDefault() * factor), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            linea_item.Precio = venta;
                        }
                    }
                }

                bindingSource1.ResetBindings(false);


            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the sale total for a line under one of four pricing rules, picked by the
        /// company's empresa_benef_costo_linea setting and by TIPOGANACIA. When a rule can't be
        /// applied, or the line's code is CODIGOCAPITULO, the result is 100. correcto is false only
        /// in the first case, so callers must check it before using the total.
        /// </summary>
        public static decimal calcular_total_venta_sobre_beneficio(BusinessObjects.ErpVistaCargosObra linea, decimal precio_compra_medio, decimal beneficio, out bool correcto)
        {
            // Default result, returned unchanged when correcto is set false and for CODIGOCAPITULO
            // lines.
            decimal total = 100;
            int benef_costo_linea = 1;
            int tipo_ganancia = 1;
            correcto = true;

            object valor = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_benef_costo_linea", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            // Only a boxed int is accepted. Null, DBNull or any other numeric type keeps the
            // default of 1, meaning line cost.
            if (valor is int)
            {
                benef_costo_linea = (int)valor;
            }

            if (TiendaComun.EmpresaData.TIPOGANACIA)
                tipo_ganancia = 1;
            else
                tipo_ganancia = 0;

            // CODIGOCAPITULO lines skip every calculation and return 100 with correcto still true.
            if (linea.Codigo != TiendaComun.EmpresaData.CODIGOCAPITULO)
            {
                // Line cost uses the line's own Preciocosto. Average cost uses the
                // precio_compra_medio argument, not a field of the line.
                decimal costo_linea = linea.Preciocosto.GetValueOrDefault() * linea.Cantidad.GetValueOrDefault();
                decimal costo_medio = precio_compra_medio * linea.Cantidad.GetValueOrDefault();
                decimal porcentaje = beneficio / 100;

                if (benef_costo_linea == 1 && tipo_ganancia == 1)
                {
                    // Markup on line cost. Example: cost 80 and 25 percent gives 80 × 1.25 = 100.
                    // A zero cost sets correcto false.
                    if (costo_linea != 0)
                        total = Math.Round(costo_linea * (1 + porcentaje), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        correcto = false;
                }
                else if (benef_costo_linea == 0 && tipo_ganancia == 1)
                {
                    if (costo_medio != 0)
                        total = Math.Round(costo_medio * (1 + porcentaje), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        correcto = false;
                }
                else if (benef_costo_linea == 0 && tipo_ganancia == 0)
                {
                    // Margin on average cost: cost / (1 - p). Example: cost 80 and 25 percent
                    // gives 80 / 0.75 = 106.67 with two decimals. A 100 percent margin would
                    // divide by zero, so it sets correcto false.
                    if (porcentaje != 1 && costo_medio != 0)
                        total = Math.Round(-costo_medio / (porcentaje - 1), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        correcto = false;
                }
                else
                {
                    // Reached when benef_costo_linea is 1 and tipo_ganancia is 0, or when
                    // benef_costo_linea holds any value other than 0 or 1. It applies the margin
                    // formula to the line cost.
                    if (porcentaje != 1 && costo_linea != 0)
                        total = Math.Round(-costo_linea / (porcentaje - 1), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        correcto = false;
                }
            }

            return total;
        }

         /// <summary>
         /// Maps "1" to "6" to indexes 0 to 5, "T" to 6, "C" to 7 and "M" to 8. Any other value,
         /// including null, also returns 0, the same as "1".
         /// </summary>
         int devuelve_index_tipo_material(string tipo)
        {
            int indfinal = 0;
            switch (tipo)
            {
                case "1":
                    {
                        indfinal = 0;
                        break;
                    }
                case "2":
                    {
                        indfinal = 1;
                        break;
                    }
                case "3":
                    {
                        indfinal = 2;
                        break;
                    }
                case "4":
                    {
                        indfinal = 3;
                        break;
                    }
                case "5":
                    {
                        indfinal = 4;
                        break;
                    }
                case "6":
                    {
                        indfinal = 5;
                        break;
                    }
                case "T":
                    {
                        indfinal = 6;
                        break;
                    }
                case "C":
                    {
                        indfinal = 7;
                        break;
                    }
                case "M":
                    {
                        indfinal = 8;
                        break;
                    }

            }

            return indfinal;

        }
        private void restablecerPreciosLineasSeleccionadasToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the albaran form for the first handle in the selection, which may not be the row
        /// that was double-clicked. An empty Id skips it. A non-numeric Id, or any error raised by
        /// the dialog, is swallowed by the inner catch.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                bindingSource1.EndEdit();
                if (!this.Validate())
                    return;

                int[] selectedRowHandles = gridView1.GetSelectedRows();
                List<int> realsel = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref gridView1, ref realsel);

                if (realsel.Count > 0)
                {
                    try
                    {
                        string a = gridView1.GetRowCellDisplayText(realsel[0], colid);

                        if (a != "")
                        {
                            galriVik.AlbaranCliente.frmDatosAlbaran newal = new AlbaranCliente.frmDatosAlbaran(int.Parse(a));
                            newal.ShowDialog();
                            newal.Dispose();

                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// After a Yes answer, marks the selected lines deleted in the in-memory collection only.
        /// Unlike Desactivar Producto, it writes no database record here.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (mbox.msgbox("¿ Deseas eliminar las líneas seleccionadas ?","Historial", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,false) == DialogResult.Yes)
                {
                    bindingSource1.EndEdit();
                    List<BusinessObjects.ErpVistaHistorialLineasAlb> nlinea = new List<BusinessObjects.ErpVistaHistorialLineasAlb>();

                    // EndEdit and Validate run only after the user confirms. A failed Validate
                    // leaves every line untouched.
                    if (!this.Validate())
                        return;

                    int[] selectedRowHandles = gridView1.GetSelectedRows();
                    List<int> realsel = new List<int>();

                    Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref gridView1, ref realsel);

                    for (int i = 0; i < realsel.Count; i++)
                    {
                        string codigo = (gridView1.GetRowCellDisplayText(realsel[i], this.colCodigo));

                        int index = bindingSource1.Find("Codigo", (object)codigo);
                        BusinessObjects.ErpVistaHistorialLineasAlb linea_item = (BusinessObjects.ErpVistaHistorialLineasAlb)bindingSource1[index];
                        nlinea.Add((linea_item));

                    }

                    foreach (BusinessObjects.ErpVistaHistorialLineasAlb r in nlinea)
                    {
                        r.MarkAsDeleted();
                    }

                    bindingSource1.ResetBindings(false);
                }

            }catch
            {

            }
        }

        /// <summary>
        /// Adds a product chosen in frmAddEditDesglose as a new line. Products with a breakdown
        /// (ProductoConDesglose) are rejected, and so is any code already present in the
        /// collection. The new line gets no previous quantity and today's date, and its Stock
        /// follows the same rules as recarga.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            galriVik.Productos.frmAddEditDesglose newfrm = new Productos.frmAddEditDesglose();
            newfrm.texto = "Añadir Artículo";

            if (newfrm.ShowDialog() == DialogResult.OK)
            {
                BusinessObjects.ErpProducto newpro = new BusinessObjects.ErpProducto();
                newpro.Query.Where(newpro.Query.ProductoCodigo.Equal(newfrm.Cod));
                if (newpro.Query.Load())
                {
                    if (newpro.ProductoConDesglose.GetValueOrDefault())
                    {
                        MessageBox.Show("El código de artículo seleccionado es un artículo con desglose, imposible realizar la operación");
                        newfrm.Dispose();
                        return;
                    }
                }

                // Compares the chosen code with every line in the current collection; on a match
                // the picker is disposed and nothing is added.
                foreach(BusinessObjects.ErpVistaHistorialLineasAlb r in this.erpVistaHistorialLineasAlbCollection1)
                {
                    if(r.Codigo == newfrm.Cod)
                    {
                        MessageBox.Show("El código de artículo seleccionado ya existe en el historial de este cliente");
                        newfrm.Dispose();
                        return;
                    }
                }

                // AddNew appends to the collection bound to the grid, so the new line appears
                // after ResetBindings.
                BusinessObjects.ErpVistaHistorialLineasAlb newlinea = this.erpVistaHistorialLineasAlbCollection1.AddNew();
                newlinea.Codigo = newpro.ProductoCodigo;
                newlinea.Descripcion = newfrm.descripcion;
                // The entered quantity is rounded to a whole number. Example: 2.5 becomes 3 and
                // 2.4 becomes 2.
                newlinea.Actual = Math.Round(newfrm.Cant, 0, MidpointRounding.AwayFromZero);
                // Cantidad, the "Cantidad Anterior" column, is 0 because the product has no
                // earlier sale in this list.
                newlinea.Cantidad = 0;
                newlinea.Fecha = DateTime.Now;
                if(TiendaNegocio.ProductoCN.Articulo_Material(newlinea.Codigo))
                {
                if (stockdisponible)
                {
                    decimal cant_pddt = 0;
                    decimal cant_stock = 0;

                    BusinessObjects.ErpPedidoClienteLineasCollection newcol = new BusinessObjects.ErpPedidoClienteLineasCollection();

                    if (newcol.Custom_Lineas_Pedidos_Pendientes_suma(TiendaComun.UsuarioData.Almacen, newlinea.Codigo))
                    {
                        cant_pddt = newcol[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                    }
                    TiendaNegocioAlmacen.AlmacenClass newalmacens = new TiendaNegocioAlmacen.AlmacenClass();
                    cant_stock = newalmacens.getStock(TiendaComun.UsuarioData.Almacen, DateTime.Now.Year.ToString(), newlinea.Codigo).dStockReal;
                    decimal resta = cant_stock - cant_pddt;
                    newlinea.Stock = resta;
                }
                else
                {
                        TiendaNegocioAlmacen.AlmacenClass newalmacenCS = new TiendaNegocioAlmacen.AlmacenClass();
                        decimal cant_stockCS = 0;
                        cant_stockCS = newalmacenCS.getStock(TiendaComun.UsuarioData.Almacen, DateTime.Now.Year.ToString(), newlinea.Codigo).dStockReal;
                   
                    newlinea.Stock = cant_stockCS;
                }
                }
                else
                {
                    newlinea.Stock = 0;
                }
                bindingSource1.ResetBindings(false);
            }
            newfrm.Dispose();
        }

        /// <summary>
        /// Opens the deactivated-products list for this client. Only after that dialog returns OK
        /// and the user confirms is the history reloaded, which discards current edits.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpCliente newcli = new BusinessObjects.ErpCliente();
            newcli.Query.Where(newcli.Query.ClienteCodigo.Equal(cod_cliente));
            if (newcli.Query.Load())
            {
                FrmHistorialDesactivados newfrm = new FrmHistorialDesactivados(newcli.ClienteId.GetValueOrDefault());
                if (newfrm.ShowDialog() == DialogResult.OK)
                {
                    if (mbox.msgbox("¿ Deseas reiniciar el historial ?", "Historial", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        recarga();
                    }
                }
                newfrm.Dispose();
            }
        }

        /// <summary>
        /// For each selected line, copies Cantidad (the "Cantidad Anterior" column) into Actual
        /// (the editable "Cantidad" column). Find by Codigo takes the first line with the row's
        /// code.
        /// </summary>
        private void igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bindingSource1.EndEdit();
                if (!this.Validate())
                    return;

                int[] selectedRowHandles = gridView1.GetSelectedRows();
                List<int> realsel = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref gridView1, ref realsel);

                for (int i = 0; i < realsel.Count; i++)
                {
                    string codigo = (gridView1.GetRowCellDisplayText(realsel[i], this.colCodigo));

                    int index = bindingSource1.Find("Codigo", (object)codigo);
                    BusinessObjects.ErpVistaHistorialLineasAlb linea_item = (BusinessObjects.ErpVistaHistorialLineasAlb)bindingSource1[index];

                    linea_item.Actual = linea_item.Cantidad;
                }

                bindingSource1.ResetBindings(false);
            }
            catch
            {

            }
        }

        private void lblTitulo_KeyUp(object sender, KeyEventArgs e)
        {
            
        }


        private void FrmHistorialLineaAlb_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after Load has filled the grid, and applies the window state stored
            // for this form and user.
            Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is currently laid out and filtered, through the shared
            // component helper.
            FuncionesComponentes.ExportaExcel(this.gridControl1, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            this.gridControl1.ShowPrintPreview();
        }

        /// <summary>
        /// Sets Descuento to the entered percentage, rounded to two decimals, on each selected line
        /// whose Facturado is not true. Cancelling or entering invalid text ends the action with no
        /// change.
        /// </summary>
        private void aplicarDescuentoALíneasSeleccionadasToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {


                bindingSource1.EndEdit();
                if (!this.Validate())
                    return;


                decimal importe = 0;

                string nimporte = galriVik.Genericas.InputBox.showInputBox("Asignar Porcentaje", "Introduzca el Porcentaje a Asignar", "", 5
                    , true, false, false, false);

                if (nimporte != null)
                {
                    try
                    {
                        importe = Convert.ToDecimal(nimporte);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else
                    return;

                importe = Math.Round(importe, 2, MidpointRounding.AwayFromZero);

                int[] selectedRowHandles = gridView1.GetSelectedRows();
                List<int> realsel = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref gridView1, ref realsel);


               


                for (int i = 0; i < realsel.Count; i++)
                {
                    Int32 linea = 0;

                    linea = int.Parse(gridView1.GetRowCellDisplayText(realsel[i], "Id"));


                    int index = bindingSource1.Find("Id", (object)linea);
                    BusinessObjects.ErpVistaCargosObra linea_item = (BusinessObjects.ErpVistaCargosObra)bindingSource1[index];
                    if (!linea_item.Facturado.GetValueOrDefault())
                    {
                        linea_item.Descuento = importe;
                    }
                }

                bindingSource1.ResetBindings(false);


            }
            catch
            {

            }
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form finish.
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
        /// Designer setup. Only the "Cantidad" column (Actual) is editable, with an n4 numeric
        /// mask. Id, Fecha, Código, Descripción, Documento, Stock and Cantidad Anterior are
        /// read-only, and Id is hidden. The grid allows multi-select, which the row handlers depend
        /// on. The context menu offers select all, select none, Desactivar Producto and the
        /// quantity copy.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHistorialLineaAlb));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarNadaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marcarComoFacturableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colanterior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colstock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.erpVistaHistorialLineasAlbCollection1 = new BusinessObjects.ErpVistaHistorialLineasAlbCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(881, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(881, 33);
            this.lblTitulo.Text = "Historial de Ventas del Cliente";
            this.lblTitulo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lblTitulo_KeyUp);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(881, 581);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripSeparator5,
            this.bindingNavigatorAddNewItem,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton8,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton3,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 552);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(881, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 41;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.aceptar;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(89, 26);
            this.toolStripButton3.Text = "F3 Aceptar";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.system_log_out;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(128, 26);
            this.toolStripButton1.Text = "Reiniciar Cambios";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(134, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo Artículo";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = galriVik.Properties.Resources.eliminar;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(183, 26);
            this.toolStripButton2.Text = "Eliminar Líneas Seleccionadas";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = galriVik.Properties.Resources.document_open;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(143, 26);
            this.toolStripButton8.Text = "Historial Desactivados";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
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
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton3.Image = Resource22.video_display;
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(131, 20);
            this.toolStripDropDownButton3.Text = "Opciones Ventana";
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
            this.panel4.Size = new System.Drawing.Size(881, 519);
            this.panel4.TabIndex = 42;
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
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(861, 499);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.Tag = "C";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.seleccionarNadaToolStripMenuItem,
            this.marcarComoFacturableToolStripMenuItem,
            this.igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(321, 92);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // seleccionarNadaToolStripMenuItem
            // 
            this.seleccionarNadaToolStripMenuItem.Name = "seleccionarNadaToolStripMenuItem";
            this.seleccionarNadaToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.seleccionarNadaToolStripMenuItem.Text = "Seleccionar Nada.";
            this.seleccionarNadaToolStripMenuItem.Click += new System.EventHandler(this.seleccionarNadaToolStripMenuItem_Click);
            // 
            // marcarComoFacturableToolStripMenuItem
            // 
            this.marcarComoFacturableToolStripMenuItem.Name = "marcarComoFacturableToolStripMenuItem";
            this.marcarComoFacturableToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.marcarComoFacturableToolStripMenuItem.Text = "Desactivar Producto";
            this.marcarComoFacturableToolStripMenuItem.Click += new System.EventHandler(this.marcarComoFacturableToolStripMenuItem_Click);
            // 
            // igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem
            // 
            this.igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem.Name = "igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem";
            this.igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem.Text = "Igualar Cantidad Anterior Lineas Seleccionadas";
            this.igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colfecha,
            this.colCodigo,
            this.colNombre,
            this.colCantidad,
            this.colanterior,
            this.coldoc,
            this.Colstock});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colid
            // 
            this.colid.Caption = "Id";
            this.colid.FieldName = "Id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            this.colid.OptionsColumn.AllowFocus = false;
            this.colid.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colfecha
            // 
            this.colfecha.Caption = "Fecha";
            this.colfecha.FieldName = "Fecha";
            this.colfecha.Name = "colfecha";
            this.colfecha.OptionsColumn.AllowEdit = false;
            this.colfecha.OptionsColumn.AllowFocus = false;
            this.colfecha.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colfecha.Visible = true;
            this.colfecha.VisibleIndex = 0;
            this.colfecha.Width = 73;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsColumn.AllowFocus = false;
            this.colCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 2;
            this.colCodigo.Width = 106;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Descripción";
            this.colNombre.FieldName = "Descripcion";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowEdit = false;
            this.colNombre.OptionsColumn.AllowFocus = false;
            this.colNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 3;
            this.colNombre.Width = 271;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.ColumnEdit = this.repositoryItemTextEdit1;
            this.colCantidad.DisplayFormat.FormatString = "n4";
            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.FieldName = "Actual";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 6;
            this.colCantidad.Width = 95;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n4";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "0";
            this.repositoryItemTextEdit1.NullValuePrompt = "0";
            this.repositoryItemTextEdit1.NullValuePromptShowForEmptyValue = true;
            // 
            // colanterior
            // 
            this.colanterior.Caption = "Cantidad Anterior";
            this.colanterior.DisplayFormat.FormatString = "n4";
            this.colanterior.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colanterior.FieldName = "Cantidad";
            this.colanterior.Name = "colanterior";
            this.colanterior.OptionsColumn.AllowEdit = false;
            this.colanterior.OptionsColumn.AllowFocus = false;
            this.colanterior.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colanterior.Visible = true;
            this.colanterior.VisibleIndex = 5;
            this.colanterior.Width = 95;
            // 
            // coldoc
            // 
            this.coldoc.Caption = "Documento";
            this.coldoc.FieldName = "Documento";
            this.coldoc.Name = "coldoc";
            this.coldoc.OptionsColumn.AllowEdit = false;
            this.coldoc.OptionsColumn.AllowFocus = false;
            this.coldoc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coldoc.Visible = true;
            this.coldoc.VisibleIndex = 1;
            this.coldoc.Width = 85;
            // 
            // Colstock
            // 
            this.Colstock.Caption = "Stock";
            this.Colstock.DisplayFormat.FormatString = "n4";
            this.Colstock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Colstock.FieldName = "Stock";
            this.Colstock.Name = "Colstock";
            this.Colstock.OptionsColumn.AllowEdit = false;
            this.Colstock.OptionsColumn.AllowFocus = false;
            this.Colstock.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Colstock.Visible = true;
            this.Colstock.VisibleIndex = 4;
            this.Colstock.Width = 85;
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
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // erpVistaHistorialLineasAlbCollection1
            // 
            this.erpVistaHistorialLineasAlbCollection1.AllowDelete = true;
            this.erpVistaHistorialLineasAlbCollection1.AllowEdit = true;
            this.erpVistaHistorialLineasAlbCollection1.AllowNew = true;
            this.erpVistaHistorialLineasAlbCollection1.EnableHierarchicalBinding = true;
            this.erpVistaHistorialLineasAlbCollection1.Filter = "";
            this.erpVistaHistorialLineasAlbCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaHistorialLineasAlbCollection1.Sort = "";
            // 
            // FrmHistorialLineaAlb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 581);
            this.Name = "FrmHistorialLineaAlb";
            this.Text = "Historial de Ventas del Cliente";
            this.Titulo = "Historial de Ventas del Cliente";
            this.Load += new System.EventHandler(this.FrmHistorialLineaAlb_Load);
            this.Shown += new System.EventHandler(this.FrmHistorialLineaAlb_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmHistorialLineaAlb_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);

        }
       
    }
}
