/*
 * Wraps one row of erp_albaran_cliente_lineas as an EntitySpaces entity and adds raw SQL lookups,
 * price and total recalculation, and lazily loaded related records. RecalculaLinea and
 * RecalculaLineaAlquiler both call the static DameValoresPrecio for unit prices and then write the
 * line totals back onto the entity; they differ only in the quantity they use. Each relationship
 * property loads its records on first read and registers them with SetPreSave for parent records
 * or SetPostSave for child collections. On save, ApplyPreSaveKeys copies parent keys into this
 * row's foreign keys, and ApplyPostSaveKeys copies AlbCliLineaId into newly added children. Query,
 * GetDynamicQuery, Load(query) and QueryReset all share the single _dynamicQuery field.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Entity for a line of erp_albaran_cliente_lineas; the generated base class supplies the
	/// column properties, and this part adds calculations and navigation between related tables.
	/// </summary>
	[Serializable]
	public class ErpAlbaranClienteLineas : esErpAlbaranClienteLineas
	{
        /// <summary>
        /// Loads one row whose Suma column is the total AlbCliLinea_Cantidad for article codigo in
        /// warehouse alm, over headers dated from fecha_ini to fecha_fin with both bounds included;
        /// when nothing matches, the CASE turns the NULL sum into 0, so the row still carries a
        /// number.
        /// </summary>
        public bool CustomRotacion(string fecha_ini, string fecha_fin, string alm, string codigo)
        {
            string sql = "";
            // The join on albaranCliente_Id = AlbCliLinea_albaran_fk brings in the header date.
            // Each side of both date tests goes through CONVERT to text with style 103 and back to
            // DateTime, and the fecha strings are parameters {2} and {3}, so they pass through the
            // same conversion as the column.
            sql = "select " +
           " (case when sum(AlbCliLinea_Cantidad ) is null then 0 else sum(AlbCliLinea_Cantidad) end) as Suma"+
                " from erp_albaran_cliente_lineas inner join erp_albaran_cliente on albaranCliente_Id = AlbCliLinea_albaran_fk where" +
                " AlbCliLinea_CodArticulo = {0} and AlbCliLinea_CodAlmacen = {1} " +

               " and CONVERT(DateTIme, CONVERT(varchar, albarancliente_fecha, 103)) >= CONVERT(DateTIme, CONVERT(varchar, {2}, 103))" +

               " and CONVERT(DateTIme, CONVERT(varchar, albarancliente_fecha, 103)) <= CONVERT(DateTIme, CONVERT(varchar, {3}, 103))";

            // Arguments fill {0}..{3} in order: codigo, alm, fecha_ini, fecha_fin; a null argument
            // is sent as an empty string rather than NULL, so it matches only empty values or
            // fails the date conversion.
            return this.Load(esQueryType.Text, sql, codigo ?? "", alm ?? "", fecha_ini ?? "", fecha_fin ?? "");
        }
        /// <summary>
        /// Loads one row whose Suma column holds the latest header date among lines for article
        /// codigo with a positive quantity, leaving out every line of the header whose id is alb;
        /// with no matching line, MAX gives NULL.
        /// </summary>
        public bool CustomUltimaVenta(string codigo, int alb)
        {
            string sql = "";
            // The column is aliased Suma like the sum in CustomRotacion, so callers read it under
            // that name even though it holds a date here.
            sql = "select max(albaranCliente_Fecha) as Suma " +

               
                
                " from erp_albaran_cliente_lineas inner join erp_albaran_cliente on albaranCliente_Id = AlbCliLinea_albaran_fk where" +
                " AlbCliLinea_CodArticulo = {0} and  AlbCliLinea_Cantidad > 0 and albaranCliente_Id <> " + alb.ToString();

            // Only codigo is a parameter; alb is already written into the SQL text as digits, so
            // it needs no placeholder.
            return this.Load(esQueryType.Text, sql, codigo ?? "");
        }

		/// <summary>
		/// Same as CustomUltimaVenta, but leaves out a single line by AlbCliLinea_Id instead of a
		/// whole header, so other lines of the same header still count toward the latest date.
		/// </summary>
		public bool CustomUltimaVentaLinea(string codigo, int id_linea)
		{
			string sql = "";
			sql = "select max(albaranCliente_Fecha) as Suma " +




				" from erp_albaran_cliente_lineas inner join erp_albaran_cliente on albaranCliente_Id = AlbCliLinea_albaran_fk where" +
				" AlbCliLinea_CodArticulo = {0} and  AlbCliLinea_Cantidad > 0 and AlbCliLinea_Id <> " + id_linea.ToString();

			// codigo fills {0}, with null sent as an empty string; the call returns whatever Load
			// reports for the query.
			return this.Load(esQueryType.Text, sql, codigo ?? "");
		}

		/// <summary>
		/// Same recalculation as RecalculaLinea, except the quantity is AlbCliLineaCantidad
		/// multiplied by AlbcliLineaUndesAlquiler. It rewrites AlbCliLineaCuotaIva, one of
		/// AlbCliLineaPrecio or AlbCliLineaPrecioIva, AlbCliLineaTotal, AlbCliLineaTotalIva,
		/// AlbCliLineaCuotaIvaTotal and AlbCliLineaPorcentRet. decimales sets the rounding
		/// precision of every step except the last rounding of AlbCliLineaTotalIva.
		/// </summary>
		public void RecalculaLineaAlquiler(bool Iva_Inc_Precios, int decimales)
		{
			decimal precioIvaInc, cuotaIvaUnitaria, precioNuevo;

			cuotaIvaUnitaria = 0;
			precioIvaInc = 0;
			precioNuevo = 0;

			// Quantity used for every total below: 2 units × 5 gives 10. A null in either factor
			// counts as 0, and all totals then come out as 0.
			decimal cantidadAlquiler = this.AlbCliLineaCantidad.GetValueOrDefault()* this.AlbcliLineaUndesAlquiler.GetValueOrDefault();
			decimal ImporteRet = 0;
			decimal baseImponibleItemTemp = 0;
			decimal impLineaIVATemp = 0;
			int decimalFix;
			if (Iva_Inc_Precios)
			{
				// Datos del precio SIN IVA
				DameValoresPrecio(this.AlbCliLineaPrecioIva.GetValueOrDefault(), this.AlbCliLineaPorcIVA.GetValueOrDefault(), cantidadAlquiler, this.AlbCliLineaPorcDto.GetValueOrDefault(),
					this.AlbCliLineaDctoLineal.GetValueOrDefault(), out precioIvaInc, out cuotaIvaUnitaria, out precioNuevo, Iva_Inc_Precios, decimales);
				// Net and gross totals are each rounded once from the unit values
				// DameValoresPrecio returned, not built from each other, so their difference
				// equals the unit tax times the quantity only up to that rounding.
				baseImponibleItemTemp = Math.Round(precioNuevo *cantidadAlquiler, decimales, MidpointRounding.AwayFromZero);
				impLineaIVATemp = Math.Round(precioIvaInc *cantidadAlquiler, decimales, MidpointRounding.AwayFromZero);
				this.AlbCliLineaCuotaIva = cuotaIvaUnitaria;
				// The stored net price is taken from the stored AlbCliLineaPrecioIva before
				// discounts, not from precioNuevo; for example, 121 at 21 % gives 121 / 1.21 =
				// 100.00.
				this.AlbCliLineaPrecio = Math.Round(this.AlbCliLineaPrecioIva.GetValueOrDefault() / (1 + (this.AlbCliLineaPorcIVA.GetValueOrDefault() / 100)), decimales, MidpointRounding.AwayFromZero);
			}
			else
			{
				// Datos del precio CON IVA
				DameValoresPrecio(this.AlbCliLineaPrecio.GetValueOrDefault(), this.AlbCliLineaPorcIVA.GetValueOrDefault(), cantidadAlquiler,
					this.AlbCliLineaPorcDto.GetValueOrDefault(), this.AlbCliLineaDctoLineal.GetValueOrDefault(), out precioIvaInc, out cuotaIvaUnitaria, out precioNuevo, Iva_Inc_Precios, decimales);
				// In this branch the gross unit price is an output: DameValoresPrecio derives it
				// from AlbCliLineaPrecio and it overwrites AlbCliLineaPrecioIva.
				this.AlbCliLineaCuotaIva = cuotaIvaUnitaria;
				this.AlbCliLineaPrecioIva = precioIvaInc;

				baseImponibleItemTemp = Math.Round(precioNuevo*cantidadAlquiler, decimales, MidpointRounding.AwayFromZero);
				// This first gross figure is replaced further down once AlbCliLineaTotal is known.
				impLineaIVATemp = Math.Round(baseImponibleItemTemp * (1 + this.AlbCliLineaPorcIVA.GetValueOrDefault() / 100), decimales, MidpointRounding.AwayFromZero);

				for (int i = decimales+2; i > decimales-1; i--)
				{
					baseImponibleItemTemp = Math.Round(baseImponibleItemTemp, i, MidpointRounding.AwayFromZero);
				}
				 

				this.AlbCliLineaTotal = Math.Round(baseImponibleItemTemp, decimales, MidpointRounding.AwayFromZero);

				// The gross total is rebuilt from the already rounded AlbCliLineaTotal, so it
				// equals the stored net total times 1 + IVA/100; for example, 240.00 × 1.21 =
				// 290.40.
				impLineaIVATemp = Math.Round(this.AlbCliLineaTotal.GetValueOrDefault() * (1 + this.AlbCliLineaPorcIVA.GetValueOrDefault() / 100), decimales, MidpointRounding.AwayFromZero);
				
			}

			
			
			
			 
			// Lowest precision the stepwise rounding below reaches: 3 digits, or 2 when
			// Iva_Inc_Precios is true.
			decimalFix = 3;
			if (Iva_Inc_Precios)
				decimalFix = 2;
			// Rounds the gross total one digit at a time from decimales+2 down to decimalFix, so a
			// midpoint can carry upward. With decimales 4, a gross value of 1.2345 and
			// Iva_Inc_Precios true, the steps at 6, 5 and 4 digits leave 1.2345, 3 digits gives
			// 1.235 and 2 digits gives 1.24, whereas rounding 1.2345 directly to 2 digits gives
			// 1.23. When decimales is below decimalFix, every step keeps at least as many digits
			// as the value already has.
			for (int i = decimales+2; i >= decimalFix; i--)
			{
				impLineaIVATemp = Math.Round(impLineaIVATemp, i, MidpointRounding.AwayFromZero);
			}

			

			// Writes the retention percentage back as a value, so a null AlbCliLineaPorcentRet is
			// stored as 0 after recalculation.
			this.AlbCliLineaPorcentRet = this.AlbCliLineaPorcentRet.GetValueOrDefault();
			if (this.AlbCliLineaPorcentRet.GetValueOrDefault() != 0)
			{
				// Retention is a percentage of the net base, not the gross; for example, a base of
				// 240.00 at 15 % gives 36.00.
				ImporteRet = Math.Round(baseImponibleItemTemp * this.AlbCliLineaPorcentRet.GetValueOrDefault() / 100, decimales, MidpointRounding.AwayFromZero);
			}

			this.AlbCliLineaTotal = Math.Round(baseImponibleItemTemp, decimales, MidpointRounding.AwayFromZero);
			// The retention is subtracted from the gross total, so AlbCliLineaTotalIva is what
			// remains after retention: 290.40 − 36.00 = 254.40.
			this.AlbCliLineaTotalIva = Math.Round(impLineaIVATemp, decimales, MidpointRounding.AwayFromZero) - ImporteRet;
			// The stored total tax is gross minus net after retention, so it already includes the
			// negative retention: 254.40 − 240.00 = 14.40. It is computed before the 2-digit
			// rounding below, so it keeps decimales digits.
			this.AlbCliLineaCuotaIvaTotal = this.AlbCliLineaTotalIva - this.AlbCliLineaTotal; 

			// Whatever decimales is, the stored gross total ends with 2 decimal digits; with
			// decimales 4, 254.4035 becomes 254.40 here, while AlbCliLineaCuotaIvaTotal keeps its
			// 4 digits.
			this.AlbCliLineaTotalIva = Math.Round(this.AlbCliLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);

		}



		/// <summary>
		/// Recalculates price and totals for an ordinary line from AlbCliLineaCantidad. With
		/// Iva_Inc_Precios true, the stored AlbCliLineaPrecioIva is the starting price and
		/// AlbCliLineaPrecio is derived from it; otherwise AlbCliLineaPrecio is the starting price
		/// and AlbCliLineaPrecioIva is derived. Discounts come from AlbCliLineaPorcDto and
		/// AlbCliLineaDctoLineal, and retention from AlbCliLineaPorcentRet.
		/// </summary>
		public void RecalculaLinea(bool Iva_Inc_Precios, int decimales)
		{
			decimal precioIvaInc, cuotaIvaUnitaria, precioNuevo;

			cuotaIvaUnitaria = 0;
			precioIvaInc = 0;
			precioNuevo = 0;

			// A null quantity counts as 0, which makes every total 0 while the unit prices are
			// still rewritten.
			decimal cantidad = this.AlbCliLineaCantidad.GetValueOrDefault();
			decimal ImporteRet = 0;
			decimal baseImponibleItemTemp = 0;
			decimal impLineaIVATemp = 0;
			int decimalFix;
			if (Iva_Inc_Precios)
			{
				// Datos del precio SIN IVA
				DameValoresPrecio(this.AlbCliLineaPrecioIva.GetValueOrDefault(), this.AlbCliLineaPorcIVA.GetValueOrDefault(), cantidad, this.AlbCliLineaPorcDto.GetValueOrDefault(),
					this.AlbCliLineaDctoLineal.GetValueOrDefault(), out precioIvaInc, out cuotaIvaUnitaria, out precioNuevo, Iva_Inc_Precios, decimales);
				// Example with a gross price of 121, IVA 21 %, discount 10 % and quantity 3:
				// DameValoresPrecio returns a gross unit of 108.90 and a net unit of 90.00, so the
				// base is 270.00 and the gross total is 326.70.
				baseImponibleItemTemp = Math.Round(precioNuevo * cantidad, decimales, MidpointRounding.AwayFromZero);
				impLineaIVATemp = Math.Round(precioIvaInc * cantidad, decimales, MidpointRounding.AwayFromZero);
				this.AlbCliLineaCuotaIva = cuotaIvaUnitaria;
				// Derived from the undiscounted AlbCliLineaPrecioIva; with 121 at 21 % the stored
				// AlbCliLineaPrecio is 100.00 even though the discounted net unit above is 90.00.
				this.AlbCliLineaPrecio = Math.Round(this.AlbCliLineaPrecioIva.GetValueOrDefault() / (1 + (this.AlbCliLineaPorcIVA.GetValueOrDefault() / 100)), decimales, MidpointRounding.AwayFromZero);
			}
			else
			{
				// Datos del precio CON IVA
				DameValoresPrecio(this.AlbCliLineaPrecio.GetValueOrDefault(), this.AlbCliLineaPorcIVA.GetValueOrDefault(), cantidad,
					this.AlbCliLineaPorcDto.GetValueOrDefault(), this.AlbCliLineaDctoLineal.GetValueOrDefault(), out precioIvaInc, out cuotaIvaUnitaria, out precioNuevo, Iva_Inc_Precios, decimales);
				this.AlbCliLineaCuotaIva = cuotaIvaUnitaria;
				this.AlbCliLineaPrecioIva = precioIvaInc;

				// Example with a net price of 100, IVA 21 %, discount 10 %, a fixed discount of
				// 12.10 and quantity 3: the net unit is 80.00, so the base is 240.00.
				baseImponibleItemTemp = Math.Round(precioNuevo * cantidad, decimales, MidpointRounding.AwayFromZero);
				impLineaIVATemp = Math.Round(baseImponibleItemTemp * (1 + this.AlbCliLineaPorcIVA.GetValueOrDefault() / 100), decimales, MidpointRounding.AwayFromZero);

				for (int i = decimales + 2; i > decimales - 1; i--)
				{
					baseImponibleItemTemp = Math.Round(baseImponibleItemTemp, i, MidpointRounding.AwayFromZero);
				}


				this.AlbCliLineaTotal = Math.Round(baseImponibleItemTemp, decimales, MidpointRounding.AwayFromZero);

				// The gross total is taken again from the rounded AlbCliLineaTotal, 240.00 × 1.21
				// = 290.40, so a later change to how the base is rounded also changes this figure.
				impLineaIVATemp = Math.Round(this.AlbCliLineaTotal.GetValueOrDefault() * (1 + this.AlbCliLineaPorcIVA.GetValueOrDefault() / 100), decimales, MidpointRounding.AwayFromZero);

			}

			

			


			decimalFix = 3;
			if (Iva_Inc_Precios)
				decimalFix = 2;
			// Same stepwise rounding as in RecalculaLineaAlquiler: one digit at a time from
			// decimales+2 down to 3, or down to 2 when Iva_Inc_Precios is true.
			for (int i = decimales + 2; i >= decimalFix; i--)
			{
				impLineaIVATemp = Math.Round(impLineaIVATemp, i, MidpointRounding.AwayFromZero);
			}



			this.AlbCliLineaPorcentRet = this.AlbCliLineaPorcentRet.GetValueOrDefault();
			if (this.AlbCliLineaPorcentRet.GetValueOrDefault() != 0)
			{
				// Skipped when the retention percentage is 0, so ImporteRet stays 0 and the gross
				// total is not reduced.
				ImporteRet = Math.Round(baseImponibleItemTemp * this.AlbCliLineaPorcentRet.GetValueOrDefault() / 100, decimales, MidpointRounding.AwayFromZero);
			}

			this.AlbCliLineaTotal = Math.Round(baseImponibleItemTemp, decimales, MidpointRounding.AwayFromZero);
			this.AlbCliLineaTotalIva = Math.Round(impLineaIVATemp, decimales, MidpointRounding.AwayFromZero) - ImporteRet;
			this.AlbCliLineaCuotaIvaTotal = this.AlbCliLineaTotalIva - this.AlbCliLineaTotal;

			// The 2-digit rounding happens after AlbCliLineaCuotaIvaTotal has been set from the
			// unrounded difference.
			this.AlbCliLineaTotalIva = Math.Round(this.AlbCliLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);

		}


		/// <summary>
		/// Computes unit values for one line from a starting price, the IVA percentage, a
		/// percentage discount and a fixed discount. precioiva is the gross unit price, precionuevo
		/// the net unit price after discounts, and cuotaivaunitaria the tax on one net unit, each
		/// rounded to decimales digits with midpoints away from zero. cantidad does not take part
		/// in any calculation. The method is static and touches no entity state, so both
		/// recalculation methods share it.
		/// </summary>
		public static void DameValoresPrecio(decimal precio, decimal iva, decimal cantidad, decimal porcdcto, decimal dctolineal,
			out decimal precioiva, out decimal cuotaivaunitaria, out decimal precionuevo, bool Iva_Inc_Precios, int decimales){
			if (Iva_Inc_Precios)
			{
				// The starting price here is gross. The percentage discount comes first and is
				// rounded: 121 − 12.10 = 108.90.
				precio = Math.Round(precio - (precio*(porcdcto/100)), decimales, MidpointRounding.AwayFromZero);
				
				// The fixed discount comes off the gross price unchanged, because it is in the
				// same gross terms as the price.
				precio -= dctolineal;


				precio = Math.Round(precio, decimales, MidpointRounding.AwayFromZero);

				precioiva = precio;

				// The net unit price is taken from the discounted gross price: 108.90 / 1.21 =
				// 90.00.
				precionuevo = Math.Round(precioiva / (1 + (iva / 100)), decimales, MidpointRounding.AwayFromZero);

				// The unit tax is computed from the rounded net price, not as gross minus net;
				// these two can differ by one unit in the last digit.
				cuotaivaunitaria = Math.Round(precionuevo*(iva/100), decimales, MidpointRounding.AwayFromZero);


			}
			else
			{
				// The gross unit price is computed before any discount is applied, so it reflects
				// the undiscounted price: 100 × 1.21 = 121.00.
				precioiva = Math.Round(precio*(1+(iva/100)), decimales, MidpointRounding.AwayFromZero);
				precio = Math.Round(precio - (precio*(porcdcto/100)), decimales, MidpointRounding.AwayFromZero);
				// The fixed discount is treated as a gross amount and converted to net before it
				// is subtracted: 12.10 / 1.21 = 10, so 90.00 becomes 80.00.
				precio -= (dctolineal/(1 + (iva / 100)));

				precio = Math.Round(precio, decimales, MidpointRounding.AwayFromZero);

				// With a net price of 80.00 at 21 %, the unit tax is 16.80; the net price itself
				// is returned as precionuevo.
				cuotaivaunitaria = Math.Round(precio * (iva / 100), decimales, MidpointRounding.AwayFromZero);
				precionuevo = precio;
			}
		}


		#region esErpAcuentasPresupuestoByAcuentaLineaAlbAsigCollection

        /// <summary>
        /// Cached child collection; null means it has not been read yet or was reset through the
        /// setter.
        /// </summary>
        private ErpAcuentasPresupuestoCollection _ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig;
        [System.Xml.Serialization.XmlIgnore]
        public ErpAcuentasPresupuestoCollection ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig
        {
            // On first read, creates the collection on this entity's connection and registers it
            // to be saved after this entity. It loads the matching rows only when AlbCliLineaId
            // has a value, so an unsaved line gets an empty collection. The foreign key
            // acuenta_linea_alb_asig is registered so that records added to the collection point
            // at this line.
            get
            {
                if(_ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig == null)
                {
                    _ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig = new ErpAcuentasPresupuestoCollection();
                    _ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig.es.Connection.Name = this.es.Connection.Name;
					// The PostSave registration happens before the load and whether or not a key
					// exists, so records added to a new line's collection are still saved with it.
					this.SetPostSave("ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig", _ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig);
				
					if(this.AlbCliLineaId.HasValue)
					{
						_ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig.Query.Where(_ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig.Query.AcuentaLineaAlbAsig == this.AlbCliLineaId);
						_ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig.fks.Add("acuenta_linea_alb_asig", this.AlbCliLineaId);
					}
                }

                return _ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig;
            }
            
            set
            {
				// Only null is accepted, and only as a reset: the cached collection is dropped and
				// its PostSave registration removed, so the next read queries the database again.
				// Any other value throws.
				if(value != null) throw new Exception("'value' Must be null"); 
            
				if(_ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig != null) 
				{ 
					this.RemovePostSave("ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig"); 
					_ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig = null;
					
				} 
            } 
        }

		#endregion
		
		#region esErpAlbCliLineaLotesByLineaLoteIdLineaCollection

        /// <summary>
        /// Cached lot rows linked through LineaLote_IdLinea; loaded, registered and reset in the
        /// same way as the collection above.
        /// </summary>
        private ErpAlbCliLineaLotesCollection _ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea;
        [System.Xml.Serialization.XmlIgnore]
        public ErpAlbCliLineaLotesCollection ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea
        {
            get
            {
                if(_ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea == null)
                {
                    _ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea = new ErpAlbCliLineaLotesCollection();
                    _ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea", _ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea);
				
					if(this.AlbCliLineaId.HasValue)
					{
						_ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea.Query.Where(_ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea.Query.LineaLoteIdLinea == this.AlbCliLineaId);
						_ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea.fks.Add("LineaLote_IdLinea", this.AlbCliLineaId);
					}
                }

                return _ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea;
            }
            
            set
            {
				if(value != null) throw new Exception("'value' Must be null"); 
            
				if(_ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea != null) 
				{ 
					this.RemovePostSave("ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea"); 
					_ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea = null;
					
				} 
            } 
        }

		#endregion
		
		#region esErpAlbCliLineaSeriesByLineaSerieLineaFkCollection

        /// <summary>
        /// Cached serial rows linked through lineaSerie_linea_fk; loaded, registered and reset in
        /// the same way as the collection above.
        /// </summary>
        private ErpAlbCliLineaSeriesCollection _ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk;
        [System.Xml.Serialization.XmlIgnore]
        public ErpAlbCliLineaSeriesCollection ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk
        {
            get
            {
                if(_ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk == null)
                {
                    _ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk = new ErpAlbCliLineaSeriesCollection();
                    _ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk", _ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk);
				
					if(this.AlbCliLineaId.HasValue)
					{
						_ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk.Query.Where(_ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk.Query.LineaSerieLineaFk == this.AlbCliLineaId);
						_ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk.fks.Add("lineaSerie_linea_fk", this.AlbCliLineaId);
					}
                }

                return _ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk;
            }
            
            set
            {
				if(value != null) throw new Exception("'value' Must be null"); 
            
				if(_ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk != null) 
				{ 
					this.RemovePostSave("ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk"); 
					_ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk = null;
					
				} 
            } 
        }

		#endregion
		
		#region esErpAlbaranClienteLineasByAlbclilineaAlqlineaFkCollection

        /// <summary>
        /// Self-referencing collection: other lines of this same table whose AlbclilineaAlqlineaFk
        /// equals this line's AlbCliLineaId. UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk is
        /// the reverse link, from such a line to its parent.
        /// </summary>
        private ErpAlbaranClienteLineasCollection _ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk;
        [System.Xml.Serialization.XmlIgnore]
        public ErpAlbaranClienteLineasCollection ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk
        {
            get
            {
                // For an unsaved line no query runs, so the collection starts empty even if the
                // database holds matching rows.
                if(_ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk == null)
                {
                    _ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk = new ErpAlbaranClienteLineasCollection();
                    _ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk", _ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk);
				
					if(this.AlbCliLineaId.HasValue)
					{
						_ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk.Query.Where(_ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk.Query.AlbclilineaAlqlineaFk == this.AlbCliLineaId);
						_ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk.fks.Add("Albclilinea_alqlinea_fk", this.AlbCliLineaId);
					}
                }

                return _ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk;
            }
            
            set
            {
				if(value != null) throw new Exception("'value' Must be null"); 
            
				if(_ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk != null) 
				{ 
					this.RemovePostSave("ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk"); 
					_ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk = null;
					
				} 
            } 
        }

		#endregion
		
		#region UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk - Many To One
		
        /// <summary>
        /// Parent line referenced by AlbclilineaAlqlineaFk.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpAlbaranClienteLineas UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk
        {
            get
            {
                // The parent is loaded once, and only while the foreign key is set. A null foreign
                // key returns null, and a parent already cached is returned even if the key has
                // since changed.
                if(_UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk == null && AlbclilineaAlqlineaFk != null)
                {
                    _UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk = new ErpAlbaranClienteLineas();
                    _UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk.es.Connection.Name = this.es.Connection.Name;
                    // Registers the parent to be saved before this line, so its generated key
                    // exists when ApplyPreSaveKeys copies it.
                    this.SetPreSave("UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk", _UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk);
                    _UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk.Query.Where(_UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk.Query.AlbCliLineaId == this.AlbclilineaAlqlineaFk);
                    _UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk.Query.Load();
                }
                
                return _UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk;
            }
            
            set
            {
                // The old PreSave registration is always removed first, so replacing or clearing
                // the parent never leaves a stale object to be saved.
                this.RemovePreSave("UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk");
				

				if(value == null)
				{
					this.AlbclilineaAlqlineaFk = null;
					this._UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk = null;
				}
				else
				{
					// The parent's key is copied right away, but for an unsaved parent it is
					// filled in again by ApplyPreSaveKeys once the parent has been saved.
					this.AlbclilineaAlqlineaFk = value.AlbCliLineaId;
					this._UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk = value;
					this.SetPreSave("UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk", _UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk);
				}
				
            }
        }
		#endregion
		

		#region esErpServiciosByAlbaranLineaContratoFkCollection

        /// <summary>
        /// Cached service rows linked through albaran_linea_contrato_fk; same lazy load, PostSave
        /// registration and null-only reset as the other child collections.
        /// </summary>
        private ErpServiciosCollection _ErpServiciosCollectionByAlbaranLineaContratoFk;
        [System.Xml.Serialization.XmlIgnore]
        public ErpServiciosCollection ErpServiciosCollectionByAlbaranLineaContratoFk
        {
            get
            {
                if(_ErpServiciosCollectionByAlbaranLineaContratoFk == null)
                {
                    _ErpServiciosCollectionByAlbaranLineaContratoFk = new ErpServiciosCollection();
                    _ErpServiciosCollectionByAlbaranLineaContratoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpServiciosCollectionByAlbaranLineaContratoFk", _ErpServiciosCollectionByAlbaranLineaContratoFk);
				
					if(this.AlbCliLineaId.HasValue)
					{
						_ErpServiciosCollectionByAlbaranLineaContratoFk.Query.Where(_ErpServiciosCollectionByAlbaranLineaContratoFk.Query.AlbaranLineaContratoFk == this.AlbCliLineaId);
						_ErpServiciosCollectionByAlbaranLineaContratoFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpServiciosCollectionByAlbaranLineaContratoFk.fks.Add("albaran_linea_contrato_fk", this.AlbCliLineaId);
					}
                }

                return _ErpServiciosCollectionByAlbaranLineaContratoFk;
            }
            
            set
            {
				if(value != null) throw new Exception("'value' Must be null"); 
            
				if(_ErpServiciosCollectionByAlbaranLineaContratoFk != null) 
				{ 
					this.RemovePostSave("ErpServiciosCollectionByAlbaranLineaContratoFk"); 
					_ErpServiciosCollectionByAlbaranLineaContratoFk = null;
					
				} 
            } 
        }

		#endregion
		
		#region esErpVencimientosServiciosByLineaAlbCollection

        /// <summary>
        /// Cached due-date rows linked through linea_alb; same lazy load, PostSave registration and
        /// null-only reset as the other child collections.
        /// </summary>
        private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByLineaAlb;
        [System.Xml.Serialization.XmlIgnore]
        public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByLineaAlb
        {
            get
            {
                if(_ErpVencimientosServiciosCollectionByLineaAlb == null)
                {
                    _ErpVencimientosServiciosCollectionByLineaAlb = new ErpVencimientosServiciosCollection();
                    _ErpVencimientosServiciosCollectionByLineaAlb.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpVencimientosServiciosCollectionByLineaAlb", _ErpVencimientosServiciosCollectionByLineaAlb);
				
					if(this.AlbCliLineaId.HasValue)
					{
						_ErpVencimientosServiciosCollectionByLineaAlb.Query.Where(_ErpVencimientosServiciosCollectionByLineaAlb.Query.LineaAlb == this.AlbCliLineaId);
						_ErpVencimientosServiciosCollectionByLineaAlb.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpVencimientosServiciosCollectionByLineaAlb.fks.Add("linea_alb", this.AlbCliLineaId);
					}
                }

                return _ErpVencimientosServiciosCollectionByLineaAlb;
            }
            
            set
            {
				if(value != null) throw new Exception("'value' Must be null"); 
            
				if(_ErpVencimientosServiciosCollectionByLineaAlb != null) 
				{ 
					this.RemovePostSave("ErpVencimientosServiciosCollectionByLineaAlb"); 
					_ErpVencimientosServiciosCollectionByLineaAlb = null;
					
				} 
            } 
        }

		#endregion
		
		#region UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId - Many To One
		
        /// <summary>
        /// Parent record referenced by AlbclilineaAcuentaId; the getter loads it on first read and
        /// registers it for PreSave, and the setter keeps the foreign key and the cached object in
        /// step.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpAcuentasPresupuesto UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId
        {
            get
            {
                if(_UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId == null && AlbclilineaAcuentaId != null)
                {
                    _UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId = new ErpAcuentasPresupuesto();
                    _UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId", _UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId);
                    _UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId.Query.Where(_UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId.Query.AcuentaId == this.AlbclilineaAcuentaId);
                    _UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId.Query.Load();
                }
                
                return _UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId;
            }
            
            set
            {
                this.RemovePreSave("UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId");
				

				if(value == null)
				{
					this.AlbclilineaAcuentaId = null;
					this._UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId = null;
				}
				else
				{
					this.AlbclilineaAcuentaId = value.AcuentaId;
					this._UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId = value;
					this.SetPreSave("UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId", _UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId);
				}
				
            }
        }
		#endregion
		
		#region UpToErpAlbaranClienteByAlbCliLineaAlbaranFk - Many To One
		
        /// <summary>
        /// Header record referenced by AlbCliLineaAlbaranFk, matched on AlbaranClienteId; loading
        /// and registration as above.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpAlbaranCliente UpToErpAlbaranClienteByAlbCliLineaAlbaranFk
        {
            get
            {
                if(_UpToErpAlbaranClienteByAlbCliLineaAlbaranFk == null && AlbCliLineaAlbaranFk != null)
                {
                    _UpToErpAlbaranClienteByAlbCliLineaAlbaranFk = new ErpAlbaranCliente();
                    _UpToErpAlbaranClienteByAlbCliLineaAlbaranFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpAlbaranClienteByAlbCliLineaAlbaranFk", _UpToErpAlbaranClienteByAlbCliLineaAlbaranFk);
                    _UpToErpAlbaranClienteByAlbCliLineaAlbaranFk.Query.Where(_UpToErpAlbaranClienteByAlbCliLineaAlbaranFk.Query.AlbaranClienteId == this.AlbCliLineaAlbaranFk);
                    _UpToErpAlbaranClienteByAlbCliLineaAlbaranFk.Query.Load();
                }
                
                return _UpToErpAlbaranClienteByAlbCliLineaAlbaranFk;
            }
            
            set
            {
                this.RemovePreSave("UpToErpAlbaranClienteByAlbCliLineaAlbaranFk");
				

				if(value == null)
				{
					this.AlbCliLineaAlbaranFk = null;
					this._UpToErpAlbaranClienteByAlbCliLineaAlbaranFk = null;
				}
				else
				{
					this.AlbCliLineaAlbaranFk = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByAlbCliLineaAlbaranFk = value;
					this.SetPreSave("UpToErpAlbaranClienteByAlbCliLineaAlbaranFk", _UpToErpAlbaranClienteByAlbCliLineaAlbaranFk);
				}
				
            }
        }
		#endregion
		
		#region UpToErpDepartamentosByAlbclilineaDepartamentoFk - Many To One
		
        /// <summary>
        /// Department referenced by AlbclilineaDepartamentoFk, matched on IdDepart; loading and
        /// registration as above.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpDepartamentos UpToErpDepartamentosByAlbclilineaDepartamentoFk
        {
            get
            {
                if(_UpToErpDepartamentosByAlbclilineaDepartamentoFk == null && AlbclilineaDepartamentoFk != null)
                {
                    _UpToErpDepartamentosByAlbclilineaDepartamentoFk = new ErpDepartamentos();
                    _UpToErpDepartamentosByAlbclilineaDepartamentoFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpDepartamentosByAlbclilineaDepartamentoFk", _UpToErpDepartamentosByAlbclilineaDepartamentoFk);
                    _UpToErpDepartamentosByAlbclilineaDepartamentoFk.Query.Where(_UpToErpDepartamentosByAlbclilineaDepartamentoFk.Query.IdDepart == this.AlbclilineaDepartamentoFk);
                    _UpToErpDepartamentosByAlbclilineaDepartamentoFk.Query.Load();
                }
                
                return _UpToErpDepartamentosByAlbclilineaDepartamentoFk;
            }
            
            set
            {
                this.RemovePreSave("UpToErpDepartamentosByAlbclilineaDepartamentoFk");
				

				if(value == null)
				{
					this.AlbclilineaDepartamentoFk = null;
					this._UpToErpDepartamentosByAlbclilineaDepartamentoFk = null;
				}
				else
				{
					this.AlbclilineaDepartamentoFk = value.IdDepart;
					this._UpToErpDepartamentosByAlbclilineaDepartamentoFk = value;
					this.SetPreSave("UpToErpDepartamentosByAlbclilineaDepartamentoFk", _UpToErpDepartamentosByAlbclilineaDepartamentoFk);
				}
				
            }
        }
		#endregion
		
		#region UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk - Many To One
		
        /// <summary>
        /// Line in ErpFacturasEmitidasLineas referenced by AlbCliLineaLineafacFk, matched on
        /// IdLinea; loading and registration as above.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpFacturasEmitidasLineas UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk
        {
            get
            {
                if(_UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk == null && AlbCliLineaLineafacFk != null)
                {
                    _UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk = new ErpFacturasEmitidasLineas();
                    _UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk", _UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk);
                    _UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk.Query.Where(_UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk.Query.IdLinea == this.AlbCliLineaLineafacFk);
                    _UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk.Query.Load();
                }
                
                return _UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk;
            }
            
            set
            {
                this.RemovePreSave("UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk");
				

				if(value == null)
				{
					this.AlbCliLineaLineafacFk = null;
					this._UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk = null;
				}
				else
				{
					this.AlbCliLineaLineafacFk = value.IdLinea;
					this._UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk = value;
					this.SetPreSave("UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk", _UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk);
				}
				
            }
        }
		#endregion
		
		#region UpToErpPartesAvisoByAlbcliLineaParteId - Many To One
		
        /// <summary>
        /// Record referenced by AlbcliLineaParteId, matched on ParteId; loading and registration as
        /// above.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpPartesAviso UpToErpPartesAvisoByAlbcliLineaParteId
        {
            get
            {
                if(_UpToErpPartesAvisoByAlbcliLineaParteId == null && AlbcliLineaParteId != null)
                {
                    _UpToErpPartesAvisoByAlbcliLineaParteId = new ErpPartesAviso();
                    _UpToErpPartesAvisoByAlbcliLineaParteId.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpPartesAvisoByAlbcliLineaParteId", _UpToErpPartesAvisoByAlbcliLineaParteId);
                    _UpToErpPartesAvisoByAlbcliLineaParteId.Query.Where(_UpToErpPartesAvisoByAlbcliLineaParteId.Query.ParteId == this.AlbcliLineaParteId);
                    _UpToErpPartesAvisoByAlbcliLineaParteId.Query.Load();
                }
                
                return _UpToErpPartesAvisoByAlbcliLineaParteId;
            }
            
            set
            {
                this.RemovePreSave("UpToErpPartesAvisoByAlbcliLineaParteId");
				

				if(value == null)
				{
					this.AlbcliLineaParteId = null;
					this._UpToErpPartesAvisoByAlbcliLineaParteId = null;
				}
				else
				{
					this.AlbcliLineaParteId = value.ParteId;
					this._UpToErpPartesAvisoByAlbcliLineaParteId = value;
					this.SetPreSave("UpToErpPartesAvisoByAlbcliLineaParteId", _UpToErpPartesAvisoByAlbcliLineaParteId);
				}
				
            }
        }
		#endregion
		
		/// <summary>
		/// Describes the six child collections to EntitySpaces hierarchical binding; each
		/// descriptor gives the property name, the collection type and a sample item of its element
		/// type. The names must match the property names exactly.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig", typeof(ErpAcuentasPresupuestoCollection), new ErpAcuentasPresupuesto()));
			props.Add(new esPropertyDescriptor(this, "ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea", typeof(ErpAlbCliLineaLotesCollection), new ErpAlbCliLineaLotes()));
			props.Add(new esPropertyDescriptor(this, "ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk", typeof(ErpAlbCliLineaSeriesCollection), new ErpAlbCliLineaSeries()));
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk", typeof(ErpAlbaranClienteLineasCollection), new ErpAlbaranClienteLineas()));
			props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByAlbaranLineaContratoFk", typeof(ErpServiciosCollection), new ErpServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByLineaAlb", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Runs after the registered parents are saved and copies their keys, including newly
			// generated ones, into this line's foreign keys. A parent that was never read or set
			// leaves its key untouched, and a deleted line is skipped entirely.
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk != null)
			{
				this.AlbclilineaAlqlineaFk = this._UpToErpAlbaranClienteLineasByAlbclilineaAlqlineaFk.AlbCliLineaId;
			}
			if(!this.es.IsDeleted && this._UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId != null)
			{
				this.AlbclilineaAcuentaId = this._UpToErpAcuentasPresupuestoByAlbclilineaAcuentaId.AcuentaId;
			}
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteByAlbCliLineaAlbaranFk != null)
			{
				this.AlbCliLineaAlbaranFk = this._UpToErpAlbaranClienteByAlbCliLineaAlbaranFk.AlbaranClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByAlbclilineaDepartamentoFk != null)
			{
				this.AlbclilineaDepartamentoFk = this._UpToErpDepartamentosByAlbclilineaDepartamentoFk.IdDepart;
			}
			if(!this.es.IsDeleted && this._UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk != null)
			{
				this.AlbCliLineaLineafacFk = this._UpToErpFacturasEmitidasLineasByAlbCliLineaLineafacFk.IdLinea;
			}
			if(!this.es.IsDeleted && this._UpToErpPartesAvisoByAlbcliLineaParteId != null)
			{
				this.AlbcliLineaParteId = this._UpToErpPartesAvisoByAlbcliLineaParteId.ParteId;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Runs after this line is saved and copies its AlbCliLineaId, possibly just generated,
			// into the children. Collections that were never read are null and skipped.
			if(this._ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig != null)
			{
				foreach(ErpAcuentasPresupuesto obj in this._ErpAcuentasPresupuestoCollectionByAcuentaLineaAlbAsig)
				{
					// Only children added since loading get the key; existing children keep
					// whatever foreign key they already had.
					if(obj.es.IsAdded)
					{
						obj.AcuentaLineaAlbAsig = this.AlbCliLineaId;
					}
				}
			}
			if(this._ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea != null)
			{
				foreach(ErpAlbCliLineaLotes obj in this._ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea)
				{
					if(obj.es.IsAdded)
					{
						obj.LineaLoteIdLinea = this.AlbCliLineaId;
					}
				}
			}
			if(this._ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk != null)
			{
				foreach(ErpAlbCliLineaSeries obj in this._ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.LineaSerieLineaFk = this.AlbCliLineaId;
					}
				}
			}
			if(this._ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk != null)
			{
				foreach(ErpAlbaranClienteLineas obj in this._ErpAlbaranClienteLineasCollectionByAlbclilineaAlqlineaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbclilineaAlqlineaFk = this.AlbCliLineaId;
					}
				}
			}
			if(this._ErpServiciosCollectionByAlbaranLineaContratoFk != null)
			{
				foreach(ErpServicios obj in this._ErpServiciosCollectionByAlbaranLineaContratoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranLineaContratoFk = this.AlbCliLineaId;
					}
				}
			}
			if(this._ErpVencimientosServiciosCollectionByLineaAlb != null)
			{
				foreach(ErpVencimientosServicios obj in this._ErpVencimientosServiciosCollectionByLineaAlb)
				{
					if(obj.es.IsAdded)
					{
						obj.LineaAlb = this.AlbCliLineaId;
					}
				}
			}
		}
		
	
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.  Called by both
		/// PostOneSave and PostOneProviderSave events.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
	
		#region Housekeeping methods
		/// <summary>
		/// The single query object behind Query, GetDynamicQuery and Load(query); QueryReset sets
		/// it back to null.
		/// </summary>
		private ErpAlbaranClienteLineasQuery _dynamicQuery;

		override protected IMetadata Meta
		{
			get { return ErpAlbaranClienteLineasMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Creates and initializes the query the first time it is needed and returns the same
		/// instance afterwards, as the Query property does.
		/// </summary>
		override protected esErpAlbaranClienteLineasQuery GetDynamicQuery()
		{
			if (this._dynamicQuery == null)
			{
				this._dynamicQuery = new ErpAlbaranClienteLineasQuery();
				this.InitQuery(this._dynamicQuery);
			}

			return this._dynamicQuery;
		}
		
		#endregion
		
		/// <summary>
		/// Hidden from designers; filters set on this object stay in place for every later
		/// Query.Load until QueryReset is called or Load(query) replaces the object.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpAlbaranClienteLineasQuery Query
		{
			get
			{
				if (this._dynamicQuery == null)
				{
					this._dynamicQuery = new ErpAlbaranClienteLineasQuery();
					this.InitQuery(this._dynamicQuery);
				}
		
				return this._dynamicQuery;
			}
		}
		
		/// <summary>
		/// Drops the current query so the next access builds a fresh one with no earlier
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this._dynamicQuery = null;
		}
	
		/// <summary>
		/// Replaces the stored query with the caller's and initializes it for this entity; the
		/// query then stays stored, so later uses of Query keep its conditions.
		/// </summary>
		public bool Load(ErpAlbaranClienteLineasQuery query)
		{
			this._dynamicQuery = query;
			this.InitQuery(this._dynamicQuery);
			// Query returns the object just stored, because it is no longer null, so this loads
			// the caller's query.
			return this.Query.Load();
		}
		
		#region Table Information
		/// <summary>
		/// Empty entity with no row behind it; relationship getters on it load nothing until
		/// AlbCliLineaId or a foreign key is set.
		/// </summary>
		public ErpAlbaranClienteLineas()
		{
		}
		
		/// <summary>
		/// Builds the entity around an existing DataRow passed to the base class.
		/// </summary>
		public ErpAlbaranClienteLineas(DataRow row) : base(row)
		{
		}
		#endregion
	}
}
