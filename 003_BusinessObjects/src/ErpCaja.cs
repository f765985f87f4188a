/*
 * Maps ErpCaja rows onto an EntitySpaces entity and collection, with a one-to-many link to
 * ErpCajaDetalle rows whose DetalleCajaCajaFk points at CajaId. The child collection is created on
 * first access and registered with SetPostSave. After the parent is saved, ApplyPostSaveKeys
 * stamps its CajaId into each newly added child. The entity and collection each keep one cached
 * query that Query, GetDynamicQuery and Load share until QueryReset clears it.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpCaja : esErpCaja
	{
		/// <summary>
		/// Cached query shared by Query and GetDynamicQuery; it is null until first use or after
		/// QueryReset.
		/// </summary>
		private ErpCajaQuery query;

		#region connects
		#region ErpCajaDetalleCollectionByDetalleCajaCajaFk - Zero To Many
		/// <summary>
		/// Zero to Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
        public ErpCajaDetalleCollection ErpCajaDetalleCollectionByDetalleCajaCajaFk
		{
			// Creates a collection on the first read even when CajaId is still null, so children
			// can be added to a new parent. Only when CajaId is set are the stored children loaded
			// and the detalleCaja_caja_fk value recorded for the collection.
			get
			{
				if(this._ErpCajaDetalleCollectionByDetalleCajaCajaFk == null)
				{
					this._ErpCajaDetalleCollectionByDetalleCajaCajaFk = new ErpCajaDetalleCollection();
					this._ErpCajaDetalleCollectionByDetalleCajaCajaFk.es.Connection.Name = this.es.Connection.Name;
					// Registered under the property name with SetPostSave, using this row's
					// connection name; the setter removes the same name.
					this.SetPostSave("ErpCajaDetalleCollectionByDetalleCajaCajaFk", this._ErpCajaDetalleCollectionByDetalleCajaCajaFk);

					if(this.CajaId != null)
					{
						this._ErpCajaDetalleCollectionByDetalleCajaCajaFk.Query.Where(this._ErpCajaDetalleCollectionByDetalleCajaCajaFk.Query.DetalleCajaCajaFk == this.CajaId);
						this._ErpCajaDetalleCollectionByDetalleCajaCajaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpCajaDetalleCollectionByDetalleCajaCajaFk.fks.Add("detalleCaja_caja_fk", this.CajaId);
					}
				}

				return this._ErpCajaDetalleCollectionByDetalleCajaCajaFk;
			}
			
			// Only null is accepted, and it discards the cached collection and its registration so
			// the next read reloads from the database; any other value throws.
			set
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpCajaDetalleCollectionByDetalleCajaCajaFk != null) 
				{ 
					this.RemovePostSave("ErpCajaDetalleCollectionByDetalleCajaCajaFk"); 
					this._ErpCajaDetalleCollectionByDetalleCajaCajaFk = null;
					
				} 
			} 			
		}

		private ErpCajaDetalleCollection _ErpCajaDetalleCollectionByDetalleCajaCajaFk;
		#endregion
		

		
		/// <summary>
		/// Exposes the child collection as a hierarchical property, passing a new ErpCajaDetalle as
		/// the sample item.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpCajaDetalleCollectionByDetalleCajaCajaFk", typeof(ErpCajaDetalleCollection), new ErpCajaDetalle()));

			return props;
        }
		#endregion

		#region Custom Methods
		
		
		
		/// <summary>
		/// ErpCaja has no parent link, so nothing is copied before its own save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Once this row is saved its CajaId is known, including a newly generated one, and it is
		/// copied into every child still flagged as added. For example, after saving caja 7, each
		/// new detail gets DetalleCajaCajaFk 7, while stored details keep their value. Nothing
		/// happens if the collection was never read.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpCajaDetalleCollectionByDetalleCajaCajaFk != null)
			{
				foreach(ErpCajaDetalle obj in this._ErpCajaDetalleCollectionByDetalleCajaCajaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DetalleCajaCajaFk = this.CajaId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		

        public ErpCaja()
        {
        }

        /// <summary>
        /// Wraps an existing DataRow; CreateEntityForCollection uses this for each loaded row.
        /// </summary>
        public ErpCaja(DataRow row) : base(row)
        {
        }
		
#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpCajaMetadata.Meta(); }
		}		
		
		/// <summary>
		/// Uses the same field as Query, so criteria set through either apply to the next load.
		/// </summary>
		protected override esErpCajaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCajaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[ System.ComponentModel.Browsable(false) ]
		public ErpCajaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCajaQuery();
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
		public bool Load(ErpCajaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Class Specific Codes
		
		#endregion
	}



	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCajaCollection")]
	public class ErpCajaCollection : esErpCajaCollection, IEnumerable<ErpCaja>
	{
		private ErpCajaQuery query;

		#region connects

		#endregion
		
		
		public ErpCajaCollection()
        {
        }

        /// <summary>
        /// Copies each entity reference into a new List without cloning; an empty collection gives
        /// an empty list.
        /// </summary>
        public static implicit operator List<ErpCaja>(ErpCajaCollection coll)
		{
			List<ErpCaja> list = new List<ErpCaja>();

			foreach (ErpCaja emp in coll)
			    list.Add(emp);

			return list;
		}

		protected override IMetadata Meta
		{
			get { return ErpCajaMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCajaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Called for each loaded DataRow to wrap it as an ErpCaja.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCaja(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpCaja();
		}
		
		#region Query Logic
		[ System.ComponentModel.Browsable(false) ]
		public ErpCajaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCajaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ErpCajaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region Advanced Query Members

        /// <summary>
        /// Adds a new entity through the base class; the as cast yields null if the base returns
        /// another type.
        /// </summary>
        public ErpCaja AddNew()
        {
            ErpCaja entity = base.AddNewEntity() as ErpCaja;            
			return entity;
        }
    
        
        /// <summary>
        /// Returns the base lookup for cajaId typed as ErpCaja, or null when the result is not of
        /// that type.
        /// </summary>
        public ErpCaja FindByPrimaryKey(Int32 cajaId)
		{
            return base.FindByPrimaryKey(cajaId) as ErpCaja;
		}
		#endregion
		
		#region IEnumerable<ErpCaja> Members

		/// <summary>
		/// Walks the non-generic base enumerator and casts each item with as, yielding null for any
		/// item of another type.
		/// </summary>
		IEnumerator<ErpCaja> IEnumerable<ErpCaja>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			    yield return iterator.Current as ErpCaja;
		}

		#endregion
	}
}
