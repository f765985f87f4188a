/*
 * Turns the selected lines of the order-generation grid into supplier orders, and sets the remarks
 * on selected lines in bulk. When multison.cfg exists, the generate handler first compares the
 * basket ids held by the grid lines with the basket records not yet generated, and it can reload
 * the grid from the basket. It then sorts the selected rows into blocking problems (no quantity,
 * no supplier) and warnings (over maximum stock, incomplete product). After confirmation and a
 * header-data dialog, it hands the lines to genera_pedido through the Lineas_seleccionadas and
 * datos_ped fields. genera_pedido fills the pedidos list with one value per created order, flags
 * the source basket records as generated and removes the lines, and the handler then reads pedidos
 * to offer viewing or printing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using BusinessObjects;
using TiendaNegocio;
using TiendaDatos;
using Ionic.Zip;
using galriVik.Genericas;
using System.Data.OleDb;
using galriVik.PedProveedor;
using galriVik.Informes2;
using galriVik.Informes2.PedidoProveedor;
using ControlFormulario;

namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : FormBase
    {
        private void BtnGeneraObra_Click(object sender, EventArgs e)
        {
            // Committing the pending cell edit first makes the collection hold what the user typed
            // before any quantity or supplier is read.
            this.Validate();
            bindingSource1.EndEdit();

            if (Existe_cfg("multison.cfg"))
            {
                List<int> cestaAlbaran = new List<int>();

                foreach (ErpGeneraPedidos lineaGenPedido in erpGeneraPedidosCollection1)
                {
                    if (lineaGenPedido.IdCesta != null)
                    {
                        // IdCesta can hold several basket ids joined by '|', so "12|15" adds 12
                        // and 15; a piece that is not a number makes int.Parse throw.
                        string[] idsCestas = lineaGenPedido.IdCesta.Split('|');
                        for (int i = 0; i < idsCestas.Length; i++)
                        {
                            cestaAlbaran.Add(int.Parse(idsCestas[i].Trim()));
                        }
                    }
                }
                if (cestaAlbaran.Count > 0)
                {
                    ErpCestaCompraCollection cesta = new ErpCestaCompraCollection();
                    cesta.Query.Where(cesta.Query.CestaCompraGenerado == false);
                    if (cesta.Query.Load())
                    {
                        // Only the counts are compared: a difference between the ids gathered from
                        // the grid and the basket records still marked not generated is taken as
                        // the basket having changed.
                        if (cesta.Count != cestaAlbaran.Count)
                        {
                            if (mbox.msgbox("LA CESTA HA CAMBIADO, ¿DESEAS CONTINUAR? " + Environment.NewLine + Environment.NewLine + "SI, SIGNIFICA TUS CAMBIOS PERMANECERAN PERO NO CONTEMPLA LOS CAMBIOS DE OTROS USUARIOS" + Environment.NewLine + Environment.NewLine + "NO, SIGNIFICA TUS CAMBIOS SERAN ELIMINADOS Y SE INCORPORARAN LOS NUEVOS PRODUCTOS DE LA CESTA", "Generador", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                // Answering No throws away every grid line and rebuilds the grid
                                // from the basket through procesar_compra_sin_alerta, and the
                                // return means nothing is generated on this click.
                                erpGeneraPedidosCollection1.MarkAllAsDeleted();
                                bindingSource1.ResetBindings(false);
                                galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Generador desde Cesta de Compra", procesar_compra_sin_alerta);
                                return;
                            }
                        }
                    }
                }
            }

            bool multisos = false;
            // The company's empresa_genera_virtual flag decides whether StockV counts toward the
            // maximum-stock check; any non-bool result, such as a missing value, is treated as
            // false.
            object multi = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            if (multi is bool) multisos = (bool)multi;
            else multisos = false;

            int[] selectedRows = gridView1.GetSelectedRows();

            List<string> codProductoSinCantidad = new List<string>();
            List<string> codProductoSinProveedor = new List<string>();

            List<ErpGeneraPedidos> sobrestock = new List<ErpGeneraPedidos>();
            List<ErpGeneraPedidos> incompleto = new List<ErpGeneraPedidos>();

            List<ErpGeneraPedidos> genLinPedido = new List<ErpGeneraPedidos>();

            for (int i = 0; i < selectedRows.Length; i++)
            {
                ErpGeneraPedidos gPed = (ErpGeneraPedidos)gridView1.GetRow(selectedRows[i]);
                // Sobrestock is reset on every selected row so marks from an earlier click do not
                // linger; it is set to 1 (over maximum) or 2 (incomplete) further down.
                gPed.Sobrestock = 0;

                // Pedir is nullable, so a null quantity is not equal to 0 and passes this test;
                // only an explicit 0 counts as no quantity.
                if (gPed.Pedir == 0)
                {
                    codProductoSinCantidad.Add(gPed.Codigo);
                    continue;
                }
                else if (gPed.ProveedorCodigo == "0")
                {
                    codProductoSinProveedor.Add(gPed.Codigo);
                    continue;
                }
                else
                {
                    // The maximum-stock check runs only when a positive maximum is set; a null or
                    // zero StockMaximo skips it.
                    if (gPed.StockMaximo > 0)
                    {
                        if (!Existe_cfg("multison.cfg"))
                        {
                            if (multisos)
                            {
                                // With StockR 10, StockV 5, Pedir 8 and StockMaximo 20 the total
                                // is 23 and the row is flagged; without multisos the same row
                                // totals 18 and passes.
                                if (gPed.StockR.GetValueOrDefault() + gPed.StockV.GetValueOrDefault() + gPed.Pedir.GetValueOrDefault() > gPed.StockMaximo.GetValueOrDefault()) { sobrestock.Add(gPed); }
                            }
                            else
                            {
                                if (gPed.StockR.GetValueOrDefault() + gPed.Pedir.GetValueOrDefault() > gPed.StockMaximo.GetValueOrDefault()) { sobrestock.Add(gPed); }
                            }

                        }
                        else
                        {
                            // In multison mode the projected stock adds what is still pending on
                            // supplier order lines for the same warehouse and article instead of
                            // StockV.
                            decimal pedidosProvPdteRecibir = 0;
                            ErpPedProvLineasCollection pedidosProv = new ErpPedProvLineasCollection();
                            pedidosProv.Query.es.Top = 1;
                            pedidosProv.Query.Select(pedidosProv.Query.PPLineaPdteRecibir.Sum());
                            pedidosProv.Query.Where(
                                pedidosProv.Query.PPLineaCodAlmacen.Equal(gPed.Almacen) &
                                pedidosProv.Query.PPLineaCodArticulo.Equal(gPed.Codigo) & pedidosProv.Query.PPLineaPdteRecibir.NotEqual(0)
                                );

                            // When no pending line matches, Load returns false and the pending
                            // quantity stays 0.
                            if (pedidosProv.Query.Load())
                            {
                                pedidosProvPdteRecibir = pedidosProv[0].PPLineaPdteRecibir.GetValueOrDefault();
                            }

                            if (gPed.StockR.GetValueOrDefault() + pedidosProvPdteRecibir + gPed.Pedir.GetValueOrDefault() > gPed.StockMaximo.GetValueOrDefault())
                            {
                                sobrestock.Add(gPed);
                            }
                        }

                    }
                    ErpProducto prod = new ErpProducto();

                    prod.Query.Where(prod.Query.ProductoCodigo == gPed.Codigo);

                    if (prod.Query.Load())
                    {
                        // A product whose type code, trimmed, equals incompleto_estado is only a
                        // warning; the row is still queued for generation below.
                        if (prod.ProductoCodTipo.Trim() == this.incompleto_estado.Trim())
                        {
                            incompleto.Add(gPed);
                        }
                    }
                    genLinPedido.Add(gPed); 

                }
            }

            #region Revisamos los mensajes
            // Codes are listed one per line after the heading.
            if (codProductoSinCantidad.Count > 0)
            {
                string cod = "";

                foreach (string codProdLocal in codProductoSinCantidad)
                {
                    cod += codProdLocal + Environment.NewLine;
                }

                MessageBox.Show("Articulos Con Ninguna Cantidad Asignada:" + cod);

            }

            if (codProductoSinProveedor.Count > 0)
            {

                string cod = "";

                foreach (string codProdLocal in codProductoSinProveedor)
                {
                    cod += codProdLocal + Environment.NewLine;
                }

                MessageBox.Show("Articulos Con Ningun Proveedor Asignado:" + cod);

            }
            #endregion

            // Any row without quantity or supplier cancels the whole run, including the valid
            // rows, so the user must fix or deselect them first.
            if (codProductoSinCantidad.Count > 0 || codProductoSinProveedor.Count > 0)
            {
                bindingSource1.ResetBindings(false);

                return;
            }
            else
            {
                if ( MessageBox.Show("¿Deseas Generar el/ los Pedidos de Proveedor?", "Generación de Pedidos", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                #region Validaciones
                if (sobrestock.Count > 0)
                {
                    string cod = "";

                    foreach (ErpGeneraPedidos gPed in sobrestock)
                    {
                        cod += "Cod. " + gPed.Codigo + ", Alm. " + gPed.Almacen + Environment.NewLine;
                        // The flag is set and the grid refreshed before the question, so the
                        // marked rows are already in the grid while the user decides.
                        gPed.Sobrestock = 1;
                    }

                    bindingSource1.ResetBindings(false);

                    if (MessageBox.Show("Estos Artículos Superan el Stock Máximo ¿Deseas Continuar?" + Environment.NewLine + cod, "Generación de Pedidos", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                }

                if (incompleto.Count > 0)
                {
                    string cod = "";

                    foreach (ErpGeneraPedidos gPed in incompleto)
                    {
                        cod += "Cod. " + gPed.Codigo + Environment.NewLine;
                        // A row that is both over maximum stock and incomplete ends with 2, since
                        // this loop runs last.
                        gPed.Sobrestock = 2;
                    }

                    bindingSource1.ResetBindings(false);

                    if (MessageBox.Show("Estos Artículos Están Incompletos ¿Deseas Continuar?" + Environment.NewLine + cod, "Generación de Pedidos", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                #endregion

                FrmObtenerDatosProvGenera frm = new FrmObtenerDatosProvGenera();
                frm.ShowDialog();
                frm.Dispose();

                // Anything other than OK from the header dialog cancels the run before any order
                // is created.
                if (frm.DialogResult != DialogResult.OK)
                {
                    MessageBox.Show("No se han rellenado correctamente los datos de la generación del pedido del proveedor. Proceso cancelado");
                    frm.Dispose();
                    return;
                }

                // genera_pedido takes no parameters because it is passed as a delegate to
                // Ejecuta_Funcion_Con_Carga, so its input goes through these fields.
                Lineas_seleccionadas = genLinPedido;
                datos_ped = frm.DatosPedidoProv;

                galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Pedidos...", genera_pedido);

                // Exactly one order offers to open it; zero or several orders take the print
                // branch instead.
                if (pedidos.Count == 1)
                {
                    lineas_cesta = -1;

                    if (mbox.msgbox("El pedido de proveedor se ha generado correctamente, ¿Deseas ver el Pedido de Proveedor Generado? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        PedProveedorDS.ERP_PEDIDO_PROVEEDORRow row = PedidoProveedorCN.devuelve_pedido_prov(pedidos[0]);

                        frmDatosPedidoProveedor frmpp = new frmDatosPedidoProveedor(row);
                        frmpp.ShowDialog();
                        frmpp.Dispose();

                    }
                }
                else
                {
                    if (mbox.msgbox("Los Pedidos de proveedor se han generado correctamente, ¿ Deseas imprimirlos ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        lineas_cesta = -1;

                        List<int> ids = new List<int>();
                        List<string> codProv = new List<string>();
                        infPedidoProveedor rpt = new infPedidoProveedor();
                        ErpPedidoProveedorCollection iteCollection = new ErpPedidoProveedorCollection();

                        // Each loaded order has its codes turned into text for the report, and its
                        // id and supplier code are collected in the same order as the collection
                        // and passed to the print form.
                        if (iteCollection.CustomCargarPedidosProveedor(pedidos))
                        {
                            foreach (ErpPedidoProveedor item in iteCollection)
                            {
                                item.cambiaCodigosPorTexto();
                                ids.Add(item.PedProveedorId.GetValueOrDefault());
                                codProv.Add(item.PedProveedorCodProveedor);
                            }

                            rpt.DataSource = iteCollection;
                            ImprimirInforme frmrpt = new ImprimirInforme(rpt, "PedidoProveedor");
                            frmrpt.ids_Docs = ids;
                            frmrpt.cod_proveedores = codProv;
                            frmrpt.ShowDialog();
                            frmrpt.Dispose();
                        }

                    }

                }

                // Emptying the list keeps the next click from seeing orders from this run.
                pedidos.Clear();

            }
        }

        /// <summary>
        /// Creates the orders from Lineas_seleccionadas using the header data in datos_ped,
        /// refilling this.pedidos with one entry per created order.
        /// </summary>
        private void genera_pedido()
        {
            // An Almacen value of "-1" means no target warehouse: one order is made per supplier
            // and warehouse pair, so supplier P1 with lines in A and B plus P2 in A gives three
            // orders.
            if (datos_ped["Almacen"] == "-1")
            {
                // This local dictionary has the same name as the pedidos field, which is why the
                // field is reached as this.pedidos below.
                Dictionary<string, Dictionary<string, List<ErpGeneraPedidos>>> pedidos = new Dictionary<string, Dictionary<string, List<ErpGeneraPedidos>>>();

                foreach (ErpGeneraPedidos linpedigual in Lineas_seleccionadas)
                {
                    if (!pedidos.ContainsKey(linpedigual.ProveedorCodigo))
                    {
                        var dicAlmacen = new Dictionary<string, List<ErpGeneraPedidos>>();
                        dicAlmacen.Add(linpedigual.Almacen, new List<ErpGeneraPedidos>() { linpedigual });
                        pedidos.Add(linpedigual.ProveedorCodigo, dicAlmacen);
                    }
                    else
                    {
                        if (!pedidos[linpedigual.ProveedorCodigo].ContainsKey(linpedigual.Almacen))
                        {
                            List<ErpGeneraPedidos> linPedidoList = new List<ErpGeneraPedidos>() { linpedigual };
                            pedidos[linpedigual.ProveedorCodigo].Add(linpedigual.Almacen, linPedidoList);
                        }
                        else
                        {
                            pedidos[linpedigual.ProveedorCodigo][linpedigual.Almacen].Add(linpedigual);
                        }
                    }
                }

                this.pedidos.Clear();

                foreach (KeyValuePair<string, Dictionary<string, List<ErpGeneraPedidos>>> pedidoPorProv in pedidos)
                {
                    // The same datos_ped dictionary goes to every call, with only its Proveedor
                    // entry overwritten for the current supplier.
                    datos_ped["Proveedor"] = pedidoPorProv.Key;

                    int i = 0;
                    foreach (KeyValuePair<string, List<ErpGeneraPedidos>> lineasPedido in pedidoPorProv.Value)
                    {
                        this.pedidos.Add(PedidoProveedorCN.GeneraPedidoProveedorDesdeGenerador(lineasPedido.Value, this.datos_ped));
                        // The counter passed to LimpiaPool restarts at 0 for each supplier.
                        FuncionesComponentes.LimpiaPool(i, 50);
                        i++;
                    }

                }

            }
            else
            {
                // With a target warehouse, every selected line is consolidated into that warehouse
                // and one order is made per supplier.
                string almacen = datos_ped["Almacen"];
                List<ErpGeneraPedidos> genpedList_del_alm = new List<ErpGeneraPedidos>();
                List<ErpGeneraPedidos> genpedList_de_otroalm = new List<ErpGeneraPedidos>();
                foreach (ErpGeneraPedidos genPed in Lineas_seleccionadas)
                {
                    if (genPed.Almacen == almacen)
                    {
                        genpedList_del_alm.Add(genPed);
                    }
                    else genpedList_de_otroalm.Add(genPed);
                }

                // A line from another warehouse whose article and supplier match a
                // target-warehouse line adds its Pedir to the first such line; for example 5 in
                // the target plus 3 elsewhere gives 8. A line with no match is moved by rewriting
                // its Almacen.
                foreach (ErpGeneraPedidos linGenPedOtroAlm in genpedList_de_otroalm)
                {
                    bool encontrado = false;
                    foreach (ErpGeneraPedidos linGenPedDelAlm in genpedList_del_alm)
                    {
                        if (linGenPedDelAlm.Codigo == linGenPedOtroAlm.Codigo && linGenPedDelAlm.ProveedorCodigo == linGenPedOtroAlm.ProveedorCodigo)
                        {
                            encontrado = true;
                            linGenPedDelAlm.Pedir = linGenPedDelAlm.Pedir.GetValueOrDefault() + linGenPedOtroAlm.Pedir.GetValueOrDefault();
                            break;
                        }
                    }

                    if (!encontrado)
                    {
                        linGenPedOtroAlm.Almacen = almacen;
                        genpedList_del_alm.Add(linGenPedOtroAlm);
                    }
                }

                // Lines are grouped by supplier code, so each key yields one order holding all of
                // that supplier's consolidated lines.
                Dictionary<string, List<ErpGeneraPedidos>> generaPedidos = new Dictionary<string, List<ErpGeneraPedidos>>();

                foreach (ErpGeneraPedidos genPedFiltrado in genpedList_del_alm)
                {
                    if (!generaPedidos.ContainsKey(genPedFiltrado.ProveedorCodigo))
                    {
                        List<ErpGeneraPedidos> linGenPed = new List<ErpGeneraPedidos>();
                        linGenPed.Add(genPedFiltrado);

                        generaPedidos.Add(genPedFiltrado.ProveedorCodigo, linGenPed);

                    }
                    else
                    {
                        generaPedidos[genPedFiltrado.ProveedorCodigo].Add(genPedFiltrado);
                    }
                }

                this.pedidos.Clear();
                int j = 0;
                foreach (KeyValuePair<string, List<ErpGeneraPedidos>> pedidosPorProv in generaPedidos)
                {
                    datos_ped["Proveedor"] = pedidosPorProv.Key;
                    
                    this.pedidos.Add(PedidoProveedorCN.GeneraPedidoProveedorDesdeGenerador(pedidosPorProv.Value, this.datos_ped));
                    FuncionesComponentes.LimpiaPool(j, 50);
                    j++;
                }
            }

            // This runs over the original selection, so merged lines are also deleted; each basket
            // id on a line is loaded by primary key, flagged as generated and saved on its own.
            foreach (ErpGeneraPedidos erpGen in Lineas_seleccionadas)
            {
                if (erpGen.IdCesta != null)
                {
                    string[] idsCestas = erpGen.IdCesta.Split('|');
                    for (int i = 0; i < idsCestas.Length; i++)
                    {
                        ErpCestaCompra cc = new ErpCestaCompra();
                        cc.LoadByPrimaryKey(int.Parse(idsCestas[i].Trim()));
                        cc.CestaCompraGenerado = true;
                        cc.Save();
                    }
                }
                erpGen.MarkAsDeleted();
            }
            bindingSource1.ResetBindings(false);
            // Clearing the selection keeps a later click from reading rows that were just removed.
            gridView1.ClearSelection();
        }

        /// <summary>
        /// Applies one remark text to every selected grid row.
        /// </summary>
        private void cambiarObservaciónLineasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            bindingSource1.EndEdit();


            string observaciones = galriVik.Genericas.InputBox.showInputBox("Introducir Observación", "Introduzca la Observación");

            // A null result from the input box leaves the rows unchanged, while an empty string is
            // still written to every selected row.
            if (observaciones != null)
            {
                int[] selectedRows = gridView1.GetSelectedRows();

                List<ErpGeneraPedidos> sobrestock = new List<ErpGeneraPedidos>();

                for (int i = 0; i < selectedRows.Length; i++)
                {
                    ErpGeneraPedidos gPed = (ErpGeneraPedidos)gridView1.GetRow(selectedRows[i]);
                    gPed.Observaciones = observaciones;

                }

            }

            // The grid is refreshed in both cases so the new remarks show.
            bindingSource1.ResetBindings(false);
        }
    }
}
