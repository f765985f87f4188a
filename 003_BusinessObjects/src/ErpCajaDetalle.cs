/*
 * Maps ErpCajaDetalle rows onto an EntitySpaces entity that sits in the middle of a hierarchy. It
 * has one parent, ErpCaja, reached through DetalleCajaCajaFk, and two child collections,
 * ErpCjDetalleContado and ErpDetalleCajaDep, both keyed back to DetalleCajaId. Before a save the
 * parent's CajaId is copied into the foreign key, and after a save DetalleCajaId is copied into
 * every newly added child in either collection. Related objects are loaded lazily, use this row's
 * connection name, and are registered under their property names for saving.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCajaDetalle : esErpCajaDetalle
	{
		/// <summary>
		/// Cached query shared by Query and GetDynamicQuery; it is null until first use or after
		/// QueryReset.
		/// </summary>
		private ErpCajaDetalleQuery query;

		#region connects
		#region ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk - Zero To Many
		/// <summary>
		/// Zero to Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
        public ErpCjDetalleContadoCollection ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk
		{
			// Created empty on the first read; stored rows are loaded and the
			// detalleContado_detCaja_fk value recorded only when DetalleCajaId is already set, so
			// a new detail starts with an empty collection.
			get
			{
				if(this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk == null)
				{
					this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk = new ErpCjDetalleContadoCollection();
					this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk", this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk);

					if(this.DetalleCajaId != null)
					{
						this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk.Query.Where(this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk.Query.DetalleContadoDetCajaFk == this.DetalleCajaId);
						this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk.fks.Add("detalleContado_detCaja_fk", this.DetalleCajaId);
					}
				}

				return this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk;
			}
			
			// Only null is accepted; it drops the cached collection and its post-save registration
			// so the next read reloads. Any other value throws.
			set
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk != null) 
				{ 
					this.RemovePostSave("ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk"); 
					this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk = null;
					
				} 
			} 			
		}

		private ErpCjDetalleContadoCollection _ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk;
		#endregion

		#region ErpDetalleCajaDepCollectionByIdDetalleFk - Zero To Many
		/// <summary>
		/// Zero to Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
        public ErpDetalleCajaDepCollection ErpDetalleCajaDepCollectionByIdDetalleFk
		{
			// Same pattern as the contado collection, matching IdDetalleFk against DetalleCajaId
			// and recording id_detalle_fk.
			get
			{
				if(this._ErpDetalleCajaDepCollectionByIdDetalleFk == null)
				{
					this._ErpDetalleCajaDepCollectionByIdDetalleFk = new ErpDetalleCajaDepCollection();
					this._ErpDetalleCajaDepCollectionByIdDetalleFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDetalleCajaDepCollectionByIdDetalleFk", this._ErpDetalleCajaDepCollectionByIdDetalleFk);

					if(this.DetalleCajaId != null)
					{
						this._ErpDetalleCajaDepCollectionByIdDetalleFk.Query.Where(this._ErpDetalleCajaDepCollectionByIdDetalleFk.Query.IdDetalleFk == this.DetalleCajaId);
						this._ErpDetalleCajaDepCollectionByIdDetalleFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpDetalleCajaDepCollectionByIdDetalleFk.fks.Add("id_detalle_fk", this.DetalleCajaId);
					}
				}

				return this._ErpDetalleCajaDepCollectionByIdDetalleFk;
			}
			
			// Only null is accepted; it drops the cached collection and its registration, and any
			// other value throws.
			set
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpDetalleCajaDepCollectionByIdDetalleFk != null) 
				{ 
					this.RemovePostSave("ErpDetalleCajaDepCollectionByIdDetalleFk"); 
					this._ErpDetalleCajaDepCollectionByIdDetalleFk = null;
					
				} 
			} 			
		}

		private ErpDetalleCajaDepCollection _ErpDetalleCajaDepCollectionByIdDetalleFk;
		#endregion

		#region UpToErpCajaByDetalleCajaCajaFk - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
        public ErpCaja UpToErpCajaByDetalleCajaCajaFk
		{
			// On the first read with a non-null DetalleCajaCajaFk, queries ErpCaja by CajaId and
			// caches the object whether or not a row matched; a null key returns null without
			// querying.
			get
			{
				if(this._UpToErpCajaByDetalleCajaCajaFk == null && DetalleCajaCajaFk != null)
				{
					this._UpToErpCajaByDetalleCajaCajaFk = new ErpCaja();
					this._UpToErpCajaByDetalleCajaCajaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpCajaByDetalleCajaCajaFk", this._UpToErpCajaByDetalleCajaCajaFk);
					this._UpToErpCajaByDetalleCajaCajaFk.Query.Where(this._UpToErpCajaByDetalleCajaCajaFk.Query.CajaId == this.DetalleCajaCajaFk);
					this._UpToErpCajaByDetalleCajaCajaFk.Query.Load();
				}

				return this._UpToErpCajaByDetalleCajaCajaFk;
			}
			
			// A caja overwrites DetalleCajaCajaFk with its CajaId and is re-registered; null
			// clears both the column and the cache.
			set
			{
				this.RemovePreSave("UpToErpCajaByDetalleCajaCajaFk");
				

				if(value == null)
				{
					this.DetalleCajaCajaFk = null;
					this._UpToErpCajaByDetalleCajaCajaFk = null;
				}
				else
				{
					this.DetalleCajaCajaFk = value.CajaId;
					this._UpToErpCajaByDetalleCajaCajaFk = value;
					this.SetPreSave("UpToErpCajaByDetalleCajaCajaFk", this._UpToErpCajaByDetalleCajaCajaFk);
				}
				
			}
		}
		#endregion
		

		
		/// <summary>
		/// Lists both child collections, each with a new sample item of its element type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk", typeof(ErpCjDetalleContadoCollection), new ErpCjDetalleContado()));
			props.Add(new esPropertyDescriptor(this, "ErpDetalleCajaDepCollectionByIdDetalleFk", typeof(ErpDetalleCajaDepCollection), new ErpDetalleCajaDep()));

			return props;
        }
		#endregion

		#region Custom Methods
		
		
		
		/// <summary>
		/// Unless the row is deleted, a cached parent's CajaId overwrites DetalleCajaCajaFk so a
		/// key the parent got after being assigned still reaches this row; without a cached parent,
		/// the column is left alone.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpCajaByDetalleCajaCajaFk != null)
			{
				this.DetalleCajaCajaFk = this._UpToErpCajaByDetalleCajaCajaFk.CajaId;
			}
		}
		
		/// <summary>
		/// Each collection is handled separately and skipped if it was never read. In both, only
		/// rows flagged as added get this row's DetalleCajaId. For example, a detail saved with id
		/// 5 stamps 5 into a new contado row and a new dep row, while stored rows keep their key.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk != null)
			{
				foreach(ErpCjDetalleContado obj in this._ErpCjDetalleContadoCollectionByDetalleContadoDetCajaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DetalleContadoDetCajaFk = this.DetalleCajaId;
					}
				}
			}
			if(this._ErpDetalleCajaDepCollectionByIdDetalleFk != null)
			{
				foreach(ErpDetalleCajaDep obj in this._ErpDetalleCajaDepCollectionByIdDetalleFk)
				{
					if(obj.es.IsAdded)
					{
						obj.IdDetalleFk = this.DetalleCajaId;
					}
				}
			}
		}
		
		/// <summary>
		/// Nothing needs keys after a single-row save here.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		

		#region Foreign Key Properties
		#endregion

        public ErpCajaDetalle()
        {
        }

        /// <summary>
        /// Wraps an existing DataRow for collection loading.
        /// </summary>
        public ErpCajaDetalle(DataRow row) : base(row)
        {
        }
		
#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpCajaDetalleMetadata.Meta(); }
		}		
		
		/// <summary>
		/// Uses the same field as Query, so criteria set through either apply to the next load.
		/// </summary>
		protected override esErpCajaDetalleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCajaDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[ System.ComponentModel.Browsable(false) ]
		public ErpCajaDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCajaDetalleQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so the next read of Query starts with no criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts and initializes the caller's query, then loads through Query, which returns that
		/// same object.
		/// </summary>
		public bool Load(ErpCajaDetalleQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Class Specific Codes
		
		#endregion
	}
}
