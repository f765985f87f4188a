/*
 * Two form helpers that write related records straight through the business objects.
 * Actualiza_dependientes_albaran_bussines copies header data from a saved presupuesto onto one
 * albaran and recomputes its net amount after the client's guarantee retention. Procesa_Accesorios
 * expands one presupuesto line into child lines, one for each accessory configured for its
 * article. For each child it prices the line from the accessory's tariff, applies VAT or
 * exemption, and saves it. It then links parent and children through the Caracteristica2, Tasa and
 * IdPadreTasa fields. The caller's ordering counter is advanced by reference so that new lines
 * follow the parent in sequence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using TiendaComun;
using TiendaNegocio;
using galriVik;
using static TiendaComun.Enumerados;
using TiendaDatos;
using System.Data.SqlClient;
using System.Data.OleDb;
using ControlFormulario;
using Infragistics.Win;
using System.Xml.XPath;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Infragistics.Win.Misc;
using Ionic.Zip;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Presupuestos
{
	public partial class frmDatosPresup : ControlFormulario.FormBase
	{
        #region Deprecated

        /// <summary>
        /// Nothing is saved unless both the presupuesto and the albaran load by key, so a missing
        /// record on either side leaves the database untouched.
        /// </summary>
        private void Actualiza_dependientes_albaran_bussines(int idpre, int idalb)
		{
            BusinessObjects.ErpPresupuesto pr = new BusinessObjects.ErpPresupuesto();
            if (pr.LoadByPrimaryKey(idpre))
            {
                BusinessObjects.ErpAlbaranCliente ac = new BusinessObjects.ErpAlbaranCliente();
                if (ac.LoadByPrimaryKey(idalb))
                {
                    // An agent already set on the albaran is kept; the presupuesto's one only
                    // fills an empty slot.
                    if (ac.AlbaranClienteAgenteFk == null)
                        ac.AlbaranClienteAgenteFk = pr.PresupuestoCodDep;

                    if (pr.PresupuestoIdDelegacion != null)
                        ac.AlbaranClienteIdDelegacion = pr.PresupuestoIdDelegacion.GetValueOrDefault();

                    ac.AlbaranclientePorcGarantia = pr.PresupuestoPorcGarantia.GetValueOrDefault();
                    // Default net amount is the full amount to collect; it stays so when the
                    // client is not found or the guarantee percentage is zero.
                    ac.AlbaranclienteTotalLiquido = ac.AlbaranClienteTotalCobrar.GetValueOrDefault();
                    ac.AlbaranclienteTitulo = pr.PresupuestoTitulo;
                    ac.AlbaranclienteFentrega = pr.PresupuestoFprevEntrega;
                    ac.AlbaranclienteReferencia = pr.PresupuestoReferencia;
                    ac.AlbaranclienteLicitacion = pr.PresupuestoLicitacion;


                    ErpCliente cliente = new ErpCliente();
                    cliente.Query.Where(cliente.Query.ClienteCodigo == ac.AlbaranClienteCodCliente);
                    if (cliente.Query.Load())
                    {
                        ac.AlbaranclienteTipoOpera = cliente.ClienteTipoOpera.GetValueOrDefault();
                        // Retention is taken from the full total when the client applies guarantee
                        // on the total, otherwise from the taxable base. Example: TotalCobrar
                        // 121.00, BaseImp 100.00, 5%: total mode gives 121 - 6.05 = 114.95, base
                        // mode gives 121 - 5.00 = 116.00.
                        if (ac.AlbaranclientePorcGarantia.GetValueOrDefault() != 0)
                        {
                            if (cliente.ClienteAplicaGarantiaTotal.GetValueOrDefault())
                                ac.AlbaranclienteTotalLiquido = ac.AlbaranClienteTotalCobrar.GetValueOrDefault() - Math.Round((ac.AlbaranClienteTotalCobrar.GetValueOrDefault() * (ac.AlbaranclientePorcGarantia.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
                            else
                                ac.AlbaranclienteTotalLiquido = ac.AlbaranClienteTotalCobrar.GetValueOrDefault() - Math.Round((ac.AlbaranClienteBaseImp.GetValueOrDefault() * (ac.AlbaranclientePorcGarantia.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);

                        }

                    }

                    ac.Save();
                }
                ac = null;

            }
            pr = null;
		}

		/// <summary>
		/// Returns the id of the last accessory line saved, or -1 when none was created. orden is
		/// raised by one for each line created, so the caller can continue numbering after the
		/// accessories.
		/// </summary>
		private int Procesa_Accesorios( int id_linea,ref decimal orden)
		{
			int IC_Presupuesto_PresLinea_Id;
			IC_Presupuesto_PresLinea_Id = -1;
            
            BusinessObjects.ErpPresupuestoLineas cl_padre = new ErpPresupuestoLineas();
            
            cl_padre.LoadByPrimaryKey( id_linea);
			
			int Bd_AccesoriosId;
			
			// -1 means the article has no accessory set; any other value selects the accessory
			// rows below.
			Bd_AccesoriosId = ProductoCN.Articulo_Con_Accesorios(cl_padre.PresLineaCodArticulo);
			if ( Bd_AccesoriosId != -1)
			{
				BusinessObjects.ErpProducto prod_nuevo= new BusinessObjects.ErpProducto();
                BusinessObjects.ErpProductoAccesoriosCollection prod_accesorios = new ErpProductoAccesoriosCollection();
                prod_accesorios.Query.Where(prod_accesorios.Query.ProdAccesorioIdArticulo == Bd_AccesoriosId);
                if (prod_accesorios.Query.Load())
				{
					PresupuestoDS.ERP_PRESUPUESTORow presup_current = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)this.eRP_PRESUPUESTOBindingSource.Current).Row;
					foreach(BusinessObjects.ErpProductoAccesorios acc in prod_accesorios)
					{
						// Only accessories flagged for automatic application produce a line.
						if (acc.ProdAccesorioAplicacion.GetValueOrDefault())
						{
							// The same product object is reused across iterations, so its query is
							// reset before loading the next accessory.
							prod_nuevo.QueryReset();
                            prod_nuevo.LoadByPrimaryKey(acc.ProdAccesorioIdAccesorio.Value);
							BusinessObjects.ErpPresupuestoLineas cl;
							
							cl = new BusinessObjects.ErpPresupuestoLineas();
                            cl.AddNew();
							
							// Children share the parent's own parent and point to the parent line
							// through IdPadreTasa, with marker value 2 in Caracteristica2 and
							// Tasa; the parent gets 1 further down.
							cl.PreslineaIdPadre  = cl_padre.PreslineaIdPadre;
							cl.PresLineaCaracteristica2 = 2;
							cl.PreslineaIdPadreTasa  = id_linea;
							cl.PreslineaTasa = 2;
							cl.PresLineaPresupuestoFk = cl_padre.PresLineaPresupuestoFk.GetValueOrDefault();
							cl.PresLineaCodAlmacen=cl_padre.PresLineaCodAlmacen;
							cl.PresLineaAlmacenNombre = cl_padre.PresLineaAlmacenNombre;
							cl.PresLineaLoteProducto = "";
							cl.PresLineaCodTarifa= "";
							cl.PresLineaTipoProducto = prod_nuevo.ProductoCodTipo;
                            cl.PresLineaProdtallaColor = false;
                            cl.PresLineaProdcaduca = false;
							cl.PresLineaCodArticulo = acc.ProdAccesorioCodAccesorio;
							cl.PreslineaProdDescripcion = prod_nuevo.ProductoDescripcion;
							// Quantity scales with the parent: parent quantity 3 and accessory
							// quantity 2 give 6.
							cl.PresLineaCantidad =cl_padre.PresLineaCantidad*(acc.ProdAccesorioCantidad);
							// With orden at 10 the first accessory gets 11 and orden becomes 11,
							// so the next one gets 12.
							cl.PresLineaOrden = orden+1;
							cl.PresLineaOrdenCapitulo = cl.PresLineaOrden;
							cl.PreslineaEsCapitulo = false;
							// The accessory's tariff number 1 to 6 selects which of the product's
							// sale prices, with and without VAT, is copied; any other number
							// leaves both prices unassigned.
							switch(acc.ProdAccesorioTarifa)
							{
								case 1:
									cl.PresLineaPrecioIva =prod_nuevo.ProductoPrecioVenta1;
									cl.PresLineaPrecio =prod_nuevo.ProductoPrecioVenta1SinIva;
									break;
								case 2:
									cl.PresLineaPrecioIva =prod_nuevo.ProductoPrecioVenta2;
									cl.PresLineaPrecio =prod_nuevo.ProductoPrecioVenta2SinIva;
									break;
								case 3:
									cl.PresLineaPrecioIva =prod_nuevo.ProductoPrecioVenta3;
									cl.PresLineaPrecio =prod_nuevo.ProductoPrecioVenta3SinIva;
									break;
								case 4:
									cl.PresLineaPrecioIva =prod_nuevo.ProductoPrecioVenta4;
									cl.PresLineaPrecio =prod_nuevo.ProductoPrecioVenta4SinIva;
									break;
								case 5:
									cl.PresLineaPrecioIva =prod_nuevo.ProductoPrecioVenta5;
									cl.PresLineaPrecio =prod_nuevo.ProductoPrecioVenta5SinIva;
									break;
								case 6:
									cl.PresLineaPrecioIva =prod_nuevo.ProductoPrecioVenta6;
									cl.PresLineaPrecio =prod_nuevo.ProductoPrecioVenta6SinIva;
									break;
							}
							cl.PresLineaDctoLineal = 0;
							cl.PresLineaPorcDto = 0;
                            BusinessObjects.ErpPresupuesto pr = new ErpPresupuesto();
							pr.LoadByPrimaryKey(cl_padre.PresLineaPresupuestoFk.GetValueOrDefault());
							BusinessObjects.ErpCliente cliente = new ErpCliente();
                            cliente.Query.Where(cliente.Query.ClienteCodigo == pr.PresupuestoCodCliente);
							cliente.Query.Load();


							// VAT is zero when the client or delegation is VAT-exempt or the
							// presupuesto uses a hidden series; otherwise the product's sale VAT
							// rate applies.
							if (ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente.ClienteId.GetValueOrDefault(),pr.PresupuestoIdDelegacion.GetValueOrDefault())  ||
							    SeriesCN.EsSerieOculta(pr.PresupuestoSerie))
							{
								cl.PresLineaPorcIVA = 0;
							}
							else
								cl.PresLineaPorcIVA = prod_nuevo.ProductoPorcIvaVenta.Value;
							cl.PresLineaDescLarga= prod_nuevo.ProductoDescLarga;
							cl.PresLineaDescAnidados = "0";
							// With VAT-inclusive prices, the net unit price and unit VAT quota are
							// derived from the VAT-included price, and totals are those unit
							// values times quantity. Total uses the company decimals, the
							// VAT-included total two decimals.
							if (KeyData.Iva_Inc_Precios)
							{
								decimal decImport = 0;decimal decAuxOperaImp = 0;decimal decOperaSinImp = 0;
								TiendaComun.Funciones.DameValoresPrecio(cl.PresLineaPrecioIva.GetValueOrDefault(), cl.PresLineaPorcIVA.GetValueOrDefault(),cl.PresLineaCantidad.GetValueOrDefault(),0,0,out decAuxOperaImp,out decImport,out decOperaSinImp);
								decimal decTotalTareaSinIVA = decOperaSinImp;
								decimal total = Math.Round(decTotalTareaSinIVA * cl.PresLineaCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
								decimal totalIva = Math.Round(decAuxOperaImp * cl.PresLineaCantidad.GetValueOrDefault(),2,MidpointRounding.AwayFromZero);
								cl.PresLineaCuotaIva = decImport;
								cl.PresLineaPrecio = decOperaSinImp;
								cl.PresLineaTotal = total;
								cl.PresLineaTotalIva = totalIva;
								cl.PresLineaCuotaIvaTotal = Math.Round((cl.PresLineaTotal.GetValueOrDefault()) * (cl.PresLineaPorcIVA.GetValueOrDefault() / 100), EmpresaData.DECIMALES, System.MidpointRounding.AwayFromZero);
							}
							else
							{
								// Net-price case, example price 10, quantity 3, VAT 21: total
								// 30.00, unit quota 2.10, total quota 6.30, total with VAT 36.30.
								cl.PresLineaTotal = Math.Round(cl.PresLineaPrecio.GetValueOrDefault() * cl.PresLineaCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
								cl.PresLineaCuotaIva = Math.Round(cl.PresLineaPrecio.GetValueOrDefault() * (cl.PresLineaPorcIVA.GetValueOrDefault() / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
								cl.PresLineaCuotaIvaTotal = Math.Round(cl.PresLineaCuotaIva.GetValueOrDefault() * cl.PresLineaCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
								cl.PresLineaMargen = 0;
								cl.PresLineaTotalIva = Math.Round(cl.PresLineaTotal.GetValueOrDefault() * (1 + (cl.PresLineaPorcIVA.GetValueOrDefault() / 100)),2, MidpointRounding.AwayFromZero);

							}

                            
							cl.PreslineaCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(cl.PresLineaCodArticulo, cl.PresLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.COSTO, "");
							cl.PresLineaCostoMedio= TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(cl.PresLineaCodArticulo, cl.PresLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.COSTO_MEDIO, "");
							// When no average cost is recorded, the plain cost is used for it too.
							if (cl.PresLineaCostoMedio.GetValueOrDefault() == 0)
							{
								cl.PresLineaCostoMedio = cl.PreslineaCosto;
							}
							cl.PresLineaModulo = false;
							cl.PreslineaCapitulo = "";
							cl.PreslineaOferta = false;
							cl.PresLineaIdLineaOferta = -1;
							// Saving assigns the new line's id, which becomes the return value;
							// the parent is then saved again after each child to record its role
							// as parent.
							cl.Save();
							IC_Presupuesto_PresLinea_Id = cl.PresLineaId.GetValueOrDefault();
							orden = orden + 1;
							cl_padre.PresLineaCaracteristica2 = 1;
							cl_padre.PreslineaIdPadreTasa = cl_padre.PresLineaId.GetValueOrDefault();
							cl_padre.PreslineaTasa = 1;
							cl_padre.Save();
						}
					}
				}
				prod_nuevo = null;
				prod_accesorios = null;
			}
			else
			{
				// With no accessory set, stale link markers are cleared, except on a line that is
				// itself an accessory child (marker 2), whose link to its parent must remain.
				if(cl_padre.PresLineaCaracteristica2.GetValueOrDefault()!=2)
				{
					cl_padre.PresLineaCaracteristica2 = null;
					cl_padre.PreslineaTasa = null;
					cl_padre.PreslineaIdPadreTasa = null;
					cl_padre.Save();
				}
			}
			return IC_Presupuesto_PresLinea_Id;
		}
        #endregion

    }
}
