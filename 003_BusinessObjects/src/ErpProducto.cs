/*
 * Adds price, tax and margin arithmetic to the product entity, plus the code that loads and saves
 * its related records. Each fijar method takes either a price with tax or a net price, for the
 * cost or for one of six sale tiers, and derives the other side from the stored tax percentage,
 * rounded to the requested decimals. revisaCoherencia fills defaults and calls those setters tier
 * by tier. Fija_Precio_Compra_Sin_Iva and fijarSoloMargenes_Precio1 then turn net cost and net
 * sale prices into percentage margins. Child collections and parent references load lazily by
 * ProductoId or by the matching key column, and are registered with SetPostSave or SetPreSave so
 * ApplyPreSaveKeys and ApplyPostSaveKeys can copy keys across during a save. One cached query
 * field is shared by Query, GetDynamicQuery and both Load overloads.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{

	/// <summary>
	/// Concrete product entity over esErpProducto, which supplies the stored columns used here.
	/// [Serializable] allows binary serialization of instances, while every relation property below
	/// carries XmlIgnore, so XML output holds only the entity's own columns and not the lazily
	/// loaded collections or parents.
	/// </summary>
	[Serializable]
	public class ErpProducto : esErpProducto
	{
        #region ImplUtilidadesManuales
        /// <summary>
        /// Takes the final tier-1 sale price with tax and derives the net price by dividing by 1 +
        /// ProductoPorcIvaVenta/100. Only the derived value is rounded, to decimales with midpoints
        /// away from zero; pvp itself is stored exactly as passed. Example: pvp 121, IVA 21,
        /// decimales 2 gives 121 / 1.21 = 100.00. Unlike tiers 2 to 6, this setter also stamps
        /// ProductoPrecioModifica, so any call updates that column even if the price did not
        /// change.
        /// </summary>
        public void fijarPVP1(decimal pvp, bool margenSobreVenta, int decimales)
        {
            //Sabemos el PVP final de venta que queremos que salga, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.

            decimal bi = 1;
            // bi and iv are the 1 and the 100 of the factor 1 + rate/100; both are decimal, so the
            // whole factor is computed in decimal and a rate of 21 gives exactly 0.21.
            decimal iv = 100;

            // The gross price is stored before the net one is derived, but the derivation uses the
            // pvp argument, so the order of these two assignments does not change the result.
            ProductoPrecioVenta1 = pvp;
            // Converting a null ProductoPorcIvaVenta to decimal throws, which is why
            // revisaCoherencia fills a default rate before it calls this. Rounding is
            // MidpointRounding.AwayFromZero, so a net of 2.345 at decimales 2 becomes 2.35 rather
            // than the banker's 2.34.
            ProductoPrecioVenta1SinIva =Math.Round(((decimal)pvp / (bi + ((decimal)this.ProductoPorcIvaVenta /iv))), decimales, MidpointRounding.AwayFromZero);
            // Uses local machine time, not UTC, for the last price change.
            ProductoPrecioModifica = DateTime.Now;
        }
        /// <summary>
        /// Purchase-side counterpart of fijarPVP1: stores the cost with tax and derives the net
        /// cost with ProductoPorcIvaCompra instead of the sale rate. Example: 60.50 with a purchase
        /// rate of 21 and decimales 2 gives 60.50 / 1.21 = 50.00. Like fijarPVP1, it stamps
        /// ProductoPrecioModifica.
        /// </summary>
        public void fijarCostoPVP(decimal pvp, bool margenSobreVenta, int decimales)
        {
            decimal bi = 1;
            decimal iv = 100;

            // The purchase price with tax is kept unrounded; only the net cost derived next is
            // rounded.
            ProductoPrecioCompra = pvp;
            // A null purchase tax rate makes this conversion throw, just like the sale rate in the
            // sale setters.
            ProductoPrecioCompraSinIva = Math.Round(((decimal)pvp / (bi + ((decimal)ProductoPorcIvaCompra / iv))), decimales, MidpointRounding.AwayFromZero);
            // Same local-time stamp as fijarPVP1, so a cost change and a tier-1 price change
            // update the same column.
            ProductoPrecioModifica = DateTime.Now;
        }
        /// <summary>
        /// Tier-2 version of fijarPVP1 with the same formula and the same shared sale tax rate. It
        /// does not touch ProductoPrecioModifica. Because every tier uses ProductoPorcIvaVenta, the
        /// same pvp yields the same net price in any tier.
        /// </summary>
        public void fijarPVP2(decimal pvp, bool margenSobreVenta, int decimales)
        {
            //Sabemos el PVP final de venta que queremos que salga, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.

            decimal bi = 1;
            decimal iv = 100;

            // Gross tier-2 price stored as given; only the net side below is rounded.
            ProductoPrecioVenta2 = pvp;
            // Example: pvp 50 at 21 % and decimales 2 gives 50 / 1.21 = 41.3223… which rounds to
            // 41.32.
            ProductoPrecioVenta2SinIva = Math.Round(((decimal)pvp / (bi + ((decimal)this.ProductoPorcIvaVenta / iv))), decimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Tier-3 version of the gross-to-net setter, with no timestamp update.
        /// </summary>
        public void fijarPVP3(decimal pvp, bool margenSobreVenta, int decimales)
        {
            //Sabemos el PVP final de venta que queremos que salga, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.

            decimal bi = 1;
            decimal iv = 100;

            // Stores the tier-3 gross price unchanged.
            ProductoPrecioVenta3 = pvp;
            // Net tier-3 price derived from the shared sale rate and rounded away from zero at the
            // midpoint.
            ProductoPrecioVenta3SinIva = Math.Round(((decimal)pvp / (bi + ((decimal)ProductoPorcIvaVenta / iv))), decimales, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Tier-4 version of the gross-to-net setter, with no timestamp update.
        /// </summary>
        public void fijarPVP4(decimal pvp, bool margenSobreVenta, int decimales)
        {
            //Sabemos el PVP final de venta que queremos que salga, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.

            decimal bi = 1;
            decimal iv = 100;

            // Stores the tier-4 gross price unchanged.
            ProductoPrecioVenta4 = pvp;
            // Net tier-4 price from the same formula as the other tiers.
            ProductoPrecioVenta4SinIva = Math.Round(((decimal)pvp / (bi + ((decimal)ProductoPorcIvaVenta / iv))), decimales, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Tier-5 version of the gross-to-net setter, with no timestamp update.
        /// </summary>
        public void fijarPVP5(decimal pvp, bool margenSobreVenta, int decimales)
        {
            //Sabemos el PVP final de venta que queremos que salga, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.

            decimal bi = 1;
            decimal iv = 100;

            // Stores the tier-5 gross price unchanged.
            ProductoPrecioVenta5 = pvp;
            // Net tier-5 price from the same formula as the other tiers.
            ProductoPrecioVenta5SinIva = Math.Round(((decimal)pvp / (bi + ((decimal)ProductoPorcIvaVenta / iv))), decimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Tier-6 version of the gross-to-net setter, with no timestamp update.
        /// </summary>
        public void fijarPVP6(decimal pvp, bool margenSobreVenta, int decimales)
        {
            //Sabemos el PVP final de venta que queremos que salga, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.

            decimal bi = 1;
            decimal iv = 100;

            // Stores the tier-6 gross price unchanged.
            ProductoPrecioVenta6 = pvp;
            // Net tier-6 price from the same formula as the other tiers.
            ProductoPrecioVenta6SinIva = Math.Round(((decimal)pvp / (bi + ((decimal)ProductoPorcIvaVenta / iv))), decimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Inverse of fijarPVP1: the net tier-1 price is stored as passed and the gross price is
        /// net × (1 + rate/100), rounded to decimales. Example: 33.33 at 21 % gives 40.3293, stored
        /// as 40.33 at two decimals; dividing back gives 33.3305…, which rounds again to 33.33.
        /// This direction does not stamp ProductoPrecioModifica.
        /// </summary>
        public void fijarPrecio_SinIva1(decimal presiniva, bool margenSobreVenta, int decimales)
        {
            //Sabemos el presiniva final que queremos, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.
            //Calcula el PVP.

            decimal bi = 1;
            decimal iv = 100;

            // The net price is not rounded here, so a value with more decimals than decimales is
            // kept as given.
            ProductoPrecioVenta1SinIva = presiniva;
            // A null sale tax rate makes this conversion throw; revisaCoherencia sets a default
            // first.
            ProductoPrecioVenta1 = Math.Round(((decimal)presiniva * (bi + ((decimal)ProductoPorcIvaVenta / iv))), decimales, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Inverse of fijarCostoPVP: keeps the given net cost and derives the purchase price with
        /// tax from ProductoPorcIvaCompra. Example: net 50 at 21 % and decimales 2 gives 60.50. No
        /// timestamp is written.
        /// </summary>
        public void fijarCosto_SinIva(decimal presiniva, bool margenSobreVenta, int decimales)
        {
            //Sabemos el presiniva de compra de coste, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.
            //Calcula el precio de compra con iva.

            decimal bi = 1;
            decimal iv = 100;

            // Net cost is stored unrounded.
            ProductoPrecioCompraSinIva = presiniva;
            // Gross cost is rounded with midpoints away from zero; revisaCoherencia later
            // recomputes this column without rounding.
            ProductoPrecioCompra = Math.Round(((decimal)presiniva * (bi + ((decimal)ProductoPorcIvaCompra / iv))), decimales, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Tier-2 net-to-gross setter; same formula as fijarPrecio_SinIva1 and no timestamp.
        /// </summary>
        public void fijarPrecio_SinIva2(decimal presiniva, bool margenSobreVenta, int decimales)
        {
            //Sabemos el presiniva final que queremos, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.
            //Calcula el PVP.

            decimal bi = 1;
            decimal iv = 100;

            // Net tier-2 price kept as given.
            ProductoPrecioVenta2SinIva = presiniva;
            // Example: net 100 at 21 % and decimales 4 gives 121.0000.
            ProductoPrecioVenta2 = Math.Round(((decimal)presiniva * (bi + ((decimal)this.ProductoPorcIvaVenta / iv))), decimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Tier-3 net-to-gross setter.
        /// </summary>
        public void fijarPrecio_SinIva3(decimal presiniva, bool margenSobreVenta, int decimales)
        {
            //Sabemos el presiniva final que queremos, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.
            //Calcula el PVP.

            decimal bi = 1;
            decimal iv = 100;

            // Net tier-3 price kept as given.
            ProductoPrecioVenta3SinIva = presiniva;
            // Gross tier-3 price from the shared sale rate, rounded to decimales.
            ProductoPrecioVenta3 = Math.Round(((decimal)presiniva * (bi + ((decimal)ProductoPorcIvaVenta / iv))), decimales, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Tier-4 net-to-gross setter.
        /// </summary>
        public void fijarPrecio_SinIva4(decimal presiniva, bool margenSobreVenta, int decimales)
        {
            //Sabemos el presiniva final que queremos, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.
            //Calcula el PVP.

            decimal bi = 1;
            decimal iv = 100;

            // Net tier-4 price kept as given.
            ProductoPrecioVenta4SinIva = presiniva;
            // Gross tier-4 price from the shared sale rate, rounded to decimales.
            ProductoPrecioVenta4 = Math.Round(((decimal)presiniva * (bi + ((decimal)ProductoPorcIvaVenta / iv))), decimales, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Tier-5 net-to-gross setter.
        /// </summary>
        public void fijarPrecio_SinIva5(decimal presiniva, bool margenSobreVenta, int decimales)
        {
            //Sabemos el presiniva final que queremos, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.
            //Calcula el PVP.

            decimal bi = 1;
            decimal iv = 100;

            // Net tier-5 price kept as given.
            ProductoPrecioVenta5SinIva = presiniva;
            // Gross tier-5 price from the shared sale rate, rounded to decimales.
            ProductoPrecioVenta5 = Math.Round(((decimal)presiniva * (bi + ((decimal)ProductoPorcIvaVenta / iv))), decimales, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Tier-6 net-to-gross setter.
        /// </summary>
        public void fijarPrecio_SinIva6(decimal presiniva, bool margenSobreVenta, int decimales)
        {
            //Sabemos el presiniva final que queremos, tenemos la configuración GCM_Margen=margenSobreVenta y los decimales configurados del sistema.
            //Calcula el PVP.

            decimal bi = 1;
            decimal iv = 100;

            // Net tier-6 price kept as given.
            ProductoPrecioVenta6SinIva = presiniva;
            // Gross tier-6 price from the shared sale rate, rounded to decimales.
            ProductoPrecioVenta6 = Math.Round(((decimal)presiniva * (bi + ((decimal)ProductoPorcIvaVenta / iv))), decimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Derives only the tier-1 margin percentage from the current net cost and net tier-1
        /// price; no price column is written. On sale, the fraction is 1 − round(cost / net sale,
        /// 4); on cost, it is round((net sale − cost) / cost, 4). The fraction is then scaled to a
        /// percentage. Example: cost 60, net sale 100 gives 40 on sale and 66.67 on cost.
        /// Fija_Precio_Compra_Sin_Iva applies the same rules to all six tiers.
        /// </summary>
        public void fijarSoloMargenes_Precio1(bool margenSobreVenta)
        {
            //Estamos en la fase de paso a los margenes de presentación un precio final recibido desde PVB. En principio no recalculamos el pvp, sino
            //que complementamos el margen que falta.

            int iv = 100;
            // Fallback margin when there is no positive cost to divide by. After the final scaling
            // it is stored as 9999900.
            int sobreventa = 99999;

            // The on-sale branch tests the gross tier-1 price for zero (a null counts as 0) and
            // then stores 100, which the last line turns into 10000. Otherwise it divides the cost
            // by the net tier-1 price. A cost above the price gives a negative margin, for example
            // cost 120 over net 100 gives −0.2, stored as −20.
            if (margenSobreVenta)
            {
                //El margen lo dice sobre el precio de venta. Tenemos el pv y el pcm (coste medio por el momento) Desde aqui no puedo recalcular el precio de venta,
                //por lo tanto no fijar el precio, si no que sacaremos el margen sobre el precio de venta.
                if (ProductoPrecioVenta1.GetValueOrDefault() == 0) ProductoMargenVenta1 = iv; 
                else ProductoMargenVenta1 = 1 - (Math.Round((ProductoPrecioCompraSinIva.GetValueOrDefault() / ProductoPrecioVenta1SinIva.GetValueOrDefault()), 4)); 
            }
            else
            {
                //El margen lo dice sobre el precio de coste.
                if (ProductoPrecioCompraSinIva > 0)
                    ProductoMargenVenta1 = Math.Round(((ProductoPrecioVenta1SinIva.GetValueOrDefault() - (decimal)ProductoPrecioCompraSinIva) / (decimal)ProductoPrecioCompraSinIva), 4);
                else
                    ProductoMargenVenta1 = sobreventa;
            }

            // Scales every branch's result, the fallbacks included, from a fraction to a
            // percentage: 0.4 becomes 40, 100 becomes 10000 and 99999 becomes 9999900. It reads
            // the value written earlier in this same call, so repeated calls do not compound.
            ProductoMargenVenta1 = ProductoMargenVenta1 * iv;
        }

        /// <summary>
        /// Stores the tier-1 margin exactly as passed and recomputes no price, so margin and prices
        /// can disagree until a margin is rederived from prices. The margin methods in this class
        /// store percentages (40 for 40 %), not fractions.
        /// </summary>
        public void cambiarMargen1(decimal margen, bool margenSobreVenta, decimal pcompra)
        {
            //Cambiamos el margen.
            ProductoMargenVenta1 = margen;
        }

        /// <summary>
        /// Tier-2 margin written as given; prices untouched.
        /// </summary>
        public void cambiarMargen2(decimal margen, bool margenSobreVenta, decimal pcompra)
        {
            //Cambiamos el margen.
            ProductoMargenVenta2 = margen;
        }

        /// <summary>
        /// Tier-3 margin written as given; prices untouched.
        /// </summary>
        public void cambiarMargen3(decimal margen, bool margenSobreVenta, decimal pcompra)
        {
            //Cambiamos el margen.
            ProductoMargenVenta3 = margen;
        }

        /// <summary>
        /// Tier-4 margin written as given; prices untouched.
        /// </summary>
        public void cambiarMargen4(decimal margen, bool margenSobreVenta, decimal pcompra)
        {
            //Cambiamos el margen.
            ProductoMargenVenta4 = margen;
        }

        /// <summary>
        /// Tier-5 margin written as given; prices untouched.
        /// </summary>
        public void cambiarMargen5(decimal margen, bool margenSobreVenta, decimal pcompra)
        {
            //Cambiamos el margen.
            ProductoMargenVenta5 = margen;
        }

        /// <summary>
        /// Tier-6 margin written as given; prices untouched.
        /// </summary>
        public void cambiarMargen6(decimal margen, bool margenSobreVenta, decimal pcompra)
        {
            //Cambiamos el margen.
            ProductoMargenVenta6 = margen;
        }
        /// <summary>
        /// Overwrites only ProductoStockDisponibleParaVenta with the given units; no other stock or
        /// price column is touched.
        /// </summary>
        public void cambiarDisponibilidad(decimal unidadesDisponibles)
        {
            ProductoStockDisponibleParaVenta = unidadesDisponibles; //no es necesario recalcular el resto, al ser sólo dispo
        }
        /// <summary>
        /// Assigns the family key code as given; nothing here checks that such a family exists or
        /// loads it.
        /// </summary>
        public void cambiarFamilia(string codFamilia)
        {
            ProductoFamiliaFk = codFamilia;
        }
        /// <summary>
        /// Fills default values and reconciles each sale tier's net and gross prices. When
        /// importando is true, for each tier the net flag wins over the gross flag, and a tier with
        /// neither flag is left alone. Otherwise the gross price is taken as the source for all six
        /// tiers. Rounding uses decimales, which defaults to 4. The last step rebuilds the purchase
        /// price with tax from the net cost.
        /// </summary>
        public void revisaCoherencia(bool margenSobreVenta, bool importando = false, bool incluyepvp1 = false, bool incluyepsiniva1 = false, bool incluyepvp2 = false, bool incluyepsiniva2 = false, bool incluyepvp3 = false, bool incluyepsiniva3 = false, bool incluyepvp4 = false, bool incluyepsiniva4 = false, bool incluyepvp5 = false, bool incluyepsiniva5 = false, bool incluyepvp6 = false, bool incluyepsiniva6 = false, int decimales = 4)
        {
            //Si este articulo vino de una importación y tiene precio SinIva priorizado lo respetaremos. En caso contrario aceptaremos por omisión el pvp.
            int valorivaporomision = 21;

            // A default rate of 21 is applied only when a rate is null, and an explicit 0 is kept.
            // These defaults must come before the fijar calls below, whose decimal conversions
            // throw on a null rate.
            if (ProductoPorcIvaVenta == null) ProductoPorcIvaVenta = valorivaporomision;
            if (ProductoPorcIvaCompra == null) ProductoPorcIvaCompra = valorivaporomision;
            if (ProductoPorcIvaVenta != null) ProductoPrecioCompra = ProductoPorcIvaVenta;

            // Import path. Each tier is decided on its own. If a tier's net flag is set, its
            // stored net price is kept and the gross price is recomputed, even when the gross flag
            // is also set. Example: incluyepsiniva2 and incluyepvp2 both true, net 100 at 21 %
            // gives PVP2 = 121.0000, whatever gross value was imported.
            if (importando)
            {
                if (incluyepsiniva1)
                {
                    // Feeds the entity's own net value back in, so only the gross side changes. A
                    // null net price is read as 0, which sets both sides to 0.
                    fijarPrecio_SinIva1(ProductoPrecioVenta1SinIva.GetValueOrDefault(), margenSobreVenta, decimales);
                }
                else if (incluyepvp1)
                {
                    // Keeps the imported gross price and derives the net one. This tier-1 path
                    // also stamps ProductoPrecioModifica.
                    fijarPVP1(ProductoPrecioVenta1.GetValueOrDefault(), margenSobreVenta, decimales);
                }

                // Tier 2 follows the same rule whatever happened to tier 1.
                if (incluyepsiniva2)
                {
                    // Net tier-2 price kept, gross tier-2 price recomputed.
                    fijarPrecio_SinIva2(ProductoPrecioVenta2SinIva.GetValueOrDefault(), margenSobreVenta, decimales);
                }
                else if (incluyepvp2)
                {
                    // Gross tier-2 price kept, net tier-2 price recomputed.
                    fijarPVP2(ProductoPrecioVenta2.GetValueOrDefault(), margenSobreVenta, decimales);
                }

                // Tier-3 choice, net flag first.
                if (incluyepsiniva3)
                {
                    // Net tier-3 price kept, gross tier-3 price recomputed.
                    fijarPrecio_SinIva3(ProductoPrecioVenta3SinIva.GetValueOrDefault(), margenSobreVenta, decimales);
                }
                else if (incluyepvp3)
                {
                    // Gross tier-3 price kept, net tier-3 price recomputed.
                    fijarPVP3(ProductoPrecioVenta3.GetValueOrDefault(), margenSobreVenta, decimales);
                }

                // Tier-4 choice, net flag first.
                if (incluyepsiniva4)
                {
                    // Net tier-4 price kept, gross tier-4 price recomputed.
                    fijarPrecio_SinIva4(ProductoPrecioVenta4SinIva.GetValueOrDefault(), margenSobreVenta, decimales);
                }
                else if (incluyepvp4)
                {
                    // Gross tier-4 price kept, net tier-4 price recomputed.
                    fijarPVP4(ProductoPrecioVenta4.GetValueOrDefault(), margenSobreVenta, decimales);
                }

                // Tier-5 choice, net flag first.
                if (incluyepsiniva5)
                {
                    // Net tier-5 price kept, gross tier-5 price recomputed.
                    fijarPrecio_SinIva5(ProductoPrecioVenta5SinIva.GetValueOrDefault(), margenSobreVenta, decimales);
                }
                else if (incluyepvp5)
                {
                    // Gross tier-5 price kept, net tier-5 price recomputed.
                    fijarPVP5(ProductoPrecioVenta5.GetValueOrDefault(), margenSobreVenta, decimales);
                }

                // Tier-6 choice, net flag first.
                if (incluyepsiniva6)
                {
                    // Net tier-6 price kept, gross tier-6 price recomputed.
                    fijarPrecio_SinIva6(ProductoPrecioVenta6SinIva.GetValueOrDefault(), margenSobreVenta, decimales);
                }
                else if (incluyepvp6)
                {
                    // Gross tier-6 price kept, net tier-6 price recomputed.
                    fijarPVP6(ProductoPrecioVenta6.GetValueOrDefault(), margenSobreVenta, decimales);
                }
            }
            else
            {
                // Outside an import, every tier's net price is rebuilt from its gross price. A
                // null gross price becomes 0 with a net of 0. Because fijarPVP1 stamps
                // ProductoPrecioModifica, every call down this path updates that column.
                fijarPVP1(ProductoPrecioVenta1.GetValueOrDefault(), margenSobreVenta, decimales);
                // Net tier-2 price rebuilt from the gross one.
                fijarPVP2(ProductoPrecioVenta2.GetValueOrDefault(), margenSobreVenta, decimales);
                // Net tier-3 price rebuilt from the gross one.
                fijarPVP3(ProductoPrecioVenta3.GetValueOrDefault(), margenSobreVenta, decimales);
                // Net tier-4 price rebuilt from the gross one.
                fijarPVP4(ProductoPrecioVenta4.GetValueOrDefault(), margenSobreVenta, decimales);
                // Net tier-5 price rebuilt from the gross one.
                fijarPVP5(ProductoPrecioVenta5.GetValueOrDefault(), margenSobreVenta, decimales);
                // Net tier-6 price rebuilt from the gross one.
                fijarPVP6(ProductoPrecioVenta6.GetValueOrDefault(), margenSobreVenta, decimales);
            }

            // A null or empty type code becomes "M"; a code made only of spaces has length above
            // zero and is kept.
            if (ProductoCodTipo != null)
            {
                // Empty string replaced with the default type code.
                if (ProductoCodTipo.Length == 0) ProductoCodTipo = "M";
            }
            else
            {
                // Null replaced with the same default type code.
                ProductoCodTipo = "M";
            }
            // Null blocking flags become false; explicit values are left as they are.
            if (ProductoBloqueadoCompra == null) ProductoBloqueadoCompra = false;
            // Same defaulting for the sale block flag.
            if (ProductoBloqueadoVenta == null) ProductoBloqueadoVenta = false;

            // Rebuilds the purchase price with tax from the net cost, without rounding, for
            // example 50 × 121 / 100 = 60.5 or 33.3333 × 1.21 = 40.333293. This runs last, so it
            // overwrites any earlier write to ProductoPrecioCompra in this method. With a null net
            // cost, the nullable arithmetic yields null.
            ProductoPrecioCompra = (ProductoPrecioCompraSinIva) * ((decimal)(100 + ProductoPorcIvaCompra) / 100);//y obviamente siempre hay precioivacompra
        }

        /// <summary>
        /// Writes only the six margin columns, computed from the net cost and each tier's net sale
        /// price; no price column changes. It uses the same formulas, zero checks and ×100 scaling
        /// as fijarSoloMargenes_Precio1, applied to each tier. Example on cost, with cost 80 and
        /// net tier-3 price 100: round(20/80, 4) = 0.25, stored as 25.
        /// </summary>
        public void Fija_Precio_Compra_Sin_Iva(bool margenSobreVenta)
        {
            // Stored as 9999900 once the final scaling runs.
            int sobreventa = 99999; //para evitar división por 0

            // Each tier tests its own gross price for zero (null counts as zero) and then stores
            // 100, which becomes 10000 after scaling. Otherwise it divides the shared net cost by
            // that tier's net price. Example: cost 75, net tier price 100 gives 1 − 0.75 = 0.25,
            // stored as 25.
            if (margenSobreVenta)
            {
                //El margen lo dice sobre el precio de venta.
                if (ProductoPrecioVenta1.GetValueOrDefault() == 0) ProductoMargenVenta1 = 100; else ProductoMargenVenta1 = 1 - Math.Round((ProductoPrecioCompraSinIva.GetValueOrDefault() / ProductoPrecioVenta1SinIva.GetValueOrDefault()),4);
                // Tier-2 margin on sale, with the same zero check on the gross price.
                if (ProductoPrecioVenta2.GetValueOrDefault() == 0) ProductoMargenVenta2 = 100; else ProductoMargenVenta2 = 1 - Math.Round((ProductoPrecioCompraSinIva.GetValueOrDefault() / ProductoPrecioVenta2SinIva.GetValueOrDefault()), 4);
                // Tier-3 margin on sale, with the same zero check on the gross price.
                if (ProductoPrecioVenta3.GetValueOrDefault() == 0) ProductoMargenVenta3 = 100; else ProductoMargenVenta3 = 1 - Math.Round((ProductoPrecioCompraSinIva.GetValueOrDefault() / ProductoPrecioVenta3SinIva.GetValueOrDefault()), 4); 				
                // Tier-4 margin on sale, with the same zero check on the gross price.
                if (ProductoPrecioVenta4.GetValueOrDefault() == 0) ProductoMargenVenta4 = 100; else ProductoMargenVenta4 = 1 - Math.Round((ProductoPrecioCompraSinIva.GetValueOrDefault() / ProductoPrecioVenta4SinIva.GetValueOrDefault()),4);
                // Tier-5 margin on sale, with the same zero check on the gross price.
                if (ProductoPrecioVenta5.GetValueOrDefault() == 0) ProductoMargenVenta5 = 100; else ProductoMargenVenta5 = 1 - Math.Round((ProductoPrecioCompraSinIva.GetValueOrDefault() / ProductoPrecioVenta5SinIva.GetValueOrDefault()),4);
                // Tier-6 margin on sale, with the same zero check on the gross price.
                if (ProductoPrecioVenta6.GetValueOrDefault() == 0) ProductoMargenVenta6 = 100; else ProductoMargenVenta6 = 1 - Math.Round((ProductoPrecioCompraSinIva.GetValueOrDefault() / ProductoPrecioVenta6SinIva.GetValueOrDefault()), 4);
            }
            else
            {
                //El margen lo dice sobre el precio de coste.
                if (ProductoPrecioCompraSinIva > 0)
                    ProductoMargenVenta1 = Math.Round(((ProductoPrecioVenta1SinIva.GetValueOrDefault() - (decimal)ProductoPrecioCompraSinIva) / (decimal)ProductoPrecioCompraSinIva),4);
                else
                    ProductoMargenVenta1 = sobreventa;

                // The positive-cost test is repeated for each tier. A null cost makes the lifted
                // comparison false, so it takes the fallback just as 0 does. Example: cost 40, net
                // tier-2 price 50 gives round(10/40, 4) = 0.25, stored as 25.
                if (ProductoPrecioCompraSinIva > 0)
                    ProductoMargenVenta2 = Math.Round(((ProductoPrecioVenta2SinIva.GetValueOrDefault() - (decimal)ProductoPrecioCompraSinIva) / (decimal)ProductoPrecioCompraSinIva), 4);
                else
                    ProductoMargenVenta2 = sobreventa;

                // Tier-3 margin on cost, with the same fallback.
                if (ProductoPrecioCompraSinIva > 0)
                    ProductoMargenVenta3 = Math.Round(((ProductoPrecioVenta3SinIva.GetValueOrDefault() - (decimal)ProductoPrecioCompraSinIva) / (decimal)ProductoPrecioCompraSinIva), 4);
                else
                    ProductoMargenVenta3 = sobreventa;

                // Tier-4 margin on cost, with the same fallback.
                if (ProductoPrecioCompraSinIva > 0)
                    ProductoMargenVenta4 = Math.Round(((ProductoPrecioVenta4SinIva.GetValueOrDefault() - (decimal)ProductoPrecioCompraSinIva) / (decimal)ProductoPrecioCompraSinIva), 4);
                else
                    ProductoMargenVenta4 = sobreventa;

                // Tier-5 margin on cost, with the same fallback.
                if (ProductoPrecioCompraSinIva > 0)
                    ProductoMargenVenta5 = Math.Round(((ProductoPrecioVenta5SinIva.GetValueOrDefault() - (decimal)ProductoPrecioCompraSinIva) / (decimal)ProductoPrecioCompraSinIva), 4);
                else
                    ProductoMargenVenta5 = sobreventa;

                // Tier-6 margin on cost, with the same fallback.
                if (ProductoPrecioCompraSinIva > 0)
                    ProductoMargenVenta6 = Math.Round(((ProductoPrecioVenta6SinIva.GetValueOrDefault() - (decimal)ProductoPrecioCompraSinIva) / (decimal)ProductoPrecioCompraSinIva), 4);
                else
                    ProductoMargenVenta6 = sobreventa;

            }

            // Scaling runs after both branches, so every stored margin is a percentage. Rounding
            // the fraction to 4 places first leaves at most 2 decimals, for example 0.6667 becomes
            // 66.67.
            ProductoMargenVenta1 = ProductoMargenVenta1 * 100;
            // Tier-2 fraction scaled to a percentage.
            ProductoMargenVenta2 = ProductoMargenVenta2 * 100;
            // Tier-3 fraction scaled to a percentage.
            ProductoMargenVenta3 = ProductoMargenVenta3 * 100;
            // Tier-4 fraction scaled to a percentage.
            ProductoMargenVenta4 = ProductoMargenVenta4 * 100;
            // Tier-5 fraction scaled to a percentage.
            ProductoMargenVenta5 = ProductoMargenVenta5 * 100;
            // Tier-6 fraction scaled to a percentage.
            ProductoMargenVenta6 = ProductoMargenVenta6 * 100;
        }
        #endregion
        #region ImplChecnicalForeigns
        /// <summary>
        /// Shopping-basket rows whose CestaCompraProdFk points at this product. The other child
        /// collections below follow the same lazy pattern.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpCestaCompraCollection ErpCestaCompraCollectionByCestaCompraProdFk
        {
            // The first access builds and caches the collection; later accesses return the cached
            // one without querying again.
            get
            {
                // Null means either never read or cleared through the setter; both cases trigger a
                // fresh build.
                if (_ErpCestaCompraCollectionByCestaCompraProdFk == null)
                {
                    _ErpCestaCompraCollectionByCestaCompraProdFk = new ErpCestaCompraCollection();
                    // The child uses the same named connection as this product, so its query and
                    // save go to the same database.
                    _ErpCestaCompraCollectionByCestaCompraProdFk.es.Connection.Name = this.es.Connection.Name;
                    // Registering for post-save means pending child changes are saved after this
                    // product, once ProductoId is known. The registration happens before the load,
                    // so an unsaved product still gets a registered, empty collection.
                    this.SetPostSave("ErpCestaCompraCollectionByCestaCompraProdFk", _ErpCestaCompraCollectionByCestaCompraProdFk);

                    // A product without an id, such as one not yet saved, gets an empty collection
                    // and no query. Rows added to it get their key in ApplyPostSaveKeys.
                    if (this.ProductoId != null)
                    {
                         // Filters on the child key column equal to this product's id.
                         _ErpCestaCompraCollectionByCestaCompraProdFk.Query.Where(_ErpCestaCompraCollectionByCestaCompraProdFk.Query.CestaCompraProdFk ==this.ProductoId);
                         // After loading, the key column name and value are recorded in the
                         // collection's fks dictionary.
                         _ErpCestaCompraCollectionByCestaCompraProdFk.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpCestaCompraCollectionByCestaCompraProdFk.fks).Add("cesta_compra_prod_fk", this.ProductoId);
                    }
                }
                // If ProductoId changes after the first read, this still returns the rows loaded
                // for the old id until the cache is cleared.
                return _ErpCestaCompraCollectionByCestaCompraProdFk;
            }

            // Accepts only null, which discards the cache; any other value throws.
            set
            {
                // Assigning a different collection is refused, so membership can only change
                // through the collection returned by the getter.
                if (value != null) throw new Exception("'value' Must be null");
                 
                // Clearing drops the post-save registration together with the cached rows, so
                // unsaved changes made through that collection are no longer saved with this
                // product. The next read reloads from the database.
                if (_ErpCestaCompraCollectionByCestaCompraProdFk != null)
                {
                    this.RemovePostSave("ErpCestaCompraCollectionByCestaCompraProdFk");
                    _ErpCestaCompraCollectionByCestaCompraProdFk = null;
                }			
            }
        }

        /// <summary>
        /// Combination rows whose ProductoFk equals this product's id, loaded and saved with the
        /// same lazy pattern.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpCombinacionProductoCollection ErpCombinacionProductoCollectionByProductoFk
        {
            get
            {
                if (_ErpCombinacionProductoCollectionByProductoFk == null)
                {
                    _ErpCombinacionProductoCollectionByProductoFk = new ErpCombinacionProductoCollection();
                    _ErpCombinacionProductoCollectionByProductoFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpCombinacionProductoCollectionByProductoFk", _ErpCombinacionProductoCollectionByProductoFk);

                    if (this.ProductoId != null)
                    {
                         _ErpCombinacionProductoCollectionByProductoFk.Query.Where(_ErpCombinacionProductoCollectionByProductoFk.Query.ProductoFk ==this.ProductoId);
                         _ErpCombinacionProductoCollectionByProductoFk.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpCombinacionProductoCollectionByProductoFk.fks).Add("producto_fk", this.ProductoId);
                    }
                }
                return _ErpCombinacionProductoCollectionByProductoFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpCombinacionProductoCollectionByProductoFk != null)
                {
                    this.RemovePostSave("ErpCombinacionProductoCollectionByProductoFk");
                    _ErpCombinacionProductoCollectionByProductoFk = null;
                }			
            }
        }

        /// <summary>
        /// Comparison rows linked through ComparativaProductoFk, with the same lazy load and
        /// post-save registration.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpComparativaObraCollection ErpComparativaObraCollectionByComparativaProductoFk
        {
            get
            {
                if (_ErpComparativaObraCollectionByComparativaProductoFk == null)
                {
                    _ErpComparativaObraCollectionByComparativaProductoFk = new ErpComparativaObraCollection();
                    _ErpComparativaObraCollectionByComparativaProductoFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpComparativaObraCollectionByComparativaProductoFk", _ErpComparativaObraCollectionByComparativaProductoFk);

                    if (this.ProductoId != null)
                    {
                         _ErpComparativaObraCollectionByComparativaProductoFk.Query.Where(_ErpComparativaObraCollectionByComparativaProductoFk.Query.ComparativaProductoFk ==this.ProductoId);
                         _ErpComparativaObraCollectionByComparativaProductoFk.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpComparativaObraCollectionByComparativaProductoFk.fks).Add("comparativa_producto_fk", this.ProductoId);
                    }
                }
                return _ErpComparativaObraCollectionByComparativaProductoFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpComparativaObraCollectionByComparativaProductoFk != null)
                {
                    this.RemovePostSave("ErpComparativaObraCollectionByComparativaProductoFk");
                    _ErpComparativaObraCollectionByComparativaProductoFk = null;
                }			
            }
        }

        /// <summary>
        /// The first of four views of the same works-configuration table, each keyed by a different
        /// column: ArtEmpleado, ArtGastos, ArtMaquinaria and ArtTercero. Each has its own cache, so
        /// a row that refers to this product in two columns appears in two collections.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpConfiguracionObrasCollection ErpConfiguracionObrasCollectionByArtEmpleado
        {
            get
            {
                if (_ErpConfiguracionObrasCollectionByArtEmpleado == null)
                {
                    _ErpConfiguracionObrasCollectionByArtEmpleado = new ErpConfiguracionObrasCollection();
                    _ErpConfiguracionObrasCollectionByArtEmpleado.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpConfiguracionObrasCollectionByArtEmpleado", _ErpConfiguracionObrasCollectionByArtEmpleado);

                    if (this.ProductoId != null)
                    {
                         // Filters on ArtEmpleado, the key column for this view.
                         _ErpConfiguracionObrasCollectionByArtEmpleado.Query.Where(_ErpConfiguracionObrasCollectionByArtEmpleado.Query.ArtEmpleado ==this.ProductoId);
                         _ErpConfiguracionObrasCollectionByArtEmpleado.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpConfiguracionObrasCollectionByArtEmpleado.fks).Add("art_empleado", this.ProductoId);
                    }
                }
                return _ErpConfiguracionObrasCollectionByArtEmpleado;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpConfiguracionObrasCollectionByArtEmpleado != null)
                {
                    this.RemovePostSave("ErpConfiguracionObrasCollectionByArtEmpleado");
                    _ErpConfiguracionObrasCollectionByArtEmpleado = null;
                }			
            }
        }

        /// <summary>
        /// Works-configuration rows keyed by ArtGastos.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpConfiguracionObrasCollection ErpConfiguracionObrasCollectionByArtGastos
        {
            get
            {
                if (_ErpConfiguracionObrasCollectionByArtGastos == null)
                {
                    _ErpConfiguracionObrasCollectionByArtGastos = new ErpConfiguracionObrasCollection();
                    _ErpConfiguracionObrasCollectionByArtGastos.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpConfiguracionObrasCollectionByArtGastos", _ErpConfiguracionObrasCollectionByArtGastos);

                    if (this.ProductoId != null)
                    {
                         // Filters on ArtGastos.
                         _ErpConfiguracionObrasCollectionByArtGastos.Query.Where(_ErpConfiguracionObrasCollectionByArtGastos.Query.ArtGastos ==this.ProductoId);
                         _ErpConfiguracionObrasCollectionByArtGastos.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpConfiguracionObrasCollectionByArtGastos.fks).Add("art_gastos", this.ProductoId);
                    }
                }
                return _ErpConfiguracionObrasCollectionByArtGastos;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpConfiguracionObrasCollectionByArtGastos != null)
                {
                    this.RemovePostSave("ErpConfiguracionObrasCollectionByArtGastos");
                    _ErpConfiguracionObrasCollectionByArtGastos = null;
                }			
            }
        }

        /// <summary>
        /// Works-configuration rows keyed by ArtMaquinaria.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpConfiguracionObrasCollection ErpConfiguracionObrasCollectionByArtMaquinaria
        {
            get
            {
                if (_ErpConfiguracionObrasCollectionByArtMaquinaria == null)
                {
                    _ErpConfiguracionObrasCollectionByArtMaquinaria = new ErpConfiguracionObrasCollection();
                    _ErpConfiguracionObrasCollectionByArtMaquinaria.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpConfiguracionObrasCollectionByArtMaquinaria", _ErpConfiguracionObrasCollectionByArtMaquinaria);

                    if (this.ProductoId != null)
                    {
                         // Filters on ArtMaquinaria.
                         _ErpConfiguracionObrasCollectionByArtMaquinaria.Query.Where(_ErpConfiguracionObrasCollectionByArtMaquinaria.Query.ArtMaquinaria ==this.ProductoId);
                         _ErpConfiguracionObrasCollectionByArtMaquinaria.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpConfiguracionObrasCollectionByArtMaquinaria.fks).Add("art_maquinaria", this.ProductoId);
                    }
                }
                return _ErpConfiguracionObrasCollectionByArtMaquinaria;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpConfiguracionObrasCollectionByArtMaquinaria != null)
                {
                    this.RemovePostSave("ErpConfiguracionObrasCollectionByArtMaquinaria");
                    _ErpConfiguracionObrasCollectionByArtMaquinaria = null;
                }			
            }
        }

        /// <summary>
        /// Works-configuration rows keyed by ArtTercero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpConfiguracionObrasCollection ErpConfiguracionObrasCollectionByArtTercero
        {
            get
            {
                if (_ErpConfiguracionObrasCollectionByArtTercero == null)
                {
                    _ErpConfiguracionObrasCollectionByArtTercero = new ErpConfiguracionObrasCollection();
                    _ErpConfiguracionObrasCollectionByArtTercero.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpConfiguracionObrasCollectionByArtTercero", _ErpConfiguracionObrasCollectionByArtTercero);

                    if (this.ProductoId != null)
                    {
                         // Filters on ArtTercero.
                         _ErpConfiguracionObrasCollectionByArtTercero.Query.Where(_ErpConfiguracionObrasCollectionByArtTercero.Query.ArtTercero ==this.ProductoId);
                         _ErpConfiguracionObrasCollectionByArtTercero.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpConfiguracionObrasCollectionByArtTercero.fks).Add("art_tercero", this.ProductoId);
                    }
                }
                return _ErpConfiguracionObrasCollectionByArtTercero;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpConfiguracionObrasCollectionByArtTercero != null)
                {
                    this.RemovePostSave("ErpConfiguracionObrasCollectionByArtTercero");
                    _ErpConfiguracionObrasCollectionByArtTercero = null;
                }			
            }
        }

        /// <summary>
        /// Series breakdown rows linked through IdArtDesglosado.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpDesgloseSerieCollection ErpDesgloseSerieCollectionByIdArtDesglosado
        {
            get
            {
                if (_ErpDesgloseSerieCollectionByIdArtDesglosado == null)
                {
                    _ErpDesgloseSerieCollectionByIdArtDesglosado = new ErpDesgloseSerieCollection();
                    _ErpDesgloseSerieCollectionByIdArtDesglosado.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpDesgloseSerieCollectionByIdArtDesglosado", _ErpDesgloseSerieCollectionByIdArtDesglosado);

                    if (this.ProductoId != null)
                    {
                         _ErpDesgloseSerieCollectionByIdArtDesglosado.Query.Where(_ErpDesgloseSerieCollectionByIdArtDesglosado.Query.IdArtDesglosado ==this.ProductoId);
                         _ErpDesgloseSerieCollectionByIdArtDesglosado.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpDesgloseSerieCollectionByIdArtDesglosado.fks).Add("id_art_desglosado", this.ProductoId);
                    }
                }
                return _ErpDesgloseSerieCollectionByIdArtDesglosado;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpDesgloseSerieCollectionByIdArtDesglosado != null)
                {
                    this.RemovePostSave("ErpDesgloseSerieCollectionByIdArtDesglosado");
                    _ErpDesgloseSerieCollectionByIdArtDesglosado = null;
                }			
            }
        }

        /// <summary>
        /// ABC statistics rows linked through EstadisticaProdFk.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpEstadisticasAbcCollection ErpEstadisticasAbcCollectionByEstadisticaProdFk
        {
            get
            {
                if (_ErpEstadisticasAbcCollectionByEstadisticaProdFk == null)
                {
                    _ErpEstadisticasAbcCollectionByEstadisticaProdFk = new ErpEstadisticasAbcCollection();
                    _ErpEstadisticasAbcCollectionByEstadisticaProdFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpEstadisticasAbcCollectionByEstadisticaProdFk", _ErpEstadisticasAbcCollectionByEstadisticaProdFk);

                    if (this.ProductoId != null)
                    {
                         _ErpEstadisticasAbcCollectionByEstadisticaProdFk.Query.Where(_ErpEstadisticasAbcCollectionByEstadisticaProdFk.Query.EstadisticaProdFk ==this.ProductoId);
                         _ErpEstadisticasAbcCollectionByEstadisticaProdFk.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpEstadisticasAbcCollectionByEstadisticaProdFk.fks).Add("estadistica_prod_fk", this.ProductoId);
                    }
                }
                return _ErpEstadisticasAbcCollectionByEstadisticaProdFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpEstadisticasAbcCollectionByEstadisticaProdFk != null)
                {
                    this.RemovePostSave("ErpEstadisticasAbcCollectionByEstadisticaProdFk");
                    _ErpEstadisticasAbcCollectionByEstadisticaProdFk = null;
                }			
            }
        }

        /// <summary>
        /// Deactivation history rows linked through ProductoFk.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpHistorialDesactivadoCollection ErpHistorialDesactivadoCollectionByProductoFk
        {
            get
            {
                if (_ErpHistorialDesactivadoCollectionByProductoFk == null)
                {
                    _ErpHistorialDesactivadoCollectionByProductoFk = new ErpHistorialDesactivadoCollection();
                    _ErpHistorialDesactivadoCollectionByProductoFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpHistorialDesactivadoCollectionByProductoFk", _ErpHistorialDesactivadoCollectionByProductoFk);

                    if (this.ProductoId != null)
                    {
                         _ErpHistorialDesactivadoCollectionByProductoFk.Query.Where(_ErpHistorialDesactivadoCollectionByProductoFk.Query.ProductoFk ==this.ProductoId);
                         _ErpHistorialDesactivadoCollectionByProductoFk.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpHistorialDesactivadoCollectionByProductoFk.fks).Add("producto_fk", this.ProductoId);
                    }
                }
                return _ErpHistorialDesactivadoCollectionByProductoFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpHistorialDesactivadoCollectionByProductoFk != null)
                {
                    this.RemovePostSave("ErpHistorialDesactivadoCollectionByProductoFk");
                    _ErpHistorialDesactivadoCollectionByProductoFk = null;
                }			
            }
        }

        /// <summary>
        /// Fixed-asset rows linked through ProductoFk.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpInmovilizadoCollection ErpInmovilizadoCollectionByProductoFk
        {
            get
            {
                if (_ErpInmovilizadoCollectionByProductoFk == null)
                {
                    _ErpInmovilizadoCollectionByProductoFk = new ErpInmovilizadoCollection();
                    _ErpInmovilizadoCollectionByProductoFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpInmovilizadoCollectionByProductoFk", _ErpInmovilizadoCollectionByProductoFk);

                    if (this.ProductoId != null)
                    {
                         _ErpInmovilizadoCollectionByProductoFk.Query.Where(_ErpInmovilizadoCollectionByProductoFk.Query.ProductoFk ==this.ProductoId);
                         _ErpInmovilizadoCollectionByProductoFk.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpInmovilizadoCollectionByProductoFk.fks).Add("producto_fk", this.ProductoId);
                    }
                }
                return _ErpInmovilizadoCollectionByProductoFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpInmovilizadoCollectionByProductoFk != null)
                {
                    this.RemovePostSave("ErpInmovilizadoCollectionByProductoFk");
                    _ErpInmovilizadoCollectionByProductoFk = null;
                }			
            }
        }

        /// <summary>
        /// Service master rows linked through ProductoFk.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpMaestroServiciosCollection ErpMaestroServiciosCollectionByProductoFk
        {
            get
            {
                if (_ErpMaestroServiciosCollectionByProductoFk == null)
                {
                    _ErpMaestroServiciosCollectionByProductoFk = new ErpMaestroServiciosCollection();
                    _ErpMaestroServiciosCollectionByProductoFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpMaestroServiciosCollectionByProductoFk", _ErpMaestroServiciosCollectionByProductoFk);

                    if (this.ProductoId != null)
                    {
                         _ErpMaestroServiciosCollectionByProductoFk.Query.Where(_ErpMaestroServiciosCollectionByProductoFk.Query.ProductoFk ==this.ProductoId);
                         _ErpMaestroServiciosCollectionByProductoFk.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpMaestroServiciosCollectionByProductoFk.fks).Add("producto_fk", this.ProductoId);
                    }
                }
                return _ErpMaestroServiciosCollectionByProductoFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpMaestroServiciosCollectionByProductoFk != null)
                {
                    this.RemovePostSave("ErpMaestroServiciosCollectionByProductoFk");
                    _ErpMaestroServiciosCollectionByProductoFk = null;
                }			
            }
        }

        /// <summary>
        /// Warehouse request lines linked through PeticionLineaProdFk.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpPeticionAlmacenLineasCollection ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk
        {
            get
            {
                if (_ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk == null)
                {
                    _ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk = new ErpPeticionAlmacenLineasCollection();
                    _ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk", _ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk);

                    if (this.ProductoId != null)
                    {
                         _ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk.Query.Where(_ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk.Query.PeticionLineaProdFk ==this.ProductoId);
                         _ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk.Query.Load();
						 ((esSerializableDictionary<string, object>)_ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk.fks).Add("peticion_linea_prod_fk", this.ProductoId);
                    }
                }
                return _ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");
                 
                if (_ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk != null)
                {
                    this.RemovePostSave("ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk");
                    _ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk = null;
                }			
            }
        }

        /// <summary>
        /// Parent classification loaded lazily through ProductoClasAlm. A null key returns null
        /// without querying. Once cached, the object is not reloaded if ProductoClasAlm is later
        /// changed directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public BusinessObjects.ErpClasificacionAlmacen UpToErpClasificacionAlmacenByProductoClasAlm
        {
            get
            {
                if (_UpToErpClasificacionAlmacenByProductoClasAlm == null && ProductoClasAlm != null)
                {
                    _UpToErpClasificacionAlmacenByProductoClasAlm = new ErpClasificacionAlmacen();
                    _UpToErpClasificacionAlmacenByProductoClasAlm.es.Connection.Name = this.es.Connection.Name;
                    // Registered for pre-save, so a pending change to the parent is saved before
                    // this product and its key can then be copied in ApplyPreSaveKeys.
                    this.SetPreSave("UpToErpClasificacionAlmacenByProductoClasAlm", _UpToErpClasificacionAlmacenByProductoClasAlm);
    				// Looks up the parent whose ClasAlmId equals this product's key value.
    				_UpToErpClasificacionAlmacenByProductoClasAlm.Query.Where(_UpToErpClasificacionAlmacenByProductoClasAlm.Query.ClasAlmId ==this.ProductoClasAlm);
                    _UpToErpClasificacionAlmacenByProductoClasAlm.Query.Load();
                }
                return _UpToErpClasificacionAlmacenByProductoClasAlm;
            }
            
            // Any previous pre-save registration is removed first, so at most one parent object
            // per relation is pending.
            set
            {
                this.RemovePreSave("UpToErpClasificacionAlmacenByProductoClasAlm");
                

				if(value == null)
                {
                    // Null clears both the key column and the cached parent.
                    this.ProductoClasAlm = null;
                    _UpToErpClasificacionAlmacenByProductoClasAlm = null;
                }
                else
                {
                    // The key is copied now. If the parent is still unsaved, ApplyPreSaveKeys
                    // copies it again at save time.
                    this.ProductoClasAlm = value.ClasAlmId;
                    _UpToErpClasificacionAlmacenByProductoClasAlm = value;
                    this.SetPreSave("UpToErpClasificacionAlmacenByProductoClasAlm", _UpToErpClasificacionAlmacenByProductoClasAlm);
                }
				
            }
        }

        /// <summary>
        /// Default supplier agreement, loaded through ProductoPactoDefectoFk and matched on
        /// IdPacto, with the same lazy pre-save pattern.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public BusinessObjects.ErpProveedorPacto UpToErpProveedorPactoByProductoPactoDefectoFk
        {
            get
            {
                if (_UpToErpProveedorPactoByProductoPactoDefectoFk == null && ProductoPactoDefectoFk != null)
                {
                    _UpToErpProveedorPactoByProductoPactoDefectoFk = new ErpProveedorPacto();
                    _UpToErpProveedorPactoByProductoPactoDefectoFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpProveedorPactoByProductoPactoDefectoFk", _UpToErpProveedorPactoByProductoPactoDefectoFk);
    				_UpToErpProveedorPactoByProductoPactoDefectoFk.Query.Where(_UpToErpProveedorPactoByProductoPactoDefectoFk.Query.IdPacto ==this.ProductoPactoDefectoFk);
                    _UpToErpProveedorPactoByProductoPactoDefectoFk.Query.Load();
                }
                return _UpToErpProveedorPactoByProductoPactoDefectoFk;
            }
            
            set
            {
                // Drops any earlier pending agreement before storing the new one.
                this.RemovePreSave("UpToErpProveedorPactoByProductoPactoDefectoFk");
                

				if(value == null)
                {
                    this.ProductoPactoDefectoFk = null;
                    _UpToErpProveedorPactoByProductoPactoDefectoFk = null;
                }
                else
                {
                    // Copies the agreement key now; ApplyPreSaveKeys refreshes it on save.
                    this.ProductoPactoDefectoFk = value.IdPacto;
                    _UpToErpProveedorPactoByProductoPactoDefectoFk = value;
                    this.SetPreSave("UpToErpProveedorPactoByProductoPactoDefectoFk", _UpToErpProveedorPactoByProductoPactoDefectoFk);
                }
				
            }
        }

        /// <summary>
        /// Withholding record loaded through ProductoRetencionFk and matched on Id, with the same
        /// lazy pre-save pattern.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public BusinessObjects.ErpRetencion UpToErpRetencionByProductoRetencionFk
        {
            get
            {
                if (_UpToErpRetencionByProductoRetencionFk == null && ProductoRetencionFk != null)
                {
                    _UpToErpRetencionByProductoRetencionFk = new ErpRetencion();
                    _UpToErpRetencionByProductoRetencionFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpRetencionByProductoRetencionFk", _UpToErpRetencionByProductoRetencionFk);
    				_UpToErpRetencionByProductoRetencionFk.Query.Where(_UpToErpRetencionByProductoRetencionFk.Query.Id ==this.ProductoRetencionFk);
                    _UpToErpRetencionByProductoRetencionFk.Query.Load();
                }
                return _UpToErpRetencionByProductoRetencionFk;
            }
            
            set
            {
                // Drops any earlier pending withholding before storing the new one.
                this.RemovePreSave("UpToErpRetencionByProductoRetencionFk");
                

				if(value == null)
                {
                    this.ProductoRetencionFk = null;
                    _UpToErpRetencionByProductoRetencionFk = null;
                }
                else
                {
                    // Copies the withholding key now; ApplyPreSaveKeys refreshes it on save.
                    this.ProductoRetencionFk = value.Id;
                    _UpToErpRetencionByProductoRetencionFk = value;
                    this.SetPreSave("UpToErpRetencionByProductoRetencionFk", _UpToErpRetencionByProductoRetencionFk);
                }
				
            }
        }
		#endregion
		
		#region ImplHierarchicalProperties

        /// <summary>
        /// Describes the 13 child collections, each with a sample element of its item type, as
        /// navigable properties of this entity. ErpConfiguracionObrasCollection appears four times,
        /// once per key column. The three parent references are not listed.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

            props.Add(new esPropertyDescriptor(this, "ErpCestaCompraCollectionByCestaCompraProdFk", typeof(ErpCestaCompraCollection), new ErpCestaCompra()));
            props.Add(new esPropertyDescriptor(this, "ErpCombinacionProductoCollectionByProductoFk", typeof(ErpCombinacionProductoCollection), new ErpCombinacionProducto()));
            props.Add(new esPropertyDescriptor(this, "ErpComparativaObraCollectionByComparativaProductoFk", typeof(ErpComparativaObraCollection), new ErpComparativaObra()));
            props.Add(new esPropertyDescriptor(this, "ErpConfiguracionObrasCollectionByArtEmpleado", typeof(ErpConfiguracionObrasCollection), new ErpConfiguracionObras()));
            props.Add(new esPropertyDescriptor(this, "ErpConfiguracionObrasCollectionByArtGastos", typeof(ErpConfiguracionObrasCollection), new ErpConfiguracionObras()));
            props.Add(new esPropertyDescriptor(this, "ErpConfiguracionObrasCollectionByArtMaquinaria", typeof(ErpConfiguracionObrasCollection), new ErpConfiguracionObras()));
            props.Add(new esPropertyDescriptor(this, "ErpConfiguracionObrasCollectionByArtTercero", typeof(ErpConfiguracionObrasCollection), new ErpConfiguracionObras()));
            props.Add(new esPropertyDescriptor(this, "ErpDesgloseSerieCollectionByIdArtDesglosado", typeof(ErpDesgloseSerieCollection), new ErpDesgloseSerie()));
            props.Add(new esPropertyDescriptor(this, "ErpEstadisticasAbcCollectionByEstadisticaProdFk", typeof(ErpEstadisticasAbcCollection), new ErpEstadisticasAbc()));
            props.Add(new esPropertyDescriptor(this, "ErpHistorialDesactivadoCollectionByProductoFk", typeof(ErpHistorialDesactivadoCollection), new ErpHistorialDesactivado()));
            props.Add(new esPropertyDescriptor(this, "ErpInmovilizadoCollectionByProductoFk", typeof(ErpInmovilizadoCollection), new ErpInmovilizado()));
            props.Add(new esPropertyDescriptor(this, "ErpMaestroServiciosCollectionByProductoFk", typeof(ErpMaestroServiciosCollection), new ErpMaestroServicios()));
            props.Add(new esPropertyDescriptor(this, "ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk", typeof(ErpPeticionAlmacenLineasCollection), new ErpPeticionAlmacenLineas()));

            return props;
        }
		#endregion

        #region ImplMultipleForeigns
        /// <summary>
        /// At save time, copies each cached parent's current key into this product's key column, so
        /// a parent saved just before picks up its newly set key. Deleted products are skipped, and
        /// a parent that was never read (null cache) leaves its column alone.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
            if (!this.es.IsDeleted && this._UpToErpClasificacionAlmacenByProductoClasAlm != null)
            {
                this.ProductoClasAlm = this._UpToErpClasificacionAlmacenByProductoClasAlm.ClasAlmId;
			}
            if (!this.es.IsDeleted && this._UpToErpProveedorPactoByProductoPactoDefectoFk != null)
            {
                this.ProductoPactoDefectoFk = this._UpToErpProveedorPactoByProductoPactoDefectoFk.IdPacto;
			}
            if (!this.es.IsDeleted && this._UpToErpRetencionByProductoRetencionFk != null)
            {
                this.ProductoRetencionFk = this._UpToErpRetencionByProductoRetencionFk.Id;
			}
        }

        #endregion

        #region ImplMultipleForeignsKeys
        /// <summary>
        /// After this product is saved, stamps its ProductoId into every newly added row of each
        /// collection that has been read. Rows that were already stored keep their key, and
        /// collections never read are skipped. Example: a new product gets its id on insert, and a
        /// basket row added through the getter then gets CestaCompraProdFk set before it is saved.
        /// </summary>
        protected override void ApplyPostSaveKeys()
        {
            if (this._ErpCestaCompraCollectionByCestaCompraProdFk != null)
            {
                foreach(ErpCestaCompra obj in this._ErpCestaCompraCollectionByCestaCompraProdFk)
                {
                    if (obj.es.IsAdded) 
					{
						obj.CestaCompraProdFk = this.ProductoId;
					}
                }
            }
            if (this._ErpCombinacionProductoCollectionByProductoFk != null)
            {
                foreach(ErpCombinacionProducto obj in this._ErpCombinacionProductoCollectionByProductoFk)
                {
                    if (obj.es.IsAdded) 
					{
						obj.ProductoFk = this.ProductoId;
					}
                }
            }
            if (this._ErpComparativaObraCollectionByComparativaProductoFk != null)
            {
                foreach(ErpComparativaObra obj in this._ErpComparativaObraCollectionByComparativaProductoFk)
                {
                    if (obj.es.IsAdded) 
					{
						obj.ComparativaProductoFk = this.ProductoId;
					}
                }
            }
            if (this._ErpConfiguracionObrasCollectionByArtEmpleado != null)
            {
                foreach(ErpConfiguracionObras obj in this._ErpConfiguracionObrasCollectionByArtEmpleado)
                {
                    if (obj.es.IsAdded) 
					{
						obj.ArtEmpleado = this.ProductoId;
					}
                }
            }
            if (this._ErpConfiguracionObrasCollectionByArtGastos != null)
            {
                foreach(ErpConfiguracionObras obj in this._ErpConfiguracionObrasCollectionByArtGastos)
                {
                    if (obj.es.IsAdded) 
					{
						obj.ArtGastos = this.ProductoId;
					}
                }
            }
            if (this._ErpConfiguracionObrasCollectionByArtMaquinaria != null)
            {
                foreach(ErpConfiguracionObras obj in this._ErpConfiguracionObrasCollectionByArtMaquinaria)
                {
                    if (obj.es.IsAdded) 
					{
						obj.ArtMaquinaria = this.ProductoId;
					}
                }
            }
            if (this._ErpConfiguracionObrasCollectionByArtTercero != null)
            {
                foreach(ErpConfiguracionObras obj in this._ErpConfiguracionObrasCollectionByArtTercero)
                {
                    if (obj.es.IsAdded) 
					{
						obj.ArtTercero = this.ProductoId;
					}
                }
            }
            if (this._ErpDesgloseSerieCollectionByIdArtDesglosado != null)
            {
                foreach(ErpDesgloseSerie obj in this._ErpDesgloseSerieCollectionByIdArtDesglosado)
                {
                    if (obj.es.IsAdded) 
					{
						obj.IdArtDesglosado = this.ProductoId;
					}
                }
            }
            if (this._ErpEstadisticasAbcCollectionByEstadisticaProdFk != null)
            {
                foreach(ErpEstadisticasAbc obj in this._ErpEstadisticasAbcCollectionByEstadisticaProdFk)
                {
                    if (obj.es.IsAdded) 
					{
						obj.EstadisticaProdFk = this.ProductoId;
					}
                }
            }
            if (this._ErpHistorialDesactivadoCollectionByProductoFk != null)
            {
                foreach(ErpHistorialDesactivado obj in this._ErpHistorialDesactivadoCollectionByProductoFk)
                {
                    if (obj.es.IsAdded) 
					{
						obj.ProductoFk = this.ProductoId;
					}
                }
            }
            if (this._ErpInmovilizadoCollectionByProductoFk != null)
            {
                foreach(ErpInmovilizado obj in this._ErpInmovilizadoCollectionByProductoFk)
                {
                    if (obj.es.IsAdded) 
					{
						obj.ProductoFk = this.ProductoId;
					}
                }
            }
            if (this._ErpMaestroServiciosCollectionByProductoFk != null)
            {
                foreach(ErpMaestroServicios obj in this._ErpMaestroServiciosCollectionByProductoFk)
                {
                    if (obj.es.IsAdded) 
					{
						obj.ProductoFk = this.ProductoId;
					}
                }
            }
            if (this._ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk != null)
            {
                foreach(ErpPeticionAlmacenLineas obj in this._ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk)
                {
                    if (obj.es.IsAdded) 
					{
						obj.PeticionLineaProdFk = this.ProductoId;
					}
                }
            }
        }

        protected override void ApplyPostOneSaveKeys()
        {
        }
        #endregion
		
		#region ImplInstanceAndQuery
        
        public ErpProducto()
        {
        }
        
        /// <summary>
        /// Builds the entity over an existing DataRow through the base constructor.
        /// </summary>
        public ErpProducto(DataRow row) : base(row)
        {
        }
        
        /// <summary>
        /// Column and table metadata come from ErpProductoMetadata.Meta().
        /// </summary>
        protected override IMetadata Meta
        { 
			get { return ErpProductoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shares the same query field as the Query property, so conditions set through either one
		/// apply to both.
		/// </summary>
		protected override esErpProductoQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                query = new ErpProductoQuery();
				// InitQuery ties the new query to this entity before it is used.
				this.InitQuery(query);
            }
            return this.query;
        }
        /// <summary>
        /// Browsable(false) keeps the query out of designer property grids. A query is created and
        /// bound to this entity on first access.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ErpProductoQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpProductoQuery();
                    InitQuery(query);
                }
                return this.query;
            }
        }
        /// <summary>
        /// Discards the cached query and its conditions so the next access builds a fresh one; data
        /// already loaded stays.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Replaces the cached query with the caller's, binds it to this entity and loads through
        /// it, returning the bool from Query.Load. The query stays cached afterwards.
        /// </summary>
        public bool Load(ErpProductoQuery query)
        {
            this.query = query;
            this.InitQuery(query);
            return this.Query.Load();
        }

        /// <summary>Loads by the entity's own Query, as the callers build it with Query.Where.</summary>
        public bool Load()
        {
            return this.Query.Load();
        }
		#endregion

        #region ImplPrivateProperties
        
        /// <summary>
        /// Cache fields for the 13 child collections. Null means not read yet or cleared through
        /// the setter, and ApplyPostSaveKeys skips null caches. The ErpConfiguracionObras type has
        /// four separate fields, one per key column.
        /// </summary>
        private ErpCestaCompraCollection _ErpCestaCompraCollectionByCestaCompraProdFk;
        private ErpCombinacionProductoCollection _ErpCombinacionProductoCollectionByProductoFk;
        private ErpComparativaObraCollection _ErpComparativaObraCollectionByComparativaProductoFk;
        private ErpConfiguracionObrasCollection _ErpConfiguracionObrasCollectionByArtEmpleado;
        private ErpConfiguracionObrasCollection _ErpConfiguracionObrasCollectionByArtGastos;
        private ErpConfiguracionObrasCollection _ErpConfiguracionObrasCollectionByArtMaquinaria;
        private ErpConfiguracionObrasCollection _ErpConfiguracionObrasCollectionByArtTercero;
        private ErpDesgloseSerieCollection _ErpDesgloseSerieCollectionByIdArtDesglosado;
        private ErpEstadisticasAbcCollection _ErpEstadisticasAbcCollectionByEstadisticaProdFk;
        private ErpHistorialDesactivadoCollection _ErpHistorialDesactivadoCollectionByProductoFk;
        private ErpInmovilizadoCollection _ErpInmovilizadoCollectionByProductoFk;
        private ErpMaestroServiciosCollection _ErpMaestroServiciosCollectionByProductoFk;
        private ErpPeticionAlmacenLineasCollection _ErpPeticionAlmacenLineasCollectionByPeticionLineaProdFk;

		#endregion
     
		/// <summary>
		/// Single query cache read and written by Query, GetDynamicQuery, QueryReset and both Load
		/// overloads.
		/// </summary>
		private ErpProductoQuery query;
		
	}

}
