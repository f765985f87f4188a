/*
 * Represents one remittance record and lazily exposes the receipts (ErpRecibo) whose
 * ReciboIdRemesa equals its IdRemesa. Reading ErpReciboCollectionByReciboIdRemesa loads those
 * receipts once and registers the collection with the entity. After a save, ApplyPostSaveKeys
 * writes the remittance key onto newly added receipts. A single query object is built lazily and
 * shared through the private query field by Query, GetDynamicQuery and Load, and InitQuery links
 * its results back into this entity.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Xml.Serialization;
	using Newtonsoft.Json;
	using NewtonsoftJson = Newtonsoft.Json;
	
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	[Serializable]
    public class ErpRemesasCobros : esErpRemesasCobros
    {
   		#region ErpReciboCollectionByReciboIdRemesa - Zero To Many

		[XmlIgnore]
		public ErpReciboCollection ErpReciboCollectionByReciboIdRemesa
		{
		
			get
			{
				// The collection is loaded only on first access, and later reads return the cached
				// collection even if IdRemesa has changed since then.
				if(_ErpReciboCollectionByReciboIdRemesa == null)
				{
                    _ErpReciboCollectionByReciboIdRemesa = new ErpReciboCollection();
                    // The child collection uses the same named connection as this entity, so its
                    // query runs against the same database.
                    _ErpReciboCollectionByReciboIdRemesa.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpReciboCollectionByReciboIdRemesa", _ErpReciboCollectionByReciboIdRemesa);
	
					// A remittance without a key gets an empty collection: no query runs and no
					// foreign key value is preset.
					if(this.IdRemesa != null)
					{
						_ErpReciboCollectionByReciboIdRemesa.Query.Where(_ErpReciboCollectionByReciboIdRemesa.Query.ReciboIdRemesa == this.IdRemesa);
						_ErpReciboCollectionByReciboIdRemesa.Query.Load();
						
                        // Auto-hookup Foreign Keys
						_ErpReciboCollectionByReciboIdRemesa.fks.Add("recibo_id_remesa", this.IdRemesa);
					}
				}

				return _ErpReciboCollectionByReciboIdRemesa;
			}
			
			set
			{
				// Only null is accepted. Assigning null drops the cached collection and its
				// registration, so the next read builds and loads a new one.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpReciboCollectionByReciboIdRemesa != null)
				{
					this.RemovePostSave("ErpReciboCollectionByReciboIdRemesa");
					_ErpReciboCollectionByReciboIdRemesa = null;
				}
			} 
		} 		

		private ErpReciboCollection _ErpReciboCollectionByReciboIdRemesa;

        
        #endregion
		
		
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
		
      		// This exposes the receipt collection as a child property for hierarchical binding,
      		// with ErpRecibo as its item type.
      		props.Add(new esPropertyDescriptor(this, "ErpReciboCollectionByReciboIdRemesa", typeof(ErpReciboCollection), new ErpRecibo()));
		
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		
            // A collection that was never read stays null and is skipped. Only receipts marked as
            // added get the key. For example, if IdRemesa is 7 when this runs, each added receipt
            // gets ReciboIdRemesa 7, while receipts already stored keep their value.
            if(_ErpReciboCollectionByReciboIdRemesa != null)
            {
				foreach(ErpRecibo obj in _ErpReciboCollectionByReciboIdRemesa)
				{
					if(obj.es.IsAdded)
					{
						obj.ReciboIdRemesa = this.IdRemesa;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
        }
		
	

		public ErpRemesasCobros()
		{

		}
	
		public ErpRemesasCobros(DataRow row) : base(row)
		{

		}
	
		protected override IMetadata Meta
		{
			get
			{
				return ErpRemesasCobrosMetadata.Meta();
			}
		}	
		
		override protected esErpRemesasCobrosQuery GetDynamicQuery()
        {
            if(this.query == null)
            {
                this.query = new ErpRemesasCobrosQuery();
                this.InitQuery(query);
            }

			return this.query;
        }
		
		[Browsable(false)]
		public ErpRemesasCobrosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpRemesasCobrosQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the query means the next use of Query or GetDynamicQuery builds a fresh one,
		/// without the Where clauses of the old one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// This replaces any cached query with the caller's query, links it to this entity through
		/// InitQuery, and then runs it. OnQueryLoaded fills the entity and throws if more than one
		/// row comes back.
		/// </summary>
		public bool Load(ErpRemesasCobrosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpRemesasCobrosQuery query;
	}
}
