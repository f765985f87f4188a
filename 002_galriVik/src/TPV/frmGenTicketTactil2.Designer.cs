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

namespace galriVik.TPV
{
    partial class frmGenTicketTactil2
    {
        private void InitializeComponent()
        {
            this.eRP_ALBARAN_CLIENTEBindingSource = new System.Windows.Forms.BindingSource();
            this.bNuevaLinea = new System.Windows.Forms.Button();
            this.lbltipoalbaran = new System.Windows.Forms.Label();
            this.pnprincipal = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ventasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultimaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnemiteticket = new System.Windows.Forms.ToolStripMenuItem();
            this.btnemitealbaran = new System.Windows.Forms.ToolStripMenuItem();
            this.btnemitefactura = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.creditoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otrosPagosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cobrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cobrosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btncobroAlbCredito = new System.Windows.Forms.ToolStripMenuItem();
            this.consultasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ventasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cajaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detalleDeCajaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cierreDeCajaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirCajónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tickectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.facturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.facturaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.albaranCliente_clirazonSocialTextBox = new System.Windows.Forms.TextBox();
            this.tDescCajero = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.albaranCliente_SerieTextBox = new System.Windows.Forms.TextBox();
            this.lblfechahora = new System.Windows.Forms.Label();
            this.txtcaja = new System.Windows.Forms.TextBox();
            this.eRPCAJABindingSource = new System.Windows.Forms.BindingSource();
            this.consultarStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.insertarDescripcionCortaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.lblarqueados = new System.Windows.Forms.Label();
            this.eRP_ALBARAN_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.tmfechaHora = new System.Windows.Forms.Timer();
            this.insertarDescripcionLargaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bNueva = new System.Windows.Forms.ToolStripButton();
            this.bUltima = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bDevolucion = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bImprimir = new System.Windows.Forms.ToolStripButton();
            this.albaranCliente_NumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.albaranCliente_cajeroAltaTextBox = new System.Windows.Forms.MaskedTextBox();
            this.albaranCliente_CodClienteTextBox = new System.Windows.Forms.MaskedTextBox();
            this.lblhoratickectcargado = new System.Windows.Forms.TextBox();
            this.bBuscarVentas = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bLiquidar = new System.Windows.Forms.ToolStripButton();
            this.bDatosGenerales = new System.Windows.Forms.ToolStripButton();
            this.panNumerico = new System.Windows.Forms.Panel();
            this.bcoma = new System.Windows.Forms.Button();
            this.b3 = new System.Windows.Forms.Button();
            this.b2 = new System.Windows.Forms.Button();
            this.b6 = new System.Windows.Forms.Button();
            this.b5 = new System.Windows.Forms.Button();
            this.b9 = new System.Windows.Forms.Button();
            this.b8 = new System.Windows.Forms.Button();
            this.b0 = new System.Windows.Forms.Button();
            this.b1 = new System.Windows.Forms.Button();
            this.bMenos = new System.Windows.Forms.Button();
            this.b4 = new System.Windows.Forms.Button();
            this.b7 = new System.Windows.Forms.Button();
            this.bBorrar = new System.Windows.Forms.Button();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bCajero = new System.Windows.Forms.ToolStripButton();
            this.bCliente = new System.Windows.Forms.ToolStripButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bAbrir = new System.Windows.Forms.Button();
            this.bT5 = new System.Windows.Forms.Button();
            this.bT6 = new System.Windows.Forms.Button();
            this.bT3 = new System.Windows.Forms.Button();
            this.bT4 = new System.Windows.Forms.Button();
            this.bT1 = new System.Windows.Forms.Button();
            this.bT2 = new System.Windows.Forms.Button();
            this.bPrecio = new System.Windows.Forms.Button();
            this.bProdAbajo = new System.Windows.Forms.Button();
            this.bProdArriba = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.bcero = new System.Windows.Forms.Button();
            this.bFamBajar = new System.Windows.Forms.Button();
            this.bFamInicio = new System.Windows.Forms.Button();
            this.bFamSubir = new System.Windows.Forms.Button();
            this.panFamilias = new System.Windows.Forms.Panel();
            this.erpAlbaranClienteCollection1 = new BusinessObjects.ErpAlbaranClienteCollection();
            this.tCantidad = new System.Windows.Forms.TextBox();
            this.bborra = new System.Windows.Forms.Button();
            this.dgLineas = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.colAlbCliLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaAlbaranFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaAtributo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaAtributo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaMovimientoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCaracteristica1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCaracteristica2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaLoteProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPorcDto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPorcIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaFechaCaducidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaDctoLineal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdatributo1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdatributo2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdCaracteristica1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdCaracteristica2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdcodFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdFamiliaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaAlmacenNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdcaduca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdlote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdtallaColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdCodBarras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPrecioIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPrecioCosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaTipoProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaOferta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaIdLineaOferta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCodseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCodTarifa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaMargen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCuotaIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCuotaIvaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaTotalIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPedidoLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaDescLarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaRefProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colALbCliLineaReferenciaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPorcentRet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaImpRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCostoMedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaLineafacFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaDesglosePadre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaDesgloseIdPadre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaDesglosePrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaDesglosePrecioIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaDescAnidados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbcliLineaUndesAlquiler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbcliLineaOrdenCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbcliLineaIdPadre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbcliLineaEsCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbcliLineaTasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbcliLineaIdPadreTasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbcliLineaRowversion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbcliLineaOrdenCapPre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbcliLineaParteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbclilineaAcuentaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbclilineaMovRetal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbclilineaDepartamentoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbclilineaDepartamentoGastoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourcelineas = new System.Windows.Forms.BindingSource();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.Cliente_identificacionFiscalTextBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.radioButtonbarras = new System.Windows.Forms.RadioButton();
            this.panelbarras = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.edtbarras = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.btnefectivo = new System.Windows.Forms.Button();
            this.erpAlbaranClienteCollection2 = new BusinessObjects.ErpAlbaranClienteCollection();
            this.labeldevolucion = new System.Windows.Forms.Label();
            this.edtobserva = new System.Windows.Forms.TextBox();
            this.comboBoxModo = new System.Windows.Forms.ComboBox();
            this.pobra = new System.Windows.Forms.Panel();
            this.edtnumobra = new System.Windows.Forms.TextBox();
            this.tDescObra = new System.Windows.Forms.TextBox();
            this.pdelega = new System.Windows.Forms.Panel();
            this.nomdelega = new System.Windows.Forms.TextBox();
            this.coddelega = new System.Windows.Forms.TextBox();
            this.btnuevalinea = new System.Windows.Forms.Button();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnvercliente = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.chkunidadescaja = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonbizum = new System.Windows.Forms.Button();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.labelTarifa = new System.Windows.Forms.Label();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.BtnExpandir = new System.Windows.Forms.ToolStripButton();
            this.btncestaventa = new System.Windows.Forms.ToolStripButton();
            this.btncobro = new System.Windows.Forms.ToolStripButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnoculta = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnrazon = new System.Windows.Forms.Button();
            this.ventasToolStripMenuItem1.Text = "Ventas Tool Strip Menu Item1";
            this.menuStrip1.Items.Add(this.ventasToolStripMenuItem1);
            this.nuevaToolStripMenuItem.Text = "Nueva";
            this.menuStrip1.Items.Add(this.nuevaToolStripMenuItem);
            this.ultimaToolStripMenuItem.Text = "Ultima";
            this.menuStrip1.Items.Add(this.ultimaToolStripMenuItem);
            this.btnemiteticket.Text = "Btnemiteticket";
            this.menuStrip1.Items.Add(this.btnemiteticket);
            this.btnemitealbaran.Text = "Btnemitealbaran";
            this.menuStrip1.Items.Add(this.btnemitealbaran);
            this.btnemitefactura.Text = "Btnemitefactura";
            this.menuStrip1.Items.Add(this.btnemitefactura);
            this.toolStripMenuItem1.Text = "";
            this.menuStrip1.Items.Add(this.toolStripMenuItem1);
            this.creditoToolStripMenuItem.Text = "Credito";
            this.menuStrip1.Items.Add(this.creditoToolStripMenuItem);
            this.otrosPagosToolStripMenuItem.Text = "Otros Pagos";
            this.menuStrip1.Items.Add(this.otrosPagosToolStripMenuItem);
            this.cobrosToolStripMenuItem.Text = "Cobros";
            this.menuStrip1.Items.Add(this.cobrosToolStripMenuItem);
            this.cobrosToolStripMenuItem1.Text = "Cobros Tool Strip Menu Item1";
            this.menuStrip1.Items.Add(this.cobrosToolStripMenuItem1);
            this.btncobroAlbCredito.Text = "Btncobro Alb Credito";
            this.menuStrip1.Items.Add(this.btncobroAlbCredito);
            this.consultasToolStripMenuItem.Text = "Consultas";
            this.menuStrip1.Items.Add(this.consultasToolStripMenuItem);
            this.stockToolStripMenuItem.Text = "Stock";
            this.menuStrip1.Items.Add(this.stockToolStripMenuItem);
            this.ventasToolStripMenuItem.Text = "Ventas";
            this.menuStrip1.Items.Add(this.ventasToolStripMenuItem);
            this.cajaToolStripMenuItem.Text = "Caja";
            this.menuStrip1.Items.Add(this.cajaToolStripMenuItem);
            this.detalleDeCajaToolStripMenuItem.Text = "Detalle De Caja";
            this.menuStrip1.Items.Add(this.detalleDeCajaToolStripMenuItem);
            this.cierreDeCajaToolStripMenuItem.Text = "Cierre De Caja";
            this.menuStrip1.Items.Add(this.cierreDeCajaToolStripMenuItem);
            this.abrirCajónToolStripMenuItem.Text = "Abrir Cajón";
            this.menuStrip1.Items.Add(this.abrirCajónToolStripMenuItem);
            this.imprimirToolStripMenuItem.Text = "Imprimir";
            this.menuStrip1.Items.Add(this.imprimirToolStripMenuItem);
            this.tickectToolStripMenuItem.Text = "Tickect";
            this.menuStrip1.Items.Add(this.tickectToolStripMenuItem);
            this.facturaToolStripMenuItem.Text = "Factura";
            this.menuStrip1.Items.Add(this.facturaToolStripMenuItem);
            this.facturaToolStripMenuItem1.Text = "Factura Tool Strip Menu Item1";
            this.menuStrip1.Items.Add(this.facturaToolStripMenuItem1);
            this.configuraciónToolStripMenuItem.Text = "Configuración";
            this.menuStrip1.Items.Add(this.configuraciónToolStripMenuItem);
            this.conToolStripMenuItem.Text = "Con";
            this.menuStrip1.Items.Add(this.conToolStripMenuItem);
            this.consultarStockToolStripMenuItem.Text = "Consultar Stock";
            this.menuStrip1.Items.Add(this.consultarStockToolStripMenuItem);
            this.insertarDescripcionCortaToolStripMenuItem.Text = "Insertar Descripcion Corta";
            this.menuStrip1.Items.Add(this.insertarDescripcionCortaToolStripMenuItem);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorAddNewItem);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorCountItem);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorDeleteItem);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorMoveFirstItem);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorMovePreviousItem);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorSeparator);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorPositionItem);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorSeparator1);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorMoveNextItem);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorMoveLastItem);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorSeparator2);
            this.eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem.Text = "E RP_ALBARAN_CLIENTEBinding Navigator Save Item";
            this.menuStrip1.Items.Add(this.eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem);
            this.insertarDescripcionLargaToolStripMenuItem.Text = "Insertar Descripcion Larga";
            this.menuStrip1.Items.Add(this.insertarDescripcionLargaToolStripMenuItem);
            this.bNueva.Text = "Nueva";
            this.menuStrip1.Items.Add(this.bNueva);
            this.bUltima.Text = "Ultima";
            this.menuStrip1.Items.Add(this.bUltima);
            this.menuStrip1.Items.Add(this.toolStripSeparator3);
            this.menuStrip1.Items.Add(this.toolStripSeparator1);
            this.bDevolucion.Text = "Devolucion";
            this.menuStrip1.Items.Add(this.bDevolucion);
            this.bSalir.Text = "Salir";
            this.menuStrip1.Items.Add(this.bSalir);
            this.bImprimir.Text = "Imprimir";
            this.menuStrip1.Items.Add(this.bImprimir);
            this.bBuscarVentas.Text = "Buscar Ventas";
            this.menuStrip1.Items.Add(this.bBuscarVentas);
            this.bLiquidar.Text = "Liquidar";
            this.menuStrip1.Items.Add(this.bLiquidar);
            this.bDatosGenerales.Text = "Datos Generales";
            this.menuStrip1.Items.Add(this.bDatosGenerales);
            this.menuStrip1.Items.Add(this.toolStripSeparator6);
            this.menuStrip1.Items.Add(this.toolStripSeparator4);
            this.bCajero.Text = "Cajero";
            this.menuStrip1.Items.Add(this.bCajero);
            this.bCliente.Text = "Cliente";
            this.menuStrip1.Items.Add(this.bCliente);
            this.toolStripLabel1.Text = "";
            this.menuStrip1.Items.Add(this.toolStripLabel1);
            this.menuStrip1.Items.Add(this.toolStripSeparator2);
            this.btnvercliente.Text = "Btnvercliente";
            this.menuStrip1.Items.Add(this.btnvercliente);
            this.menuStrip1.Items.Add(this.toolStripSeparator5);
            this.menuStrip1.Items.Add(this.toolStripSeparator7);
            this.BtnExpandir.Text = "Btn Expandir";
            this.menuStrip1.Items.Add(this.BtnExpandir);
            this.btncestaventa.Text = "Btncestaventa";
            this.menuStrip1.Items.Add(this.btncestaventa);
            this.btncobro.Text = "Btncobro";
            this.menuStrip1.Items.Add(this.btncobro);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.BindingSource = this.eRP_ALBARAN_CLIENTEBindingSource;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.dgLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLineas.MainView = this.gridView1;
            this.gridView1.GridControl = this.dgLineas;
            this.colAlbCliLineaId.FieldName = "AlbCliLineaId";
            this.colAlbCliLineaId.Caption = "AlbCliLineaId";
            this.colAlbCliLineaId.Name = "colAlbCliLineaId";
            this.colAlbCliLineaId.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaId);
            this.colAlbCliLineaAlbaranFk.FieldName = "AlbCliLineaAlbaranFk";
            this.colAlbCliLineaAlbaranFk.Caption = "AlbCliLineaAlbaranFk";
            this.colAlbCliLineaAlbaranFk.Name = "colAlbCliLineaAlbaranFk";
            this.colAlbCliLineaAlbaranFk.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaAlbaranFk);
            this.colAlbCliLineaCodArticulo.FieldName = "AlbCliLineaCodArticulo";
            this.colAlbCliLineaCodArticulo.Caption = "AlbCliLineaCodArticulo";
            this.colAlbCliLineaCodArticulo.Name = "colAlbCliLineaCodArticulo";
            this.colAlbCliLineaCodArticulo.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaCodArticulo);
            this.colAlbCliLineaAtributo1.FieldName = "AlbCliLineaAtributo";
            this.colAlbCliLineaAtributo1.Caption = "AlbCliLineaAtributo";
            this.colAlbCliLineaAtributo1.Name = "colAlbCliLineaAtributo1";
            this.colAlbCliLineaAtributo1.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaAtributo1);
            this.colAlbCliLineaAtributo2.FieldName = "AlbCliLineaAtributo";
            this.colAlbCliLineaAtributo2.Caption = "AlbCliLineaAtributo";
            this.colAlbCliLineaAtributo2.Name = "colAlbCliLineaAtributo2";
            this.colAlbCliLineaAtributo2.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaAtributo2);
            this.colAlbCliLineaMovimientoFk.FieldName = "AlbCliLineaMovimientoFk";
            this.colAlbCliLineaMovimientoFk.Caption = "AlbCliLineaMovimientoFk";
            this.colAlbCliLineaMovimientoFk.Name = "colAlbCliLineaMovimientoFk";
            this.colAlbCliLineaMovimientoFk.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaMovimientoFk);
            this.colAlbCliLineaCaracteristica1.FieldName = "AlbCliLineaCaracteristica";
            this.colAlbCliLineaCaracteristica1.Caption = "AlbCliLineaCaracteristica";
            this.colAlbCliLineaCaracteristica1.Name = "colAlbCliLineaCaracteristica1";
            this.colAlbCliLineaCaracteristica1.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaCaracteristica1);
            this.colAlbCliLineaCaracteristica2.FieldName = "AlbCliLineaCaracteristica";
            this.colAlbCliLineaCaracteristica2.Caption = "AlbCliLineaCaracteristica";
            this.colAlbCliLineaCaracteristica2.Name = "colAlbCliLineaCaracteristica2";
            this.colAlbCliLineaCaracteristica2.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaCaracteristica2);
            this.colAlbCliLineaLoteProducto.FieldName = "AlbCliLineaLoteProducto";
            this.colAlbCliLineaLoteProducto.Caption = "AlbCliLineaLoteProducto";
            this.colAlbCliLineaLoteProducto.Name = "colAlbCliLineaLoteProducto";
            this.colAlbCliLineaLoteProducto.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaLoteProducto);
            this.colAlbCliLineaPrecio.FieldName = "AlbCliLineaPrecio";
            this.colAlbCliLineaPrecio.Caption = "AlbCliLineaPrecio";
            this.colAlbCliLineaPrecio.Name = "colAlbCliLineaPrecio";
            this.colAlbCliLineaPrecio.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaPrecio);
            this.colAlbCliLineaCantidad.FieldName = "AlbCliLineaCantidad";
            this.colAlbCliLineaCantidad.Caption = "AlbCliLineaCantidad";
            this.colAlbCliLineaCantidad.Name = "colAlbCliLineaCantidad";
            this.colAlbCliLineaCantidad.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaCantidad);
            this.colAlbCliLineaPorcDto.FieldName = "AlbCliLineaPorcDto";
            this.colAlbCliLineaPorcDto.Caption = "AlbCliLineaPorcDto";
            this.colAlbCliLineaPorcDto.Name = "colAlbCliLineaPorcDto";
            this.colAlbCliLineaPorcDto.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaPorcDto);
            this.colAlbCliLineaPorcIVA.FieldName = "AlbCliLineaPorcIVA";
            this.colAlbCliLineaPorcIVA.Caption = "AlbCliLineaPorcIVA";
            this.colAlbCliLineaPorcIVA.Name = "colAlbCliLineaPorcIVA";
            this.colAlbCliLineaPorcIVA.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaPorcIVA);
            this.colAlbCliLineaTotal.FieldName = "AlbCliLineaTotal";
            this.colAlbCliLineaTotal.Caption = "AlbCliLineaTotal";
            this.colAlbCliLineaTotal.Name = "colAlbCliLineaTotal";
            this.colAlbCliLineaTotal.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaTotal);
            this.colAlbCliLineaFechaCaducidad.FieldName = "AlbCliLineaFechaCaducidad";
            this.colAlbCliLineaFechaCaducidad.Caption = "AlbCliLineaFechaCaducidad";
            this.colAlbCliLineaFechaCaducidad.Name = "colAlbCliLineaFechaCaducidad";
            this.colAlbCliLineaFechaCaducidad.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaFechaCaducidad);
            this.colAlbCliLineaDctoLineal.FieldName = "AlbCliLineaDctoLineal";
            this.colAlbCliLineaDctoLineal.Caption = "AlbCliLineaDctoLineal";
            this.colAlbCliLineaDctoLineal.Name = "colAlbCliLineaDctoLineal";
            this.colAlbCliLineaDctoLineal.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaDctoLineal);
            this.colAlbCliLineaProdatributo1Nombre.FieldName = "AlbCliLineaProdatributo1Nombre";
            this.colAlbCliLineaProdatributo1Nombre.Caption = "AlbCliLineaProdatributo1Nombre";
            this.colAlbCliLineaProdatributo1Nombre.Name = "colAlbCliLineaProdatributo1Nombre";
            this.colAlbCliLineaProdatributo1Nombre.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdatributo1Nombre);
            this.colAlbCliLineaProdatributo2Nombre.FieldName = "AlbCliLineaProdatributo2Nombre";
            this.colAlbCliLineaProdatributo2Nombre.Caption = "AlbCliLineaProdatributo2Nombre";
            this.colAlbCliLineaProdatributo2Nombre.Name = "colAlbCliLineaProdatributo2Nombre";
            this.colAlbCliLineaProdatributo2Nombre.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdatributo2Nombre);
            this.colAlbCliLineaProdCaracteristica1Nombre.FieldName = "AlbCliLineaProdCaracteristica1Nombre";
            this.colAlbCliLineaProdCaracteristica1Nombre.Caption = "AlbCliLineaProdCaracteristica1Nombre";
            this.colAlbCliLineaProdCaracteristica1Nombre.Name = "colAlbCliLineaProdCaracteristica1Nombre";
            this.colAlbCliLineaProdCaracteristica1Nombre.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdCaracteristica1Nombre);
            this.colAlbCliLineaProdCaracteristica2Nombre.FieldName = "AlbCliLineaProdCaracteristica2Nombre";
            this.colAlbCliLineaProdCaracteristica2Nombre.Caption = "AlbCliLineaProdCaracteristica2Nombre";
            this.colAlbCliLineaProdCaracteristica2Nombre.Name = "colAlbCliLineaProdCaracteristica2Nombre";
            this.colAlbCliLineaProdCaracteristica2Nombre.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdCaracteristica2Nombre);
            this.colAlbCliLineaProdcodFamilia.FieldName = "AlbCliLineaProdcodFamilia";
            this.colAlbCliLineaProdcodFamilia.Caption = "AlbCliLineaProdcodFamilia";
            this.colAlbCliLineaProdcodFamilia.Name = "colAlbCliLineaProdcodFamilia";
            this.colAlbCliLineaProdcodFamilia.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdcodFamilia);
            this.colAlbCliLineaProdFamiliaDescripcion.FieldName = "AlbCliLineaProdFamiliaDescripcion";
            this.colAlbCliLineaProdFamiliaDescripcion.Caption = "AlbCliLineaProdFamiliaDescripcion";
            this.colAlbCliLineaProdFamiliaDescripcion.Name = "colAlbCliLineaProdFamiliaDescripcion";
            this.colAlbCliLineaProdFamiliaDescripcion.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdFamiliaDescripcion);
            this.colAlbCliLineaCodAlmacen.FieldName = "AlbCliLineaCodAlmacen";
            this.colAlbCliLineaCodAlmacen.Caption = "AlbCliLineaCodAlmacen";
            this.colAlbCliLineaCodAlmacen.Name = "colAlbCliLineaCodAlmacen";
            this.colAlbCliLineaCodAlmacen.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaCodAlmacen);
            this.colAlbCliLineaAlmacenNombre.FieldName = "AlbCliLineaAlmacenNombre";
            this.colAlbCliLineaAlmacenNombre.Caption = "AlbCliLineaAlmacenNombre";
            this.colAlbCliLineaAlmacenNombre.Name = "colAlbCliLineaAlmacenNombre";
            this.colAlbCliLineaAlmacenNombre.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaAlmacenNombre);
            this.colAlbCliLineaProdcaduca.FieldName = "AlbCliLineaProdcaduca";
            this.colAlbCliLineaProdcaduca.Caption = "AlbCliLineaProdcaduca";
            this.colAlbCliLineaProdcaduca.Name = "colAlbCliLineaProdcaduca";
            this.colAlbCliLineaProdcaduca.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdcaduca);
            this.colAlbCliLineaProdlote.FieldName = "AlbCliLineaProdlote";
            this.colAlbCliLineaProdlote.Caption = "AlbCliLineaProdlote";
            this.colAlbCliLineaProdlote.Name = "colAlbCliLineaProdlote";
            this.colAlbCliLineaProdlote.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdlote);
            this.colAlbCliLineaProdtallaColor.FieldName = "AlbCliLineaProdtallaColor";
            this.colAlbCliLineaProdtallaColor.Caption = "AlbCliLineaProdtallaColor";
            this.colAlbCliLineaProdtallaColor.Name = "colAlbCliLineaProdtallaColor";
            this.colAlbCliLineaProdtallaColor.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdtallaColor);
            this.colAlbCliLineaOrden.FieldName = "AlbCliLineaOrden";
            this.colAlbCliLineaOrden.Caption = "AlbCliLineaOrden";
            this.colAlbCliLineaOrden.Name = "colAlbCliLineaOrden";
            this.colAlbCliLineaOrden.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaOrden);
            this.colAlbCliLineaProdDescripcion.FieldName = "AlbCliLineaProdDescripcion";
            this.colAlbCliLineaProdDescripcion.Caption = "AlbCliLineaProdDescripcion";
            this.colAlbCliLineaProdDescripcion.Name = "colAlbCliLineaProdDescripcion";
            this.colAlbCliLineaProdDescripcion.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdDescripcion);
            this.colAlbCliLineaProdCodBarras.FieldName = "AlbCliLineaProdCodBarras";
            this.colAlbCliLineaProdCodBarras.Caption = "AlbCliLineaProdCodBarras";
            this.colAlbCliLineaProdCodBarras.Name = "colAlbCliLineaProdCodBarras";
            this.colAlbCliLineaProdCodBarras.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdCodBarras);
            this.colAlbCliLineaPrecioIva.FieldName = "AlbCliLineaPrecioIva";
            this.colAlbCliLineaPrecioIva.Caption = "AlbCliLineaPrecioIva";
            this.colAlbCliLineaPrecioIva.Name = "colAlbCliLineaPrecioIva";
            this.colAlbCliLineaPrecioIva.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaPrecioIva);
            this.colAlbCliLineaProdNumSerie.FieldName = "AlbCliLineaProdNumSerie";
            this.colAlbCliLineaProdNumSerie.Caption = "AlbCliLineaProdNumSerie";
            this.colAlbCliLineaProdNumSerie.Name = "colAlbCliLineaProdNumSerie";
            this.colAlbCliLineaProdNumSerie.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaProdNumSerie);
            this.colAlbCliLineaPrecioCosto.FieldName = "AlbCliLineaPrecioCosto";
            this.colAlbCliLineaPrecioCosto.Caption = "AlbCliLineaPrecioCosto";
            this.colAlbCliLineaPrecioCosto.Name = "colAlbCliLineaPrecioCosto";
            this.colAlbCliLineaPrecioCosto.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaPrecioCosto);
            this.colAlbCliLineaTipoProducto.FieldName = "AlbCliLineaTipoProducto";
            this.colAlbCliLineaTipoProducto.Caption = "AlbCliLineaTipoProducto";
            this.colAlbCliLineaTipoProducto.Name = "colAlbCliLineaTipoProducto";
            this.colAlbCliLineaTipoProducto.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaTipoProducto);
            this.colAlbCliLineaOferta.FieldName = "AlbCliLineaOferta";
            this.colAlbCliLineaOferta.Caption = "AlbCliLineaOferta";
            this.colAlbCliLineaOferta.Name = "colAlbCliLineaOferta";
            this.colAlbCliLineaOferta.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaOferta);
            this.colAlbCliLineaIdLineaOferta.FieldName = "AlbCliLineaIdLineaOferta";
            this.colAlbCliLineaIdLineaOferta.Caption = "AlbCliLineaIdLineaOferta";
            this.colAlbCliLineaIdLineaOferta.Name = "colAlbCliLineaIdLineaOferta";
            this.colAlbCliLineaIdLineaOferta.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaIdLineaOferta);
            this.colAlbCliLineaCodseccion.FieldName = "AlbCliLineaCodseccion";
            this.colAlbCliLineaCodseccion.Caption = "AlbCliLineaCodseccion";
            this.colAlbCliLineaCodseccion.Name = "colAlbCliLineaCodseccion";
            this.colAlbCliLineaCodseccion.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaCodseccion);
            this.colAlbCliLineaCodTarifa.FieldName = "AlbCliLineaCodTarifa";
            this.colAlbCliLineaCodTarifa.Caption = "AlbCliLineaCodTarifa";
            this.colAlbCliLineaCodTarifa.Name = "colAlbCliLineaCodTarifa";
            this.colAlbCliLineaCodTarifa.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaCodTarifa);
            this.colAlbCliLineaCapitulo.FieldName = "AlbCliLineaCapitulo";
            this.colAlbCliLineaCapitulo.Caption = "AlbCliLineaCapitulo";
            this.colAlbCliLineaCapitulo.Name = "colAlbCliLineaCapitulo";
            this.colAlbCliLineaCapitulo.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaCapitulo);
            this.colAlbCliLineaMargen.FieldName = "AlbCliLineaMargen";
            this.colAlbCliLineaMargen.Caption = "AlbCliLineaMargen";
            this.colAlbCliLineaMargen.Name = "colAlbCliLineaMargen";
            this.colAlbCliLineaMargen.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaMargen);
            this.colAlbCliLineaCuotaIva.FieldName = "AlbCliLineaCuotaIva";
            this.colAlbCliLineaCuotaIva.Caption = "AlbCliLineaCuotaIva";
            this.colAlbCliLineaCuotaIva.Name = "colAlbCliLineaCuotaIva";
            this.colAlbCliLineaCuotaIva.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaCuotaIva);
            this.colAlbCliLineaCuotaIvaTotal.FieldName = "AlbCliLineaCuotaIvaTotal";
            this.colAlbCliLineaCuotaIvaTotal.Caption = "AlbCliLineaCuotaIvaTotal";
            this.colAlbCliLineaCuotaIvaTotal.Name = "colAlbCliLineaCuotaIvaTotal";
            this.colAlbCliLineaCuotaIvaTotal.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaCuotaIvaTotal);
            this.colAlbCliLineaTotalIva.FieldName = "AlbCliLineaTotalIva";
            this.colAlbCliLineaTotalIva.Caption = "AlbCliLineaTotalIva";
            this.colAlbCliLineaTotalIva.Name = "colAlbCliLineaTotalIva";
            this.colAlbCliLineaTotalIva.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaTotalIva);
            this.colAlbCliLineaPedidoLineaId.FieldName = "AlbCliLineaPedidoLineaId";
            this.colAlbCliLineaPedidoLineaId.Caption = "AlbCliLineaPedidoLineaId";
            this.colAlbCliLineaPedidoLineaId.Name = "colAlbCliLineaPedidoLineaId";
            this.colAlbCliLineaPedidoLineaId.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaPedidoLineaId);
            this.colAlbCliLineaDescLarga.FieldName = "AlbCliLineaDescLarga";
            this.colAlbCliLineaDescLarga.Caption = "AlbCliLineaDescLarga";
            this.colAlbCliLineaDescLarga.Name = "colAlbCliLineaDescLarga";
            this.colAlbCliLineaDescLarga.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaDescLarga);
            this.colAlbCliLineaRefProveedor.FieldName = "AlbCliLineaRefProveedor";
            this.colAlbCliLineaRefProveedor.Caption = "AlbCliLineaRefProveedor";
            this.colAlbCliLineaRefProveedor.Name = "colAlbCliLineaRefProveedor";
            this.colAlbCliLineaRefProveedor.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaRefProveedor);
            this.colALbCliLineaReferenciaWeb.FieldName = "ALbCliLineaReferenciaWeb";
            this.colALbCliLineaReferenciaWeb.Caption = "ALbCliLineaReferenciaWeb";
            this.colALbCliLineaReferenciaWeb.Name = "colALbCliLineaReferenciaWeb";
            this.colALbCliLineaReferenciaWeb.Visible = true;
            this.gridView1.Columns.Add(this.colALbCliLineaReferenciaWeb);
            this.colAlbCliLineaPorcentRet.FieldName = "AlbCliLineaPorcentRet";
            this.colAlbCliLineaPorcentRet.Caption = "AlbCliLineaPorcentRet";
            this.colAlbCliLineaPorcentRet.Name = "colAlbCliLineaPorcentRet";
            this.colAlbCliLineaPorcentRet.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaPorcentRet);
            this.colAlbCliLineaImpRetencion.FieldName = "AlbCliLineaImpRetencion";
            this.colAlbCliLineaImpRetencion.Caption = "AlbCliLineaImpRetencion";
            this.colAlbCliLineaImpRetencion.Name = "colAlbCliLineaImpRetencion";
            this.colAlbCliLineaImpRetencion.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaImpRetencion);
            this.colAlbCliLineaCostoMedio.FieldName = "AlbCliLineaCostoMedio";
            this.colAlbCliLineaCostoMedio.Caption = "AlbCliLineaCostoMedio";
            this.colAlbCliLineaCostoMedio.Name = "colAlbCliLineaCostoMedio";
            this.colAlbCliLineaCostoMedio.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaCostoMedio);
            this.colAlbCliLineaLineafacFk.FieldName = "AlbCliLineaLineafacFk";
            this.colAlbCliLineaLineafacFk.Caption = "AlbCliLineaLineafacFk";
            this.colAlbCliLineaLineafacFk.Name = "colAlbCliLineaLineafacFk";
            this.colAlbCliLineaLineafacFk.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaLineafacFk);
            this.colAlbCliLineaDesglosePadre.FieldName = "AlbCliLineaDesglosePadre";
            this.colAlbCliLineaDesglosePadre.Caption = "AlbCliLineaDesglosePadre";
            this.colAlbCliLineaDesglosePadre.Name = "colAlbCliLineaDesglosePadre";
            this.colAlbCliLineaDesglosePadre.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaDesglosePadre);
            this.colAlbCliLineaDesgloseIdPadre.FieldName = "AlbCliLineaDesgloseIdPadre";
            this.colAlbCliLineaDesgloseIdPadre.Caption = "AlbCliLineaDesgloseIdPadre";
            this.colAlbCliLineaDesgloseIdPadre.Name = "colAlbCliLineaDesgloseIdPadre";
            this.colAlbCliLineaDesgloseIdPadre.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaDesgloseIdPadre);
            this.colAlbCliLineaDesglosePrecio.FieldName = "AlbCliLineaDesglosePrecio";
            this.colAlbCliLineaDesglosePrecio.Caption = "AlbCliLineaDesglosePrecio";
            this.colAlbCliLineaDesglosePrecio.Name = "colAlbCliLineaDesglosePrecio";
            this.colAlbCliLineaDesglosePrecio.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaDesglosePrecio);
            this.colAlbCliLineaDesglosePrecioIVA.FieldName = "AlbCliLineaDesglosePrecioIVA";
            this.colAlbCliLineaDesglosePrecioIVA.Caption = "AlbCliLineaDesglosePrecioIVA";
            this.colAlbCliLineaDesglosePrecioIVA.Name = "colAlbCliLineaDesglosePrecioIVA";
            this.colAlbCliLineaDesglosePrecioIVA.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaDesglosePrecioIVA);
            this.colAlbCliLineaDescAnidados.FieldName = "AlbCliLineaDescAnidados";
            this.colAlbCliLineaDescAnidados.Caption = "AlbCliLineaDescAnidados";
            this.colAlbCliLineaDescAnidados.Name = "colAlbCliLineaDescAnidados";
            this.colAlbCliLineaDescAnidados.Visible = true;
            this.gridView1.Columns.Add(this.colAlbCliLineaDescAnidados);
            this.colAlbcliLineaUndesAlquiler.FieldName = "AlbcliLineaUndesAlquiler";
            this.colAlbcliLineaUndesAlquiler.Caption = "AlbcliLineaUndesAlquiler";
            this.colAlbcliLineaUndesAlquiler.Name = "colAlbcliLineaUndesAlquiler";
            this.colAlbcliLineaUndesAlquiler.Visible = true;
            this.gridView1.Columns.Add(this.colAlbcliLineaUndesAlquiler);
            this.colAlbcliLineaOrdenCapitulo.FieldName = "AlbcliLineaOrdenCapitulo";
            this.colAlbcliLineaOrdenCapitulo.Caption = "AlbcliLineaOrdenCapitulo";
            this.colAlbcliLineaOrdenCapitulo.Name = "colAlbcliLineaOrdenCapitulo";
            this.colAlbcliLineaOrdenCapitulo.Visible = true;
            this.gridView1.Columns.Add(this.colAlbcliLineaOrdenCapitulo);
            this.colAlbcliLineaIdPadre.FieldName = "AlbcliLineaIdPadre";
            this.colAlbcliLineaIdPadre.Caption = "AlbcliLineaIdPadre";
            this.colAlbcliLineaIdPadre.Name = "colAlbcliLineaIdPadre";
            this.colAlbcliLineaIdPadre.Visible = true;
            this.gridView1.Columns.Add(this.colAlbcliLineaIdPadre);
            this.colAlbcliLineaEsCapitulo.FieldName = "AlbcliLineaEsCapitulo";
            this.colAlbcliLineaEsCapitulo.Caption = "AlbcliLineaEsCapitulo";
            this.colAlbcliLineaEsCapitulo.Name = "colAlbcliLineaEsCapitulo";
            this.colAlbcliLineaEsCapitulo.Visible = true;
            this.gridView1.Columns.Add(this.colAlbcliLineaEsCapitulo);
            this.colSeleccionado.FieldName = "Seleccionado";
            this.colSeleccionado.Caption = "Seleccionado";
            this.colSeleccionado.Name = "colSeleccionado";
            this.colSeleccionado.Visible = true;
            this.gridView1.Columns.Add(this.colSeleccionado);
            this.colAlbcliLineaTasa.FieldName = "AlbcliLineaTasa";
            this.colAlbcliLineaTasa.Caption = "AlbcliLineaTasa";
            this.colAlbcliLineaTasa.Name = "colAlbcliLineaTasa";
            this.colAlbcliLineaTasa.Visible = true;
            this.gridView1.Columns.Add(this.colAlbcliLineaTasa);
            this.colAlbcliLineaIdPadreTasa.FieldName = "AlbcliLineaIdPadreTasa";
            this.colAlbcliLineaIdPadreTasa.Caption = "AlbcliLineaIdPadreTasa";
            this.colAlbcliLineaIdPadreTasa.Name = "colAlbcliLineaIdPadreTasa";
            this.colAlbcliLineaIdPadreTasa.Visible = true;
            this.gridView1.Columns.Add(this.colAlbcliLineaIdPadreTasa);
            this.colAlbcliLineaRowversion.FieldName = "AlbcliLineaRowversion";
            this.colAlbcliLineaRowversion.Caption = "AlbcliLineaRowversion";
            this.colAlbcliLineaRowversion.Name = "colAlbcliLineaRowversion";
            this.colAlbcliLineaRowversion.Visible = true;
            this.gridView1.Columns.Add(this.colAlbcliLineaRowversion);
            this.colAlbcliLineaOrdenCapPre.FieldName = "AlbcliLineaOrdenCapPre";
            this.colAlbcliLineaOrdenCapPre.Caption = "AlbcliLineaOrdenCapPre";
            this.colAlbcliLineaOrdenCapPre.Name = "colAlbcliLineaOrdenCapPre";
            this.colAlbcliLineaOrdenCapPre.Visible = true;
            this.gridView1.Columns.Add(this.colAlbcliLineaOrdenCapPre);
            this.colAlbcliLineaParteId.FieldName = "AlbcliLineaParteId";
            this.colAlbcliLineaParteId.Caption = "AlbcliLineaParteId";
            this.colAlbcliLineaParteId.Name = "colAlbcliLineaParteId";
            this.colAlbcliLineaParteId.Visible = true;
            this.gridView1.Columns.Add(this.colAlbcliLineaParteId);
            this.colAlbclilineaAcuentaId.FieldName = "AlbclilineaAcuentaId";
            this.colAlbclilineaAcuentaId.Caption = "AlbclilineaAcuentaId";
            this.colAlbclilineaAcuentaId.Name = "colAlbclilineaAcuentaId";
            this.colAlbclilineaAcuentaId.Visible = true;
            this.gridView1.Columns.Add(this.colAlbclilineaAcuentaId);
            this.colAlbclilineaMovRetal.FieldName = "AlbclilineaMovRetal";
            this.colAlbclilineaMovRetal.Caption = "AlbclilineaMovRetal";
            this.colAlbclilineaMovRetal.Name = "colAlbclilineaMovRetal";
            this.colAlbclilineaMovRetal.Visible = true;
            this.gridView1.Columns.Add(this.colAlbclilineaMovRetal);
            this.colAlbclilineaDepartamentoFk.FieldName = "AlbclilineaDepartamentoFk";
            this.colAlbclilineaDepartamentoFk.Caption = "AlbclilineaDepartamentoFk";
            this.colAlbclilineaDepartamentoFk.Name = "colAlbclilineaDepartamentoFk";
            this.colAlbclilineaDepartamentoFk.Visible = true;
            this.gridView1.Columns.Add(this.colAlbclilineaDepartamentoFk);
            this.colAlbclilineaDepartamentoGastoFk.FieldName = "AlbclilineaDepartamentoGastoFk";
            this.colAlbclilineaDepartamentoGastoFk.Caption = "AlbclilineaDepartamentoGastoFk";
            this.colAlbclilineaDepartamentoGastoFk.Name = "colAlbclilineaDepartamentoGastoFk";
            this.colAlbclilineaDepartamentoGastoFk.Visible = true;
            this.gridView1.Columns.Add(this.colAlbclilineaDepartamentoGastoFk);
            this.button1.Click += this.button1_Click;
            this.bDatosGenerales.Click += this.bDatosGenerales_Click;
            this.dgLineas.KeyDown += this.dgLineas_KeyDown;
            this.pnprincipal.Paint += this.pnprincipal_Paint;
            this.dgLineas.Click += this.dgLineas_Click;
            this.lbltipoalbaran.Click += this.lbltipoalbaran_Click;
            this.panNumerico.Paint += this.panNumerico_Paint;
            this.bAbrir.Click += this.bAbrir_Click;
            this.bPrecio.Click += this.bPrecio_Click;
            this.bCajero.Click += this.bCajero_Click;
            this.bCliente.Click += this.bCliente_Click;
            this.bNuevaLinea.Click += this.bNuevaLinea_Click;
            this.FormClosing += this.frmGenTicketTactil2_FormClosing;
            this.tCantidad.Leave += this.tCantidad_Leave;
            this.tCantidad.Enter += this.tCantidad_Enter;
            this.bProdAbajo.Click += this.bProdAbajo_Click;
            this.bProdArriba.Click += this.bProdArriba_Click;
            this.bcero.Click += this.bcero_Click;
            this.bFamSubir.Click += this.bFamSubir_Click;
            this.bFamInicio.Click += this.bFamInicio_Click;
            this.bFamBajar.Click += this.bFamBajar_Click;
            this.tCantidad.TextChanged += this.tCantidad_TextChanged;
            this.tCantidad.KeyPress += this.tCantidad_KeyPress;
            this.Shown += this.frmGenTicketTactil2_Shown;
            this.tableLayoutPanel1.Paint += this.tableLayoutPanel1_Paint;
            this.panel4.Paint += this.panel4_Paint;
            this.radioButtonbarras.Click += this.radioButtonbarras_Click;
            this.edtbarras.Validated += this.edtbarras_Validated;
            this.edtbarras.Validating += this.edtbarras_Validating;
            this.radioButtonbarras.CheckedChanged += this.radioButtonbarras_CheckedChanged;
            this.Activated += this.frmGenTicketTactil2_Activated;
            this.radioButton1.Click += this.radioButton1_Click;
            this.gridView1.Click += this.gridView1_Click;
            this.edtbarras.KeyUp += this.edtbarras_KeyUp;
            this.edtbarras.EditValueChanged += this.edtbarras_EditValueChanged;
            this.gridView1.KeyUp += this.gridView1_KeyUp;
            this.gridView1.ValidatingEditor += this.gridView1_ValidatingEditor;
            this.gridView1.ShowingEditor += this.gridView1_ShowingEditor;
            this.gridView1.KeyDown += this.gridView1_KeyDown;
            this.dgLineas.Validating += this.dgLineas_Validating;
            this.dgLineas.Validated += this.dgLineas_Validated;
            this.gridView1.ValidateRow += this.gridView1_ValidateRow;
            this.gridView1.GotFocus += this.gridView1_GotFocus;
            this.gridView1.LostFocus += this.gridView1_LostFocus;
            this.dgLineas.Enter += this.dgLineas_Enter;
            this.gridView1.ShownEditor += this.gridView1_ShownEditor;
            this.Cliente_identificacionFiscalTextBox.Validating += this.Cliente_identificacionFiscalTextBox_Validating;
            this.Cliente_identificacionFiscalTextBox.Enter += this.Cliente_identificacionFiscalTextBox_Enter;
            this.Cliente_identificacionFiscalTextBox.KeyUp += this.Cliente_identificacionFiscalTextBox_KeyUp;
            this.Cliente_identificacionFiscalTextBox.Leave += this.Cliente_identificacionFiscalTextBox_Leave;
            this.albaranCliente_clirazonSocialTextBox.KeyUp += this.albaranCliente_clirazonSocialTextBox_KeyUp;
            this.albaranCliente_clirazonSocialTextBox.Click += this.albaranCliente_clirazonSocialTextBox_Click;
            this.comboBoxModo.Items.AddRange(new object[] { "Delegación", "Obra" });
            this.comboBoxModo.SelectedIndexChanged += this.comboBoxModo_SelectedIndexChanged;
            this.coddelega.Validating += this.coddelega_Validating;
            this.coddelega.Validated += this.coddelega_Validated;
            this.coddelega.KeyUp += this.coddelega_KeyUp;
            this.edtnumobra.Validating += this.edtnumobra_Validating;
            this.edtnumobra.KeyUp += this.edtnumobra_KeyUp;
            this.albaranCliente_CodClienteTextBox.KeyUp += this.albaranCliente_CodClienteTextBox_KeyUp;
            this.edtobserva.KeyUp += this.edtobserva_KeyUp;
            this.edtnumobra.Validated += this.edtnumobra_Validated;
            this.edtobserva.Validated += this.edtobserva_Validated;
            this.btnvercliente.Click += this.btnvercliente_Click;
            this.radioButton1.CheckedChanged += this.radioButton1_CheckedChanged;
            this.chkunidadescaja.CheckedChanged += this.chkunidadescaja_CheckedChanged;
            this.buttonbizum.Click += this.buttonbizum_Click;
            this.Load += this.frmGenTicketTactil2_Load;
            this.BtnExpandir.Click += this.BtnExpandir_Click;
            this.btncestaventa.Click += this.btncestaventa_Click;
            this.btncobro.Click += this.btncobro_Click;
            this.btnoculta.Click += this.btnoculta_Click;
            this.albaranCliente_cajeroAltaTextBox.Validating += this.albaranCliente_cajeroAltaTextBox_Validating;
            this.albaranCliente_cajeroAltaTextBox.Validated += this.albaranCliente_cajeroAltaTextBox_Validated;
            this.albaranCliente_CodClienteTextBox.Validating += this.albaranCliente_CodClienteTextBox_Validating;
            this.eRP_ALBARAN_CLIENTEBindingSource.AddingNew += this.eRP_ALBARAN_CLIENTEBindingSource_AddingNew;
            this.eRP_ALBARAN_CLIENTEBindingSource.PositionChanged += this.eRP_ALBARAN_CLIENTEBindingSource_PositionChanged;
            this.KeyUp += this.frmGenTicketTactil2_KeyUp;
            this.albaranCliente_cajeroAltaTextBox.MouseHover += this.albaranCliente_cajeroAltaTextBox_MouseHover;
            this.insertarDescripcionLargaToolStripMenuItem.Click += this.insertarDescripcionLargaToolStripMenuItem_Click;
            this.consultarStockToolStripMenuItem.Click += this.consultarStockToolStripMenuItem_Click;
            this.button2.Click += this.button2_Click;
            this.button3.Click += this.button3_Click;
            this.toolStripMenuItem1.Click += this.toolStripMenuItem1_Click;
            this.conToolStripMenuItem.Click += this.conToolStripMenuItem_Click;
            this.abrirCajónToolStripMenuItem.Click += this.abrirCajónToolStripMenuItem_Click;
            this.tickectToolStripMenuItem.Click += this.tickectToolStripMenuItem_Click;
            this.facturaToolStripMenuItem.Click += this.facturaToolStripMenuItem_Click;
            this.facturaToolStripMenuItem1.Click += this.facturaToolStripMenuItem1_Click;
            this.nuevaToolStripMenuItem.Click += this.nuevaToolStripMenuItem_Click;
            this.detalleDeCajaToolStripMenuItem.Click += this.detalleDeCajaToolStripMenuItem_Click;
            this.btncobroAlbCredito.Click += this.btncobroAlbCredito_Click;
            this.cobrosToolStripMenuItem1.Click += this.cobrosToolStripMenuItem1_Click;
            this.otrosPagosToolStripMenuItem.Click += this.otrosPagosToolStripMenuItem_Click;
            this.creditoToolStripMenuItem.Click += this.creditoToolStripMenuItem_Click;
            this.stockToolStripMenuItem.Click += this.stockToolStripMenuItem_Click;
            this.ventasToolStripMenuItem.Click += this.ventasToolStripMenuItem_Click;
            this.cierreDeCajaToolStripMenuItem.Click += this.cierreDeCajaToolStripMenuItem_Click;
            this.ultimaToolStripMenuItem.Click += this.ultimaToolStripMenuItem_Click;
            this.bSalir.Click += this.bSalir_Click;
            this.albaranCliente_cajeroAltaTextBox.KeyUp += this.albaranCliente_cajeroAltaTextBox_KeyUp;
            this.dgLineas.KeyUp += this.dgLineas_KeyUp;
            this.dgLineas.DoubleClick += this.dgLineas_DoubleClick;
            this.albaranCliente_SerieTextBox.KeyUp += this.albaranCliente_SerieTextBox_KeyUp;
            this.bLiquidar.Click += this.bLiquidar_Click;
            this.button5.Click += this.button5_Click;
            this.panelCampos = new System.Windows.Forms.FlowLayoutPanel();
            this.panelCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCampos.AutoSize = true;
            this.panelCampos.Controls.Add(this.bNuevaLinea);
            this.panelCampos.Controls.Add(this.lbltipoalbaran);
            this.panelCampos.Controls.Add(this.pnprincipal);
            this.panelCampos.Controls.Add(this.albaranCliente_clirazonSocialTextBox);
            this.panelCampos.Controls.Add(this.tDescCajero);
            this.panelCampos.Controls.Add(this.albaranCliente_SerieTextBox);
            this.panelCampos.Controls.Add(this.lblfechahora);
            this.panelCampos.Controls.Add(this.txtcaja);
            this.panelCampos.Controls.Add(this.lblarqueados);
            this.panelCampos.Controls.Add(this.albaranCliente_NumTextBox);
            this.panelCampos.Controls.Add(this.albaranCliente_cajeroAltaTextBox);
            this.panelCampos.Controls.Add(this.albaranCliente_CodClienteTextBox);
            this.panelCampos.Controls.Add(this.lblhoratickectcargado);
            this.panelCampos.Controls.Add(this.panel3);
            this.panelCampos.Controls.Add(this.panNumerico);
            this.panelCampos.Controls.Add(this.bcoma);
            this.panelCampos.Controls.Add(this.b3);
            this.panelCampos.Controls.Add(this.b2);
            this.panelCampos.Controls.Add(this.b6);
            this.panelCampos.Controls.Add(this.b5);
            this.panelCampos.Controls.Add(this.b9);
            this.panelCampos.Controls.Add(this.b8);
            this.panelCampos.Controls.Add(this.b0);
            this.panelCampos.Controls.Add(this.b1);
            this.panelCampos.Controls.Add(this.bMenos);
            this.panelCampos.Controls.Add(this.b4);
            this.panelCampos.Controls.Add(this.b7);
            this.panelCampos.Controls.Add(this.bBorrar);
            this.panelCampos.Controls.Add(this.groupBox4);
            this.panelCampos.Controls.Add(this.groupBox3);
            this.panelCampos.Controls.Add(this.bAbrir);
            this.panelCampos.Controls.Add(this.bT5);
            this.panelCampos.Controls.Add(this.bT6);
            this.panelCampos.Controls.Add(this.bT3);
            this.panelCampos.Controls.Add(this.bT4);
            this.panelCampos.Controls.Add(this.bT1);
            this.panelCampos.Controls.Add(this.bT2);
            this.panelCampos.Controls.Add(this.bPrecio);
            this.panelCampos.Controls.Add(this.bProdAbajo);
            this.panelCampos.Controls.Add(this.bProdArriba);
            this.panelCampos.Controls.Add(this.panel5);
            this.panelCampos.Controls.Add(this.tableLayoutPanel1);
            this.panelCampos.Controls.Add(this.panel4);
            this.panelCampos.Controls.Add(this.bcero);
            this.panelCampos.Controls.Add(this.bFamBajar);
            this.panelCampos.Controls.Add(this.bFamInicio);
            this.panelCampos.Controls.Add(this.bFamSubir);
            this.panelCampos.Controls.Add(this.panFamilias);
            this.panelCampos.Controls.Add(this.tCantidad);
            this.panelCampos.Controls.Add(this.bborra);
            this.panelCampos.Controls.Add(this.radioButton1);
            this.panelCampos.Controls.Add(this.radioButton4);
            this.panelCampos.Controls.Add(this.radioButton3);
            this.panelCampos.Controls.Add(this.radioButton2);
            this.panelCampos.Controls.Add(this.radioButton6);
            this.panelCampos.Controls.Add(this.radioButton5);
            this.panelCampos.Controls.Add(this.groupBox6);
            this.panelCampos.Controls.Add(this.groupBox5);
            this.panelCampos.Controls.Add(this.Cliente_identificacionFiscalTextBox);
            this.panelCampos.Controls.Add(this.radioButtonbarras);
            this.panelCampos.Controls.Add(this.panelbarras);
            this.panelCampos.Controls.Add(this.button3);
            this.panelCampos.Controls.Add(this.edtbarras);
            this.panelCampos.Controls.Add(this.label3);
            this.panelCampos.Controls.Add(this.button5);
            this.panelCampos.Controls.Add(this.btnefectivo);
            this.panelCampos.Controls.Add(this.labeldevolucion);
            this.panelCampos.Controls.Add(this.edtobserva);
            this.panelCampos.Controls.Add(this.comboBoxModo);
            this.panelCampos.Controls.Add(this.pobra);
            this.panelCampos.Controls.Add(this.edtnumobra);
            this.panelCampos.Controls.Add(this.tDescObra);
            this.panelCampos.Controls.Add(this.pdelega);
            this.panelCampos.Controls.Add(this.nomdelega);
            this.panelCampos.Controls.Add(this.coddelega);
            this.panelCampos.Controls.Add(this.btnuevalinea);
            this.panelCampos.Controls.Add(this.chkunidadescaja);
            this.panelCampos.Controls.Add(this.button2);
            this.panelCampos.Controls.Add(this.buttonbizum);
            this.panelCampos.Controls.Add(this.radioButton7);
            this.panelCampos.Controls.Add(this.labelTarifa);
            this.panelCampos.Controls.Add(this.textEdit1);
            this.panelCampos.Controls.Add(this.panel6);
            this.panelCampos.Controls.Add(this.btnoculta);
            this.panelCampos.Controls.Add(this.button1);
            this.panelCampos.Controls.Add(this.btnrazon);
            this.gradientPanel1.Controls.Add(this.dgLineas);
            this.panelCampos.AutoSize = false;
            this.panelCampos.Height = 240;
            this.panelCampos.AutoScroll = true;
            this.gradientPanel1.Controls.Add(this.panelCampos);
            this.gradientPanel1.Controls.Add(this.menuStrip1);
            this.gradientPanel1.Controls.Add(this.eRP_ALBARAN_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.Name = "frmGenTicketTactil2";
            DisposicionTactil();
        }

        private System.Windows.Forms.FlowLayoutPanel panelCampos;
    }
}
