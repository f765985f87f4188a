/*
 * Turns the customer orders whose ids are in lista_ids into delivery notes, and also handles the
 * order list's state change, printing and cell colouring. genera_albaranes works through each
 * order in turn. It marks every pending quantity as received and stamps the state held in the
 * estado and descrip_est fields. It then builds and saves a delivery note, rebuilds component
 * breakdowns with scaled quantities and costs, and runs the follow-up recalculations. Last, it
 * moves the received amounts into the served totals. The fields lista_ids, datos_alb, estado,
 * descrip_est and manufactura must be set before it runs, and the new note ids are collected in
 * albaranes.
 */
namespace galriVik.PedCliente
{
    public partial class frmListPedClienteServir : ControlFormulario.FormBase
    {
        /// <summary>
        /// Builds one delivery note per order id in lista_ids and replaces albaranes with the list
        /// of new note ids. Each order is loaded into its own dataset, so nothing carries over
        /// between orders except the counter i and the albaranes list.
        /// </summary>
        private void genera_albaranes()
        {
            albaranes = new System.Collections.Generic.List<int>();
            // Counts orders already processed; each value is passed to LimpiaPool with 25 before
            // the next order is loaded.
            int i = 0;
            foreach (int pedidoClienteId in lista_ids)
            {
                FuncionesComponentes.LimpiaPool(i, 25);
                ++i;
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow erpPedidoClienteRow;
                TiendaDatos.PedClienteDS dsPedCliDeST = new TiendaDatos.PedClienteDS();
                BusinessObjects.ErpPedidoCliente erpPedidoCliente;
                TiendaNegocio.PedClienteCN.CargarPedido(dsPedCliDeST, pedidoClienteId, true);
                TiendaNegocio.PedClienteCN.CargarLineasPedido(dsPedCliDeST, pedidoClienteId, false);
                // Reads the first header row, so an id with no matching order makes this indexer
                // throw.
                erpPedidoClienteRow = dsPedCliDeST.ERP_PEDIDO_CLIENTE[0];
                // Keyed by order line id, with each value coming from RestoServir for that line;
                // it is filled only when manufactura is true and is handed to the delivery note
                // generator.
                System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, decimal>> lineas_pdte_servir = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, decimal>>();
                foreach (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow erpPedidoClienteLineasRow in dsPedCliDeST.ERP_PEDIDO_CLIENTE_LINEAS)
                {
                    // Serves the whole pending quantity, e.g. pending 3 gives received 3; the
                    // final loop adds this to the served total and then resets the stored received
                    // value to 0.
                    erpPedidoClienteLineasRow.PedCliLinea_Recibido = erpPedidoClienteLineasRow.PedCliLinea_PdteRecibir;
                    if (manufactura)
                    {
                        // Only lines with a nonzero received quantity whose article has a unit of
                        // measure or is a manufactured product get an entry.
                        if (erpPedidoClienteLineasRow.PedCliLinea_Recibido != 0M && (TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(erpPedidoClienteLineasRow.PedCliLinea_CodArticulo) || TiendaNegocio.ProductoCN.Producto_Manufactura(erpPedidoClienteLineasRow.PedCliLinea_CodArticulo)))
                            lineas_pdte_servir.Add(erpPedidoClienteLineasRow.PedCliLinea_Id, TiendaNegocio.PedClienteCN.RestoServir(erpPedidoClienteLineasRow.PedCliLinea_Id));
                    }
                }
                // The new state is written and saved through ActualizarDatos before the delivery
                // note is generated.
                erpPedidoClienteRow.pedidoCliente_estado_fk = estado;
                erpPedidoClienteRow.pedidoCliente_estado_desc = descrip_est;
                TiendaNegocio.PedClienteCN.ActualizarDatos(dsPedCliDeST, true);
                // "-1" in datos_alb means no employee was chosen; otherwise the employee is
                // written only onto orders that have none yet, so an existing one is kept.
                // int.Parse throws if the value is not numeric.
                if (datos_alb["Dependiente"] != "-1")
                {
                    erpPedidoCliente = new BusinessObjects.ErpPedidoCliente();
                    ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).LoadByPrimaryKey(erpPedidoClienteRow.pedidoCliente_Id);
                    if (!((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteCodDep.HasValue)
                    {
                        ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteCodDep = new int?(int.Parse(datos_alb["Dependiente"]));
                        ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteNombreDep = TiendaNegocio.DependientesCN.Dependiente_toString(datos_alb["Dependiente"].Trim());
                        ((EntitySpaces.Core.esEntity)erpPedidoCliente).Save();
                    }
                }
                // Queues a pipe-separated text with code 4, e.g. series "A", number 15 and state 3
                // give "A|15|3".
                galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(4, dsPedCliDeST.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Serie + "|" + dsPedCliDeST.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Num.ToString() + "|" + estado.ToString());
                // The list always holds exactly this one order, so the count check below always
                // passes; it exists because GeneraDatosAlbaranPedido takes a list of ids.
                System.Collections.Generic.List<int> idsPedCliente1 = new System.Collections.Generic.List<int>();
                idsPedCliente1.Add(erpPedidoClienteRow.pedidoCliente_Id);
                if (idsPedCliente1.Count > 0)
                {
                    // Filled through ref by GeneraDatosAlbaranPedido; it maps each delivery note
                    // line id to a value that is later used as an order line primary key and as
                    // the line id of the type 3 component movements.
                    System.Collections.Generic.Dictionary<int, int> dictionary1 = new System.Collections.Generic.Dictionary<int, int>();
                    TiendaDatos.AlbaranClienteDS dsAlbCli = TiendaNegocio.AlbaranClienteCN.GeneraDatosAlbaranPedido(idsPedCliente1, datos_alb, ref dictionary1, lineas_pdte_servir, mainSGI.DependActual);
                    // Maps each delivery note line id to its rebuilt component movements, which
                    // are applied only after the note and its cash entries have been saved.
                    System.Collections.Generic.Dictionary<int, BusinessObjects.ErpMovimientosComponentesCollection> dictionary = new System.Collections.Generic.Dictionary<int, BusinessObjects.ErpMovimientosComponentesCollection>();
                    foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow albaranLineaRow in dsAlbCli.ERP_ALBARAN_CLIENTE_LINEAS)
                    {
                        // Lines with zero quantity or an article without a breakdown get no
                        // components; this also keeps the cost division below from dividing by
                        // zero.
                        if (albaranLineaRow.AlbCliLinea_Cantidad == 0M || !TiendaNegocio.ProductoCN.Articulo_Desglose(albaranLineaRow.AlbCliLinea_CodArticulo))
                            continue;
                        // Parent articles whose children carry series are also skipped and get no
                        // entry in dictionary.
                        if (TiendaNegocio.ProductoCN.Articulo_Padre_Con_Hijos_Con_Series(albaranLineaRow.AlbCliLinea_CodArticulo))
                            continue;
                        BusinessObjects.ErpMovimientosComponentesCollection componentesNuevos = new BusinessObjects.ErpMovimientosComponentesCollection();
                        BusinessObjects.ErpProducto productoPadre = new BusinessObjects.ErpProducto();
                        ((EntitySpaces.Interfaces.esDynamicQuery)productoPadre.Query).Where(((BusinessObjects.esErpProductoQuery)productoPadre.Query).ProductoCodigo.Equal((object)albaranLineaRow.AlbCliLinea_CodArticulo));
                        ((EntitySpaces.Interfaces.esDynamicQuery)productoPadre.Query).Load();
                        BusinessObjects.ErpMovimientosComponentesCollection componentesPedido = new BusinessObjects.ErpMovimientosComponentesCollection();
                        // Type 3 marks the order's component movements that are read here; the
                        // copies made below are stored as type 0 and point at the delivery note
                        // line and document.
                        int tipoMovimiento = 3;
                        ((EntitySpaces.Interfaces.esDynamicQuery)componentesPedido.Query).Where(((BusinessObjects.esErpMovimientosComponentesQuery)componentesPedido.Query).MovimientosComponentesLineaAlb.Equal((object)dictionary1[albaranLineaRow.AlbCliLinea_Id]) & ((BusinessObjects.esErpMovimientosComponentesQuery)componentesPedido.Query).MovimientosComponentesTipo.Equal((object)tipoMovimiento));
                        // When no order components exist, an empty collection is still stored for
                        // the line and its cost price is left as generated.
                        if (((EntitySpaces.Interfaces.esDynamicQuery)componentesPedido.Query).Load())
                        {
                            decimal costoTotal = 0M;
                            foreach (BusinessObjects.ErpMovimientosComponentes componentePedido in (System.Collections.Generic.IEnumerable<BusinessObjects.ErpMovimientosComponentes>)componentesPedido)
                            {
                                BusinessObjects.ErpProducto productoHijo = new BusinessObjects.ErpProducto();
                                productoHijo.LoadByPrimaryKey(componentePedido.MovimientosComponentesIdHijo.GetValueOrDefault());
                                BusinessObjects.ErpMovimientosComponentes componenteNuevo = componentesNuevos.AddNew();
                                componenteNuevo.MovimientosComponentesIdHijo = new int?(productoHijo.ProductoId.GetValueOrDefault());
                                componenteNuevo.MovimientosComponentesCodarticulo = productoHijo.ProductoCodigo;
                                componenteNuevo.MovimientosComponentesDescripcion = componentePedido.MovimientosComponentesDescripcion;
                                BusinessObjects.ErpPedidoClienteLineas lineaPedido = new BusinessObjects.ErpPedidoClienteLineas();
                                // The order line quantity is the base for scaling each component
                                // to the quantity actually delivered.
                                lineaPedido.LoadByPrimaryKey(dictionary1[albaranLineaRow.AlbCliLinea_Id]);
                                // Series-controlled child articles are rounded to whole units; all
                                // others use the company's DECIMALES setting.
                                int decimales = productoHijo.ProductoControlaSerie.GetValueOrDefault() ? 0 : TiendaComun.EmpresaData.DECIMALES;
                                // Scales the component quantity by delivered over ordered, e.g. 4
                                // per order line of 2 with 1 delivered gives 4 / 2 * 1 = 2,
                                // rounded away from zero. An order line quantity of 0 or null
                                // makes this division throw.
                                componenteNuevo.MovimientosComponentesCantidad = new decimal?(System.Math.Round(componentePedido.MovimientosComponentesCantidad.GetValueOrDefault() / lineaPedido.PedCliLineaCantidad.GetValueOrDefault() * albaranLineaRow.AlbCliLinea_Cantidad, decimales, System.MidpointRounding.AwayFromZero));
                                componenteNuevo.MovimientosComponentesPrecio = new decimal?(componentePedido.MovimientosComponentesPrecio.GetValueOrDefault());
                                componenteNuevo.MovimientosComponentesLineaAlb = new int?(albaranLineaRow.AlbCliLinea_Id);
                                componenteNuevo.MovimientosComponentesTarifa = albaranLineaRow.AlbCliLinea_CodTarifa;
                                componenteNuevo.MovimientosComponentesTipo = new int?(0);
                                componenteNuevo.MovimientosComponentesAlmacen = albaranLineaRow.AlbCliLinea_CodAlmacen;
                                // Children other than CODIGOVARIOS take the current cost price for
                                // their article and the note line's warehouse; CODIGOVARIOS keeps
                                // the cost stored on the order's component.
                                if (productoHijo.ProductoCodigo != TiendaComun.EmpresaData.CODIGOVARIOS)
                                    componenteNuevo.MovimientosComponentesCosto = new decimal?(TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(componenteNuevo.MovimientosComponentesCodarticulo, componenteNuevo.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioCosto, ""));
                                else
                                    componenteNuevo.MovimientosComponentesCosto = componentePedido.MovimientosComponentesCosto;
                                componenteNuevo.MovimientosComponentesIdDoc = new int?(albaranLineaRow.AlbCliLinea_albaran_fk);
                                // Each component adds its cost times quantity rounded to
                                // DECIMALESCOMPRAS, e.g. 3 × 2 = 6 and 1.5 × 4 = 6 make 12.
                                costoTotal += System.Math.Round(componenteNuevo.MovimientosComponentesCosto.GetValueOrDefault() * componenteNuevo.MovimientosComponentesCantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALESCOMPRAS, System.MidpointRounding.AwayFromZero);
                            }
                            albaranLineaRow.AlbCliLinea_precioCosto = System.Math.Round(costoTotal / albaranLineaRow.AlbCliLinea_Cantidad, TiendaComun.EmpresaData.DECIMALESCOMPRAS, System.MidpointRounding.AwayFromZero);
                        }
                        dictionary[albaranLineaRow.AlbCliLinea_Id] = componentesNuevos;
                    }
                    // Saves the note first; the header id read below is used by every later call,
                    // so these calls must stay after this save.
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(dsAlbCli, mainSGI.DependActual);
                    albaranes.Add(dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    // Runs the header VAT, guarantee, third party, operation type and line updates
                    // on the saved note by its id.
                    TiendaNegocio.AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, false);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_garantia(dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_tercero(dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_Tipo_Operacion_desde_cliente(dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_lineas_albaran_generado(dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    // When the order comes from a budget, that budget's cash entries are carried
                    // onto the new note.
                    if (!erpPedidoClienteRow.IspedidoCliente_presupuesto_fkNull() && erpPedidoClienteRow.pedidoCliente_presupuesto_fk != 0)
                        TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(erpPedidoClienteRow.pedidoCliente_presupuesto_fk, dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    BusinessObjects.ErpAlbaranCliente erpAlbaranCliente = new BusinessObjects.ErpAlbaranCliente();
                    // Order cash entries are created only when the pending amount is not exactly
                    // 0; a null pending amount counts as nonzero.
                    if (((BusinessObjects.esErpAlbaranCliente)erpAlbaranCliente).LoadByPrimaryKey(dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
                    {
                        decimal? nullable = ((BusinessObjects.esErpAlbaranCliente)erpAlbaranCliente).AlbaranClientePendiente;
                        decimal num = 0M;
                        if (!(nullable.GetValueOrDefault() == num && nullable.HasValue))
                            TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Pedido_a_Albaran(erpPedidoClienteRow.pedidoCliente_Id, dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    }
                    // Applies each line's rebuilt components with a fresh empty lineas_a_borrar
                    // and -1 as the third argument.
                    if (dictionary.Count > 0)
                    {
                        foreach (System.Collections.Generic.KeyValuePair<int, BusinessObjects.ErpMovimientosComponentesCollection> keyValuePair in dictionary)
                        {
                            System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>> lineas_a_borrar = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>>();
                            TiendaNegocio.ProductoCN.ActualizarDesglose(keyValuePair.Value, lineas_a_borrar, -1);
                        }
                    }
                    // Payments on account for the order's budget that are not yet tied to a note
                    // line are attached to this note.
                    if (!erpPedidoClienteRow.IspedidoCliente_presupuesto_fkNull() && erpPedidoClienteRow.pedidoCliente_presupuesto_fk != 0)
                    {
                        BusinessObjects.ErpAcuentasPresupuestoCollection presupuestoCollection = new BusinessObjects.ErpAcuentasPresupuestoCollection();
                        ((EntitySpaces.Interfaces.esDynamicQuery)presupuestoCollection.Query).Where(((BusinessObjects.esErpAcuentasPresupuestoQuery)presupuestoCollection.Query).AcuentaPresupuestoFk.Equal((object)erpPedidoClienteRow.pedidoCliente_presupuesto_fk) & ((BusinessObjects.esErpAcuentasPresupuestoQuery)presupuestoCollection.Query).AcuentaLineaAlbAsig.IsNull());
                        if (((EntitySpaces.Interfaces.esDynamicQuery)presupuestoCollection.Query).Load())
                        {
                            bool preciosIVAIncluido = false;
                            // preciosIVAIncluido is true only when the header's cliaplicaRE flag
                            // is set and not null; it is passed to the services recalculation.
                            if (!dsAlbCli.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_cliaplicaRENull() && dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliaplicaRE)
                                preciosIVAIncluido = true;
                            // A single chapter line is created first, and every payment on account
                            // line is placed under its id.
                            int lineaCapituloId = TiendaNegocio.CargoObraCN.GenerarLineaAlbaranCapituloAcuenta("Entregas a Cuenta Sobre Presupuesto", dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            foreach (BusinessObjects.ErpAcuentasPresupuesto erpAcuentasPresupuesto in presupuestoCollection)
                            {
                                // Each payment records the note line generated for it, so the
                                // IsNull filter above will not pick it up again.
                                erpAcuentasPresupuesto.AcuentaLineaAlbAsig = new int?(TiendaNegocio.PresupuestoCN.GenerarLineaAcuentaAsignado(dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, erpAcuentasPresupuesto, lineaCapituloId));
                            }
                            ((EntitySpaces.Core.esEntityCollection)presupuestoCollection).Save();
                            // Chapters, services and commissions are recalculated only after the
                            // payment lines have been added and saved.
                            TiendaNegocio.CapitulosCN.Recalcula_Capitulos(1, dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, -1, false);
                            TiendaNegocio.AlbaranClienteCN.RecalcularAlbaranServicios(dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, preciosIVAIncluido);
                            TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, mainSGI.DependActual);
                            TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(dsAlbCli.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                        }
                    }
                    foreach (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow pedidoClienteLineasRow in dsPedCliDeST.ERP_PEDIDO_CLIENTE_LINEAS)
                    {
                        BusinessObjects.ErpPedidoClienteLineas erpPedidoClienteLineas = new BusinessObjects.ErpPedidoClienteLineas();
                        ((BusinessObjects.esErpPedidoClienteLineas)erpPedidoClienteLineas).LoadByPrimaryKey(pedidoClienteLineasRow.PedCliLinea_Id);
                        // Lines with a positive received quantity get a sale recorded with the
                        // note date from datos_alb and add it to the served total, e.g. served 2
                        // plus received 3 gives 5, with null served counted as 0.
                        if (pedidoClienteLineasRow.PedCliLinea_Recibido > 0M)
                        {
                            TiendaNegocio.ProductoCN.CompraVenta(pedidoClienteLineasRow.PedCliLinea_CodArticulo, false, System.Convert.ToDateTime(datos_alb["Fecha"]));
                            BusinessObjects.ErpPedidoClienteLineas pedidoClienteLineas = erpPedidoClienteLineas;
                            decimal? nullable = ((BusinessObjects.esErpPedidoClienteLineas)erpPedidoClienteLineas).PedCliLineaServido;
                            decimal num = pedidoClienteLineasRow.PedCliLinea_Recibido;
                            decimal? nullable2 = new decimal?(nullable.GetValueOrDefault() + num);
                            ((BusinessObjects.esErpPedidoClienteLineas)pedidoClienteLineas).PedCliLineaServido = nullable2;
                        }
                        // Received is reset to 0 on every line, including those that served
                        // nothing, before each entity is saved.
                        BusinessObjects.ErpPedidoClienteLineas pedidoClienteLineas1 = erpPedidoClienteLineas;
                        decimal num1 = 0M;
                        ((BusinessObjects.esErpPedidoClienteLineas)pedidoClienteLineas1).PedCliLineaRecibido = new decimal?(num1);
                        ((EntitySpaces.Core.esEntity)erpPedidoClienteLineas).Save();
                    }
                }
            }
        }
        /// <summary>
        /// Applies a state chosen in a dialog to every selected order. The locals estado and
        /// descrip_est hide the fields of the same names, so the fields that genera_albaranes reads
        /// stay unchanged; the field estado only seeds the dialog.
        /// </summary>
        private void btnCambioEstado_Click(object sender, System.EventArgs e)
        {
            // Row handles are captured before any dialog opens and are read by index in the loop.
            int[] selectedRows = this.gridView1.GetSelectedRows();
            this.lista_ids = new System.Collections.Generic.List<int>();
            int estado = -1;
            string descrip_est = "";
            // Nothing changes unless the user confirms and then accepts the state dialog.
            if (System.Windows.Forms.MessageBox.Show("¿Desea cambiar el estado a los pedidos seleccionados Seleccionados ?", "Pedido Cliente", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
            {
                frmCambioEstadoPedCliente estadoPedCliente = new frmCambioEstadoPedCliente(this.estado);
                ((System.Windows.Forms.Form)estadoPedCliente).ShowDialog();
                ((System.ComponentModel.Component)estadoPedCliente).Dispose();
                if (((System.Windows.Forms.Form)estadoPedCliente).DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    estado = estadoPedCliente.estado;
                    descrip_est = TiendaNegocio.EstadoPedClienteCN.EstadoToString(estadoPedCliente.estado);
                }
                else
                    return;
                // Choosing a cancelled state asks for a second confirmation, and Cancel there
                // aborts without changes.
                if (TiendaNegocio.EstadoPedClienteCN.es_cancelado(estado.ToString()) && System.Windows.Forms.MessageBox.Show("Has seleccionado el estado cancelado,¿ Seguro que deseas continuar ?", "Pedido Cliente", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Cancel)
                    return;
                for (int index = 0; index < this.gridView1.SelectedRowsCount; ++index)
                {
                    BusinessObjects.ErpPedidoCliente erpPedidoCliente;
                    TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow erpPedidoClienteRow = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((System.Data.DataRowView)this.gridView1.GetRow(selectedRows[index])).Row;
                    // The cancelled path calls cancelar_pedido before saving the state; both paths
                    // save and queue the same "series|number|state" text with code 4.
                    if (TiendaNegocio.EstadoPedClienteCN.es_cancelado(estado.ToString()))
                    {
                        TiendaNegocio.PedClienteCN.cancelar_pedido(erpPedidoClienteRow.pedidoCliente_Id, mainSGI.DependActual);
                        erpPedidoCliente = new BusinessObjects.ErpPedidoCliente();
                        ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).LoadByPrimaryKey(erpPedidoClienteRow.pedidoCliente_Id);
                        ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteEstadoFk = new int?(estado);
                        ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteEstadoDesc = descrip_est;
                        ((EntitySpaces.Core.esEntity)erpPedidoCliente).Save();
                        galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(4, ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteSerie + "|" + ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteNum.GetValueOrDefault().ToString() + "|" + estado.ToString());
                    }
                    else
                    {
                        erpPedidoCliente = new BusinessObjects.ErpPedidoCliente();
                        ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).LoadByPrimaryKey(erpPedidoClienteRow.pedidoCliente_Id);
                        ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteEstadoFk = new int?(estado);
                        ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteEstadoDesc = descrip_est;
                        ((EntitySpaces.Core.esEntity)erpPedidoCliente).Save();
                        galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(4, ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteSerie + "|" + ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteNum.GetValueOrDefault().ToString() + "|" + estado.ToString());
                    }
                }
                // Reloads the list so the grid shows the saved states.
                this.RecargarPedidos();
            }
        }
        /// <summary>
        /// Prints the preparation report for the selected orders; it does nothing when the binding
        /// source has no current row or the custom load fails.
        /// </summary>
        private void btnimprimir_Click(object sender, System.EventArgs e)
        {
            if (this.eRP_PEDIDO_CLIENTEBindingSource.Current == null)
                return;
            BusinessObjects.ErpPedidoClienteCollection pedClienteCollection = new BusinessObjects.ErpPedidoClienteCollection();
            System.Collections.Generic.List<int> idsDoc = new System.Collections.Generic.List<int>();
            int[] selectedRows = this.gridView1.GetSelectedRows();
            System.Collections.Generic.List<int> allRows = new System.Collections.Generic.List<int>();
            // Fills allRows from the selected handles, and each handle's displayed id text is then
            // parsed, so int.Parse throws if that text is not a plain integer.
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(selectedRows, ref this.gridView1, ref allRows);
            for (int index = 0; index < allRows.Count; ++index)
            {
                int result = int.Parse(this.gridView1.GetRowCellDisplayText(allRows[index], this.colPedidoClienteId));
                idsDoc.Add(result);
            }
            if (!pedClienteCollection.CustomCargaPedido_y_Delegaciones_por_ids(idsDoc))
                return;
            foreach (BusinessObjects.ErpPedidoCliente erpPedidoCliente in (System.Collections.Generic.IEnumerable<BusinessObjects.ErpPedidoCliente>)pedClienteCollection)
                erpPedidoCliente.cambiaCodigosPorTexto();
            galriVik.Informes2.PedidoCliente.inf01_Preparar_pedido_de_cliente underlyingReport = new galriVik.Informes2.PedidoCliente.inf01_Preparar_pedido_de_cliente();
            ((DevExpress.XtraReports.UI.XtraReportBase)underlyingReport).DataSource = (object)pedClienteCollection;
            galriVik.Informes2.ImprimirInforme imprimirInforme = new galriVik.Informes2.ImprimirInforme((object)underlyingReport, "PedidoCliente");
            // Only the first loaded order's client code is added to Cod_clientes, while every
            // loaded id is passed in ids_Docs_ped.
            imprimirInforme.Cod_clientes.Add(((BusinessObjects.esErpPedidoCliente)((BusinessObjects.esErpPedidoClienteCollection)pedClienteCollection)[0]).PedidoClienteCodCliente);
            imprimirInforme.ids_Docs_ped = idsDoc;
            ((System.Windows.Forms.Form)imprimirInforme).ShowDialog();
            ((System.ComponentModel.Component)imprimirInforme).Dispose();
        }
        private void BtnRefrescar1_Click(object sender, System.EventArgs e)
        {
            this.RecargarPedidos();
        }
        /// <summary>
        /// Colours two columns by loading the order from the database for each cell drawn. Any
        /// exception, such as a null id cell failing the int cast, is swallowed, so the cell keeps
        /// its default look.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.colnombreprioridad)
            {
                try
                {
                    int num1 = (int)this.gridView1.GetRowCellValue(e.RowHandle, this.colPedidoClienteId);
                    BusinessObjects.ErpPedidoCliente erpPedidoCliente = new BusinessObjects.ErpPedidoCliente();
                    ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).LoadByPrimaryKey(num1);
                    BusinessObjects.ErpPrioridadParte erpPrioridadParte = new BusinessObjects.ErpPrioridadParte();
                    ((BusinessObjects.esErpPrioridadParte)erpPrioridadParte).LoadByPrimaryKey(((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoclientePrioridadFk.GetValueOrDefault());
                    ((DevExpress.Utils.AppearanceObject)e.Appearance).BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(((BusinessObjects.esErpPrioridadParte)erpPrioridadParte).PrioridadColor.GetValueOrDefault()));
                }
                catch
                {
                }
            }
            // Every other column returns here with its default appearance.
            if (e.Column != this.colPedidoClienteEstadoDesc)
                return;
            try
            {
                int num1 = (int)this.gridView1.GetRowCellValue(e.RowHandle, this.colPedidoClienteId);
                BusinessObjects.ErpPedidoCliente erpPedidoCliente = new BusinessObjects.ErpPedidoCliente();
                ((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).LoadByPrimaryKey(num1);
                BusinessObjects.ErpVistaPedidosCliente vistaPedidosCliente = new BusinessObjects.ErpVistaPedidosCliente();
                ((EntitySpaces.Interfaces.esDynamicQuery)vistaPedidosCliente.Query).Where(((BusinessObjects.esErpVistaPedidosClienteQuery)vistaPedidosCliente.Query).EstcliId.Equal((object)((BusinessObjects.esErpPedidoCliente)erpPedidoCliente).PedidoClienteEstadoFk.GetValueOrDefault()));
                if (((EntitySpaces.Interfaces.esDynamicQuery)vistaPedidosCliente.Query).Load())
                {
                    if (((BusinessObjects.esErpVistaPedidosCliente)vistaPedidosCliente).EstcliColor.HasValue)
                        ((DevExpress.Utils.AppearanceObject)e.Appearance).BackColor = System.Drawing.Color.FromArgb(((BusinessObjects.esErpVistaPedidosCliente)vistaPedidosCliente).EstcliColor.GetValueOrDefault());
                    else
                        ((DevExpress.Utils.AppearanceObject)e.Appearance).BackColor = System.Drawing.Color.FromArgb(-1);
                    // The state's font flag picks white text when true and black when false or
                    // null.
                    if (((BusinessObjects.esErpVistaPedidosCliente)vistaPedidosCliente).EstcliFuente.GetValueOrDefault())
                        ((DevExpress.Utils.AppearanceObject)e.Appearance).ForeColor = System.Drawing.Color.White;
                    else
                        ((DevExpress.Utils.AppearanceObject)e.Appearance).ForeColor = System.Drawing.Color.Black;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns true when any order in the field lista_ids has a line still short of its
        /// quantity (served below ordered, nulls as 0) whose article uses lots. The break leaves
        /// only the inner loop, so later orders are still queried, but the result stays true.
        /// </summary>
        private bool algun_pedido_tiene_articulos_con_lotes(System.Collections.Generic.List<int> Lista_ids)
        {
            bool flag = false;
            foreach (int pedidoClienteFk in lista_ids)
            {
                BusinessObjects.ErpPedidoClienteLineasCollection pedidoClienteLineasCollection = new BusinessObjects.ErpPedidoClienteLineasCollection();
                ((EntitySpaces.Interfaces.esDynamicQuery)pedidoClienteLineasCollection.Query).Where(((BusinessObjects.esErpPedidoClienteLineasQuery)pedidoClienteLineasCollection.Query).PedCliLineaPedidoFk.Equal((object)pedidoClienteFk));
                if (((EntitySpaces.Interfaces.esDynamicQuery)pedidoClienteLineasCollection.Query).Load())
                {
                    foreach (BusinessObjects.ErpPedidoClienteLineas erpPedidoClienteLineas in pedidoClienteLineasCollection)
                    {
                        if (((BusinessObjects.esErpPedidoClienteLineas)erpPedidoClienteLineas).PedCliLineaServido.GetValueOrDefault() < ((BusinessObjects.esErpPedidoClienteLineas)erpPedidoClienteLineas).PedCliLineaCantidad.GetValueOrDefault() && TiendaNegocio.ProductoCN.Producto_con_lotes(((BusinessObjects.esErpPedidoClienteLineas)erpPedidoClienteLineas).PedCliLineaCodArticulo))
                        {
                            flag = true;
                            break;
                        }
                    }
                }
            }
            return flag;
        }
        /// <summary>
        /// Disposes the designer's components container when disposing is true and then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
