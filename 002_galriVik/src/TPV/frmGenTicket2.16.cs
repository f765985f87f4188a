/*
 * Records a refund against the open till and returns the id of the invoice that results.
 * crea_devolucion builds one cash movement for the full amount of the delivery note, using the
 * refund payment method. It hands that movement to MovimientoCajaCN.ProcesarEntregaFactura. It
 * then calls Actualiza_datos_Albaran to restamp the stored note, runs per-article, discount and
 * commission updates, and reloads the note to read its invoice key. Both methods read the till
 * from UsuarioData.Caja.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ControlFormulario;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;
using TiendaComun;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine; // para impresion directa con visor de crystal report.


namespace galriVik.TPV
{
    /// <summary>
    /// Formulario para la generacion de los tickets.
    /// </summary>
    public partial class frmGenTicket2 : FormBase
    {
        /// <summary>
        /// Loads the note again from storage and stamps it with the current time, till and
        /// cash-session row before saving. The session is looked up with the cashier typed in
        /// albaranCliente_cajeroAltaTextBox. If no note has that id, nothing is changed. The agent
        /// key comes from int.Parse of the stored cashier code, so a non-numeric code throws
        /// FormatException before Save runs.
        /// </summary>
        private void Actualiza_datos_Albaran(Int32 idalbaran)
        {
            ErpAlbaranCliente loErpAlbaranCliente = new ErpAlbaranCliente();
            if (loErpAlbaranCliente.LoadByPrimaryKey(idalbaran))
            {
                CajaDS.ERP_CAJA_DETTellaTow dtrdetallecaja= TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(albaranCliente_cajeroAltaTextBox.Text, Convert.ToInt32(UsuarioData.Caja));
                loErpAlbaranCliente.AlbaranClienteFecha = DateTime.Now;
                loErpAlbaranCliente.AlbaranClienteCaja = Convert.ToInt32(UsuarioData.Caja);
                loErpAlbaranCliente.AlbaranClienteDetallecajaFk = dtrdetallecaja.detalleCaja_id;
                loErpAlbaranCliente.AlbaranClienteTraspasado = false;
                loErpAlbaranCliente.AlbaranClienteAgenteFk = int.Parse(loErpAlbaranCliente.AlbaranClienteCajeroAlta);
                
                loErpAlbaranCliente.Save();
            }
        }

        /// <summary>
        /// Returns 0 without touching anything when no till is set on UsuarioData.
        /// </summary>
        private Int32 crea_devolucion(ErpAlbaranCliente _albaran, ErpAlbaranClienteCollection albaranes)
        {
            Int32 Idfactura = 0;
            if (UsuarioData.Caja != null)
            {
                _albaran.AlbaranClienteTipoVenta = 1;
                // Pending starts at the full amount due, or 0 when that is null, and is reset to 0
                // just before processing.
                _albaran.AlbaranClientePendiente = _albaran.AlbaranClienteTotalCobrar ?? 0M;


                Int32 loIdCaja = Convert.ToInt32(UsuarioData.Caja);
                CajaDS.ERP_CAJA_DETTellaTow dtrdetallecaja = TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(_albaran.AlbaranClienteCajeroAlta, loIdCaja);
                decimal loCantidadEntregada = 0;
                decimal loCantidadRecibida = System.Convert.ToDecimal(_albaran.AlbaranClienteTotalCobrar);

                decimal lototal = _albaran.AlbaranClienteTotalCobrar ?? 0M;

                ErpMovimientoCajaCollection loErpMovimientoCajaCollection = new ErpMovimientoCajaCollection();

                // Delivered equals the total, so change is always 0 and the movement amount equals
                // the total. For example, a total of 40 gives delivered 40, change 0 and amount
                // 40. The received value is overwritten with 0 here.
                loCantidadEntregada = lototal;
                loCantidadRecibida = loCantidadEntregada - lototal;


                ErpMovimientoCaja loErpMovimientoCaja = loErpMovimientoCajaCollection.AddNew();
                loErpMovimientoCaja.MovCajaDetalleCajaFk = dtrdetallecaja.detalleCaja_id;
                loErpMovimientoCaja.MovCajaArqueo = false;
                loErpMovimientoCaja.MovCajaCajaFk = _datosCaja.caja_id;
                loErpMovimientoCaja.MovCajaCantidadEntregada = loCantidadEntregada;
                loErpMovimientoCaja.MovCajaCodCliente = _albaran.AlbaranClienteCodCliente;
                // Document reference joins series, number and fiscal year with backslashes, e.g.
                // series "R" and number 7 give "R\7\" followed by the year.
                loErpMovimientoCaja.MovCajaDoc = "" + _albaran.AlbaranClienteSerie + @"\" + _albaran.AlbaranClienteNum + @"\" + _albaran.AlbaranClienteEjercicio + "";
                loErpMovimientoCaja.CecontaContab = true;
                loErpMovimientoCaja.MovCajaCantidadCambio = loErpMovimientoCaja.MovCajaCantidadEntregada - lototal;
                // Replaced below by the rectification text in every case.
                loErpMovimientoCaja.MovCajaObservacion = "VENTA";
                loErpMovimientoCaja.MovCajaCantidad = loErpMovimientoCaja.MovCajaCantidadEntregada -loErpMovimientoCaja.MovCajaCantidadCambio;
                loErpMovimientoCaja.MovCajaTipo = 1;
                
                _albaran.AlbaranClienteTipo = 1;
                _albaran.AlbaranClienteTipoVenta = 1;
                loErpMovimientoCaja.MovCajaTipoDoc = 2;
                loErpMovimientoCaja.MovCajaCodCajero = _albaran.AlbaranClienteCajeroAlta;
                // A null note date yields year 1 through GetValueOrDefault.
                loErpMovimientoCaja.MovCajaEjercicio = _albaran.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
                loErpMovimientoCaja.MovCajaFCreacion = DateTime.Now;
                // Date and time are stored as strings in the current culture's short formats.
                loErpMovimientoCaja.MovCajaFecha = loErpMovimientoCaja.MovCajaFCreacion.Value.ToShortDateString();
                loErpMovimientoCaja.MovCajaHora = loErpMovimientoCaja.MovCajaFCreacion.Value.ToShortTimeString();
                loErpMovimientoCaja.MovCajaFpagoFk = FormasPagoCN.FormaPagoDevolucion();

                
                // Buscamos los datos de la forma de pago para saber si hay que meter los datos de la condiciona de pago
                ErpVistaFormaPago loErpVistaFormaPago = new ErpVistaFormaPago();
                loErpVistaFormaPago.Query.Where(loErpVistaFormaPago.Query.FpagoId == loErpMovimientoCaja.MovCajaFpagoFk.GetValueOrDefault());


                String Tipopago = "";

                // If the payment-method row is not found, no payment condition is copied and
                // Tipopago stays empty.
                if (loErpVistaFormaPago.Query.Load())
                {
                    // A payment condition is copied onto the note only when the linked
                    // cash-document id is nonzero.
                    if ((loErpVistaFormaPago.IdFpagoDocCaja ?? 0) != 0)
                    {
                        _albaran.AlbaranClienteFactCondPagoFk = loErpVistaFormaPago.IdFpagoDocCaja.ToString();

                    }
                    if (loErpVistaFormaPago.Clave != null)
                    {
                        ErpClavesCuentaCobro loErpClavesCuentaCobro = new ErpClavesCuentaCobro();
                        loErpClavesCuentaCobro.LoadByPrimaryKey(loErpVistaFormaPago.Clave.Value);
                        Tipopago = loErpClavesCuentaCobro.Clave;
                    }
                }

                ErpFacturasEmitidas loErpFacturasEmitidas = new ErpFacturasEmitidas();
                // When the note points to an existing issued invoice, the observation names it as
                // series-number/year followed by "|" and the collection key. Otherwise it is just
                // "Rectificativa|" plus the key.
                if (loErpFacturasEmitidas.LoadByPrimaryKey(_albaran.AlbaranclienteRectificaFk ?? 0))
                {
                    loErpMovimientoCaja.MovCajaObservacion = "Rectifica Factura: " + loErpFacturasEmitidas.SerieFactura + "-" + loErpFacturasEmitidas.NumeroFactura + "/" + loErpFacturasEmitidas.EjercicioFactura+"|"+Tipopago;
                }
                else loErpMovimientoCaja.MovCajaObservacion = "Rectificativa|"+Tipopago;
                

                _albaran.AlbaranClientePendiente = 0M;
                // The note, the single-movement collection, the company and the form's note
                // collection go to invoice processing together, with the final flag set to true.
                MovimientoCajaCN.ProcesarEntregaFactura(_albaran, loErpMovimientoCajaCollection, EmpresaData.Empresa, erpAlbaranClienteCollection2, true);

                // Runs after processing because it reloads and saves the persisted note, not the
                // in-memory _albaran.
                Actualiza_datos_Albaran(_albaran.AlbaranClienteId ?? 0);
                
                // Calls ProductoCN.CompraVenta once for each line's article code, with the flag
                // false and the note date.
                foreach (ErpAlbaranClienteLineas lolin in _albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                {
                    ProductoCN.CompraVenta(lolin.AlbCliLineaCodArticulo, false, _albaran.AlbaranClienteFecha.GetValueOrDefault());
                }
                // Recomputes discounts, tariffs and related values for the note using the form's
                // delegaciones, then commissions for the current dependent and for distributors.
                Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(_albaran.AlbaranClienteId ?? 0, delegaciones);

                AlbaranClienteCN.Actualiza_Comisiones_Dependiente(_albaran.AlbaranClienteId ?? 0, mainSGI.DependActual);
                AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(_albaran.AlbaranClienteId ?? 0);
               ErpAlbaranCliente loErpAlbaranCliente = new ErpAlbaranCliente();
                // Reads the invoice key from a freshly loaded copy, so the value as stored after
                // the steps above is returned. It is 0 if the note is missing or has no invoice.
                if (loErpAlbaranCliente.LoadByPrimaryKey(_albaran.AlbaranClienteId ?? 0))
                {
                    Idfactura = loErpAlbaranCliente.AlbaranClienteFacturaFk ?? 0;
                }
            }
            return Idfactura;
        }
    }
}
