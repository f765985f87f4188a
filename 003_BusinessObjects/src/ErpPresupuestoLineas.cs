/*
 * Holds one Erp_Presupuesto_Lineas row as an EntitySpaces entity and adds pricing arithmetic and
 * links to related rows. RecalculaLinea reads quantity, price, tax percentage and discounts from
 * the entity, passes them to the static DameValoresPrecio, and writes back the unit price,
 * per-unit tax, totals and total tax. Three child collections load related rows lazily and are
 * registered to be saved after this line. Three UpTo properties load parent rows lazily and are
 * registered to be saved before it. ApplyPreSaveKeys and ApplyPostSaveKeys copy keys across those
 * links around a save, and Query, GetDynamicQuery and Load share one cached query object.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'Erp_Presupuesto_Lineas' table
	/// </summary>

	[Serializable]
	public class ErpPresupuestoLineas : esErpPresupuestoLineas
	{
        /// <summary>
        /// Recomputes the line's money fields in place. When Iva_Inc_Precios is true, the stored
        /// PresLineaPrecioIva is the tax-inclusive input and PresLineaPrecio is derived from it.
        /// Otherwise PresLineaPrecio is the input and PresLineaPrecioIva is derived. DECIMALES is
        /// the rounding precision for unit values and totals, and all rounding is
        /// MidpointRounding.AwayFromZero. Null fields count as zero through GetValueOrDefault.
        /// </summary>
        public void RecalculaLinea(bool Iva_Inc_Precios, int DECIMALES)
        {
            

            decimal preciosiniva = 0; decimal cuotaiva = 0; decimal precionuevo = 0;
            // A null quantity reads as zero, so every total comes out zero.
            decimal cantidad = this.PresLineaCantidad.GetValueOrDefault();
            decimal preciototal = 0;
            decimal preciototal_iva = 0;


            // iL is the lowest precision the stepwise rounding loop reaches, and iI is its
            // counter.
            int iL;
            int iI;
            

            if (Iva_Inc_Precios)
            {
                decimal preciosiniva_prov_no_utilizada = 0;
                // In this mode the tax-inclusive price is what DameValoresPrecio starts from.
                preciosiniva_prov_no_utilizada = this.PresLineaPrecioIva.GetValueOrDefault();
                // Example with PresLineaPrecioIva 121, PresLineaPorcIVA 21, PresLineaPorcDto 10,
                // PresLineaDctoLineal 1 and DECIMALES 2: preciosiniva comes back as 107.90 (the
                // discounted tax-inclusive price), precionuevo as 89.17 and cuotaiva as 18.73.
                ErpPresupuestoLineas.DameValoresPrecio(preciosiniva_prov_no_utilizada, this.PresLineaPorcIVA.GetValueOrDefault(), cantidad,
                    this.PresLineaPorcDto.GetValueOrDefault(), this.PresLineaDctoLineal.GetValueOrDefault(),
                    out preciosiniva, out cuotaiva, out precionuevo, Iva_Inc_Precios, DECIMALES);
               
                // Both totals are quantity times the unit values. With cantidad 2 in the example
                // they are 178.34 net and 215.80 tax-inclusive.
                preciototal = Math.Round(precionuevo * cantidad, DECIMALES, MidpointRounding.AwayFromZero);
                preciototal_iva = Math.Round(preciosiniva * cantidad, DECIMALES, MidpointRounding.AwayFromZero);

                // Only the per-unit tax and the net price are written back here;
                // PresLineaPrecioIva keeps the value entered before discounts.
                this.PresLineaCuotaIva =cuotaiva;
                this.PresLineaPrecio =precionuevo;
                
            }
            else
            {
                
                 // Here the net price is the input. Example with PresLineaPrecio 100,
                 // PresLineaPorcIVA 21, PresLineaPorcDto 10, PresLineaDctoLineal 1.21 and
                 // DECIMALES 2: preciosiniva is 121.00 (taken before discounts), precionuevo is
                 // 89.00 and cuotaiva is 18.69.
                 ErpPresupuestoLineas.DameValoresPrecio(this.PresLineaPrecio.GetValueOrDefault(), this.PresLineaPorcIVA.GetValueOrDefault(), cantidad,
                        this.PresLineaPorcDto.GetValueOrDefault(), this.PresLineaDctoLineal.GetValueOrDefault(),
                        out preciosiniva, out cuotaiva, out precionuevo, Iva_Inc_Precios, DECIMALES);

                      this.PresLineaPrecioIva =preciosiniva;
                      this.PresLineaCuotaIva =cuotaiva;
                      // PresLineaTotal is stored now because the tax-inclusive total below is
                      // computed by reading this property back.
                      this.PresLineaTotal =Math.Round(precionuevo * cantidad, DECIMALES, MidpointRounding.AwayFromZero);

                preciototal = Math.Round(precionuevo * cantidad, DECIMALES, MidpointRounding.AwayFromZero);

                // The tax-inclusive total is the net total times one plus the rate, rounded to a
                // fixed 2 places whatever DECIMALES is. With cantidad 3 in the example, 267.00 ×
                // 1.21 = 323.07.
                preciototal_iva = Math.Round((PresLineaTotal.GetValueOrDefault() * (decimal.One + this.PresLineaPorcIVA.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
                
            }

            // The stepwise rounding stops at 3 places for net-price input and at 2 places for
            // tax-inclusive input.
            iL = 3;

            if (Iva_Inc_Precios) iL = 2;

            // Rounds preciototal_iva from DECIMALES+2 places down to iL places, one digit at a
            // time, so a midpoint can carry upward. With DECIMALES 4 and tax-inclusive input,
            // 1.2345 is unchanged at 6, 5 and 4 places, becomes 1.235 at 3 and 1.24 at 2; a single
            // round to 2 places would give 1.23. If DECIMALES+2 is below iL, as with DECIMALES 0
            // and net-price input, the loop does not run.
            for (iI = DECIMALES + 2; iI >= iL; iI -= 1)
            {/* necesario redondear despues de multiplicar por la cantidad */

                preciototal_iva = Math.Round(preciototal_iva, iI, MidpointRounding.AwayFromZero);

            }


            // In the net-price branch PresLineaTotal gets the same value it was already given
            // above.
            this.PresLineaTotal = preciototal;
            this.PresLineaTotalIva = preciototal_iva;
            // Total tax is taken from the net total and the rate, not from per-unit tax times
            // quantity, so the two can differ by rounding. In the first example 178.34 × 0.21
            // rounds to 37.45, while 18.73 × 2 is 37.46.
            this.PresLineaCuotaIvaTotal = Math.Round(PresLineaTotal.GetValueOrDefault() * (this.PresLineaPorcIVA.GetValueOrDefault() / 100), DECIMALES, MidpointRounding.AwayFromZero);
           

        }




        /// <summary>
        /// Derives a line's per-unit values from a price, the tax percentage iva, the percentage
        /// discount porcdcto and the flat discount dctolineal, and returns them through out
        /// parameters without touching any entity. precio is read as tax-inclusive when
        /// Iva_Inc_Precios is true and as net otherwise. Each step is rounded to DECIMALES places
        /// away from zero, so the results depend on the order of the steps.
        /// </summary>
        public static void DameValoresPrecio(decimal precio, decimal iva, decimal cantidad, decimal porcdcto, decimal dctolineal,
    out decimal precioiva, out decimal cuotaivaunitaria, out decimal precionuevo, bool Iva_Inc_Precios, int DECIMALES)
        {

            if (Iva_Inc_Precios)
            {
                // The percentage discount comes first, then the flat discount, both on the
                // tax-inclusive price: 121 less 10% is 108.90, and less 1 is 107.90.
                precio=Math.Round(precio - (precio * (porcdcto / 100)), DECIMALES, MidpointRounding.AwayFromZero);
                precio-=dctolineal;
                precio = Math.Round(precio, DECIMALES, MidpointRounding.AwayFromZero);

                precioiva=precio;
                // The net price is backed out of the discounted tax-inclusive price (107.90 / 1.21
                // = 89.17). The unit tax is then taken on that rounded net price (89.17 × 0.21 =
                // 18.73), so net plus tax can differ from precioiva by rounding.
                precionuevo = Math.Round(precioiva / (decimal.One + (iva / 100)), DECIMALES, MidpointRounding.AwayFromZero);
                cuotaivaunitaria = Math.Round(precionuevo * (iva / 100), DECIMALES, MidpointRounding.AwayFromZero);
            }

            else
            {

                // precioiva is computed from the undiscounted net price, before either discount
                // applies: 100 × 1.21 = 121.00.
                precioiva= Math.Round(precio * (decimal.One + (iva / 100)), DECIMALES, MidpointRounding.AwayFromZero);
                precio=Math.Round(precio - (precio * (porcdcto / 100)), DECIMALES, MidpointRounding.AwayFromZero);
                // The flat discount is divided by one plus the rate, so dctolineal is taken as a
                // tax-inclusive amount: 90.00 − 1.21 / 1.21 = 89.00.
                precio-=(dctolineal / (decimal.One + (iva / 100)));
                precio=Math.Round(precio, DECIMALES, MidpointRounding.AwayFromZero);
                cuotaivaunitaria = Math.Round(precio * (iva / 100), DECIMALES, MidpointRounding.AwayFromZero);
                precionuevo = precio;
            }

        }
		
        	/// <summary>
        	/// On first access, loads the ErpObrCargosMateriales rows whose PresupLineaFk equals
        	/// PresLineaId, using this entity's connection name. It registers them with SetPostSave
        	/// so a hierarchical save handles them after this line. While PresLineaId is null
        	/// nothing is loaded and the collection starts empty; ApplyPostSaveKeys sets the key on
        	/// added rows after the save. The fks entry hands presup_linea_fk to rows added later.
        	/// </summary>
        	[XmlIgnoreAttribute]
		public ErpObrCargosMaterialesCollection ErpObrCargosMaterialesCollectionByPresupLineaFk
		{
		        get
		        {
			        if(_ErpObrCargosMaterialesCollectionByPresupLineaFk == null)
			        {
			        _ErpObrCargosMaterialesCollectionByPresupLineaFk = new ErpObrCargosMaterialesCollection();
				        _ErpObrCargosMaterialesCollectionByPresupLineaFk.es.Connection.Name = this.es.Connection.Name;

		            this.SetPostSave("ErpObrCargosMaterialesCollectionByPresupLineaFk", _ErpObrCargosMaterialesCollectionByPresupLineaFk);
		            //  Fill in any Foreign Key properties if available
		            if (this.PresLineaId != null)
		            {

		            		_ErpObrCargosMaterialesCollectionByPresupLineaFk.Query.Where(_ErpObrCargosMaterialesCollectionByPresupLineaFk.Query.PresupLineaFk == this.PresLineaId);
				            _ErpObrCargosMaterialesCollectionByPresupLineaFk.Query.Load();

		                // Auto-hook up Foreign Key Properties for this new entity
                        _ErpObrCargosMaterialesCollectionByPresupLineaFk.fks.Add("presup_linea_fk", this.PresLineaId);
		            }
			        }

			        return _ErpObrCargosMaterialesCollectionByPresupLineaFk;
		        }

		        set
		        {
                    // Only null may be assigned, and any other value throws. Null drops the cached
                    // collection and its post-save registration, so the next get reloads it.
                    if (value != null) throw new Exception("'value' Must be null");

		            if (_ErpObrCargosMaterialesCollectionByPresupLineaFk != null)
		    	    {
		    		    this.RemovePostSave("ErpObrCargosMaterialesCollectionByPresupLineaFk");
		    		    _ErpObrCargosMaterialesCollectionByPresupLineaFk = null;
				    }
		        }

		}

        	/// <summary>
        	/// Same lazy load and post-save registration as above, for ErpPiezasPresupuesto rows
        	/// matched on PreLineaFk.
        	/// </summary>
        	[XmlIgnoreAttribute]
		public ErpPiezasPresupuestoCollection ErpPiezasPresupuestoCollectionByPreLineaFk
		{
		        get
		        {
			        if(_ErpPiezasPresupuestoCollectionByPreLineaFk == null)
			        {
			        _ErpPiezasPresupuestoCollectionByPreLineaFk = new ErpPiezasPresupuestoCollection();
				        _ErpPiezasPresupuestoCollectionByPreLineaFk.es.Connection.Name = this.es.Connection.Name;

		            this.SetPostSave("ErpPiezasPresupuestoCollectionByPreLineaFk", _ErpPiezasPresupuestoCollectionByPreLineaFk);
		            //  Fill in any Foreign Key properties if available
		            if (this.PresLineaId != null)
		            {

		            		_ErpPiezasPresupuestoCollectionByPreLineaFk.Query.Where(_ErpPiezasPresupuestoCollectionByPreLineaFk.Query.PreLineaFk == this.PresLineaId);
				            _ErpPiezasPresupuestoCollectionByPreLineaFk.Query.Load();

		                // Auto-hook up Foreign Key Properties for this new entity
                        _ErpPiezasPresupuestoCollectionByPreLineaFk.fks.Add("pre_linea_fk", this.PresLineaId);
		            }
			        }

			        return _ErpPiezasPresupuestoCollectionByPreLineaFk;
		        }

		        set
		        {
                    if (value != null) throw new Exception("'value' Must be null");

		            if (_ErpPiezasPresupuestoCollectionByPreLineaFk != null)
		    	    {
		    		    this.RemovePostSave("ErpPiezasPresupuestoCollectionByPreLineaFk");
		    		    _ErpPiezasPresupuestoCollectionByPreLineaFk = null;
				    }
		        }

		}

        	/// <summary>
        	/// Same lazy load and post-save registration as above, for ErpVencimientosServicios
        	/// rows matched on LineaPreFk.
        	/// </summary>
        	[XmlIgnoreAttribute]
		public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByLineaPreFk
		{
		        get
		        {
			        if(_ErpVencimientosServiciosCollectionByLineaPreFk == null)
			        {
			        _ErpVencimientosServiciosCollectionByLineaPreFk = new ErpVencimientosServiciosCollection();
				        _ErpVencimientosServiciosCollectionByLineaPreFk.es.Connection.Name = this.es.Connection.Name;

		            this.SetPostSave("ErpVencimientosServiciosCollectionByLineaPreFk", _ErpVencimientosServiciosCollectionByLineaPreFk);
		            //  Fill in any Foreign Key properties if available
		            if (this.PresLineaId != null)
		            {

		            		_ErpVencimientosServiciosCollectionByLineaPreFk.Query.Where(_ErpVencimientosServiciosCollectionByLineaPreFk.Query.LineaPreFk == this.PresLineaId);
				            _ErpVencimientosServiciosCollectionByLineaPreFk.Query.Load();

		                // Auto-hook up Foreign Key Properties for this new entity
                        _ErpVencimientosServiciosCollectionByLineaPreFk.fks.Add("linea_pre_fk", this.PresLineaId);
		            }
			        }

			        return _ErpVencimientosServiciosCollectionByLineaPreFk;
		        }

		        set
		        {
                    if (value != null) throw new Exception("'value' Must be null");

		            if (_ErpVencimientosServiciosCollectionByLineaPreFk != null)
		    	    {
		    		    this.RemovePostSave("ErpVencimientosServiciosCollectionByLineaPreFk");
		    		    _ErpVencimientosServiciosCollectionByLineaPreFk = null;
				    }
		        }

		}

        	/// <summary>
        	/// Loads the ErpObrCargosMateriales row whose Id equals PreslineaCargo and registers it
        	/// with SetPreSave so it is saved before this line. Returns null while PreslineaCargo
        	/// is null. Once loaded, the cached object is returned even if PreslineaCargo is later
        	/// changed directly.
        	/// </summary>
        	[XmlIgnoreAttribute]
		public ErpObrCargosMateriales UpToErpObrCargosMaterialesByPreslineaCargo
		{
			get
			{
				if(this._UpToErpObrCargosMaterialesByPreslineaCargo == null
					&& this.PreslineaCargo != null					)
				{
					this._UpToErpObrCargosMaterialesByPreslineaCargo = new ErpObrCargosMateriales();
					this._UpToErpObrCargosMaterialesByPreslineaCargo.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrCargosMaterialesByPreslineaCargo", this._UpToErpObrCargosMaterialesByPreslineaCargo);
					this._UpToErpObrCargosMaterialesByPreslineaCargo.Query.Where(this._UpToErpObrCargosMaterialesByPreslineaCargo.Query.Id == this.PreslineaCargo);
					this._UpToErpObrCargosMaterialesByPreslineaCargo.Query.Load();
				}

				return _UpToErpObrCargosMaterialesByPreslineaCargo;
			}

            set
            {
                // Keeps the foreign-key column and the cached object in step. Null clears both;
                // any other value copies value.Id into PreslineaCargo and registers the object for
                // pre-save again.
                this.RemovePreSave("UpToErpObrCargosMaterialesByPreslineaCargo");


                if(value == null)
                {
                    this.PreslineaCargo = null;
                    this._UpToErpObrCargosMaterialesByPreslineaCargo = null;
                }
                else
                {
                    this.PreslineaCargo = value.Id;
                    this._UpToErpObrCargosMaterialesByPreslineaCargo = value;
				    this.SetPreSave("UpToErpObrCargosMaterialesByPreslineaCargo", this._UpToErpObrCargosMaterialesByPreslineaCargo);
                }
                
			}
		}

        	/// <summary>
        	/// Same pattern for the parent ErpPresupuesto, matching PresupuestoId against
        	/// PresLineaPresupuestoFk.
        	/// </summary>
        	[XmlIgnoreAttribute]
		public ErpPresupuesto UpToErpPresupuestoByPresLineaPresupuestoFk
		{
			get
			{
				if(this._UpToErpPresupuestoByPresLineaPresupuestoFk == null
					&& this.PresLineaPresupuestoFk != null					)
				{
					this._UpToErpPresupuestoByPresLineaPresupuestoFk = new ErpPresupuesto();
					this._UpToErpPresupuestoByPresLineaPresupuestoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestoByPresLineaPresupuestoFk", this._UpToErpPresupuestoByPresLineaPresupuestoFk);
					this._UpToErpPresupuestoByPresLineaPresupuestoFk.Query.Where(this._UpToErpPresupuestoByPresLineaPresupuestoFk.Query.PresupuestoId == this.PresLineaPresupuestoFk);
					this._UpToErpPresupuestoByPresLineaPresupuestoFk.Query.Load();
				}

				return _UpToErpPresupuestoByPresLineaPresupuestoFk;
			}

            set
            {
                this.RemovePreSave("UpToErpPresupuestoByPresLineaPresupuestoFk");


                if(value == null)
                {
                    this.PresLineaPresupuestoFk = null;
                    this._UpToErpPresupuestoByPresLineaPresupuestoFk = null;
                }
                else
                {
                    this.PresLineaPresupuestoFk = value.PresupuestoId;
                    this._UpToErpPresupuestoByPresLineaPresupuestoFk = value;
				    this.SetPreSave("UpToErpPresupuestoByPresLineaPresupuestoFk", this._UpToErpPresupuestoByPresLineaPresupuestoFk);
                }
                
			}
		}

        	/// <summary>
        	/// Same pattern for ErpProductoSerie, matching ProdSerieId against PreslineaProdSerie.
        	/// </summary>
        	[XmlIgnoreAttribute]
		public ErpProductoSerie UpToErpProductoSerieByPreslineaProdSerie
		{
			get
			{
				if(this._UpToErpProductoSerieByPreslineaProdSerie == null
					&& this.PreslineaProdSerie != null					)
				{
					this._UpToErpProductoSerieByPreslineaProdSerie = new ErpProductoSerie();
					this._UpToErpProductoSerieByPreslineaProdSerie.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProductoSerieByPreslineaProdSerie", this._UpToErpProductoSerieByPreslineaProdSerie);
					this._UpToErpProductoSerieByPreslineaProdSerie.Query.Where(this._UpToErpProductoSerieByPreslineaProdSerie.Query.ProdSerieId == this.PreslineaProdSerie);
					this._UpToErpProductoSerieByPreslineaProdSerie.Query.Load();
				}

				return _UpToErpProductoSerieByPreslineaProdSerie;
			}

            set
            {
                this.RemovePreSave("UpToErpProductoSerieByPreslineaProdSerie");


                if(value == null)
                {
                    this.PreslineaProdSerie = null;
                    this._UpToErpProductoSerieByPreslineaProdSerie = null;
                }
                else
                {
                    this.PreslineaProdSerie = value.ProdSerieId;
                    this._UpToErpProductoSerieByPreslineaProdSerie = value;
				    this.SetPreSave("UpToErpProductoSerieByPreslineaProdSerie", this._UpToErpProductoSerieByPreslineaProdSerie);
                }
                
			}
		}

		#region Query Logic
		/// <summary>
		/// Exposes the three child collections as bindable property descriptors, each given a new
		/// entity of the collection's element type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties() 
		{
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            props.Add(new esPropertyDescriptor(this, "ErpObrCargosMaterialesCollectionByPresupLineaFk", typeof(ErpObrCargosMaterialesCollection), new ErpObrCargosMateriales()));
            props.Add(new esPropertyDescriptor(this, "ErpPiezasPresupuestoCollectionByPreLineaFk", typeof(ErpPiezasPresupuestoCollection), new ErpPiezasPresupuesto()));
            props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByLineaPreFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));


            return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrement keys
		/// from the database after a save operation.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			// Before a save, copies each cached parent's current key into its foreign-key column,
			// so a parent saved earlier in the same operation passes on its newly generated key.
			// Skipped for deleted rows.
			if(!this.es.IsDeleted && this._UpToErpObrCargosMaterialesByPreslineaCargo != null)
			{
				this.PreslineaCargo = this._UpToErpObrCargosMaterialesByPreslineaCargo.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpPresupuestoByPresLineaPresupuestoFk != null)
			{
				this.PresLineaPresupuestoFk = this._UpToErpPresupuestoByPresLineaPresupuestoFk.PresupuestoId;
			}
			if(!this.es.IsDeleted && this._UpToErpProductoSerieByPreslineaProdSerie != null)
			{
				this.PreslineaProdSerie = this._UpToErpProductoSerieByPreslineaProdSerie.ProdSerieId;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrement keys
		/// from the database after a save operation.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			// After this line is saved, each newly added child in a loaded collection gets
			// PresLineaId as its foreign key. Collections never accessed stay null and are
			// skipped, and children already stored are left as they are.
			if(this._ErpObrCargosMaterialesCollectionByPresupLineaFk != null)
			{
				foreach(ErpObrCargosMateriales obj in this._ErpObrCargosMaterialesCollectionByPresupLineaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PresupLineaFk = this.PresLineaId;
					}
				}
			}
			if(this._ErpPiezasPresupuestoCollectionByPreLineaFk != null)
			{
				foreach(ErpPiezasPresupuesto obj in this._ErpPiezasPresupuestoCollectionByPreLineaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PreLineaFk = this.PresLineaId;
					}
				}
			}
			if(this._ErpVencimientosServiciosCollectionByLineaPreFk != null)
			{
				foreach(ErpVencimientosServicios obj in this._ErpVencimientosServiciosCollectionByLineaPreFk)
				{
					if(obj.es.IsAdded)
					{
						obj.LineaPreFk = this.PresLineaId;
					}
				}
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrement keys
		/// from the database after a save operation.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion

		
		private ErpObrCargosMaterialesCollection _ErpObrCargosMaterialesCollectionByPresupLineaFk;
		private ErpPiezasPresupuestoCollection _ErpPiezasPresupuestoCollectionByPreLineaFk;
		private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByLineaPreFk;
		

		#region esDynamicQuery Members
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPresupuestoLineasMetadata.Meta();
			}
		}	
	
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load. It is created on first use and set back to
		/// null by QueryReset.
		/// </summary>
		ErpPresupuestoLineasQuery query;

		override protected esErpPresupuestoLineasQuery GetDynamicQuery()
		{			
			if (this.query == null)
			{
				this.query = new ErpPresupuestoLineasQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion
		
		#region Intellisense

        [BrowsableAttribute(false)]
        public ErpPresupuestoLineasQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpPresupuestoLineasQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Makes the given query this entity's query, initialises it, and returns whatever loading
		/// through it returns.
		/// </summary>
		public bool Load(ErpPresupuestoLineasQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
	    #endregion

		#region Constructors	
		public ErpPresupuestoLineas()
		{
		}

		/// <summary>
		/// Builds the entity over an existing DataRow, as the collection's
		/// CreateEntityForCollection does for each loaded row.
		/// </summary>
		public ErpPresupuestoLineas(DataRow row) : base(row)
		{
		}

		#endregion
	}
}
