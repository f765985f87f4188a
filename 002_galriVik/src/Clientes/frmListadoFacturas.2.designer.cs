using System;
using System.Windows.Forms;

namespace galriVik.Clientes {
    public partial class frmListadoFacturas {
        private void bindingNavigatorDeleteItem_Click_1(object sender, EventArgs e) {
            if (gridView1.SelectedRowsCount == 0) return;
            if (gridView1.SelectedRowsCount > 1) {
                mbox.msgbox("Seleccione una única factura", false);
                return;
            }
            else if (gridView1.SelectedRowsCount == 1) {
                if (MessageBox.Show("¿Desea eliminar la factura seleccionada?. Si continua quedará un registro de la operación de borrado realizada.", "Eliminar Factura", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes) {
                    BusinessObjects.ErpFacturasEmitidas erpFacturasEmitidas = (BusinessObjects.ErpFacturasEmitidas)gridView1.GetFocusedRow();
                    if (erpFacturasEmitidas.FechaEnvioCliente != null) {
                        mbox.msgbox("Imposible Eliminar una Factura con fecha de entrega registrada. Proceda a Generar una Devolución desde la opción 'Devolver Factura'", false);
                        return;
                    }
                    if (erpFacturasEmitidas.CecontaContab == true) {
                        MessageBox.Show("Imposible eliminar una Factura contabilizada");
                        return;
                    }
                    if (erpFacturasEmitidas.IdResumenFac != null && (int)erpFacturasEmitidas.IdResumenFac != 0) {
                        MessageBox.Show("La factura seleccionada está incluida en un resumen de facturas , no se puede eliminar");
                        return;
                    }
                    //Hay que comprobar si es una factura de acuenta que a priori, su eliminación causa un error en tablas que no hemos dado de alta en los procedimientos de borrado directo.
                    // --> Si es fcatura a cuenta , buscamos el albarán al que va enlazada y solo permitimos el borrado si no es hija de albaran 
                    BusinessObjects.ErpFacturasEmitidas buscaFra = new BusinessObjects.ErpFacturasEmitidas();
                    buscaFra.LoadByPrimaryKey((int)erpFacturasEmitidas.IdFactura);
                    if (buscaFra.FacturaAcuenta == true) {
                        BusinessObjects.ErpAcuentasPresupuestoCollection collAcuenta = new BusinessObjects.ErpAcuentasPresupuestoCollection();
                        collAcuenta.Query.Where(collAcuenta.Query.AcuentaFacturaFk.Equal(buscaFra.IdFactura) & collAcuenta.Query.AcuentaLineaAlbAsig.IsNotNull());
                        if (collAcuenta.Query.Load()) {
                            BusinessObjects.ErpAlbaranClienteLineas lin = new BusinessObjects.ErpAlbaranClienteLineas();
                            lin.LoadByPrimaryKey((int)collAcuenta[0].AcuentaLineaAlbAsig);
                            BusinessObjects.ErpAlbaranCliente cab = new BusinessObjects.ErpAlbaranCliente();
                            cab.LoadByPrimaryKey((int)lin.AlbCliLineaAlbaranFk);
                            MessageBox.Show("Imposible eliminar una Factura A Cuenta ya enlazada con un Albarán. Doc: " + cab.AlbaranClienteSerie + "-" + cab.AlbaranClienteNum + "/" + cab.AlbaranClienteEjercicio);
                            return;
                        }// Fin de la comprobación de si es una factura hija de albarán
                    }
                    if (TiendaNegocio.FacturasCN.Comprueba_Sin_Enlace(Convert.ToInt32(erpFacturasEmitidas.NumeroFactura), erpFacturasEmitidas.SerieFactura, erpFacturasEmitidas.EjercicioFactura.ToString())) {
                        TiendaNegocio.FacturasCN.EliminarCobroDirecto(Convert.ToInt32(erpFacturasEmitidas.NumeroFactura), erpFacturasEmitidas.SerieFactura, erpFacturasEmitidas.EjercicioFactura.ToString());
                        TiendaNegocio.FacturasCN.Elimina_Enlace_Lotes_Lineas_Factura(erpFacturasEmitidas);
                        TiendaNegocio.FacturasCN.Elimina_Enlace_Albaran_Lineas_Factura(erpFacturasEmitidas, buscaFra.FacturaAcuenta == true);
                        erpFacturasEmitidas.MarkAsDeleted();
                        erpFacturasEmitidasCollection1.Save();
                    }
                    else {
                        BusinessObjects.ErpAlbaranClienteCollection collAlbaranes = new BusinessObjects.ErpAlbaranClienteCollection();
                        collAlbaranes.Query.Where(collAlbaranes.Query.AlbaranClienteFacturaFk.Equal(erpFacturasEmitidas.IdFactura));
                        collAlbaranes.Query.OrderBy(collAlbaranes.Query.AlbaranClienteId.Descending); ;
                        collAlbaranes.Query.Load();
                        if (TiendaNegocio.EstadoPeriodoCN.ObtenerEstadoPeriodo(TiendaComun.EmpresaData.Empresa, erpFacturasEmitidas.FechaFactura.Value.Month.ToString(), erpFacturasEmitidas.FechaFactura.Value.Year.ToString()) == TiendaComun.Enumerados.EstadoPeriodo.ABIERTO) {
                            TiendaDatos.ReciboDS ds = new TiendaDatos.ReciboDS();
                            TiendaNegocio.ReciboCN.CargarRecibosFacturaPagados(ds, erpFacturasEmitidas.NumeroFactura.Value, erpFacturasEmitidas.SerieFactura, erpFacturasEmitidas.EjercicioFactura.Value.ToString());
                            if (ds.ERP_RECIBO.Count == 0) {
                                //Actualizamos los recibos de la factura y los desenlazamos de la factura
                                TiendaNegocio.ReciboCN.CargarRecibosFactura(ds, erpFacturasEmitidas.NumeroFactura.Value, erpFacturasEmitidas.SerieFactura, erpFacturasEmitidas.EjercicioFactura.Value.ToString());
                                TiendaDatos.FacturaReciboDS dsFRec = new TiendaDatos.FacturaReciboDS();
                                if (ds.ERP_RECIBO.Count > 0) {
                                    //Si existe uno ya remesado , no dejamos borrar esta factura.
                                    bool existeRemesa = false;
                                    foreach (TiendaDatos.ReciboDS.ERP_RECIBORow row in ds.ERP_RECIBO) {
                                        BusinessObjects.ErpRecibo entRecibo = new BusinessObjects.ErpRecibo();
                                        entRecibo.Query.Where(entRecibo.Query.ReciboId.Equal(row.recibo_id));
                                        if (entRecibo.Query.Load()) {
                                            if (entRecibo.ReciboIdRemesa != null && entRecibo.ReciboIdRemesa > 0) {
                                                existeRemesa = true;
                                            }
                                        }
                                    }
                                    if (existeRemesa) {
                                        MessageBox.Show("Imposible eliminar una Factura con recibos remesados, borre la remesa o realiza una factura rectificativa");
                                        return;
                                    }
                                    else {
                                        //Aquí hay que comprobar que no existen comisiones de albaranes que no están liquidadas ni proceden de 
                                        // un albarán que ha sido facturado parcialmente dejando una parte pendiente de facturar.
                                        if (collAlbaranes.Count > 0) {
                                            foreach (BusinessObjects.ErpAlbaranCliente ent in collAlbaranes) {
                                                BusinessObjects.ErpPedidoCliente entPed = new BusinessObjects.ErpPedidoCliente();
                                                entPed.Query.Where(entPed.Query.PedidoclienteAlbAnticipo.Equal(ent.AlbaranClienteId));
                                                if (entPed.Query.Load()) {
                                                    if (TiendaNegocio.DependientesCN.Eliminar_comisiones((int)ent.AlbaranClienteId) == false) {
                                                        MessageBox.Show("Imposible eliminar el albarán: " + ent.AlbaranClienteSerie + " - " + ent.AlbaranClienteNum + " / " + ent.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas - (Dependientes). Pruebe a Realizar la Devolución de la Factura");
                                                        return;
                                                    }
                                                    if (TiendaNegocio.DistribuidoresCN.Eliminar_comisiones((int)ent.AlbaranClienteId) == false) {
                                                        MessageBox.Show("Imposible eliminar el albarán: " + ent.AlbaranClienteSerie + " - " + ent.AlbaranClienteNum + " / " + ent.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas- (Terceros). Pruebe a Realizar la Devolución de la Factura");
                                                        return;
                                                    }
                                                    if (TiendaNegocio.MovimientoCajaCN.AlbaranArqueadoElimina((int)ent.AlbaranClienteId) == true) {
                                                        MessageBox.Show("Imposible eliminar el albarán: " + ent.AlbaranClienteSerie + " - " + ent.AlbaranClienteNum + " / " + ent.AlbaranClienteEjercicio + ", Existen movimientos de cobros ya arqueados. Pruebe a Realizar la Devolución de la Factura");
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                        foreach (TiendaDatos.ReciboDS.ERP_RECIBORow row in ds.ERP_RECIBO) {
                                            TiendaNegocio.FacturaReciboCN.cargarFacturasRecibo(dsFRec, row.recibo_id);
                                            if (dsFRec.ERP_FACTURA_RECIBO.Count > 0) {
                                                foreach (TiendaDatos.FacturaReciboDS.ERP_FACTURA_RECIBORow rowF in dsFRec.ERP_FACTURA_RECIBO) {
                                                    rowF.Delete();
                                                }
                                                TiendaNegocio.FacturaReciboCN.ActualizarDatos(dsFRec);
                                            }
                                            row.Delete();
                                        }
                                        TiendaNegocio.ReciboCN.ActualizarDatos(ds, erpFacturasEmitidas.CodCliente.Value.ToString());
                                    }
                                }
                                else {
                                    if (collAlbaranes.Count > 0) {
                                        foreach (BusinessObjects.ErpAlbaranCliente ent in collAlbaranes) {
                                            //Comprobamos que no es un albarán no realizado de contado al que le falta por realizar su vencimiento.
                                            BusinessObjects.ErpPedidoCliente entPed = new BusinessObjects.ErpPedidoCliente();
                                            entPed.Query.Where(entPed.Query.PedidoclienteAlbAnticipo.Equal(ent.AlbaranClienteId));
                                            if (entPed.Query.Load()) {
                                                if (TiendaNegocio.DependientesCN.Eliminar_comisiones((int)ent.AlbaranClienteId) == false) {
                                                    MessageBox.Show("Imposible eliminar el albarán: " + ent.AlbaranClienteSerie + " - " + ent.AlbaranClienteNum + " / " + ent.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas - (Dependientes). Pruebe a Realizar la Devolución de la Factura");
                                                    return;
                                                }
                                                if (TiendaNegocio.DistribuidoresCN.Eliminar_comisiones((int)ent.AlbaranClienteId) == false) {
                                                    MessageBox.Show("Imposible eliminar el albarán: " + ent.AlbaranClienteSerie + " - " + ent.AlbaranClienteNum + " / " + ent.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas- (Terceros). Pruebe a Realizar la Devolución de la Factura");
                                                    return;
                                                }
                                                if (TiendaNegocio.MovimientoCajaCN.AlbaranArqueadoElimina((int)ent.AlbaranClienteId) == true) {
                                                    MessageBox.Show("Imposible eliminar el albarán: " + ent.AlbaranClienteSerie + " - " + ent.AlbaranClienteNum + " / " + ent.AlbaranClienteEjercicio + ", Existen movimientos de cobros ya arqueados. Pruebe a Realizar la Devolución de la Factura");
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                                TiendaNegocio.FacturasCN.EliminarFacturaCliente(Convert.ToInt32(erpFacturasEmitidas.NumeroFactura), erpFacturasEmitidas.SerieFactura, erpFacturasEmitidas.EjercicioFactura.Value.ToString());
                                TiendaNegocio.FacturasCN.Elimina_Enlace_Lotes_Lineas_Factura(erpFacturasEmitidas);
                                TiendaNegocio.FacturasCN.Elimina_Enlace_Albaran_Lineas_Factura(erpFacturasEmitidas, buscaFra.FacturaAcuenta == true);
                                int idLog = Genericas.Funciones_Estandar.Inserta_Registro_En_Log("cabfacturascli", "Elimina", erpFacturasEmitidas, -1);
                                foreach (BusinessObjects.ErpFacturasEmitidasLineas linea in erpFacturasEmitidas.ErpFacturasEmitidasLineasCollectionByIdCabeceraFk) {
                                    Genericas.Funciones_Estandar.Inserta_Registro_En_Log("linfacturascli", "", linea, idLog);
                                }
                                TiendaNegocio.FacturasCN.RestableceContador(erpFacturasEmitidas);

                                erpFacturasEmitidas.MarkAsDeleted();
                                erpFacturasEmitidasCollection1.Save();
                                if (collAlbaranes.Count > 0) {
                                    foreach (BusinessObjects.ErpAlbaranCliente entAlb in collAlbaranes) {
                                        TiendaDatos.AlbaranClienteDS dsAlb = new TiendaDatos.AlbaranClienteDS();
                                        BusinessObjects.ErpPedidoCliente entPed = new BusinessObjects.ErpPedidoCliente();
                                        entPed.Query.Where(entPed.Query.PedidoclienteAlbAnticipo.Equal(entAlb.AlbaranClienteId));
                                        if (entPed.Query.Load()) {
                                            if (TiendaNegocio.DependientesCN.Eliminar_comisiones((int)entAlb.AlbaranClienteId) == false) {
                                                MessageBox.Show("Imposible eliminar el albarán: " + entAlb.AlbaranClienteSerie + " - " + entAlb.AlbaranClienteNum + " / " + entAlb.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas - (Dependientes)");
                                                return;
                                            }
                                            if (TiendaNegocio.DistribuidoresCN.Eliminar_comisiones((int)entAlb.AlbaranClienteId) == false) {
                                                MessageBox.Show("Imposible eliminar el albarán: " + entAlb.AlbaranClienteSerie + " - " + entAlb.AlbaranClienteNum + " / " + entAlb.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas- (Terceros)");
                                                return;
                                            }
                                            if (TiendaNegocio.MovimientoCajaCN.AlbaranArqueadoElimina((int)entAlb.AlbaranClienteId) == true) {
                                                MessageBox.Show("Imposible eliminar el albarán: " + entAlb.AlbaranClienteSerie + " - " + entAlb.AlbaranClienteNum + " / " + entAlb.AlbaranClienteEjercicio + ", Existen movimientos de cobros ya arqueados");
                                                return;
                                            }
                                            //Antes de nada, hay que comprobar si el albarán origen de esa factura es un albarán del que parte una previsión de
                                            //Vencimientos de servicio (Contratos , colaboraciones). Si es así, deshacemos el enlace entre albarán y previsión
                                            //para que se pueda realizar el proceso de facturación de dicho contrato desde Contratos/Colaboraciones
                                            BusinessObjects.ErpVencimientosServicios enVctos = new BusinessObjects.ErpVencimientosServicios();
                                            TiendaDatos.AlbaranClienteDS dsAlbaranCab = new TiendaDatos.AlbaranClienteDS();
                                            TiendaNegocio.AlbaranClienteCN.CargarAlbaran(dsAlbaranCab, (int)entAlb.AlbaranClienteId);
                                            if (dsAlbaranCab.ERP_ALBARAN_CLIENTE.Count > 0) {
                                                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow entAlbCab = dsAlbaranCab.ERP_ALBARAN_CLIENTE[0];
                                                TiendaNegocio.ClienteCN.ActualizarPendienteCliente(entAlbCab.albaranCliente_CodCliente, entAlbCab.albaranCliente_totalCobrar * -1);
                                                // COMPROBAMOS SI HAY MOVIMIENTOS EN CAJA QUE REFERENCIEN A ESTE DOCUMENTO, PUEDE SER UN cOBRO
                                                // DUAL , EL TIPO DE DOCUMENTO SERA FACTURA PERO EN REALIDAD ES UN PRESUPUESTO, HAY QUE DETECTAR ESTO
                                                // EN ESTE CASO DEJAR COMO ESTABA EL DOCUMENTO DEL MOVIMIENTO MANUAL DE CAJA.
                                                BusinessObjects.ErpMovimientoCajaCollection collMovs = new BusinessObjects.ErpMovimientoCajaCollection();
                                                collMovs.Query.Where(collMovs.Query.MovCajaTipoDoc.Equal(2) & collMovs.Query.MovCajaCodCliente.IsNotNull() & collMovs.Query.MovCajaDocPresu.IsNotNull() & collMovs.Query.MovCajaDoc.Equal(entAlbCab.albaranCliente_Serie + "\\" + Convert.ToString(entAlbCab.albaranCliente_Num) + "\\" + entAlbCab.albaranCliente_Ejercicio));
                                                if (collMovs.Query.Load()) {
                                                    foreach (BusinessObjects.ErpMovimientoCaja entMovCaja in collMovs) {
                                                        if (entMovCaja.MovCajaDocPresu != null && entMovCaja.MovCajaDocPresu.Trim() != "") {
                                                            entMovCaja.MovCajaTipoDoc = 1;
                                                            entMovCaja.MovCajaDoc = entMovCaja.MovCajaDocPresu;
                                                            if (entMovCaja.MovCajaIdPed != null) {
                                                                BusinessObjects.ErpPedidoCliente entPedido = new BusinessObjects.ErpPedidoCliente();
                                                                if (entPedido.LoadByPrimaryKey((int)entMovCaja.MovCajaIdPed)) {
                                                                    entMovCaja.MovCajaCodCliente = entPedido.PedidoClienteCodCliente;
                                                                }
                                                            }
                                                            else {
                                                                string[] split = entMovCaja.MovCajaDocPresu.Split(new char[] { '\\' });
                                                                BusinessObjects.ErpPresupuesto entPresu = new BusinessObjects.ErpPresupuesto();
                                                                entPresu.Query.Where(entPresu.Query.PresupuestoSerie.Equal(split[0]) & entPresu.Query.PresupuestoNum.Equal(split[1]) & entPresu.Query.PresupuestoEjercicio.Equal(split[2]));
                                                                if (entPresu.Query.Load()) {
                                                                    entMovCaja.MovCajaCodCliente = entPresu.PresupuestoCodCliente;
                                                                }
                                                            }
                                                            BusinessObjects.ErpAlbClienteMovCajaCollection collMCAlbaran = new BusinessObjects.ErpAlbClienteMovCajaCollection();
                                                            collMCAlbaran.Query.Where(collMCAlbaran.Query.AlbCliCajaMovimientoFk.Equal(entMovCaja.MovCajaId));
                                                            if (collMCAlbaran.Query.Load()) {
                                                                collMCAlbaran.MarkAllAsDeleted();
                                                                collMCAlbaran.Save();
                                                            }
                                                        }
                                                    }
                                                    collMovs.Save();
                                                }
                                                BusinessObjects.ErpMovimientoCajaCollection colMC = new BusinessObjects.ErpMovimientoCajaCollection();
                                                colMC.Query.Where(colMC.Query.MovCajaTipoDoc.Equal(2) & colMC.Query.MovCajaCodCliente.IsNotNull() & colMC.Query.MovCajaDoc.Equal(entAlbCab.albaranCliente_Serie + "\\" + Convert.ToString(entAlbCab.albaranCliente_Num) + "\\" + entAlbCab.albaranCliente_Ejercicio));
                                                if (colMC.Query.Load()) {
                                                    foreach (BusinessObjects.ErpMovimientoCaja entMovCaja in colMC) {
                                                        if (entMovCaja.MovCajaDocPresu == null || entMovCaja.MovCajaDocPresu.Trim() == "") {
                                                            if (entMovCaja.MovCajaIdPed != null) {
                                                                entMovCaja.MovCajaDoc = "";
                                                                BusinessObjects.ErpPedidoCliente entPedido = new BusinessObjects.ErpPedidoCliente();
                                                                if (entPedido.LoadByPrimaryKey((int)entMovCaja.MovCajaIdPed)) {
                                                                    entMovCaja.MovCajaCodCliente = entPedido.PedidoClienteCodCliente;
                                                                }
                                                                BusinessObjects.ErpAlbClienteMovCajaCollection collMCAlbaran = new BusinessObjects.ErpAlbClienteMovCajaCollection();
                                                                collMCAlbaran.Query.Where(collMCAlbaran.Query.AlbCliCajaMovimientoFk.Equal(entMovCaja.MovCajaId));
                                                                if (collMCAlbaran.Query.Load()) {
                                                                    collMCAlbaran.MarkAllAsDeleted();
                                                                    collMCAlbaran.Save();
                                                                }
                                                            }
                                                        }
                                                    }
                                                    colMC.Save();
                                                }
                                                bool existe = false;
                                                if (TiendaNegocio.MovimientoCajaCN.AlbaranTieneMovimientos(entAlbCab.albaranCliente_Id)) {
                                                    TiendaDatos.MovCajaDS dsMovCaja = new TiendaDatos.MovCajaDS();
                                                    TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosAlbaran(dsAlb, dsMovCaja, entAlbCab.albaranCliente_Id);
                                                    foreach (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow rowMC in dsMovCaja.ERP_MOVIMIENTO_CAJA) {
                                                        if (rowMC.movCaja_TipoDoc != 3) {

                                                            rowMC.Delete();
                                                            existe = true;
                                                        }
                                                    }
                                                    TiendaNegocio.MovimientoCajaCN.ActualizarDatos(dsMovCaja);
                                                }

                                                BusinessObjects.ErpExpedientesSaldosCollection collSaldos = new BusinessObjects.ErpExpedientesSaldosCollection();
                                                collSaldos.Query.Where(collSaldos.Query.FacturaV.Equal(entAlbCab.albaranCliente_Serie + "-" + entAlbCab.albaranCliente_Num + "/" + entAlbCab.albaranCliente_Ejercicio));
                                                if (collSaldos.Query.Load()) {
                                                    foreach (BusinessObjects.ErpExpedientesSaldos entSaldo in collSaldos) {
                                                        entSaldo.FacturaV = "";
                                                        BusinessObjects.ErpExpedientes entExp = new BusinessObjects.ErpExpedientes();
                                                        if (entExp.LoadByPrimaryKey((int)entSaldo.IdExpFk)) {
                                                            entExp.FacturadoVentas = false;
                                                            entExp.Save();
                                                        }
                                                    }
                                                    collSaldos.Save();
                                                }
                                                collMovs.QueryReset();
                                                collMovs.Query.Where(collMovs.Query.MovCajaTipoDoc.Equal(2) & collMovs.Query.MovCajaCodCliente.IsNotNull() & collMovs.Query.MovCajaDoc.Equal(entAlbCab.albaranCliente_Serie + "\\" + Convert.ToString(entAlbCab.albaranCliente_Num) + "\\" + entAlbCab.albaranCliente_Ejercicio));
                                                if (collMovs.Query.Load()) {
                                                    foreach (BusinessObjects.ErpMovimientoCaja entMovCaja in collMovs) {
                                                        entMovCaja.MovCajaDoc = "";
                                                    }
                                                    collMovs.Save();
                                                }

                                                enVctos.QueryReset();
                                                enVctos.Query.Where(enVctos.Query.AlbaranFk.Equal(entAlbCab.albaranCliente_Id));
                                                if (enVctos.Query.Load()) {
                                                    enVctos.AlbaranFk = null;
                                                    enVctos.Facturado = false;
                                                    enVctos.LineaAlb = null;
                                                    enVctos.Save();
                                                }

                                                BusinessObjects.ErpAlbaranCliente entAlbCliLog = new BusinessObjects.ErpAlbaranCliente();
                                                entAlbCliLog.LoadByPrimaryKey((int)entAlbCab.albaranCliente_Id);
                                                TiendaNegocio.CargoObraCN.Deshacer_Enlace_Albaran((int)entAlbCab.albaranCliente_Id);//Los cargos de obra hay que desenlazarlos del albarán.
                                                TiendaNegocio.PresupuestoCN.Deshacer_Certificaciones((int)entAlbCab.albaranCliente_Id);
                                                TiendaNegocio.PresupuestoCN.Deshacer_Acuentas((int)entAlbCab.albaranCliente_Id);
                                                TiendaNegocio.ProductoCN.Deshacer_desglose_albaran((int)entAlbCab.albaranCliente_Id); //Se restaura el stock previamente desglosado

                                                TiendaNegocio.Lotes.Elimina_Lotes_albaran_cliente((int)entAlbCab.albaranCliente_Id);//Eliminamos los lotes relacionados con este albarán
                                                TiendaNegocio.Lotes.Elimina_Lotes_albaran_cliente((int)entAlbCab.albaranCliente_Id);//Eliminamos los lotes relacionados con el albarán correspondiente a esta factura
                                                if (existe) {
                                                    int idLogAlb = Genericas.Funciones_Estandar.Inserta_Registro_En_Log("cabalbaranescli", "Elimina", entAlbCliLog, -1);
                                                    foreach (BusinessObjects.ErpAlbaranClienteLineas linea in entAlbCliLog.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk) {
                                                        Genericas.Funciones_Estandar.Inserta_Registro_En_Log("linalbaranescli", "", linea, idLogAlb);
                                                    }
                                                }
                                                TiendaNegocio.AlbaranClienteCN.RestableceContador(entAlbCliLog);
                                                //Eliminamos el albarán
                                                entAlbCab.Delete();
                                                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(dsAlbaranCab, mainSGI.DependActual);
                                            }
                                        }
                                    }
                                }
                            }
                            else {
                                MessageBox.Show("La factura no puede eliminarse ya que tiene recibos pagados", "Atención");
                            }
                        }
                        else {
                            mbox.msgbox("La factura no puede eliminarse ya que pertenece a un periodo cerrado", false);
                            return;
                        }
                    }
                }
            }
        }
    }
}
