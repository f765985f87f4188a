/*
 * Order-line entity with price recalculation and lazy navigation to related records.
 * RecalculaLinea reads quantity, VAT percent, percentage discount and flat discount from the line,
 * passes them to DameValoresPrecio to derive net price, gross price and unit VAT, and writes the
 * rounded totals back onto the line. The Iva_Inc_Precios flag decides whether the stored gross
 * price or the stored net price is the starting point. The two child collections and the parent
 * order are created on first access and loaded through their own queries. They are registered with
 * SetPostSave or SetPreSave so that ApplyPreSaveKeys and ApplyPostSaveKeys copy key values during
 * Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPedidoClienteLineas : esErpPedidoClienteLineas
	{
        /// <summary>
        /// Null line fields count as 0. Example with VAT included: PrecioIva 121, IVA 21, quantity
        /// 2, no discounts and DECIMALES 2 give net price 100 and unit VAT 21, so Total is 200 and
        /// TotalIva is 242. This branch leaves PrecioIva as entered, and Total is written only at
        /// the end.
        /// </summary>
        public void RecalculaLinea(bool Iva_Inc_Precios,int DECIMALES)
        {
            decimal cuotaivaunitaria;
            decimal precioiva;
            decimal precio;
            decimal cantidad = this.PedCliLineaCantidad.GetValueOrDefault();
            decimal pcltotal;
            decimal pclivatotal;

            if (Iva_Inc_Precios)
            {
                decimal preciotmp;
                preciotmp = this.PedCliLineaPrecioIva.GetValueOrDefault();
                DameValoresPrecio(preciotmp, this.PedCliLineaPorcIVA.GetValueOrDefault(), cantidad, this.PedCliLineaPorcDto.GetValueOrDefault(), this.PedCliLineaDctoLineal.GetValueOrDefault(), out precioiva, out cuotaivaunitaria, out precio, Iva_Inc_Precios, DECIMALES);
                pcltotal = Math.Round(precio * cantidad, DECIMALES, MidpointRounding.AwayFromZero);
                pclivatotal = Math.Round(precioiva * cantidad, DECIMALES, MidpointRounding.AwayFromZero);

                this.PedCliLineaCuotaIva = cuotaivaunitaria;
                this.PedCliLineaPrecio = precio;
            }
            else
            {
                // Example with net prices: Precio 100, IVA 21, discount 10, quantity 3 and
                // DECIMALES 2. PrecioIva becomes 121 because it is computed from the price before
                // discount, the discounted net price is 90, unit VAT is 18.90, Total is 270 and
                // TotalIva is 326.70.
                DameValoresPrecio(this.PedCliLineaPrecio.GetValueOrDefault(), this.PedCliLineaPorcIVA.GetValueOrDefault(), cantidad, this.PedCliLineaPorcDto.GetValueOrDefault(), this.PedCliLineaDctoLineal.GetValueOrDefault(), out precioiva, out cuotaivaunitaria, out precio, Iva_Inc_Precios, DECIMALES);

                this.PedCliLineaPrecioIva = precioiva;
                this.PedCliLineaCuotaIva = cuotaivaunitaria;
                this.PedCliLineaTotal = Math.Round(precio * cantidad, DECIMALES, MidpointRounding.AwayFromZero);

                pcltotal = Math.Round(precio * cantidad, DECIMALES, MidpointRounding.AwayFromZero);
                // This total is rounded to a fixed 2 decimals rather than to DECIMALES.
                pclivatotal = Math.Round(this.PedCliLineaTotal.GetValueOrDefault() * (1 + (this.PedCliLineaPorcIVA.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            }

            // The lower bound of the stepwise rounding below is 3 decimals in the net branch and 2
            // in the VAT-included branch.
            int i = 3;
            if (Iva_Inc_Precios)
                i = 2;
            // Rounds one place at a time from DECIMALES+2 down to i. Stepwise rounding can differ
            // from direct rounding: 0.2449 becomes 0.245 and then 0.25, where direct rounding
            // gives 0.24. If DECIMALES+2 is below i, the loop does not run.
            for (int u = DECIMALES + 2; u >= i; u--)
            {
                pclivatotal = Math.Round(pclivatotal, u, MidpointRounding.AwayFromZero);
            }          
            this.PedCliLineaTotal = pcltotal;
            this.PedCliLineaTotalIva = pclivatotal;
            // Total VAT is derived from the rounded line total, not from unit VAT times quantity.
            // For example, 270 at 21% gives 56.70.
            this.PedCliLineaCuotaIvaTotal = Math.Round(this.PedCliLineaTotal.GetValueOrDefault() * (this.PedCliLineaPorcIVA.GetValueOrDefault() / 100), DECIMALES, MidpointRounding.AwayFromZero);            
        }
        /// <summary>
        /// Stateless price calculation that returns gross price, unit VAT and the new net price
        /// through out parameters. With VAT included, both discounts apply to the gross price and
        /// the net price is then extracted. For example, 121 with 10% off gives 108.90; minus a
        /// flat 8.90 that is 100; net is 82.64 and unit VAT is 17.35. With IVA 0 the divisor is 1.
        /// </summary>
        public static void DameValoresPrecio(decimal precio, decimal iva, decimal cantidad, decimal porcdcto, decimal dctolineal, out decimal precioiva, out decimal cuotaivaunitaria, out decimal precionuevo, bool Iva_Inc_Precios, int DECIMALES)
        {
            decimal preciotmp;
            if (Iva_Inc_Precios)
            {
                // In this branch the returned precioiva is the discounted gross price, not the
                // input price.
                precio = Math.Round(precio - (precio * (porcdcto / 100)), DECIMALES, MidpointRounding.AwayFromZero);
                precio = precio - dctolineal;
                precio = Math.Round(precio, DECIMALES, MidpointRounding.AwayFromZero);
                precioiva = precio;
                preciotmp = Math.Round(precioiva / (1 + (iva / 100)), DECIMALES, MidpointRounding.AwayFromZero);
                cuotaivaunitaria = Math.Round(preciotmp * (iva / 100), DECIMALES, MidpointRounding.AwayFromZero);
                
                precionuevo = preciotmp;
            }
            else
            {
                // In the net branch the gross price is taken from the undiscounted input price.
                precioiva = Math.Round(precio * (1 + (iva / 100)), DECIMALES, MidpointRounding.AwayFromZero);

                precio = Math.Round(precio - (precio * (porcdcto / 100)), DECIMALES, MidpointRounding.AwayFromZero);
                // The flat discount is treated as a gross amount and converted to net before it is
                // subtracted. For example, 12.10 at 21% removes 10.
                precio = precio - (dctolineal / (1 + (iva / 100)));
                precio = Math.Round(precio, DECIMALES, MidpointRounding.AwayFromZero);
                cuotaivaunitaria = Math.Round(precio * (iva / 100), DECIMALES, MidpointRounding.AwayFromZero);
                precionuevo = precio;
            }	    
        }

		#region ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk - Zero To Many

		[System.Xml.Serialization.XmlIgnore]
		public ErpDocumentoEntregaLineasCollection ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk
		{
			get
			{
				// Built on first access and registered for post-save. For a line with no id yet,
				// the collection stays empty and ApplyPostSaveKeys later stamps the new line id on
				// any entries that were added.
				if(this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk == null)
				{
					this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk = new ErpDocumentoEntregaLineasCollection();
					this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk", this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk);

					if(this.PedCliLineaId != null)
					{
						this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk.Query.Where(this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk.Query.LineaSalidaPedlineaFk == this.PedCliLineaId);
						this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk.Query.Load();

						// Records the fk column name and this line's id in the collection's fks.
						this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk.fks.Add("linea_salida_pedlinea_fk", this.PedCliLineaId);
					}
				}

				return this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk;
			}

			set
			{
				// Only null may be assigned. Doing so unregisters and drops the cached collection,
				// so the next get reloads it from the database.
				if (value != null) throw new Exception("'value' Must be null");

				if (this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk != null)
				{
					this.RemovePostSave("ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk");
					this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk = null;
				}
			}
		}
		#endregion
		
		#region ErpOrdenTrabajoCollectionByPedLineaTableroFk - Zero To Many

		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenTrabajoCollection ErpOrdenTrabajoCollectionByPedLineaTableroFk
		{
			get
			{
				// Lazy in the same way as the delivery-line collection, keyed on
				// ped_linea_tablero_fk.
				if(this._ErpOrdenTrabajoCollectionByPedLineaTableroFk == null)
				{
					this._ErpOrdenTrabajoCollectionByPedLineaTableroFk = new ErpOrdenTrabajoCollection();
					this._ErpOrdenTrabajoCollectionByPedLineaTableroFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenTrabajoCollectionByPedLineaTableroFk", this._ErpOrdenTrabajoCollectionByPedLineaTableroFk);

					if(this.PedCliLineaId != null)
					{
						this._ErpOrdenTrabajoCollectionByPedLineaTableroFk.Query.Where(this._ErpOrdenTrabajoCollectionByPedLineaTableroFk.Query.PedLineaTableroFk == this.PedCliLineaId);
						this._ErpOrdenTrabajoCollectionByPedLineaTableroFk.Query.Load();

						this._ErpOrdenTrabajoCollectionByPedLineaTableroFk.fks.Add("ped_linea_tablero_fk", this.PedCliLineaId);
					}
				}

				return this._ErpOrdenTrabajoCollectionByPedLineaTableroFk;
			}

			set
			{
				// Only null is accepted. It clears the cache so the next read queries again.
				if (value != null) throw new Exception("'value' Must be null");

				if (this._ErpOrdenTrabajoCollectionByPedLineaTableroFk != null)
				{
					this.RemovePostSave("ErpOrdenTrabajoCollectionByPedLineaTableroFk");
					this._ErpOrdenTrabajoCollectionByPedLineaTableroFk = null;
				}
			}
		}
		#endregion

        private ErpDocumentoEntregaLineasCollection _ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk;
        private ErpOrdenTrabajoCollection _ErpOrdenTrabajoCollectionByPedLineaTableroFk;


        #region UpToErpPedidoClienteByPedCliLineaPedidoFk - Many To One
		
		/// <summary>
		/// Many to One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpPedidoCliente UpToErpPedidoClienteByPedCliLineaPedidoFk
		{
			get
			{
				// Loads the parent only when the fk is set. Otherwise the getter returns null and
				// leaves nothing cached.
				if(this._UpToErpPedidoClienteByPedCliLineaPedidoFk == null && PedCliLineaPedidoFk != null)
				{
					this._UpToErpPedidoClienteByPedCliLineaPedidoFk = new ErpPedidoCliente();
					this._UpToErpPedidoClienteByPedCliLineaPedidoFk.es.Connection.Name = this.es.Connection.Name;
					// Registering the parent as pre-save lets ApplyPreSaveKeys copy the parent's
					// id onto this line before the line itself is written.
					this.SetPreSave("UpToErpPedidoClienteByPedCliLineaPedidoFk", this._UpToErpPedidoClienteByPedCliLineaPedidoFk);
					this._UpToErpPedidoClienteByPedCliLineaPedidoFk.Query.Where(this._UpToErpPedidoClienteByPedCliLineaPedidoFk.Query.PedidoClienteId == this.PedCliLineaPedidoFk);
					this._UpToErpPedidoClienteByPedCliLineaPedidoFk.Query.Load();
				}
				return this._UpToErpPedidoClienteByPedCliLineaPedidoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPedidoClienteByPedCliLineaPedidoFk");
				

				// Setting null clears both the fk and the cached parent. Setting a value copies
				// its id now, and the pre-save step copies it again once a new parent has received
				// its id.
				if(value == null)
				{
					this.PedCliLineaPedidoFk = null;
					this._UpToErpPedidoClienteByPedCliLineaPedidoFk = null;
				}
				else
				{
					this.PedCliLineaPedidoFk = value.PedidoClienteId;
					this._UpToErpPedidoClienteByPedCliLineaPedidoFk = value;
					this.SetPreSave("UpToErpPedidoClienteByPedCliLineaPedidoFk", this._UpToErpPedidoClienteByPedCliLineaPedidoFk);
				}
				
			}
		}
		#endregion
		
		
		/// <summary>
		/// Used internally by DataBinding
		/// </summary>		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{	
			// Exposes only the two child collections to data binding. The parent property is not
			// listed.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk", typeof(ErpDocumentoEntregaLineasCollection), new ErpDocumentoEntregaLineas()));
			props.Add(new esPropertyDescriptor(this, "ErpOrdenTrabajoCollectionByPedLineaTableroFk", typeof(ErpOrdenTrabajoCollection), new ErpOrdenTrabajo()));
		
			return props;
		}
		
		/// <summary>
		/// Called from Save() before any inner transactions occur, if you are overriding Save you must call base.Save()
		/// before your own logic.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted lines, so a pending delete does not receive a new fk.
			if(!this.es.IsDeleted && this._UpToErpPedidoClienteByPedCliLineaPedidoFk != null)
			{
				this.PedCliLineaPedidoFk = this._UpToErpPedidoClienteByPedCliLineaPedidoFk.PedidoClienteId;
			}
		}

		
		/// <summary>
		/// Called from Save() after all inner transactions are complete, if you are overriding Save you must call base.Save()
		/// after your own logic but before the post save constraints are saved.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Only children in the added state get this line's id. Existing children keep their
			// current fk.
			if(this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk != null)
			{
				foreach(ErpDocumentoEntregaLineas obj in this._ErpDocumentoEntregaLineasCollectionByLineaSalidaPedlineaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.LineaSalidaPedlineaFk = this.PedCliLineaId;
					}
				}
			}
			if(this._ErpOrdenTrabajoCollectionByPedLineaTableroFk != null)
			{
				foreach(ErpOrdenTrabajo obj in this._ErpOrdenTrabajoCollectionByPedLineaTableroFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PedLineaTableroFk = this.PedCliLineaId;
					}
				}
			}
		}
		
		/// <summary>
		/// Called from Save() after after the post save constraints are saved, if you are overriding Save you 
		/// must call base.Save() after your own logic. Last chance to save anything you didn't do in any of the other save methods.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
			
		}
		
		#region Query Logic

		#region Constructors

		public ErpPedidoClienteLineas() : base() { }

		/// <summary>
		/// Used by the collection loader to wrap each loaded DataRow.
		/// </summary>
		public ErpPedidoClienteLineas(DataRow row) : base(row) { }
		#endregion

				

		override protected IMetadata Meta
		{
			get { return ErpPedidoClienteLineasMetadata.Meta(); }
		}

		override protected esErpPedidoClienteLineasQuery GetDynamicQuery()
		{
			// Shares the field with Query, so the query built by callers is the one the base class
			// runs.
			if (this.query == null)
			{
				this.query = new ErpPedidoClienteLineasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpPedidoClienteLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPedidoClienteLineasQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the current query and its filters. Query creates a new one on next access.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpPedidoClienteLineasQuery query)
		{
			// Replaces the stored query before initializing it, so Query returns the caller's
			// object afterwards.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			
		#endregion
		
		/// <summary>
		/// Shared by Query, GetDynamicQuery, QueryReset and Load(query). It is null until first
		/// use.
		/// </summary>
		private ErpPedidoClienteLineasQuery query;
		
	}
}
