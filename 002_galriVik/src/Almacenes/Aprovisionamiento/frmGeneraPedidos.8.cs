/*
 * Event handlers and worker routines for the order-generation form, which edit the rows of
 * gridView1; each row is an ErpGeneraPedidos bound through bindingSource1. The bulk actions copy
 * the grid's selected rows into a list, change each row's supplier or its quantity to order
 * (Pedir), reprice the row, and then refresh the grid once with ResetBindings. Most bulk work is
 * handed as a delegate to Funciones_Estandar.Ejecuta_Funcion_Con_Carga, and every worker routine
 * first commits pending grid edits with Validate and bindingSource1.EndEdit. Form fields carry
 * state between steps: proveedor_cambio goes from the supplier picker to cambio_proveedor, and
 * lalm, seleccionados_alm, seleccionados and prove_lista pass between the selection dialogs and
 * Listado or Listado_prov.
 */
#region Using Directives

using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Productos;
using galriVik.Proveedores;

#endregion Using Directives

namespace galriVik.Almacenes.Aprovisionamiento
{
    #region Usings

    #endregion Usings

    public partial class frmGeneraPedidos : FormBase
    {
        #region Métodos

        /// <summary>
        /// Opens the product editor for the article in the first selected grid row, then reprices
        /// with the parameterless Recalcula_Precio_pedir once the dialog closes; it needs at least
        /// one selected row.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            List<int> ids_pactos = new List<int>();
            ErpProductoCollection Productos = new ErpProductoCollection();
            // Filters the product master by the code shown in colCodigo of the first selected row;
            // the editor is opened only if Load finds a match.
            Productos.Query.Where(Productos.Query.ProductoCodigo.Like(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colCodigo).ToString()));
            if (Productos.Query.Load())
            {
                // The editor receives a one-element id list together with the same id as its
                // current product.
                ids_pactos.Add(Productos[0].ProductoId.GetValueOrDefault());

                frmNuevoProducto vt = new frmNuevoProducto(ids_pactos, Productos[0].ProductoId.GetValueOrDefault());
                vt.StartPosition = FormStartPosition.CenterScreen;
                // modo_nuevo false opens the form on the existing product instead of a blank one.
                vt.modo_nuevo = false;
                vt.ShowDialog();
                vt.Dispose();
                Recalcula_Precio_pedir();
            }
        }

        /// <summary>
        /// Stores the chosen supplier code in the proveedor_cambio field, because cambio_proveedor
        /// takes no arguments and reads it from there. A null, empty or "-1" result from the picker
        /// starts nothing.
        /// </summary>
        private void btnglobales_Click(object sender, EventArgs e)
        {
            proveedor_cambio = "";
            proveedor_cambio = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);
            if (proveedor_cambio != null && proveedor_cambio != "" && proveedor_cambio != "-1")
            {
                // The third argument is the question put to the user before the change runs over
                // the selected lines.
                Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Cambiando Proveedor a Líneas Seleccionadas...",
                       new Funciones_Estandar.Funcion(cambio_proveedor), "¿ Deseas cambiar al Proveedor Seleccionado las Líneas Seleccionadas ?", false);
            }
        }

        //FUNCIÓN QUE CAMBIA EL PROVEEDOR A VARIOS ARTICULOS A LA VEZ
        private void cambio_proveedor()
        {
            // Commits any cell still being edited so the rows read below hold the typed values.
            Validate();
            this.bindingSource1.EndEdit();

            // The field is checked again here because this method runs as a delegate and does not
            // receive the code from its caller.
            String prove = proveedor_cambio;
            if (prove != null && prove != "" && prove != "-1")
            {
                // The selected rows are copied into a local list before any row is changed, so the
                // loop works on that fixed snapshot; the list is local and separate from the form
                // field seleccionados.
                int[] selected = this.gridView1.GetSelectedRows();
                List<ErpGeneraPedidos> seleccionados = new List<ErpGeneraPedidos>();
                for (int i = 0; i < selected.Length; i++)
                {
                    ErpGeneraPedidos articulo = (ErpGeneraPedidos)gridView1.GetRow(selected[i]);
                    seleccionados.Add(articulo);
                }

                // Collects the article codes that recalcula_linea skips as duplicates for the same
                // warehouse and supplier.
                List<String> duplicados = new List<string>();
                foreach (ErpGeneraPedidos pac in seleccionados)
                {
                    recalcula_linea(pac, prove, ref duplicados);
                }

                // One refresh after the whole loop, instead of one per row, shows every changed
                // row at once.
                bindingSource1.ResetBindings(false);
                if (duplicados.Count > 0)
                {
                    String sduplicados = "";
                    foreach (String s in duplicados)
                    {
                        // Each skipped code is put on its own line in the message.
                        sduplicados += s + System.Environment.NewLine;
                    }
                    MessageBox.Show("Articulos ya Registrados, para mismo almacen y mismo proveedor, no Insertados:" + sduplicados);
                }
            }
        }

        //FUNCIÓN QUE RECALCULA LAS INFORMACIÓNES DE LA LÍNEA PASADA POR PARÁMETRO (CAMBIO DE PROVEEDOR)
        private void recalcula_linea(ErpGeneraPedidos pac, String cod_prov, ref List<String> duplicados)
        {
            pac.Procesando = true; //INDICA QUE SE ESTÁ PROCESANDO PARA NO VOLVER A PROCESAR EN OBTENER PARCIALES

            if (!duplicado(pac.Codigo, pac.Almacen, cod_prov)) //SE COMPRUEBA QUE SEA CORRECTA
            {

                String ReferenciaProveedor = "";

                // The supplier must be set before the lookups below, because they all query by
                // pac.ProveedorCodigo.
                pac.ProveedorCodigo = cod_prov;

                List<decimal> dto = new List<decimal>();

                //OBTENEMOS SI EL PROVEEDOR TIENE DESCUENTO GLOBAL
                decimal dtoGlobal1 = 0;
                dtoGlobal1 = ProveedorCN.Obtener_Descuento_global(pac.ProveedorCodigo);
                decimal PrecioUC = 0;
                pac.DtoGlobal = dtoGlobal1;
                // Dto1 to Dto3 are cleared first, so a supplier that returns fewer discounts does
                // not keep values left over from the previous supplier.
                pac.Dto1 = 0;
                pac.Dto2 = 0;
                pac.Dto3 = 0;
                //OBTENEMOS DATOS DEL PROVEEDOR AL QUE NO SE LE PUEDE CAMBIAR EL TARIFA EN AUTOMÁTICO (SI EL PROVEEDOR DE URGENCIA ES DISTINTO, NO DEJAMOS PONER EL AUTOMÁTICO)
                ErpProducto producto = new ErpProducto();
                producto.Query.Where(producto.Query.ProductoCodigo.Equal(pac.Codigo));
                producto.Query.Load();
                String proveedorUrgencia = producto.ProductoCodproveedor;

                ErpProveedor prov = new ErpProveedor();
                prov.Query.Where(prov.Query.ProveedorCodigo.Equal(pac.ProveedorCodigo));
                prov.Query.Load();
                pac.RazonSocial = prov.ProveedorRazonSocial;

                // NoDuplicar is 1 when the new supplier is the product master's supplier
                // (ProductoCodproveedor) and 2 otherwise.
                if (proveedorUrgencia == pac.ProveedorCodigo)
                    pac.NoDuplicar = 1;
                else
                    pac.NoDuplicar = 2;

                //OBTENEMOS DESDE EL MAESTRO DE PRODUCTO EL NUEVO CÓDIGO REFERENCIA DEL NUEVO PROVEEDOR
                ReferenciaProveedor = producto.ProductoRefproveedor;

                ErpProductoReferencias referencias = new ErpProductoReferencias();
                // Top 1 combined with descending Id picks the newest reference row with TipoPer 0
                // for this supplier and article, and it replaces the fallback only when one is
                // found.
                referencias.Query.es.Top = 1;
                referencias.Query.Where(referencias.Query.TipoPer.Equal(0) &
                                        referencias.Query.CodFabPro.Equal(pac.ProveedorCodigo) &
                                        referencias.Query.CodArticulo.Equal(pac.Codigo));
                referencias.Query.OrderBy(referencias.Query.Id.Descending);
                if (referencias.Query.Load())
                {
                    ReferenciaProveedor = referencias.Referencia;
                }

                // Passes today's date with no time part (converted through its short string form);
                // the call fills ReferenciaProveedor, the dto list and PrecioUC by reference.
                PactoCN.inicializaPrecioCompra(EmpresaData.Empresa,
                    ref ReferenciaProveedor, Convert.ToDateTime(DateTime.Now.ToShortDateString()),
                    ref dto, ref PrecioUC, pac.Pedir.GetValueOrDefault(),
                    pac.Codigo, pac.ProveedorCodigo, pac.Almacen);
                pac.ReferenciaProveedor = ReferenciaProveedor;
                pac.PrecioUC = PrecioUC;

                // The ListBox only carries the discounts to calcula_descuento_final: the global
                // supplier discount comes first, then each discount from the price lookup, all
                // formatted to two decimals.
                ListBox dtos = new ListBox();
                dtos.Items.Clear();
                dtos.Items.Add(dtoGlobal1.ToString("N2"));
                foreach (decimal i in dto)
                {
                    dtos.Items.Add(TiendaComun.Funciones.inserta_arabe(i.ToString("N2")));
                }
                pac.DtoTotal = PedidoProveedorCN.calcula_descuento_final(dtos);
                // Only the first three discounts are copied into Dto1, Dto2 and Dto3; any further
                // ones affect DtoTotal alone.
                for (int i = 0; i < dto.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            pac.Dto1 = dto[0];
                            break;
                        case 1:
                            pac.Dto2 = dto[1];
                            break;
                        case 2:
                            pac.Dto3 = dto[2];
                            break;
                    }
                }

                // Applies the combined discount and rounds to the company's purchase decimals,
                // with halves rounded away from zero; for example PrecioUC 10 and DtoTotal 12.5
                // give 8.75, which becomes 8.8 with one decimal.
                pac.PrecioPacto = Math.Round(pac.PrecioUC.GetValueOrDefault() * (1 - (pac.DtoTotal.GetValueOrDefault() / 100)),
                        EmpresaData.DECIMALESCOMPRAS,
                        MidpointRounding.AwayFromZero);

                // Flags whether Precio_mas_barato finds a cheaper price for this quantity, article
                // and the new PrecioPacto on today's date.
                pac.Existemasbarato = TiendaNegocio.PactoCN.Precio_mas_barato(Convert.ToDateTime(
                                DateTime.Now.ToShortDateString()),
                                pac.Pedir.GetValueOrDefault(),
                                pac.Codigo,
                                pac.PrecioPacto.GetValueOrDefault());

                pac.Procesando = false; //INDICA QUE YA HA TERMINADO
            }
            else //EL ARTÍCULO DE ESE PROVEEDOR Y DE ESE ALAMCEN YA EXISTE
            {
                // Procesando is cleared on both branches so the row never stays marked as in
                // progress.
                pac.Procesando = false; //INDICA QUE YA HA TERMINADO
                //AÑADIMOS A LA LISTA CON ERRORES
                duplicados.Add(pac.Codigo);
            }
        }

        /// <summary>
        /// Opens the product selection dialog on a copy of the current warehouse list lalm. OK
        /// stores the returned warehouses and products and runs Listado; Cancel empties both
        /// selections.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            Validate();
            this.bindingSource1.EndEdit();


            //PASAMOS UN DICCIONARIO CON CLAVE VALOR
            seleccionados_alm = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> de in lalm)
            {
                seleccionados_alm.Add(de.Key, de.Value); //AÑADIMOS LOS QUE HAY EN LISTA QUE ES IGUAL LA RECUPERADO CON LA QUE DEVUELVE
            }

            frmSeleccionaProductoPra sp = new frmSeleccionaProductoPra(seleccionados_alm);
            if (sp.ShowDialog() == DialogResult.OK)
            {
                seleccionados_alm = sp.lalm;
                seleccionados = sp.seleccionados;
                Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Generador",
                        new Funciones_Estandar.Funcion(Listado), "", false);
            }
            else
            {
                seleccionados_alm = new Dictionary<string, string>();
                seleccionados = new List<string>();
            }
            // The dialog's results are read before Dispose, which runs on both branches.
            sp.Dispose();
        }

        /// <summary>
        /// Opens the supplier editor for the supplier code in the first selected row.
        /// </summary>
        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            String prove = "";
            // With no selected row or an empty cell the exception is swallowed and prove stays
            // empty, so nothing opens.
            try
            {
                prove = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colcodprov).ToString();
            }
            catch
            { }
            if (prove != null && prove.Trim() != "")
            {
                ErpProveedor Productos = new ErpProveedor();
                Productos.Query.Where(Productos.Query.ProveedorCodigo.Equal(prove));
                if (Productos.Query.Load())
                {

                    frmNuevoProveedor vt = new frmNuevoProveedor(Productos.ProveedorId.GetValueOrDefault());
                    vt.modo_nuevo = false;
                    vt.ShowDialog();
                    vt.Dispose();
                }
            }
        }

        /// <summary>
        /// Picks a supplier first, then opens the supplier-based selection dialog with that code
        /// and a copy of lalm, and on OK runs Listado_prov.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            Validate();
            this.bindingSource1.EndEdit();

            //PASAMOS UN DICCIONARIO CON CLAVE VALOR
            seleccionados_alm = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> de in lalm)
            {
                seleccionados_alm.Add(de.Key, de.Value); //AÑADIMOS LOS QUE HAY EN LISTA QUE ES IGUAL LA RECUPERADO CON LA QUE DEVUELVE
            }
            string prove = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);
            if (prove != null && prove != "" && prove != "-1")
            {
                // prove_lista keeps the chosen supplier for Listado_prov, which runs as a delegate
                // with no parameters; a cancelled picker clears it.
                prove_lista = prove;

                frmSeleccionaProveedorPra sp = new frmSeleccionaProveedorPra(seleccionados_alm, prove);
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    seleccionados_alm = sp.lalm;
                    seleccionados = sp.seleccionados;
                    Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Generador",
                            new Funciones_Estandar.Funcion(Listado_prov), "", false);
                }
                else
                {
                    seleccionados_alm = new Dictionary<string, string>();
                    seleccionados = new List<string>();
                }
                sp.Dispose();
            }
            else
                prove_lista = "";
        }

        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void gridControl1_EditorKeyUp(object sender, KeyEventArgs e)
        {
        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Pressing the numeric keypad Plus while editing a cell treats the quantity in colPedir as
        /// a number of boxes and converts it to units.
        /// </summary>
        private void gridControl1_EditorKeyDown(object sender, KeyEventArgs e)
        {

            //PLUS+
            if (e.KeyCode == Keys.Add)
            {
                // The key press is suppressed so the plus sign is not typed into the cell.
                e.SuppressKeyPress = true;
                Validate();
                this.bindingSource1.EndEdit();
                ErpGeneraPedidos pac = (ErpGeneraPedidos)this.bindingSource1.Current;
                try
                {
                    decimal unds = Convert.ToDecimal(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colPedir));
                    // A zero quantity is skipped before any product lookup.
                    if (unds != 0)//PARA QUE CUANDO VAYA EN SENTIDO DESCENDENTE Y AÑADE NO ME EXPLOTE
                    {
                        ErpProducto prod = new ErpProducto();
                        prod.Query.Where(prod.Query.ProductoCodigo.Equal(pac.Codigo));
                        if (prod.Query.Load())
                        {
                            if (prod.ProductoUndsporcaja.GetValueOrDefault() != 0)
                            {
                                // Multiplies boxes by units per box, for example 3 boxes at 12
                                // units each gives Pedir 36. Products with zero units per box are
                                // left unchanged.
                                pac.Pedir = unds * prod.ProductoUndsporcaja.GetValueOrDefault();
                                bindingSource1.ResetBindings(false);

                                Recalcula_Precio_pedir();
                            }
                        }
                    }
                }
                catch
                { }
            }
        }

        private void frmGeneraPedidos_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void pedirPara180DíasToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The text passed here is the message shown by Ejecuta_Funcion_Con_Carga while
            // pedir_180_dias_sin runs.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Cantidades a Pedir (180 Días Sin Stock Actual)...", new Funciones_Estandar.Funcion(pedir_180_dias_sin), "", false);
        }

        private void pedir_180_dias_sin()
        {
            Validate();
            this.bindingSource1.EndEdit();

            bool sumar_virtual = false;
            int[] selected = this.gridView1.GetSelectedRows();
            List<ErpGeneraPedidos> seleccionados = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selected.Length; i++)
            {
                ErpGeneraPedidos articulo = (ErpGeneraPedidos)gridView1.GetRow(selected[i]);
                seleccionados.Add(articulo);
            }

            // Each selected row gets its new Pedir and is then repriced on its own through
            // Recalcula_Precio_pedir(pac).
            foreach (ErpGeneraPedidos pac in seleccionados)
            {
                decimal v180 = 0;
                v180 = pac.V180.GetValueOrDefault();

                v180 = 0;
                pac.Pedir = v180;

                Recalcula_Precio_pedir(pac);

            }

            // The grid is refreshed once, after all rows are updated.
            bindingSource1.ResetBindings(false);
        }

        private void pedirParaVFiltroDíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Cantidades a Pedir (VFiltro Días Sin Stock Actual)...", new Funciones_Estandar.Funcion(pedir_v_sin), "", false);

        }

        /// <summary>
        /// Sets Pedir of each selected row to its Vfiltro value and reprices it; a missing value
        /// counts as 0.
        /// </summary>
        private void pedir_v_sin()
        {
            Validate();
            this.bindingSource1.EndEdit();

            int[] selected = this.gridView1.GetSelectedRows();
            List<ErpGeneraPedidos> seleccionados = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selected.Length; i++)
            {
                ErpGeneraPedidos articulo = (ErpGeneraPedidos)gridView1.GetRow(selected[i]);
                seleccionados.Add(articulo);
            }

            foreach (ErpGeneraPedidos pac in seleccionados)
            {
                decimal vfiltro = 0;
                vfiltro = pac.Vfiltro.GetValueOrDefault();

                // A negative Vfiltro is clamped to 0, so no negative quantity is ordered.
                if (vfiltro < 0)
                    vfiltro = 0;

                pac.Pedir = vfiltro;
                Recalcula_Precio_pedir(pac);
            }
            bindingSource1.ResetBindings(false);
        }

        private void paraLlegarAStockMáximoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Cantidades a Pedir (LLegar a Stock Máximo)...", new Funciones_Estandar.Funcion(llegar_stock_maximo), "", false);

        }

        /// <summary>
        /// Sets Pedir so that stock reaches StockMaximo, and only rows with a StockMaximo greater
        /// than 0 take part.
        /// </summary>
        private void llegar_stock_maximo()
        {
            Validate();
            this.bindingSource1.EndEdit();

            bool sumar_virtual = false;
            // Reads the company flag empresa_genera_virtual; any value that is not a bool counts
            // as false.
            object valor = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (valor is bool)
                sumar_virtual = (bool)valor;
            else
                sumar_virtual = false;

            int[] selected = this.gridView1.GetSelectedRows();
            List<ErpGeneraPedidos> seleccionados = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selected.Length; i++)
            {
                ErpGeneraPedidos articulo = (ErpGeneraPedidos)gridView1.GetRow(selected[i]);
                if (articulo.StockMaximo.GetValueOrDefault() > 0)
                    seleccionados.Add(articulo);
            }

            foreach (ErpGeneraPedidos pac in seleccionados)
            {
                decimal stock_a_pedir = 0;

                // Without the multison.cfg file, the virtual stock StockV is included when the
                // company flag allows it. With the file present, the quantities still pending from
                // supplier orders are counted instead.
                if (!Existe_cfg("multison.cfg"))
                {
                    if (sumar_virtual)
                    {
                        // Example: StockMaximo 50, StockR 20 and StockV 10 give 20 with virtual
                        // stock and 30 without it; a negative result is clamped to 0.
                        stock_a_pedir = pac.StockMaximo.GetValueOrDefault() - (pac.StockR.GetValueOrDefault() + pac.StockV.GetValueOrDefault());
                        if (stock_a_pedir < 0)
                            stock_a_pedir = 0;
                    }
                    else
                    {
                        stock_a_pedir = pac.StockMaximo.GetValueOrDefault() - (pac.StockR.GetValueOrDefault());
                        if (stock_a_pedir < 0)
                            stock_a_pedir = 0;
                    }
                }
                else
                {
                    decimal cantidades_pdte = 0;

                    //OBTENEMOS EN CASO DE MULTISON LAS CANTIDADES PENDIENTES DE RECIBIR POR ALMACEN Y CÓDIGO ARTÍCULO DE LAS LÍNEAS DE PEDIDO DEL PROVEEDOR
                    ErpPedProvLineasCollection lineas = new ErpPedProvLineasCollection();
                    lineas.Query.es.Top = 1;
                    // Sums the outstanding quantity across all supplier order lines for this
                    // warehouse and article that still have something pending.
                    lineas.Query.Select(lineas.Query.PPLineaPdteRecibir.Sum());
                    lineas.Query.Where(lineas.Query.PPLineaCodAlmacen.Equal(pac.Almacen) &
                                       lineas.Query.PPLineaCodArticulo.Equal(pac.Codigo) &
                                       lineas.Query.PPLineaPdteRecibir.NotEqual(0));
                    if (lineas.Query.Load())
                    {
                        // When Load finds no lines, cantidades_pdte stays 0.
                        cantidades_pdte = lineas[0].PPLineaPdteRecibir.GetValueOrDefault();
                    }

                    stock_a_pedir = pac.StockMaximo.GetValueOrDefault() - (pac.StockR.GetValueOrDefault() + cantidades_pdte);
                    if (stock_a_pedir < 0)
                        stock_a_pedir = 0;
                }
                pac.Pedir = stock_a_pedir;
                Recalcula_Precio_pedir(pac);
            }
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Orders only enough to cover negative stock: the order quantity is the absolute value of
        /// a negative stock figure, and 0 otherwise.
        /// </summary>
        private void llegar_stock_pendiente()
        {
            Validate();
            this.bindingSource1.EndEdit();

            bool sumar_virtual = false;
            object valor = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (valor is bool)
                sumar_virtual = (bool)valor;
            else
                sumar_virtual = false;

            int[] selected = this.gridView1.GetSelectedRows();
            List<ErpGeneraPedidos> seleccionados = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selected.Length; i++)
            {
                ErpGeneraPedidos articulo = (ErpGeneraPedidos)gridView1.GetRow(selected[i]);
                seleccionados.Add(articulo);
            }

            foreach (ErpGeneraPedidos pac in seleccionados)
            {
                decimal stock_a_pedir = 0;

                if (sumar_virtual)
                {
                    // Example: StockR -5 and StockV -2 give -7, so Pedir becomes 7; a total of 3
                    // gives Pedir 0.
                    stock_a_pedir = pac.StockR.GetValueOrDefault() + pac.StockV.GetValueOrDefault();
                    if (stock_a_pedir < 0)
                        stock_a_pedir = Math.Abs(stock_a_pedir);
                    else
                        stock_a_pedir = 0;
                }
                else
                {
                    stock_a_pedir = pac.StockR.GetValueOrDefault();
                    if (stock_a_pedir < 0)
                        stock_a_pedir = Math.Abs(stock_a_pedir);
                    else
                        stock_a_pedir = 0;
                }
                pac.Pedir = stock_a_pedir;
                Recalcula_Precio_pedir(pac);
            }

            bindingSource1.ResetBindings(false);
        }

        private void pedirParaLlegarAStockMáximoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Cantidades a Pedir (Stock Máximo)...", new Funciones_Estandar.Funcion(stock_max_sin), "", false);

        }

        /// <summary>
        /// Sets Pedir of each selected row to its full StockMaximo without subtracting current
        /// stock, skipping rows whose maximum is 0 or less.
        /// </summary>
        private void stock_max_sin()
        {
            Validate();
            this.bindingSource1.EndEdit();

            int[] selected = this.gridView1.GetSelectedRows();
            List<ErpGeneraPedidos> seleccionados = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selected.Length; i++)
            {
                ErpGeneraPedidos articulo = (ErpGeneraPedidos)gridView1.GetRow(selected[i]);
                if (articulo.StockMaximo.GetValueOrDefault() > 0)
                    seleccionados.Add(articulo);
            }

            foreach (ErpGeneraPedidos pac in seleccionados)
            {
                decimal stock_a_pedir = 0;

                stock_a_pedir = pac.StockMaximo.GetValueOrDefault();
                // Only rows with a StockMaximo above 0 reach this loop, so this clamp never
                // changes the value.
                if (stock_a_pedir < 0)
                    stock_a_pedir = 0;

                pac.Pedir = stock_a_pedir;
                Recalcula_Precio_pedir(pac);
            }

            // As in the other bulk routines, one refresh after the loop shows the new quantities
            // and prices together.
            bindingSource1.ResetBindings(false);
        }

        #endregion Métodos
    }
}
