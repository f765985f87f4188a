/*
 * Collection of stock accumulator rows, plus static helpers that keep per-product, per-warehouse
 * and per-period totals in step with stock movements. Stocks reads the period "99" rows of the
 * current year and returns real and virtual stock. CrearAcumuladoEntrada applies an incoming
 * movement to the matching row or creates one, saves it, then repeats for warehouse "-1".
 * DeshacerMovimiento reverses an entry (type 1) or exit (type 2), repeating for "-1" before it
 * saves. Each helper builds its own collection and filters through that collection's lazily
 * created query; the remaining members connect the collection to EntitySpaces metadata, entity
 * creation and typed enumeration.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpAcumuladoCollection")]
	public class ErpAcumuladoCollection : esErpAcumuladoCollection, IEnumerable<ErpAcumulado>
	{
        /// <summary>
        /// Created on first use by Query or GetDynamicQuery, replaced by Load and cleared by
        /// QueryReset, so all of them share one query object.
        /// </summary>
        private ErpAcumuladoQuery query;
        
        /// <summary>
        /// Filters by product, warehouse, period "99" and the current calendar year as text, then
        /// returns both stock figures; when Load returns false both outputs are 0.
        /// </summary>
        public static void Stocks(string codProducto, string codAlmacen, out decimal stockreal, out decimal stockvirtual)
        {
            ErpAcumuladoCollection col = new ErpAcumuladoCollection();
            col.Query.Where(col.Query.AcumuladoCodProducto.Equal(codProducto) & 
                            col.Query.AcumuladoCodAlmacen.Equal(codAlmacen)  & 
                            col.Query.AcumuladoPeriodo.Equal("99") & 
                            col.Query.AcumuladoEjercicio.Equal(DateTime.Now.Year.ToString()));
            
            if (col.Query.Load())
            {
                // With several matching rows the stocks are summed, with nulls counted as 0 (rows
                // with StockReal 5 and null give 5); otherwise col[0] is read, which relies on a
                // successful Load having produced a row.
                if (col.Count > 1)
                {
                    stockreal = 0;
                    stockvirtual = 0;
                    foreach (ErpAcumulado cum in col)
                    {
                        stockreal += cum.AcumuladoStockReal ?? 0;
                        stockvirtual += cum.AcumuladoStockVirtual ?? 0;
                    }
                }
                else
                {
                    stockreal = col[0].AcumuladoStockReal ?? 0;
                    stockvirtual = col[0].AcumuladoStockVirtual ?? 0;
                }
            }
            else
            {
                stockreal = 0;
                stockvirtual = 0;
            }
        }

        /// <summary>
        /// Reverses one movement on the row matching warehouse (or "-1" when almacenMenosUno),
        /// product, the movement's year, the given period and lot; only col[0] is changed, and true
        /// is returned on every path, including when nothing matched.
        /// </summary>
        internal static bool DeshacerMovimiento(ErpMovimiento mov, string periodo, bool almacenMenosUno)
        {
            ErpAcumuladoCollection col = new ErpAcumuladoCollection();
            //el almacen general un -1 
            if (almacenMenosUno)
            {
                // "-1" is the general warehouse that mirrors the totals of every specific
                // warehouse.
                col.Query.Where(col.Query.AcumuladoCodAlmacen.Equal("-1"));
            }
            else
            {
                col.Query.Where(col.Query.AcumuladoCodAlmacen.Equal(mov.MovimientoCodAlmacen));
            }
            col.Query.Where(col.Query.AcumuladoCodProducto.Equal(mov.MovimientoCodigoProducto));
            col.Query.Where(col.Query.AcumuladoEjercicio.Equal(mov.MovimientoEjercicio));
            col.Query.Where(col.Query.AcumuladoPeriodo.Equal(periodo));
            // An empty lot is stored as a single space, the same default that
            // acumuladoNumericosACero writes.
            if (mov.MovimientoLoteProducto == "") //no se registra el lote
                col.Query.Where(col.Query.AcumuladoLote.Equal(" "));
            else
                col.Query.Where(col.Query.AcumuladoLote.Equal(mov.MovimientoLoteProducto));
            if (col.Query.Load())
            {
                // A null or unknown movement type changes no field, but the "-1" pass and the save
                // below still run.
                switch (mov.MovimientoTipo ?? 0)
                {
                    case 1: //entrada
                        // Real entry: removes the units from TotalEntrada and backs the movement's
                        // cost out of the weighted average price.
                        if (mov.MovimientoEstadoFk == 0) // es real
                        {
                            col[0].AcumuladoTotalEntrada = (col[0].AcumuladoTotalEntrada ?? 0) - (mov.MovimientoUnidadEntrada ?? 0);
                            // Example: a total of 10 at average 4 and undoing 2 units at cost 5
                            // leaves a total of 8 and an average of (4*10 - 2*5)/8 = 3.75; a new
                            // total of 0 sets the price to 0 instead of dividing.
                            decimal importe = (col[0].AcumuladoTotalEntrada ?? 0) == 0 ? 0 : ((col[0].AcumuladoPrecioMedioEntrada ?? 0) * ((col[0].AcumuladoTotalEntrada ?? 0) + (mov.MovimientoUnidadEntrada ?? 0)) - (mov.MovimientoUnidadEntrada ?? 0) * (mov.MovimientoPrecioCosteEntrada ?? 0)) / (col[0].AcumuladoTotalEntrada ?? 0);
                            col[0].AcumuladoPrecioMedioEntrada = importe;
                            col[0].AcumuladoImporteEntrada = (col[0].AcumuladoImporteEntrada ?? 0) - (mov.MovimientoUnidadEntrada ?? 0) * (mov.MovimientoPrecioCosteEntrada ?? 0);

                            //last entry
                            if (col[0].AcumuladoFechaUltEntrada != null && col[0].AcumuladoFechaUltEntrada == mov.MovimientoFechaEntrada)
                            {
                                // compras
                                if (mov.MovimientoTipoMovimiento == "1")
                                {
                                    // Purchase totals are reversed only when the row's last entry
                                    // date equals the movement's entry date and the movement code
                                    // is "1"; PMCP is recomputed as |importe/total| only for a
                                    // nonzero total, otherwise the old value stays.
                                    col[0].AcumuladoTotalCompras = (col[0].AcumuladoTotalCompras ?? 0) - (mov.MovimientoUnidadEntrada ?? 0);
                                    col[0].AcumuladoImporteCompras = (col[0].AcumuladoImporteCompras ?? 0) - (mov.MovimientoImporteEntrada ?? 0);

                                    if ((col[0].AcumuladoTotalCompras ?? 0) != 0)
                                        col[0].AcumuladoPmcp = Math.Abs((col[0].AcumuladoImporteCompras ?? 0) / (col[0].AcumuladoTotalCompras ?? 0));
                                }
                            }
                        }

                        // State 0 takes the units off real stock and state 1 takes them off
                        // virtual stock; a null or other state changes neither.
                        if (mov.MovimientoEstadoFk == 0) //es real
                        {
                            col[0].AcumuladoStockReal = (col[0].AcumuladoStockReal ?? 0) - (mov.MovimientoUnidadEntrada ?? 0);
                        }
                        if ((mov.MovimientoEstadoFk ?? 0) == 1)  // es pendiente
                        { 
                            col[0].AcumuladoStockVirtual = (col[0].AcumuladoStockVirtual ?? 0) - (mov.MovimientoUnidadEntrada ?? 0);
                        }
                        // Flags the row so its figures get recalculated.
                        col[0].AcumuladoStatusRecalculo = true;
                        break;
                    // Exit: the units go back onto real or virtual stock, depending on the state.
                    case 2: //salida
                        if (mov.MovimientoEstadoFk == 0) //es real 
                        {
                            col[0].AcumuladoStockReal = (col[0].AcumuladoStockReal ?? 0) + (mov.MovimientoUnidadSalida ?? 0);
                        }
                        else
                        { 
                            if ((mov.MovimientoEstadoFk ?? 0) == 1) // es pendiente
                            { 
                                col[0].AcumuladoStockVirtual = (col[0].AcumuladoStockVirtual ?? 0) + (mov.MovimientoUnidadSalida ?? 0);
                            }
                        }

                        if (mov.MovimientoEstadoFk == 0) //es real 
                        {
                            // These two lines do not coalesce the stored value, so a null
                            // ImporteSalida or TotalSalida stays null after the subtraction.
                            col[0].AcumuladoImporteSalida = (col[0].AcumuladoImporteSalida) - (mov.MovimientoUnidadSalida ?? 0) * (mov.MovimientoPrecioVenta ?? 0);
                            col[0].AcumuladoTotalSalida = (col[0].AcumuladoTotalSalida) - (mov.MovimientoUnidadSalida ?? 0);
                            //ventas
                            if (mov.MovimientoTipoMovimiento == "2")
                            {
                                // Sales (code "2") subtract units and importe without coalescing
                                // the movement's values, so a null there makes the total null and
                                // the PMVP step below is skipped.
                                col[0].AcumuladoTotalVentas = (col[0].AcumuladoTotalVentas ?? 0) - (mov.MovimientoUnidadSalida);
                                col[0].AcumuladoImporteVentas = (col[0].AcumuladoImporteVentas ?? 0) - (mov.MovimientoImporteSalida);

                                if ((col[0].AcumuladoTotalVentas ?? 0) != 0)
                                    col[0].AcumuladoPmvp = Math.Abs((col[0].AcumuladoImporteVentas ?? 0) / (col[0].AcumuladoTotalVentas ?? 0));
                            }
                        }
                        col[0].AcumuladoStatusRecalculo = true;
                        break;
                    default:
                        break;
                }
                // Runs the same reversal for warehouse "-1" before this row is saved; that nested
                // call passes true, so it goes no further.
                if (!almacenMenosUno)
                    DeshacerMovimiento(mov, periodo, true); //deshacer en el almacen -1  
                col.Save();
            }

            return true;
        }
        
        /// <summary>
        /// Zeroes every numeric field, sets the lot to " " and flags recalculation; key fields and
        /// dates are left as they are.
        /// </summary>
        private static void acumuladoNumericosACero(ErpAcumulado nuevacum)
        {
            nuevacum.AcumuladoImporteCompras = 0;
            nuevacum.AcumuladoImporteEntrada = 0;
            nuevacum.AcumuladoImporteSalida = 0;
            nuevacum.AcumuladoImporteVentas = 0;
            nuevacum.AcumuladoLote = " ";
            nuevacum.AcumuladoPmcp = 0;
            nuevacum.AcumuladoPmvp = 0;
            nuevacum.AcumuladoPrecioMedioEntrada = 0;
            nuevacum.AcumuladoPrecioUltimaEntrada = 0;
            nuevacum.AcumuladoPrecioUltimaSalida = 0;
            nuevacum.AcumuladoStatusRecalculo = true; //necesita recalculo
            nuevacum.AcumuladoStockReal = 0;
            nuevacum.AcumuladoStockVirtual = 0;
            nuevacum.AcumuladoTotalCompras = 0;
            nuevacum.AcumuladoTotalEntrada = 0;
            nuevacum.AcumuladoTotalSalida = 0;
            nuevacum.AcumuladoTotalVentas = 0;
        }
 
        /// <summary>
        /// Applies an incoming movement to the row for year, period, warehouse, product and the
        /// movement's lot, with the lot matched exactly as given; tipoMovimiento and
        /// origenMovimiento are only passed on to the "-1" call.
        /// </summary>
        internal static void CrearAcumuladoEntrada(int tipoMovimiento, string Ejercicio, string Periodo, string codProducto, string codAlmacen, ErpMovimiento mov, int origenMovimiento)
        {
            ErpAcumuladoCollection col = new ErpAcumuladoCollection();
            col.Query.Where(col.Query.AcumuladoEjercicio.Equal(Ejercicio));
            col.Query.Where(col.Query.AcumuladoPeriodo.Equal(Periodo));
            col.Query.Where(col.Query.AcumuladoCodAlmacen.Equal(codAlmacen));
            col.Query.Where(col.Query.AcumuladoCodProducto.Equal(codProducto));
            col.Query.Where(col.Query.AcumuladoLote.Equal(mov.MovimientoLoteProducto));

            if (col.Query.Load())
            {
                if (mov.MovimientoEstadoFk == 0)  //real 
                {
                    // Weighted average with lifted nullable arithmetic: 10 units at 4 plus 2 at 5
                    // gives 50/12 ≈ 4.17. A null operand makes the average null. If the quantity
                    // nets to 0 (existing -2, entry 2), the sum of absolute values is used
                    // instead: 4 and 2 give 4.
                    decimal? cantidad = mov.MovimientoUnidadEntrada + col[0].AcumuladoTotalEntrada;
                    decimal? importe = col[0].AcumuladoTotalEntrada * col[0].AcumuladoPrecioMedioEntrada +
                                       mov.MovimientoPrecioCosteEntrada * mov.MovimientoUnidadEntrada;
                    if (cantidad != 0)
                        col[0].AcumuladoPrecioMedioEntrada = importe / cantidad;
                    else
                        col[0].AcumuladoPrecioMedioEntrada = importe / (Math.Abs(mov.MovimientoUnidadEntrada ?? 0) + Math.Abs(col[0].AcumuladoTotalEntrada ?? 0));
                    //compras
                    if (mov.MovimientoTipoMovimiento == "1")
                    {
                        // Purchases (code "1") add units and importe, then PMCP = |importe/total|
                        // when the total is nonzero. On this path TotalEntrada and ImporteEntrada
                        // are not changed.
                        col[0].AcumuladoTotalCompras = (col[0].AcumuladoTotalCompras ?? 0) + (mov.MovimientoUnidadEntrada ?? 0);
                        col[0].AcumuladoImporteCompras = (col[0].AcumuladoImporteCompras ?? 0) + (mov.MovimientoImporteEntrada ?? 0);

                        if ((col[0].AcumuladoTotalCompras ?? 0) != 0)
                            col[0].AcumuladoPmcp = Math.Abs((col[0].AcumuladoImporteCompras ?? 0) / (col[0].AcumuladoTotalCompras ?? 0));
                    }
                }

                // Here a null state counts as real, while the check at the top of this branch
                // needs an actual 0.
                if ((mov.MovimientoEstadoFk ?? 0) == 0) //es real 
                {
                    col[0].AcumuladoStockReal = (col[0].AcumuladoStockReal ?? 0) + (mov.MovimientoUnidadEntrada ?? 0);
                }
                else
                {
                    if ((mov.MovimientoEstadoFk ?? 0) == 1)  // es pendiente
                    {
                        col[0].AcumuladoStockVirtual = (col[0].AcumuladoStockVirtual ?? 0) + (mov.MovimientoUnidadEntrada ?? 0);
                    }
                }
                col[0].AcumuladoStatusRecalculo = true; //necesita recalculo
            }
            else
            { //nuevo
                // Key fields are set first and acumuladoNumericosACero runs before any movement
                // value is written, because calling it later would wipe those values back to zero.
                ErpAcumulado nuevacum = col.AddNew();
                nuevacum.AcumuladoCodAlmacen = codAlmacen;
                nuevacum.AcumuladoCodProducto = codProducto;
                nuevacum.AcumuladoEjercicio = Ejercicio;
                nuevacum.AcumuladoPeriodo = Periodo;
                acumuladoNumericosACero(nuevacum);

                // For a real entry the average price starts as the movement's cost and the expiry
                // date is cleared.
                if (mov.MovimientoEstadoFk == 0) //entrada real
                    nuevacum.AcumuladoPrecioMedioEntrada = mov.MovimientoPrecioCosteEntrada;
                if (mov.MovimientoEstadoFk == 0) //entrada real
                    nuevacum.AcumuladoFechaCaducidad = null;

                // Purchase totals of a new row are set for code "1" whatever the state; PMCP
                // follows only for a nonzero total.
                if (mov.MovimientoTipoMovimiento == "1")
                {
                    nuevacum.AcumuladoTotalCompras = mov.MovimientoUnidadEntrada;
                    nuevacum.AcumuladoImporteCompras = mov.MovimientoImporteEntrada;

                    if ((nuevacum.AcumuladoTotalCompras ?? 0) != 0)
                        nuevacum.AcumuladoPmcp = Math.Abs((nuevacum.AcumuladoImporteCompras ?? 0) / (nuevacum.AcumuladoTotalCompras ?? 0));
                }

                if ((mov.MovimientoEstadoFk ?? 0) == 0) //es real 
                {
                    // TotalEntrada becomes the entry's units; ImporteEntrada was just zeroed, so
                    // multiplying it by the cost leaves it at 0.
                    nuevacum.AcumuladoTotalEntrada = (nuevacum.AcumuladoTotalEntrada ?? 0) + (mov.MovimientoUnidadEntrada ?? 0);
                    nuevacum.AcumuladoPrecioUltimaEntrada = mov.MovimientoPrecioCosteEntrada;
                    nuevacum.AcumuladoFechaUltEntrada = mov.MovimientoFechaEntrada;
                    nuevacum.AcumuladoImporteEntrada = (nuevacum.AcumuladoImporteEntrada ?? 0) * (mov.MovimientoPrecioCosteEntrada ?? 0);

                    nuevacum.AcumuladoAtributo1 = "";
                    nuevacum.AcumuladoAtributo2 = "";
                    nuevacum.AcumuladoCaracteristica1 = "";
                    nuevacum.AcumuladoCaracteristica2 = "";
                }

                if ((mov.MovimientoEstadoFk ?? 0) == 0) //es real 
                {
                    nuevacum.AcumuladoStockReal = (nuevacum.AcumuladoStockReal ?? 0) + (mov.MovimientoUnidadEntrada ?? 0);
                }
                else
                {
                    if ((mov.MovimientoEstadoFk ?? 0) == 1)  // es pendiente
                    {
                        nuevacum.AcumuladoStockVirtual = (nuevacum.AcumuladoStockVirtual ?? 0) + (mov.MovimientoUnidadEntrada ?? 0);
                    }
                }
                // For a real entry the supplier is copied, and the lot too, except in warehouse
                // "-1", which keeps " ".
                if ((mov.MovimientoEstadoFk ?? 0) == 0) //real
                {
                    nuevacum.AcumuladoCodProveedor = mov.MovimientoCodProveedor;
                    if (codAlmacen != "-1")
                        nuevacum.AcumuladoLote = mov.MovimientoLoteProducto;
                    else
                        nuevacum.AcumuladoLote = " ";
                }

                nuevacum.AcumuladoStatusRecalculo = true; //necesita recalculo
            }

            // Unlike DeshacerMovimiento, this saves before handling "-1"; the nested call gets
            // "-1" as its warehouse and so stops there.
            col.Save();

            //tambien el almacen general
            if (codAlmacen != "-1")
                CrearAcumuladoEntrada(tipoMovimiento, Ejercicio, Periodo, codProducto, "-1", mov, origenMovimiento); //almacen menos uno
        }
        
		public ErpAcumuladoCollection()
		{
		}		
		
		/// <summary>
		/// Builds a new list holding the same entities, in enumeration order.
		/// </summary>
		public static implicit operator List<ErpAcumulado>(ErpAcumuladoCollection coll)
		{
            List<ErpAcumulado> list = new List<ErpAcumulado>();

			foreach (ErpAcumulado emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}				

        protected override IMetadata Meta
        {
            get
            {
                return ErpAcumuladoMetadata.Meta();
            }
        }
        
        /// <summary>
        /// Returns the same lazily created query as Query, so conditions set through either one
        /// apply to base loads.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpAcumuladoQuery();
                this.InitQuery(query);
            }
            return query;
        }
        
		/// <summary>
		/// Used by the base class to wrap each loaded DataRow in a typed entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAcumulado(row);
		}

		/// <summary>
		/// Used by the base class when a blank entity is needed, for example by AddNew.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new ErpAcumulado();
		}		
		
		/// <summary>
		/// Parameterless property used by DataBinding.
		/// </summary>
		[Browsable(false)]
		public ErpAcumuladoQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ErpAcumuladoQuery();
					this.InitQuery(query);
				}
				
				return query;
			}
		}

        /// <summary>
        /// Resets the internal query object of the entity collection
        /// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

        /// <summary>
        /// esLoadAll
        /// </summary>
        /// <param name="query">Query object without fields</param>
        /// <returns>Returns true if the load succeeded</returns>
        public bool Load(ErpAcumuladoQuery query)
        {
            // The given query replaces the stored one and is initialized, so later Query calls
            // return it and Load runs its conditions.
            this.query = query;
			this.InitQuery(query);

            return this.Query.Load();
        }
			
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		/// <returns>An ErpAcumulado object.</returns>
		public new ErpAcumulado AddNew()
		{
			// Adds through the base and hands back the new entity typed as ErpAcumulado.
			ErpAcumulado entity = base.AddNewEntity() as ErpAcumulado;
			
			return entity;
		}

		/// <summary>
		/// Forwards the five-part key (id, product, year, period, warehouse) to the base lookup.
		/// </summary>
		public ErpAcumulado FindByPrimaryKey(Int32 acumuladoId, String acumuladoCodProducto, String acumuladoEjercicio, String acumuladoPeriodo, String acumuladoCodAlmacen)
		{
			return base.FindByPrimaryKey(acumuladoId, acumuladoCodProducto, acumuladoEjercicio, acumuladoPeriodo, acumuladoCodAlmacen) as ErpAcumulado;
		}
		
        IEnumerator<ErpAcumulado> IEnumerable<ErpAcumulado>.GetEnumerator() 
        {
            // The cast reaches the base non-generic enumerator, so this method does not call
            // itself; an item that is not an ErpAcumulado comes back as null.
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

	        System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpAcumulado;
            }
        }
	}
}
