using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.TPV
{
    partial class frmGenTicketTactil2
    {
        private void button5_Click(object sender, EventArgs e)
        {




            button5.Enabled = false;
            
            Application.DoEvents();
             
              try
            {




                 bool abrircajon = false;
                 bool existe_fact = Genericas.Funciones_Estandar.existe_cfg("impalbliq.cfg");
                

                if (TiendaComun.UsuarioData.Caja != null)
                {
                    Ticket_actual.AlbaranClienteTipoVenta = 1;
                    Ticket_actual.AlbaranClientePendiente = Ticket_actual.AlbaranClienteImporte;

                   eRP_ALBARAN_CLIENTEBindingSource.EndEdit();

               

                    ModoValidacionGeneral = true;


                    if (this.Validate())
                    {

                        
                        
                        

              
                        eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                        
                        int Caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);

                        eRP_ALBARAN_CLIENTEBindingSource.EndEdit();


                        elimina_blanco();


                        if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
                        {

                            MessageBox.Show("Seleccione un articulo", "Imprimir Ticket");
                            ModoValidacionGeneral = false;
                            button5.Enabled = true;
                            return;

                       
                        }


                        if (compruba_lotes)
                        {

                            foreach (ErpAlbaranClienteLineas item in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                            {
                                if (ProductoCN.Producto_con_lotes(item.AlbCliLineaCodArticulo))
                                {

                                    if (TiendaNegocio.Lotes.Comprueba_Lotes_Automaticamente_Por_Fecha_Caducidad(item.AlbCliLineaCodArticulo, item.AlbCliLineaCodAlmacen, item.AlbCliLineaCantidad.GetValueOrDefault()))
                                    {
                                        mbox.msgbox("Lotes Insuficiente para el Artículo: " + item.AlbCliLineaCodArticulo + ", " + item.AlbCliLineaProdDescripcion + " . Dar de Entrada al Lote desde Administración.", false);
                                        ModoValidacionGeneral = false;
                                        button5.Enabled = true;
                                        return;
                                    }

                                }

                            }

                        }
                      
                        if (delega != -1)
                        {
                            Ticket_actual.AlbaranClienteIdDelegacion = delega;
                        }
                        else Ticket_actual.AlbaranClienteIdDelegacion = null;



                        if (obra != -1)
                        {
                            ErpObras obr = new ErpObras();
                            obr.LoadByPrimaryKey(obra);
                            Ticket_actual.AlbaranClienteNumObra = obr.ObraCodigo;
                            Ticket_actual.AlbaranClienteEjercicioObra = obr.ObraEjercicio;

                        }
                        else
                        {
                            Ticket_actual.AlbaranClienteNumObra = null;
                            Ticket_actual.AlbaranClienteEjercicioObra = null;
                        }




                        CajaDS.ERP_CAJA_DETTellaTow Resultado = TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(Ticket_actual.AlbaranClienteCajeroAlta, Caja);

                        decimal Cantidad_Entregada =0 ;
                      
                        decimal Cantidad = Ticket_actual.AlbaranClienteTotalCobrar.GetValueOrDefault();
                        decimal Total_cobrar= Ticket_actual.AlbaranClienteTotalCobrar.GetValueOrDefault();

                        ErpAlbaranCliente ticket = Ticket_actual;
                        bool existeImporte = false;

                        if (TiendaNegocio.ClienteCN.Es_Serie_Contado(Ticket_actual.AlbaranClienteSerie))
                        {

                            if (Math.Abs(Ticket_actual.AlbaranClienteTotalCobrar.GetValueOrDefault()) > Math.Abs(this.importe_simplificado))
                            {
                                existeImporte = true;
                            }



                            if (existeImporte == false)
                            {


                                ErpMovimientoCajaCollection erpmovcajacol;
                                erpmovcajacol = new ErpMovimientoCajaCollection();
                                Cantidad_Entregada = Total_cobrar;
                                Cantidad = Cantidad_Entregada - Total_cobrar;



                                ErpMovimientoCaja movimiento = erpmovcajacol.AddNew();
                                movimiento.MovCajaDetalleCajaFk = Resultado.detalleCaja_id;
                                movimiento.MovCajaArqueo = false;
                                movimiento.MovCajaCajaFk = _datosCaja.caja_id;
                                movimiento.MovCajaCantidadEntregada = Cantidad_Entregada;
                                movimiento.MovCajaCodCliente = ticket.AlbaranClienteCodCliente;
                                movimiento.MovCajaDoc = ticket.AlbaranClienteSerie + "\\" + ticket.AlbaranClienteNum + "\\" + ticket.AlbaranClienteEjercicio;
                                movimiento.MovCajaCantidadCambio = movimiento.MovCajaCantidadEntregada.GetValueOrDefault() - Total_cobrar;
                                movimiento.MovCajaObservacion = "VENTA";
                                movimiento.MovCajaCantidad = movimiento.MovCajaCantidadEntregada.GetValueOrDefault() - movimiento.MovCajaCantidadCambio.GetValueOrDefault();
                                movimiento.MovCajaTipo = 1;
                                ticket.AlbaranClienteTipo = 1;
                                ticket.AlbaranClienteTipoVenta = 1;
                                movimiento.MovCajaTipoDoc = 2;
                                movimiento.MovCajaCodCajero = ticket.AlbaranClienteCajeroAlta;
                                movimiento.MovCajaEjercicio = ticket.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
                                movimiento.MovCajaFCreacion = System.DateTime.Now;
                                movimiento.MovCajaFecha = movimiento.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                                movimiento.MovCajaHora = movimiento.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();

                                string concepto_trans = "";
                               
                             
                                    movimiento.MovCajaFpagoFk = TiendaNegocio.FormasPagoCN.FormaPagoTranferenciaTpv();

                                    int concepto_trans_orden = TiendaNegocio.CajaCN.ObtenerClaveTransferencia(_datosCaja.caja_id);

                                    if (concepto_trans_orden != -1)
                                    {
                                        ErpClavesCuentaCobro claVes = new ErpClavesCuentaCobro();
                                        claVes.LoadByPrimaryKey(TiendaNegocio.CajaCN.ObtenerClaveTransferencia(_datosCaja.caja_id));
                                        concepto_trans = claVes.Clave;
                                    }

                                    else
                                    {
                                        ErpVistaFormaPago fpago = new ErpVistaFormaPago();
                                        fpago.Query.Where(fpago.Query.FpagoId.Equal(movimiento.MovCajaFpagoFk.GetValueOrDefault()));

                                        if (fpago.Query.Load())
                                        {
                                            if (fpago.IdFpagoDocCaja.GetValueOrDefault() != 0)
                                                ticket.AlbaranClienteFactCondPagoFk = fpago.IdFpagoDocCaja.GetValueOrDefault().ToString();


                                            if (fpago.Clave != null)
                                            {
                                                ErpClavesCuentaCobro claveConceptoCobro = new ErpClavesCuentaCobro();
                                                claveConceptoCobro.LoadByPrimaryKey(fpago.Clave.GetValueOrDefault());
                                                concepto_trans = claveConceptoCobro.Clave;
                                            }
                                        }
                                    }




                              
                                movimiento.MovCajaObservacion += "|" + concepto_trans;
                                ticket.AlbaranClientePendiente = 0;

                               

                                TiendaNegocio.MovimientoCajaCN.ProcesarEntregaFactura(ticket, erpmovcajacol, TiendaComun.EmpresaData.Empresa, erpAlbaranClienteCollection1, true);


                            }
                            else
                            {
                                mbox.msgbox("El Importe Supera el Límite en Factura Simplificada. Cree la Factura a un Centro Ordinario y registre el cliente.", false);
                                button5.Enabled = true;
                                return;
                            }






                        }
                        else
                        {

                            bool esagreus = TiendaNegocio.ClienteCN.Es_Serie_Rectificada(Ticket_actual.AlbaranClienteSerie);
                            bool esContado = TiendaNegocio.ClienteCN.Es_Contado(Ticket_actual.AlbaranClienteCodCliente);

                            if ((esContado == false) || esagreus)
                            {

                                ErpCliente Cliente = new ErpCliente();
                                Cliente.Query.Where(Cliente.Query.ClienteCodigo.Equal(Ticket_actual.AlbaranClienteCodCliente));
                                Cliente.Query.Load();


                                if (!esContado)
                                {

                                    bool no_haycif = Genericas.Funciones_Estandar.existe_cfg("SinCifFactura.cfg");


                                    if (!no_haycif)
                                    {

                                        if (Cliente.ClienteIdentificacionFiscal == null || Cliente.ClienteIdentificacionFiscal.Trim() == "")
                                        {
                                            MessageBox.Show("Imposible generar la Factura, Rellene el Cif del Cliente");
                                            button5.Enabled = true;
                                            return;

                                        }
                                    }
                                }

                                ErpMovimientoCajaCollection erpmovcajacol;
                                erpmovcajacol = new ErpMovimientoCajaCollection();
                                Cantidad_Entregada = Total_cobrar;
                                Cantidad = Cantidad_Entregada - Total_cobrar;



                                ErpMovimientoCaja movimiento = erpmovcajacol.AddNew();
                                movimiento.MovCajaDetalleCajaFk = Resultado.detalleCaja_id;
                                movimiento.MovCajaArqueo = false;
                                movimiento.MovCajaCajaFk = _datosCaja.caja_id;
                                movimiento.MovCajaCantidadEntregada = Cantidad_Entregada;
                                movimiento.MovCajaCodCliente = ticket.AlbaranClienteCodCliente;
                                movimiento.MovCajaDoc = ticket.AlbaranClienteSerie + "\\" + ticket.AlbaranClienteNum + "\\" + ticket.AlbaranClienteEjercicio;
                                movimiento.MovCajaCantidadCambio = movimiento.MovCajaCantidadEntregada.GetValueOrDefault() - Total_cobrar;
                                movimiento.MovCajaObservacion = "VENTA";
                                movimiento.MovCajaCantidad = movimiento.MovCajaCantidadEntregada.GetValueOrDefault() - movimiento.MovCajaCantidadCambio.GetValueOrDefault();
                                movimiento.MovCajaTipo = 1;
                                ticket.AlbaranClienteTipo = 1;
                                ticket.AlbaranClienteTipoVenta = 1;
                                movimiento.MovCajaTipoDoc = 2;
                                movimiento.MovCajaCodCajero = ticket.AlbaranClienteCajeroAlta;
                                movimiento.MovCajaEjercicio = ticket.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
                                movimiento.MovCajaFCreacion = System.DateTime.Now;
                                movimiento.MovCajaFecha = movimiento.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                                movimiento.MovCajaHora = movimiento.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();


                                movimiento.MovCajaFpagoFk = TiendaNegocio.FormasPagoCN.FormaPagoTranferenciaTpv();

                                string concepto_trans = "";

                                int concepto_trans_orden = TiendaNegocio.CajaCN.ObtenerClaveTransferencia(_datosCaja.caja_id);

                                if (concepto_trans_orden != -1)
                                {
                                    ErpClavesCuentaCobro claVes = new ErpClavesCuentaCobro();
                                    claVes.LoadByPrimaryKey(TiendaNegocio.CajaCN.ObtenerClaveTransferencia(_datosCaja.caja_id));
                                    concepto_trans = claVes.Clave;
                                }

                                else
                                {
                                    ErpVistaFormaPago fpago = new ErpVistaFormaPago();
                                    fpago.Query.Where(fpago.Query.FpagoId.Equal(movimiento.MovCajaFpagoFk.GetValueOrDefault()));

                                    if (fpago.Query.Load())
                                    {

                                        if (fpago.IdFpagoDocCaja.GetValueOrDefault() != 0)
                                            ticket.AlbaranClienteFactCondPagoFk = fpago.IdFpagoDocCaja.GetValueOrDefault().ToString();

                                        if (fpago.Clave != null)
                                        {
                                            ErpClavesCuentaCobro claveConceptoCobro = new ErpClavesCuentaCobro();
                                            claveConceptoCobro.LoadByPrimaryKey(fpago.Clave.GetValueOrDefault());
                                            concepto_trans = claveConceptoCobro.Clave;
                                        }
                                    }
                                }


                                
                                movimiento.MovCajaObservacion += "|" + concepto_trans;

                                ticket.AlbaranClientePendiente = 0;
                                TiendaNegocio.MovimientoCajaCN.ProcesarEntregaFactura(ticket, erpmovcajacol, TiendaComun.EmpresaData.Empresa, erpAlbaranClienteCollection1, true);

                            }
                            else
                            {
                                mbox.msgbox("Imposible Generar Operación, No se puede crear una factura a un centro orginario para cliente Contado", false);
                                button5.Enabled = true;
                                return;

                            }
                        }





                        Actualiza_datos_Albaran(Ticket_actual.AlbaranClienteId.GetValueOrDefault());

                        foreach (ErpAlbaranClienteLineas item in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                        {
                            ProductoCN.CompraVenta(item.AlbCliLineaCodArticulo, false, Ticket_actual.AlbaranClienteFecha.GetValueOrDefault());
                        }




                        Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                        TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(Ticket_actual.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
                        TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(Ticket_actual.AlbaranClienteId.GetValueOrDefault());

                        if (enlace_devoluciones.Count > 0)
                        {
                            foreach (KeyValuePair<ErpAlbaranClienteLineas, ErpVistaDevolucion> pair in this.enlace_devoluciones)
                            {
                                ErpAlbaranClienteLineasDevolucion devolucion = new ErpAlbaranClienteLineasDevolucion();
                                devolucion.CantidadDevuelta = -1 * pair.Key.AlbCliLineaCantidad.GetValueOrDefault();
                                devolucion.IdLineaOrginal = pair.Value.Idlinea.GetValueOrDefault();
                                devolucion.IdLineaDevolucion = pair.Key.AlbCliLineaId.GetValueOrDefault();
                                devolucion.Save();
                            }
                        }
                        
                      
                        Ticket_actual.AlbaranClienteCaja = Caja;
                        Ticket_actual.AlbaranClienteDetallecajaFk = Resultado.detalleCaja_id;

                        this.Tecla = true;



                        ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                        albaran.LoadByPrimaryKey(Ticket_actual.AlbaranClienteId.GetValueOrDefault());



                      


                        if (TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(albaran.AlbaranClienteSerieFactura, albaran.AlbaranClienteNumeroFactura.GetValueOrDefault(), albaran.AlbaranClienteFacturaEjercicio, 3))
                        {

                            TiendaComun.Ticket.App.AbreCajon(TiendaComun.ImpresoraData.ImpresoraTicket, TiendaNegocio.CajaCN.devuelve_codigo_caja(TiendaComun.UsuarioData.Caja));

                            abrircajon = true;

                        }


                        if (!this.excluye_impresion)
                        {

                            if (existe_fact)
                            {

                                int salida = 1;
                                
                      

                                FPregunta_dispositivo_salida_tactil Preg =
                                new FPregunta_dispositivo_salida_tactil(salida, albaran.AlbaranClienteId.GetValueOrDefault(), albaran.AlbaranClienteSerieFactura, _datosCaja.caja_id);
                                
                                   Preg.ShowDialog();
                                
                                Preg.Dispose();
                                
                                if (Preg.salida == 0)
                                {
                                    Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                         
                                    frm.ShowDialog();
                                    frm.Dispose();

                                    for (int i = 0; i < (Preg.copias); i++)

                                        TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(albaran, _datosCaja.caja_codigo, Cantidad_Entregada, Cantidad);

                                    frm.restablecer_impresora();



                                }
                                else
                                {
                                    if (Preg.salida != 2)
                                    {
                                        Informes2.FacturaCliente.InformeFacturaCliente report = new Informes2.FacturaCliente.InformeFacturaCliente();

                                        ErpVistaFacturaV2Collection ErpVistaFacturaV2Collection = new ErpVistaFacturaV2Collection();
                                        ErpVistaFacturaV2Collection.Query.Where(ErpVistaFacturaV2Collection.Query.AlbaranClienteId.Equal(Ticket_actual.AlbaranClienteId.GetValueOrDefault()));
                                        ErpVistaFacturaV2Collection.Query.Load();

                                        ErpFacturasEmitidasCollection ErpFacturasEmitidasCollection = new ErpFacturasEmitidasCollection();
                                        ErpFacturasEmitidasCollection.Query.Where(ErpFacturasEmitidasCollection.Query.SerieFactura.Equal(ErpVistaFacturaV2Collection[0].AlbaranClienteSerieFactura) &
                                        ErpFacturasEmitidasCollection.Query.NumeroFactura.Equal(ErpVistaFacturaV2Collection[0].AlbaranClienteNumeroFactura) &
                                        ErpFacturasEmitidasCollection.Query.EjercicioFactura.Equal(int.Parse(ErpVistaFacturaV2Collection[0].AlbaranClienteFacturaEjercicio)));
                                        if (ErpFacturasEmitidasCollection.Query.Load())
                                        {
                                            



                                            report.DataSource = ErpFacturasEmitidasCollection;
                                            
                                            ImprimirInformeTactil Imprimir = new ImprimirInformeTactil(report, "FacturaCliente", Preg.copias);
                                            Imprimir.Cod_clientes.Add(ErpFacturasEmitidasCollection[0].CodCliente.ToString());

                                            Imprimir.ShowDialog();

                                            Imprimir.Dispose();

                                        }
                                    }


                                }

                                Preg = null;
                            }
                            else
                            {
                                galriVik.Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                            
                                frm.ShowDialog();
                                frm.Dispose();

                                for (int i = 0; i < TiendaNegocio.FacturasCN.Numero_copia_Factura(TiendaComun.EmpresaData.Empresa, Ticket_actual.AlbaranClienteSerieFactura, _datosCaja.caja_id, 0, Ticket_actual.AlbaranClienteId.GetValueOrDefault()); i++)
                                {
                                    TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, Cantidad_Entregada, Cantidad);
                                }
                            
                               frm.restablecer_impresora();
                            }




                        }
                        else
                        {

                            galriVik.Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                         
                            frm.ShowDialog();
                            frm.Dispose();
                            for (int i = 0; i < TiendaNegocio.FacturasCN.Numero_copia_Factura(TiendaComun.EmpresaData.Empresa, Ticket_actual.AlbaranClienteSerieFactura, _datosCaja.caja_id, 0, Ticket_actual.AlbaranClienteId.GetValueOrDefault()); i++)
                                TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, Cantidad_Entregada, Cantidad);

                            frm.restablecer_impresora();

                        }

                        if (abrircajon)
                            Pantalla_cambio(Total_cobrar, Cantidad_Entregada, Cantidad);

                    
                        ModoValidacionGeneral = false;

                        bttLimpia_Click(sender, e);
                        

                    }
                    else
                    {

                        ModoValidacionGeneral = false;

                    }

               



                }
                else
                {
                    MessageBox.Show("Seleccione la caja", "Generar Movimiento");

                    


                }

                   this.Tag = "VENTA";
              




            }

            finally
            {
                button5.Enabled = true;
                  

            }

        }

    }
}
