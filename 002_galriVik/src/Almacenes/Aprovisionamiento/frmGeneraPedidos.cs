/*
 * Implements a DevExpress purchase-order generation form whose grid shows suggested order lines
 * per warehouse and product, with bar buttons and toolbar actions over them. When another caller
 * has filled lineas_pedir_mercancia before the form appears, the Shown handler maximizes the
 * window and runs rellena_mercancia behind a loading wrapper. The grid layout is saved to and
 * restored from the same registry key, "generapedidos2", on closing and from a bar button. Ctrl+O
 * edits the observation of the current bound ErpGeneraPedidos row. servirDesdeOtroCentro turns
 * positive Pedir quantities in vistaGeneraPedidosV2Collection1 into one numbered transfer order of
 * Necesidades records, served from another warehouse that holds enough stock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using TiendaNegocioAlmacen;
using EntitySpaces.Core;
using BusinessObjects;
using Ionic.Zip;
using Print = System.Drawing.Printing;
using TiendaComun;
using TiendaDatos;
using ControlFormulario;
using TiendaNegocio;
using galriVik.Genericas;
using DevExpress.XtraGrid.Columns;
using ZXing;
using DevExpress.XtraGrid.Views.Grid;
using galriVik.Informes;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO.Compression;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using galriVik.Productos;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : FormBase
    {
        /// <summary>
        /// Nested dictionary of decimals keyed by two strings. It is public so code outside the
        /// form can fill it before showing it, and frmGeneraPedidos_Shown only triggers the load
        /// when it holds at least one outer key.
        /// </summary>
        public Dictionary<string, Dictionary<string, decimal>> lineas_pedir_mercancia = new Dictionary<string, Dictionary<string, decimal>>();

        // contiene los pedidos 
        List<int> pedidos = new List<int>();

        /// <summary>
        /// Form-level working state kept between handlers; lineas_cesta starts at -1 and the
        /// collections start empty rather than null, so a first read of them does not need a null
        /// check.
        /// </summary>
        int lineas_cesta = -1;
        bool reserva = false;
        /// <summary>
        /// A MemoryStream created together with the form and owned by it for the form's whole
        /// lifetime.
        /// </summary>
        Stream str = new MemoryStream();
        string proveedor_codigo;
        decimal cantidad_ant = 0;
        Dictionary<string, string> lalm = new Dictionary<string, string>();
        List<string> seleccionados = new List<string>();
        Dictionary<string, string> seleccionados_alm = new Dictionary<string, string>();
        string prove_lista = "";
        DataTable tabla;
        Dictionary<string, string> datos_ped = new Dictionary<string, string>();
        List<ErpGeneraPedidos> Lineas_seleccionadas = new List<ErpGeneraPedidos>();
        string proveedor_cambio = "";

        /// <summary>
        /// Held as the text "-1", not as a number, so any check against it is a string comparison.
        /// </summary>
        string incompleto_estado = "-1";

        /// <summary>
        /// Typed dataset instance created once per form and shared by every handler that uses it,
        /// rather than created per call.
        /// </summary>
        PedProveedorDS pedidoprovDataset = new PedProveedorDS();

        /// <summary>
        /// Container that holds the designer-created components which need disposal along with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// gridView1 is the view whose layout is written to the registry on closing and read back
        /// by barButtonItem6 under the key "generapedidos2".
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarSubItem listaConfiguraciones2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private galriVik.Productos.ctrlInformacionProducto ctrlInformacionProducto1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pedir0ToolStripMenuItem;
        /// <summary>
        /// Collection of suggested lines that servirDesdeOtroCentro walks, reading Pedir, Almacen,
        /// Codigo and Observaciones and writing Observaciones back on each row it serves.
        /// </summary>
        private BusinessObjects.VistaGeneraPedidosV2Collection vistaGeneraPedidosV2Collection1;
        private DevExpress.XtraGrid.Columns.GridColumn colFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenciaProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colStockMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colStockMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colV15;
        private DevExpress.XtraGrid.Columns.GridColumn colV30;
        private DevExpress.XtraGrid.Columns.GridColumn colV60;
        private DevExpress.XtraGrid.Columns.GridColumn colV180;
        private DevExpress.XtraGrid.Columns.GridColumn colStockR;
        private DevExpress.XtraGrid.Columns.GridColumn colStockV;
        /// <summary>
        /// Column for the quantity to order; servirDesdeOtroCentro only acts on rows whose Pedir
        /// value is greater than zero.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPedir;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidadesCaja;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioUC;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteEuros;
        private System.Windows.Forms.ToolStripMenuItem pedirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem para15DíasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem para30DíasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem para60DíasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem para180DíasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pedidoPromedio180DíasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pedirPara15DíasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pedirPara30DíasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pedirPara60DíasToolStripMenuItem;
        private DevExpress.XtraBars.BarStaticItem barraEstado;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private DevExpress.XtraGrid.Columns.GridColumn colVfiltro;
        private System.Windows.Forms.Panel panelnuevo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker Fhasta;
        private System.Windows.Forms.DateTimePicker dtFDesde;
        private System.Windows.Forms.Button btnAnadir;
        private DevExpress.XtraGrid.Columns.GridColumn ColSeccion;
        private System.Windows.Forms.GroupBox GrupoAnidados;
        private System.Windows.Forms.Button btnedit;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.ListBox listaalm;
        private DevExpress.XtraGrid.Columns.GridColumn colstockrv;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton BtnGeneraObra;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnglobales;
        /// <summary>
        /// Ctrl+O casts Current to ErpGeneraPedidos, so the source must have a current item of that
        /// type before that shortcut is used.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpGeneraPedidosCollection erpGeneraPedidosCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colnoduplicado;
        private DevExpress.XtraGrid.Columns.GridColumn colexistemas;
        private DevExpress.XtraGrid.Columns.GridColumn colestadoprecio;
        private DevExpress.XtraGrid.Columns.GridColumn colasignacion;
        private DevExpress.XtraGrid.Columns.GridColumn colcodprov;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioneto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.Windows.Forms.ToolStripMenuItem paraVFiltroDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminarLíneasSeleccionadasToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem paraLlegarAStockMáximoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pedirPara180DíasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pedirParaVFiltroDíasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pedirParaLlegarAStockMáximoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambiarObservaciónLineasSeleccionadasToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDtoTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDtoGlobal;
        private DevExpress.XtraGrid.Columns.GridColumn colDto1;
        private DevExpress.XtraGrid.Columns.GridColumn coldto2;
        private DevExpress.XtraGrid.Columns.GridColumn colDto3;
        private DevExpress.XtraGrid.Columns.GridColumn colclasificacod;
        private System.Windows.Forms.ToolStripButton btnimportaexell;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripMenuItem imprimirEstadisticasAnualesToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colv365;
        private DevExpress.XtraGrid.Columns.GridColumn colsobreestocado;
        private DevExpress.XtraGrid.Columns.GridColumn colSobrestock;
        private System.Windows.Forms.ToolStripMenuItem actualizarArticulosImcompletosSeleccionToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha;
        private System.Windows.Forms.ToolStripMenuItem eliminarLineasSeleccionadasDePropuestaYCestaDeCompraToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButtonreinicia;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem paraCubrirPendienteDeServirToolStripMenuItem;

        /// <summary>
        /// InitializeComponent builds every control declared above; the dictionary and list fields
        /// are already initialized by then, because field initializers run before the constructor
        /// body.
        /// </summary>
        public frmGeneraPedidos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, the first time the form is displayed, which is after construction, so a
        /// caller can fill lineas_pedir_mercancia between creating and showing the form.
        /// </summary>
        private void frmGeneraPedidos_Shown(object sender, EventArgs e)
        {
            // With an empty dictionary nothing is loaded and the form opens in its normal size.
            if (this.lineas_pedir_mercancia.Count > 0)
            {
                // Maximizing happens before the load starts, so the window is already full size
                // while the loading wrapper runs.
                WindowState = FormWindowState.Maximized;
                // rellena_mercancia is passed as a Funciones_Estandar.Funcion delegate, together
                // with the caption "Insertando Generador", so that Ejecuta_Funcion_Con_Carga
                // decides when and how the call runs.
                galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Generador",
                  new Funciones_Estandar.Funcion(this.rellena_mercancia), "", false);
            }
        }

        /// <summary>
        /// Reached both from its bar item and from the Ctrl+KeyData.tedita shortcut in
        /// frmGeneraPedidos_KeyUp, which passes null as the event args, so the body must not read
        /// e.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

       

        /// <summary>
        /// Persists the current grid layout under "generapedidos2". barButtonItem6_ItemClick
        /// restores from the same key, so the two strings have to stay identical.
        /// </summary>
        private void frmGeneraPedidos_FormClosing(object sender, FormClosingEventArgs e)
        {
            gridView1.SaveLayoutToRegistry("generapedidos2");
        }

        /// <summary>
        /// Handles two independent Ctrl shortcuts. Both if blocks are checked on every key release,
        /// but each one needs the Control modifier to be held.
        /// </summary>
        private void frmGeneraPedidos_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData here is the TiendaComun alias declared in the using block, not the Forms
            // KeyData property, so tedita is a key code defined by that type.
            if (e.Control && e.KeyCode == KeyData.tedita)
            {
                barButtonItem1_ItemClick(sender, null);
            }

            // Ctrl+O opens an editor for the observation of the row that bindingSource1 currently
            // points at.
            if (e.Control && e.KeyCode == Keys.O)
            {
                // Validate commits whatever a control is still editing, and EndEdit then pushes
                // that edit into the bound item, so the input box is prefilled with the latest
                // value rather than a stale one.
                this.Validate();
                this.bindingSource1.EndEdit();
                ErpGeneraPedidos pedido_local = (ErpGeneraPedidos)bindingSource1.Current;

                // The current Observaciones value is passed as the default text, so confirming the
                // box without typing keeps the existing observation.
                string respuesta = InputBox.showInputBox("Introducir Observación", "Introduzca la Observación", pedido_local.Observaciones, 250, false, false, false, false);

                // Only a non-null reply overwrites the observation, so a null answer leaves the
                // row untouched. The bindings are refreshed in either case.
                if (respuesta != null)
                {
                    pedido_local.Observaciones = respuesta;
                }
                // Tells the bound controls to reread their values so the grid shows the new
                // observation; false means the schema itself did not change.
                this.bindingSource1.ResetBindings(false);
            }


        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        

       
        /// <summary>
        /// Reapplies the layout last stored by frmGeneraPedidos_FormClosing under the same registry
        /// key.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restaura la vista 
            gridView1.RestoreLayoutFromRegistry("generapedidos2");
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        /// <summary>
        /// Genera una orden de envío desde otro almacén para las líneas a pedir del almacén de destino
        /// </summary>
        /// <param name="soloLoSobrante">Si es true, solo se sirve cuando el stock que queda en el origen no supera su stock máximo.</param>
        private void servirDesdeOtroCentro(bool soloLoSobrante)
        {
            // Both warehouse codes are free text typed by the user. They are compared verbatim
            // with p.Almacen below, so they must match the grid's warehouse codes exactly,
            // including case.
            string centroOrigen = Inputbox.showInputBox("Generar orden de envío"
                                                         , "Almacén de ORIGEN"
                                                         , "");

            string centroDestino = Inputbox.showInputBox("Generar orden de envío"
                                                         , "Almacén de DESTINO"
                                                         , "");

            // One AlmacenClass instance answers the origin stock lookup for every row in the loop.
            AlmacenClass a = new AlmacenClass();

            // Overwritten for each qualifying row, so it always holds the origin stock of the
            // product currently being checked.
            decimal stockIzquierdo = 0;

            // The wait cursor is set before the confirmation dialog and reset at the end of the
            // method whatever the user answers.
            this.Cursor = Cursors.WaitCursor;
            // A single transfer number is taken for the whole run. Every Necesidades row created
            // and every observation written below carries it, which groups them into one order.
            int envio = NecesidadesCollection.dameSiguienteNumeroEnvio();
            NecesidadesCollection np = new NecesidadesCollection();

            // Selects the destination warehouse's need records that have no Envio yet; these are
            // the records a served product replaces.
            np.Query.Where(np.Query.Almacen.Like(centroDestino) & np.Query.Envio.IsNull());

            if (MessageBox.Show("Generar una orden de envío del almacén " + centroOrigen + " al almacén " + centroDestino + " ?"
                                        , "Pedidos", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // If no pending needs exist for the destination, Load returns false and no row is
                // examined, but the closing message is still shown with the transfer number.
                if (np.Query.Load())
                {
                    foreach (VistaGeneraPedidosV2 p in this.vistaGeneraPedidosV2Collection1)
                    {
                        // A null Pedir counts as 0, so lines with no quantity or a zero quantity
                        // are skipped.
                        if (p.Pedir.GetValueOrDefault(0) > 0)
                        {
                            if (p.Almacen == centroDestino && p.Almacen != centroOrigen && !p.Observaciones.Contains("ORDEN ENVI") && p.Almacen != "-1")
                            {

                                // The real stock at the origin is read for the current calendar
                                // year, passed as text, for the row's product code.
                                stockIzquierdo = a.getStock(centroOrigen, DateTime.Now.Year.ToString(), p.Codigo).dStockReal;

                                // A line is served only when the origin can cover the whole
                                // quantity; there is no partial shipment. For example, a stock of
                                // 15 with Pedir 20 is skipped.
                                if (stockIzquierdo >= p.Pedir)
                                {
                                    // In this mode the extra stock-maximum check below must also
                                    // pass before the line is served.
                                    if (soloLoSobrante)
                                    {
                                        ProductoPRACollection ca = new ProductoPRACollection();
                                        // Looks up the origin's stock limits for this product. If
                                        // no record is found, the line is not served.
                                        ca.Query.Where(ca.Query.Almacen.Equal(centroOrigen) & ca.Query.Codigo.Equal(p.Codigo));
                                        if (ca.Query.Load())
                                        {
                                            // Serves the line only if the stock left after sending
                                            // does not exceed the origin's maximum. For example,
                                            // stock 50 and Pedir 20 leave 30: a maximum of 40
                                            // serves the line, a maximum of 25 skips it. A missing
                                            // maximum counts as 0, so the line is then served only
                                            // when Pedir equals the whole stock.
                                            if (ca[0].StockMaximo.GetValueOrDefault(0) >= stockIzquierdo - p.Pedir)
                                            {
                                                // Replaces the existing observation, so any earlier
                                                // text on the line is lost.
                                                p.Observaciones = "SERVIR DESDE ALM " + centroOrigen + " ORDEN ENVIO: " + envio.ToString();

                                                // The filter narrows the collection to this product
                                                // so that MarkAllAsDeleted removes only its pending
                                                // needs. The filter is then cleared so that AddNew
                                                // and Save work on the full collection again.
                                                np.Filter = "Producto = '" + p.Codigo + "'";
                                                np.MarkAllAsDeleted();
                                                np.Filter = "";

                                                // The new need records the whole quantity as both
                                                // requested and sent, and its state as ENVIO
                                                // COMPLETO, tied to this run's transfer number and
                                                // origin warehouse.
                                                Necesidades n = np.AddNew();

                                                n.Almacen = p.Almacen;
                                                n.Cantidad = p.Pedir;
                                                n.CantidadEnviada = p.Pedir;
                                                n.Descripcion = p.ProductoDescripcion;
                                                n.Envio = envio;
                                                n.EnvioAlmacen = centroOrigen;
                                                n.Estado = "ENVIO COMPLETO";
                                                n.Fecha = DateTime.Now;
                                                n.Prioridad = 3;
                                                n.Producto = p.Codigo;

                                                // Saving inside the loop persists this product's
                                                // deletions and its new record before the next row
                                                // is processed.
                                                np.Save();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without soloLoSobrante, any line the origin stock fully
                                        // covers is served, whatever stock is left at the origin
                                        // afterwards.
                                        p.Observaciones = "SERVIR DESDE ALM " + centroOrigen + " ORDEN ENVIO: " + envio.ToString();

                                        np.Filter = "Producto = '" + p.Codigo + "'";
                                        np.MarkAllAsDeleted();
                                        np.Filter = "";

                                        Necesidades n = np.AddNew();

                                        n.Almacen = p.Almacen;
                                        n.Cantidad = p.Pedir;
                                        n.CantidadEnviada = p.Pedir;
                                        n.Descripcion = p.ProductoDescripcion;
                                        n.Envio = envio;
                                        n.EnvioAlmacen = centroOrigen;
                                        n.Estado = "ENVIO COMPLETO";
                                        n.Fecha = DateTime.Now;
                                        n.Prioridad = 3;
                                        n.Producto = p.Codigo;

                                        np.Save();
                                    }
                                }

                                
                            }
                        }
                    }
                    
                    


                }

                // Shown on every confirmed run, even when no line qualified.
                MessageBox.Show("Proceso finalizado. Se han marcado en el campo OBSERVACIONES las líneas de pedido que se pueden servir desde el almacén seleccionado, y se ha generado una nueva ORDEN DE ENVIO Número: " + envio.ToString());


            }
            // Restores the normal cursor on both the confirmed and the declined path.
            this.Cursor = Cursors.Default;


        }

        /// <summary>
        /// Exports gridControl1 with the shared FuncionesComponentes helper, so the column layout
        /// configured in the grid determines what is written.
        /// </summary>
        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exportamos a Excel usando la función general. 
            FuncionesComponentes.ExportaExcel(this.gridControl1, false, "", true);
        }

        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          
        }

      
        /// <summary>
        /// Returns 0 whatever row indexes or distribution flag it receives, so a caller always gets
        /// 0 back.
        /// </summary>
        private int creaPedidoDesdeNecesidades(int[] filasParaPedido, bool repartirEntreCentros)
        {
            return 0;
        }


    }
}
