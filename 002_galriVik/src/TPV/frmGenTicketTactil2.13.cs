/*
 * Registers a return against a customer delivery note, but only when the user has a cash drawer.
 * It builds a single cash movement for the note's full total and labels it with the invoice it
 * rectifies and the payment key. MovimientoCajaCN.ProcesarEntregaFactura then processes that
 * movement. After that, the note's data, product figures, discounts and commissions are refreshed,
 * and the note is reloaded to return its invoice id.
 */
using System;
using System.Data;
using ControlFormulario;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using BusinessObjects;

namespace galriVik.TPV {
	public partial class frmGenTicketTactil2 : FormBase
	{
		/// <summary>
		/// Returns the invoice id stored on the reloaded note, or 0 when UsuarioData.Caja is null
		/// or the note cannot be reloaded.
		/// </summary>
		private int crea_devolucion(ErpAlbaranCliente _albaran, ErpAlbaranClienteCollection albaranes)
		{
			int n = 0;
			if(UsuarioData.Caja!=null)
			{

				_albaran.AlbaranClienteTipoVenta = 1;
				// Pending starts at the full total and is set to zero again before processing.
				_albaran.AlbaranClientePendiente = _albaran.AlbaranClienteTotalCobrar.GetValueOrDefault();

				int numCaja = Convert.ToInt32(UsuarioData.Caja);

				// Current drawer detail for the note's creating cashier and the numbered drawer;
				// its id ties the movement to that session.
				CajaDS.ERP_CAJA_DETTellaTow detalleCaja = CajaCN.ObtenerDetalleCajaActual(_albaran.AlbaranClienteCajeroAlta, numCaja);

				decimal entregado;
				entregado = 0;
				decimal cantidad = _albaran.AlbaranClienteTotalCobrar.GetValueOrDefault();
				decimal cantAlbaran = _albaran.AlbaranClienteTotalCobrar.GetValueOrDefault();

				ErpMovimientoCajaCollection movs = new ErpMovimientoCajaCollection();

				// Delivered equals the total, so change is zero and the movement amount equals the
				// total; for example, a total of 25.00 gives entregado 25.00, cambio 0 and
				// cantidad 25.00.
				entregado = cantAlbaran;
				cantidad = entregado - cantAlbaran;

				ErpMovimientoCaja mov = movs.AddNew();
				mov.MovCajaDetalleCajaFk = detalleCaja.detalleCaja_id;
				mov.MovCajaArqueo = false;
				mov.MovCajaCajaFk = _datosCaja.caja_id;
				mov.MovCajaCantidadEntregada = entregado;
				mov.MovCajaCodCliente = _albaran.AlbaranClienteCodCliente;
				mov.MovCajaDoc = _albaran.AlbaranClienteSerie + "\\" + _albaran.AlbaranClienteNum.ToString() + "\\" + _albaran.AlbaranClienteEjercicio;
				mov.CecontaContab = true;

				mov.MovCajaCantidadCambio = mov.MovCajaCantidadEntregada - cantAlbaran;
				mov.MovCajaObservacion = "VENTA";
				mov.MovCajaCantidad = mov.MovCajaCantidadEntregada - mov.MovCajaCantidadCambio;
				mov.MovCajaTipo = 1;

				_albaran.AlbaranClienteTipo = 1;
				_albaran.AlbaranClienteTipoVenta = 1;

				mov.MovCajaTipoDoc = 2; 
				mov.MovCajaCodCajero = _albaran.AlbaranClienteCajeroAlta;
				mov.MovCajaEjercicio = _albaran.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
				mov.MovCajaFCreacion = DateTime.Now;
				mov.MovCajaFecha = mov.MovCajaFCreacion.Value.ToShortDateString();
				mov.MovCajaHora = mov.MovCajaFCreacion.Value.ToShortTimeString();

				// Uses the payment method that FormasPagoCN designates for returns, which the view
				// query below looks up.
				mov.MovCajaFpagoFk = FormasPagoCN.FormaPagoDevolucion();

				ErpVistaFormaPago formaPago = new ErpVistaFormaPago();
				formaPago.Query.Where(formaPago.Query.FpagoId == mov.MovCajaFpagoFk);
					
				string descfp="";

				// If the view row loads, a nonzero IdFpagoDocCaja becomes the note's payment
				// condition, and a Clave value loads the key text kept in descfp.
				if(formaPago.Query.Load())
				{
					if(formaPago.IdFpagoDocCaja.GetValueOrDefault()!= 0)  _albaran.AlbaranClienteFactCondPagoFk = formaPago.IdFpagoDocCaja.GetValueOrDefault().ToString();
	
					if(formaPago.Clave.HasValue)
					{					
						ErpClavesCuentaCobro cl = new ErpClavesCuentaCobro();
						cl.LoadByPrimaryKey(formaPago.Clave.GetValueOrDefault());
						descfp = cl.Clave;
					}
				}

				ErpFacturasEmitidas fact=new ErpFacturasEmitidas();
				// Replaces "VENTA" with series-number/year of the rectified invoice when
				// AlbaranclienteRectificaFk loads, otherwise a generic label; descfp follows the
				// pipe either way.
				if(fact.LoadByPrimaryKey(_albaran.AlbaranclienteRectificaFk.GetValueOrDefault()))
				{
					mov.MovCajaObservacion = "Rectifica Factura: " + fact.SerieFactura + "-" + fact.NumeroFactura.ToString() + "/" + fact.EjercicioFactura.ToString() + "|" + descfp;
				}
				else mov.MovCajaObservacion = "Rectificativa|" + descfp;

				_albaran.AlbaranClientePendiente = 0;
				
				// Passes the form field erpAlbaranClienteCollection2 together with the
				// one-movement list.
				MovimientoCajaCN.ProcesarEntregaFactura(_albaran, movs, EmpresaData.Empresa, erpAlbaranClienteCollection2, true);
			
                                Actualiza_datos_Albaran(_albaran.AlbaranClienteId.GetValueOrDefault());
			
				// Each line's article is passed to ProductoCN.CompraVenta with false and the note
				// date.
				foreach( ErpAlbaranClienteLineas al in _albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
				{
					ProductoCN.CompraVenta(al.AlbCliLineaCodArticulo, false, _albaran.AlbaranClienteFecha.GetValueOrDefault());
                                }

				Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(_albaran.AlbaranClienteId.GetValueOrDefault());

				// Commissions for the current dependent and for distributors are recalculated
				// after the note data is refreshed.
				AlbaranClienteCN.Actualiza_Comisiones_Dependiente(_albaran.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);		
				AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(_albaran.AlbaranClienteId.GetValueOrDefault());

				// Reads the stored row rather than _albaran to get the invoice link.
				ErpAlbaranCliente alb = new ErpAlbaranCliente();
				if(alb.LoadByPrimaryKey(_albaran.AlbaranClienteId.GetValueOrDefault()))
				{					
					n = alb.AlbaranClienteFacturaFk.GetValueOrDefault();
				}
			
			}
			return n;
		}
	}
}
