/*
 * Handles two toolbar actions on the customer orders selected in gridView1: generating supplier
 * orders from them, and turning them into customer delivery notes (albaranes). Both handlers read
 * the selected grid rows, stop as soon as one selected order is in a cancelled state, and collect
 * the order ids. The supplier path groups order lines by the product's supplier code when the
 * dialog returns "-1" as supplier, creates one supplier order per group, and flags the customer
 * orders so a later run warns about them. The delivery-note path keeps only orders without an
 * advance or outgoing document and with pending lines. It then fills the fields lista_ids,
 * datos_alb, estado and descrip_est before running genera_albaranes under a progress window, and
 * afterwards reads the albaranes field to offer viewing or printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaDatos ;
using galriVik.Comunes;
using ControlFormulario;
using TiendaNegocio;

using DevExpress.XtraReports.UI ;
using galriVik.Genericas ;
using galriVik.AlbaranCliente ;
using galriVik.Informes2 ;

using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.PedCliente
{
    public partial class frmListPedClienteServir : FormBase
    {
        /// <summary>
        /// Builds supplier orders from the selected customer orders. It validates the selection,
        /// asks for confirmation, loads every line of those orders and asks for supplier data in
        /// FrmObtenerDatosProv. Then it either sends all lines to one supplier or splits them by
        /// each product's supplier, flags the customer orders, and finally offers to open or print
        /// what was created.
        /// </summary>
        private void btnPedProveedor_Click(object sender, EventArgs e)
        {
            // idxTbl holds the grid row handles of the selection, in the same order the loop below
            // indexes them with z.
            int[] idxTbl = gridView1.GetSelectedRows();
            DataRow[] _rows = new DataRow[gridView1.SelectedRowsCount];
            List<int> lista_ids = new List<int>();
            List<string> lista_cods = new List<string>();


            for (int z = 0; z < gridView1.SelectedRowsCount; z++)
            {
                // The grid row is cast back to the typed dataset row, which assumes the view is
                // bound to ERP_PEDIDO_CLIENTE data.
                PedClienteDS.ERP_PEDIDO_CLIENTERow filaActual = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)gridView1.GetRow(idxTbl[z])).Row;

                //Comprobamos que no haya pedidos cancelados en la selección,y si los hay lo avisamos y lo paramos.
                if (EstadoPedClienteCN.es_cancelado(filaActual.pedidoCliente_estado_fk.ToString()))
                {
                    MessageBox.Show("Imposible Realizar la Operación, Existen Pedidos Cancelados en la Selección");
                    return;
                }

                lista_ids.Add(filaActual.pedidoCliente_Id); //vamos cargando en la lista los ids de los pedidos que están en la seleccion

            }


            // An empty selection skips everything and ends in the final "No Existen Pedidos"
            // message.
            if (lista_ids.Count > 0)
            {

                //comprobamos que no exista algun ped. de cliente que haya generado un pedido de proveedor
                BusinessObjects.ErpPedidoClienteCollection _genprov = new BusinessObjects.ErpPedidoClienteCollection();
                // Matches selected orders whose generaprov flag is set to true, the flag this
                // method itself sets further down. Load returns true when at least one such order
                // exists, which triggers the warning but still lets the user continue.
                _genprov.Query.Where(_genprov.Query.PedidoClienteId.In(lista_ids) & _genprov.Query.PedidoclienteGeneraprov.IsNotNull() & _genprov.Query.PedidoclienteGeneraprov.Equal(true));
                //rellenamos avisando del problema
                if (_genprov.Query.Load())
                {
                    if (mbox.msgbox("Existen Pedidos Generados con anterioridad en la selección, ¿Deseas Continuar? ",
                               "Atención",
                               MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question,
                               false) == DialogResult.No)
                    {
                        return;
                    }
                }






                if (mbox.msgbox("¿ Deseas Generar el/los pedido/s de proveedor a partir de los Pedidos Seleccionados ? ",
                                "Atención",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                false) == DialogResult.Yes)
                {
                    //vamos a generar el pedido de proveedor representado en estos pedidos de cliente


                    //cargamos las lineas de los pedidos
                  
                    Comunes.FrmObtenerDatosProv frm_datos_prov;
                    // Although named after orders, this list collects order line ids, and only the
                    // lines whose product has a non-blank supplier code, in the split-by-supplier
                    // branch.
                    List<int> Ids_PedClienteOk = new List<int>(); //Guardar de todos los pedidos, solo los id's de los art's que tengan proveedor
                    // Each inner list is one supplier group of line ids. Its first element is the
                    // representative whose product's supplier code is compared against new lines
                    // and later sent as the group's supplier.
                    List<List<int>> Ids_PedClienteOk_ordenado_prov = new List<List<int>>();
                    List<int> ids_pedidos_prov_generados;
                    string lista_articulos_no_proveedor;

                    BusinessObjects.ErpPedidoClienteLineasCollection lineas = new BusinessObjects.ErpPedidoClienteLineasCollection();
                    // Loads the lines of all selected orders at once. If no line exists, only a
                    // message is shown and no order is flagged.
                    lineas.Query.Where(lineas.Query.PedCliLineaPedidoFk.In(lista_ids));
                    //rellenamos
                    if (!lineas.Query.Load())
                    {
                        MessageBox.Show("Sin lineas");
                    }
                    else
                    {
                        List<int> ids_lineas = new List<int>();
                        foreach (BusinessObjects.ErpPedidoClienteLineas _l in lineas)
                        {
                            // A null line id becomes 0 through GetValueOrDefault.
                            ids_lineas.Add(_l.PedCliLineaId.GetValueOrDefault());
                        }



                        // Only the first selected order's obra is passed to the supplier-data
                        // dialog, even when several orders are selected.
                        frm_datos_prov = new FrmObtenerDatosProv(PedClienteCN.obtener_obra(lista_ids[0]));
                        frm_datos_prov.ShowDialog();
                        frm_datos_prov.Dispose();
                        // On OK, DatosPedidoProv holds the header data for the supplier order,
                        // keyed by names such as "Proveedor".
                        if (frm_datos_prov.DialogResult == DialogResult.OK)
                        {
                            Ids_PedClienteOk_ordenado_prov = new List<List<int>>();
                            ids_pedidos_prov_generados = new List<int>();
                            lista_articulos_no_proveedor = "";

                            // A "Proveedor" value of "-1" means no single supplier was chosen, so
                            // lines are split by each product's own supplier. Any other value
                            // sends every line, with or without a product supplier, to that one
                            // supplier.
                            if (frm_datos_prov.DatosPedidoProv["Proveedor"] == "-1")
                            {
                                //------------------FILTRAMOS LOS ARTICULOS POR SU PROVEEDOR
                                List<int> ids_sin_prov = new List<int>();
                                bool hay_art_sin_prov = false;
                                int id_ped_psc, id_ped_guardado;
                                BusinessObjects.ErpProducto _art_guardado = new BusinessObjects.ErpProducto();
                                BusinessObjects.ErpPedidoClienteLineas _ped_psc = new BusinessObjects.ErpPedidoClienteLineas();
                                BusinessObjects.ErpProducto _art_psc = new BusinessObjects.ErpProducto();
                                BusinessObjects.ErpPedidoClienteLineas _ped_guardado = new BusinessObjects.ErpPedidoClienteLineas();

                                for (int i = 0; i < ids_lineas.Count; i++)
                                {
                                    BusinessObjects.ErpPedidoClienteLineas _p = new BusinessObjects.ErpPedidoClienteLineas();
                                    // Each line is loaded by its id, and its product is looked up
                                    // by article code to read the supplier code.
                                    _p.LoadByPrimaryKey(ids_lineas[i]);
                                    BusinessObjects.ErpProducto _pr = new BusinessObjects.ErpProducto();
                                    _pr.Query.Where(_pr.Query.ProductoCodigo.Equal(_p.PedCliLineaCodArticulo));
                                    if (_pr.Query.Load())
                                    {
                                        // A null or whitespace-only supplier code counts as no
                                        // supplier. Such lines are left out and listed for the
                                        // warning.
                                        if (_pr.ProductoCodproveedor != null && _pr.ProductoCodproveedor.Trim() != "")
                                        {
                                            //Guardamos solo los de ID's que tengan proveedor.
                                            Ids_PedClienteOk.Add(ids_lineas[i]);
                                        }
                                        else
                                        {
                                            hay_art_sin_prov = true;
                                            lista_articulos_no_proveedor += " - " + _pr.ProductoCodigo + "\n\r";
                                        }
                                    }
                                    else
                                    {
                                        // A line whose article code matches no product is also
                                        // treated as lacking a supplier, and the line's own code
                                        // is listed.
                                        hay_art_sin_prov = true;
                                        lista_articulos_no_proveedor += " - " + _p.PedCliLineaCodArticulo + "\n\r";
                                    }
                                }

                                // If every line lacks a supplier, the method stops before any
                                // supplier order or flag is written.
                                if (Ids_PedClienteOk.Count == 0)
                                {
                                    MessageBox.Show("Imposible Realizar la operación deseada, el/los artículos no disponen de proveedor");
                                    return;
                                }

                                // When only some lines lack a supplier, the user must confirm that
                                // those lines will be omitted. Answering No cancels the whole
                                // process.
                                if (hay_art_sin_prov)
                                {
                                    if (mbox.msgbox("Los siguientes artículos no disponen de proveedor establecido \n\r" + lista_articulos_no_proveedor + "Si Continua se omitirán del pedido de proveedor. ¿ Desea Continuar ?",
                                                    "Atención",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question,
                                                    false) == DialogResult.No)
                                    {
                                        MessageBox.Show("Proceso Cancelado");
                                        return;
                                    }
                                }
                                //RECORREMOS AQUI TODO Y GENERAMOS LISTAS CON CADA PROVEEDOR DISTINTO QUE HAYA

                                bool encontrado = false;
                                // Seeds the first group with the first valid line and removes it
                                // from the pending list. The check above guarantees this list is
                                // not empty here.
                                Ids_PedClienteOk_ordenado_prov.Add(new List<int>()); Ids_PedClienteOk_ordenado_prov[0].Add(Ids_PedClienteOk[0]);
                                Ids_PedClienteOk.RemoveAt(0);

                                id_ped_psc = 0;
                                id_ped_guardado = 0;

                                _art_guardado = new BusinessObjects.ErpProducto();
                                _ped_psc = new BusinessObjects.ErpPedidoClienteLineas();
                                _art_psc = new BusinessObjects.ErpProducto();
                                _ped_guardado = new BusinessObjects.ErpPedidoClienteLineas();

                                while (Ids_PedClienteOk.Count != 0)
                                {
                                    encontrado = false;
                                    id_ped_psc = Ids_PedClienteOk[0];

                                    // The business objects are reused across iterations, so
                                    // QueryReset clears the previous Where before the next load.
                                    _ped_psc.QueryReset();
                                    _ped_psc.LoadByPrimaryKey(id_ped_psc);
                                    _art_psc.QueryReset();
                                    _art_psc.Query.Where(_art_psc.Query.ProductoCodigo.Equal(_ped_psc.PedCliLineaCodArticulo));
                                    // The load result is not checked here. Every id in this list
                                    // already matched a product with a supplier in the first pass.
                                    _art_psc.Query.Load();

                                    for (int i = 0; i < Ids_PedClienteOk_ordenado_prov.Count && !encontrado; i++)
                                    {
                                        id_ped_guardado = Ids_PedClienteOk_ordenado_prov[i][0];
                                        _ped_guardado.QueryReset();
                                        _ped_guardado.LoadByPrimaryKey(id_ped_guardado);

                                        _art_guardado.QueryReset();_art_guardado.Query.Where(_art_guardado.Query.ProductoCodigo.Equal(_ped_guardado.PedCliLineaCodArticulo));
                                        _art_guardado.Query.Load();

                                        // Supplier codes are compared exactly as stored, without
                                        // the Trim used elsewhere. Codes that differ only by
                                        // surrounding spaces therefore form separate groups.
                                        if (_art_psc.ProductoCodproveedor == _art_guardado.ProductoCodproveedor)
                                        {
                                            Ids_PedClienteOk_ordenado_prov[i].Add(id_ped_psc);
                                            encontrado = true;
                                        }
                                    }
                                    if (!encontrado)
                                    {
                                        Ids_PedClienteOk_ordenado_prov.Add(new List<int>());
                                        int indice = Ids_PedClienteOk_ordenado_prov.Count - 1;
                                        Ids_PedClienteOk_ordenado_prov[indice].Add(id_ped_psc);
                                    }
                                    Ids_PedClienteOk.RemoveAt(0);
                                }
                                //-------------------------

                                HiloNuevoCN hiloo = new HiloNuevoCN();
                                // Shows a progress window through HiloNuevoCN while the orders are
                                // generated. FinalizarHilo(5000) closes it on both the success
                                // path and the exception path.
                                hiloo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Pedido/s de Proveedor ..."));
                                try
                                {



                                    // For each group, the first line's product supplier code is
                                    // written into the shared DatosPedidoProv dictionary before
                                    // the call. Each generated order therefore takes that group's
                                    // supplier while keeping the other header values from the
                                    // dialog.
                                    foreach (List<int> listaa in Ids_PedClienteOk_ordenado_prov)
                                    {
                                        BusinessObjects.ErpPedidoClienteLineas _p = new BusinessObjects.ErpPedidoClienteLineas();
                                        BusinessObjects.ErpProducto _pr = new BusinessObjects.ErpProducto();
                                        _p.LoadByPrimaryKey(listaa[0]);
                                        _pr.Query.Where(_pr.Query.ProductoCodigo.Equal(_p.PedCliLineaCodArticulo));
                                        _pr.Query.Load();

                                        frm_datos_prov.DatosPedidoProv["Proveedor"] = _pr.ProductoCodproveedor.Trim();
                                        // Each call returns the id of the created supplier order,
                                        // which is collected for the viewing or printing step.
                                        ids_pedidos_prov_generados.Add(TiendaNegocio.PedidoProveedorCN.GeneraPedidoProveedorDesdePedClienteMultiple(listaa, frm_datos_prov.DatosPedidoProv));
                                    }
                                    // If one group throws, the remaining groups are not processed.
                                    // Ids already added stay in ids_pedidos_prov_generados.
                                    hiloo.FinalizarHilo(5000);
                                }
                                catch (Exception ex)
                                {
                                    hiloo.FinalizarHilo(5000);
                                    MessageBox.Show("error inexperado, " + ex.Message);
                                }
                            }
                            else
                            {
                                HiloNuevoCN hilo = new HiloNuevoCN();
                                hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Pedido de proveedor ..."));
                                try
                                {
                                    // The single-supplier path passes every loaded line id,
                                    // including lines whose product has no supplier code.
                                    ids_pedidos_prov_generados.Add(TiendaNegocio.PedidoProveedorCN.GeneraPedidoProveedorDesdePedClienteMultiple(ids_lineas, frm_datos_prov.DatosPedidoProv));
                                    hilo.FinalizarHilo(5000);
                                }
                                catch (Exception ex)
                                {
                                    hilo.FinalizarHilo(5000);
                                    MessageBox.Show("error inexperado, " + ex.Message);
                                }
                            }

                            //actualizamos los pedidos de cliente para que tengan indicado el campo de pedcliente_generaprov a true, para que no nos aparezca otra idea de generar otro pedido de proveedor
                            //por si el usuario se equivoca.
                            BusinessObjects.ErpPedidoClienteCollection __ped = new BusinessObjects.ErpPedidoClienteCollection();
                            // This runs after either generation branch and sets generaprov to true
                            // on every selected order, which is what makes the check near the top
                            // warn on a later attempt.
                            __ped.Query.Where(__ped.Query.PedidoClienteId.In(lista_ids));
                            if (__ped.Query.Load())
                            {
                                foreach (BusinessObjects.ErpPedidoCliente _pc in __ped)
                                {
                                    _pc.PedidoclienteGeneraprov = true;
                                }
                                __ped.Save();
                            }

                            // Exactly one generated order offers to open it. Any other count,
                            // including zero after a caught exception, goes to the print prompt
                            // instead.
                            if (ids_pedidos_prov_generados.Count == 1)
                            {
                                //mostramos la pantalla del pedido de proveedor generado.
                                if (mbox.msgbox("El pedido de proveedor se ha generado correctamente, ¿Deseas ver el Pedido de Proveedor Generado? ",
                                                "Atención",
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question,
                                                false) == DialogResult.Yes)
                                {
                                    // Loads the generated supplier order row and opens its detail
                                    // form modally.
                                    PedProveedorDS.ERP_PEDIDO_PROVEEDORRow l1 = PedidoProveedorCN.devuelve_pedido_prov(ids_pedidos_prov_generados[0]);
                                    PedProveedor.frmDatosPedidoProveedor f1 = new PedProveedor.frmDatosPedidoProveedor(l1);
                                    f1.ShowDialog();
                                    f1.Dispose();
                                }

                                // Refreshes the order list so that the changed orders are shown.
                                RecargarPedidos();
                            }
                            else
                            {
                                //mostramos un mensaje preguntando si desea imprimir los pedidos de proveedor multiples generados.
                                if (mbox.msgbox("Los Pedidos de proveedor se han generado correctamente, ¿ Deseas imprimirlos ? ",
                                                "Atención",
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question,
                                                false) == DialogResult.Yes)
                                {
                                    //y lo imprimimos
                                    List<int> ids_docs_e = new List<int>();
                                    List<string> Cods_clientes_es = new List<string>();

                                    Informes2.PedidoProveedor.infPedidoProveedor prt = new Informes2.PedidoProveedor.infPedidoProveedor();
                                    BusinessObjects.ErpPedidoProveedorCollection _Colped = new BusinessObjects.ErpPedidoProveedorCollection();
                                    // Prints only if the collection loads the generated supplier
                                    // orders. Otherwise the report is not shown.
                                    if (_Colped.CustomCargarPedidosProveedor(ids_pedidos_prov_generados))
                                    {
                                        foreach (BusinessObjects.ErpPedidoProveedor f in _Colped)
                                        {
                                            // Codes are converted to text on each order before the
                                            // collection is bound to the report. The order ids and
                                            // supplier codes are also gathered for the print form.
                                            f.cambiaCodigosPorTexto();
                                            ids_docs_e.Add(f.PedProveedorId.GetValueOrDefault());
                                            Cods_clientes_es.Add(f.PedProveedorCodProveedor);
                                        }
                                        prt.DataSource = _Colped;
                                        Informes2.ImprimirInforme frminf = new Informes2.ImprimirInforme(prt, "PedidoProveedor");
                                        frminf.ids_Docs = ids_docs_e;
                                        // Despite the name Cods_clientes_es, this list holds the
                                        // supplier codes of the printed orders.
                                        frminf.cod_proveedores = Cods_clientes_es;
                                        frminf.ShowDialog();
                                        frminf.Dispose();

                                    }
                                }

                                // The list is reloaded whether or not the user chose to print.
                                RecargarPedidos();
                            }
                        }
                        else
                        {
                            // Reached when the supplier-data dialog was not closed with OK. No
                            // supplier order is created and no customer order is flagged.
                            MessageBox.Show("No se han rellenado correctamente los datos de la generación del pedido del proveedor. Proceso cancelado");
                            frm_datos_prov.Dispose();
                        }
                    }
                }
            }
            else
                MessageBox.Show("No Existen Pedidos en la Selección ");
        }


        /// <summary>
        /// Converts the selected customer orders into delivery notes. It filters the selection,
        /// checks lot restrictions and the current employee, and collects header data and a final
        /// order state into fields. It then runs genera_albaranes under a progress window and
        /// finally offers to view or print the delivery notes it produced.
        /// </summary>
        private void btngeneraalb_Click(object sender, EventArgs e)
        {
            int[] idxTbl = gridView1.GetSelectedRows();
            DataRow[] _rows = new DataRow[gridView1.SelectedRowsCount];
            // lista_ids here is the class field, not a local, and is reset on every click. It ends
            // up holding only the orders that pass every check below.
            lista_ids = new List<int>();
            List<string> NeedCobro = new List<string>();


            //VERIFICAMOS QUE NO EXISTA NINGUN PEDIDO CANCELADO EN LA SELECCIÓN.

            for (int z = 0; z < gridView1.SelectedRowsCount; z++)
            {
                // The typed order row is taken from the grid, as in the supplier handler.
                PedClienteDS.ERP_PEDIDO_CLIENTERow filaActual = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)gridView1.GetRow(idxTbl[z])).Row;

                //Comprobamos que no haya pedidos cancelados en la selección,y si los hay lo avisamos y lo paramos.
                if (EstadoPedClienteCN.es_cancelado(filaActual.pedidoCliente_estado_fk.ToString()))
                {
                    MessageBox.Show("Imposible Realizar la Operación, Existen Pedidos Cancelados en la Selección");
                    return;
                }

                BusinessObjects.ErpPedidoCliente _pedactual = new BusinessObjects.ErpPedidoCliente();
                // The full order entity is loaded to read the advance-document field, which the
                // grid row does not provide.
                _pedactual.LoadByPrimaryKey(filaActual.pedidoCliente_Id);

                //Comprobamos que no exista ningún documento anticipado o documento de salida asociado al pedido.
                if (_pedactual.PedidoclienteAlbAnticipo.HasValue || OrdenCN.Tiene_Documento_salida(filaActual.pedidoCliente_Id))
                {
                    MessageBox.Show("Imposible Realizar la Operación, Existen Pedidos Con Documento Anticipado o Documento de salida en la Selección");
                    return;
                }


                //Una vez que sabemos que el pedido no tiene documentos, vamos a comprobar que las líneas tienen cantidades pendientes de servir o preparar       
                //guardamos los id's de los pedidos válidos
                BusinessObjects.ErpPedidoClienteLineasCollection lineas = new BusinessObjects.ErpPedidoClienteLineasCollection();
                // Looks for lines of this order whose PedCliLineaPdteRecibir is not zero. Orders
                // with no such line are skipped without any message.
                lineas.Query.Where(lineas.Query.PedCliLineaPedidoFk.Equal(filaActual.pedidoCliente_Id) &
                                   lineas.Query.PedCliLineaPdteRecibir.NotEqual(0));
                //rellenamos
                if (lineas.Query.Load())
                {
                    lista_ids.Add(filaActual.pedidoCliente_Id);
                }

            }





            // When no selected order qualifies, the method ends without a message.
            if (lista_ids.Count > 0)
            {
                //...PREGUNTAMOS AL USUARIO SI QUIERE CONVERTIR LOS PEDIDOS EN ALBARAN
                string texto_por_defecto = "¿Desea convertir el pedido en albarán de cliente?";
                // With several orders, any order with lot-numbered lines blocks the whole batch.
                if (lista_ids.Count > 1)
                {

                    if (algun_pedido_tiene_articulos_con_lotes(lista_ids))
                    {
                        MessageBox.Show("En los pedidos seleccionados hay uno o varios que tienen líneas con números de lote, debe procesarlo individualmente o desde la pantalla del pedido");
                        return;
                    }
                    texto_por_defecto = "¿Desea convertir los pedidos en albarán de cliente?";
                }
                // A single order with lot lines is allowed only when autolote.cfg exists.
                if (lista_ids.Count == 1)
                {
                    if (algun_pedido_tiene_articulos_con_lotes(lista_ids))
                    {
                        if (!TiendaComun.KeyData.Existe_cfg("autolote.cfg"))
                        {
                            MessageBox.Show("El pedido seleccionado tiene números de lote y debe procesarlo desde la pantalla del pedido");
                            return;
                        }
                    }
                }

                if (mbox.msgbox(texto_por_defecto,
                               "Atención",
                               MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question,
                               false) == DialogResult.Yes)
                {



                    int dependiente = 0; //variable que guardara el id del dependiente que tratar como seleccionado
                    // The current user must exist as a dependiente. That id is passed to the
                    // header-data dialog.
                    if (DependientesCN.existe_dependiente(mainSGI.DependActual)) dependiente = mainSGI.DependActual;
                    else
                    {
                        MessageBox.Show("Imposible realizar la operación el usuario seleccionado no es un dependiente valido, consulte con su administrador");
                        return;
                    }


                    //Cargamos el formulario con los datos necesarios
                    Clientes.FrmObtenerDatosDoc frm = new Clientes.FrmObtenerDatosDoc(TiendaComun.SeriesData.SERIEALBCLI, dependiente, lista_ids,true);

                    //Instanciamos el diccionario.
                    datos_alb = new Dictionary<string, string>();

                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        frm.Dispose();
                        MessageBox.Show("Proceso Cancelado");
                        return;
                    }
                    else
                    {
                        // The header values entered in the dialog are kept in the datos_alb field
                        // before genera_albaranes runs.
                        datos_alb = frm.DatosFactura;
                    }

                    frm.Dispose();










                    //--------------------------------------------------------------CAMBIO ESTADO
                    //██████████████████████████████████████████████████████████████████████████████████████████
                    //██████████████████████████████████████████████████████████████████████████████████████████
                    //AQUI CARGAMOS LOS ESTADOS DE PEDIDO CLIENTE
                    //█████████████████████████████████████████████████
                    int mostrar_estado = TiendaNegocio.EstadoPedClienteCN.CargarEstadoFinalId();
                    // CargarEstadoFinalId returning -1 means no final state was found, so 4 is
                    // used as the default. In both cases the dialog opens with that state
                    // preselected. Example: a return of -1 gives estado 4 and mostrar_estado 4.
                    estado = 4;
                    if (mostrar_estado != -1)
                        estado = mostrar_estado;
                    else
                        mostrar_estado = estado;

                    // descrip_est is reset so that, if the state dialog is cancelled, estado keeps
                    // the default and the description stays empty.
                    descrip_est = "";
                    frmCambioEstadoPedCliente frmcambio = new frmCambioEstadoPedCliente(mostrar_estado);
                    frmcambio.ShowDialog();
                    frmcambio.Dispose();
                    // Only an OK result replaces the default state with the chosen one and sets
                    // its text description.
                    if (frmcambio.DialogResult == DialogResult.OK)
                    {
                        estado = frmcambio.estado;
                        descrip_est = TiendaNegocio.EstadoPedClienteCN.EstadoToString(frmcambio.estado);
                    }
                    //█████████████████████████████████████████████████
                    if (TiendaNegocio.EstadoPedClienteCN.es_cancelado(estado.ToString()))
                    {
                        // Choosing a cancelled state as the final state aborts before any delivery
                        // note is generated.
                        MessageBox.Show("No se pueden generar albaranes y cancelar los pedidos al mismo tiempo");
                        return;
                    }
                    //██████████████████████████████████████████████████████████████████████████████████████████
                    //--------------------------------------------------------------CAMBIO ESTADO





















                    Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando albaranes ...", new Genericas.Funciones_Estandar.Funcion(genera_albaranes), "", false);


                    //VAMOS A COMPROBAR SI SE HAN GENERADO ALBARANES, SI TIENE ALGO EL ARRAYLIST DE ALBARANES
                    //PREGUNTAMOS SI QUIERE VER EL ALMACEN O ALMACENES GENERADOS

                    if (albaranes.Count > 0)
                    {
                        // A single generated delivery note can be opened directly in its data
                        // form, using the first id in albaranes.
                        if (albaranes.Count == 1)
                        {
                            if (mbox.msgbox("¿Deseas ver el albarán generado?",
                                            "Atención",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question,
                                            false) == DialogResult.Yes)
                            {
                                frmDatosAlbaran _alb = new frmDatosAlbaran(albaranes[0]); //1º posición del array albaranes
                                _alb.ShowDialog();
                                _alb.Dispose();
                            }
                        }
                        else
                        {
                            if (mbox.msgbox("¿Deseas ver los albaranes Generados?",
                                            "Atención",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question,
                                            false) == DialogResult.Yes)
                            {

                                // For several delivery notes, the notes and their delegations are
                                // loaded by id and then printed in the valued sales report.
                                BusinessObjects.ErpAlbaranClienteCollection col_alb_grl = new BusinessObjects.ErpAlbaranClienteCollection(); //albaran
                                if (col_alb_grl.CustomCargaAlbaran_y_Delegaciones_por_id(albaranes))
                                {
                                    foreach (BusinessObjects.ErpAlbaranCliente _alb in col_alb_grl)
                                    {
                                        // Codes are turned into text on each delivery note before
                                        // the collection becomes the report's data source.
                                        _alb.cambiaCodigosPorTexto();
                                    }


                                    Informes2.AlbaranCliente.inf01_albaran_venta_valorado impr = new Informes2.AlbaranCliente.inf01_albaran_venta_valorado(); //informe
                                    impr.DataSource = col_alb_grl;

                                    // The footer shows packaging details for the first delivery
                                    // note only. The key is its number, series and fiscal year
                                    // joined without separators, for example 15, "B" and 7 give
                                    // "15B7".
                                    impr.lblpie.Value = BusinessObjects.ErpLineaembalajeCollection.detalleEmbalajesToString(col_alb_grl[0].AlbaranClienteNum.GetValueOrDefault().ToString() +
                                                                                                                      col_alb_grl[0].AlbaranClienteSerie +
                                                                                                                      col_alb_grl[0].AlbaranClienteEjercicio)
                                                                                                                      + "\r\n";

                                    // RequestParameters set to false keeps the DevExpress report
                                    // from prompting for parameter values when it is shown.
                                    impr.RequestParameters = false;

                                    // The print form gets the report, the "AlbaranCliente"
                                    // document type and the copy setting returned by copia_albaran
                                    // for the current company.
                                    ImprimirInforme frminf = new ImprimirInforme(impr, "AlbaranCliente", TiendaNegocio.AlbaranClienteCN.copia_albaran(TiendaComun.EmpresaData.Empresa));
                                    // Only the first delivery note's customer code is added, while
                                    // ids_Docs_alb receives every generated id.
                                    frminf.Cod_clientes.Add(col_alb_grl[0].AlbaranClienteCodCliente);
                                    frminf.ids_Docs_alb = albaranes;
                                    frminf.ShowDialog();
                                    frminf.Dispose();
                                }
                            }
                        }
                        // The order list is refreshed only when at least one delivery note was
                        // generated.
                        RecargarPedidos();
                    }
                }
            }
        }
    }
}
