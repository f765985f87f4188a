/*
 * Represents one ERP_TICKET_ENC_PER row as an EntitySpaces entity and adds a lazily loaded
 * collection of ErpPartesAviso rows whose ParteEncuestaPer matches this row's Id. That collection
 * is built on first read and registered to save with the parent. During that save,
 * ApplyPostSaveKeys copies the parent's new Id into each added child. One cached
 * ErpTicketEncPerQuery backs both GetDynamicQuery and Query.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;

using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;



namespace BusinessObjects
{
	[Serializable]
	public class ErpTicketEncPer : esErpTicketEncPer
	{
		#region Collection Properties
		#region ErpPartesAvisoCollectionByParteEncuestaPer - Zero To Many
		
		/// <summary>
		/// Null until the property is first read, or again after the setter clears it, so the next
		/// read rebuilds it.
		/// </summary>
		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByParteEncuestaPer;
		
		[XmlIgnore]

		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByParteEncuestaPer
		{
			get
			{
				#region Load Filter Logic
				if(_ErpPartesAvisoCollectionByParteEncuestaPer == null)
				{
					_ErpPartesAvisoCollectionByParteEncuestaPer = new ErpPartesAvisoCollection();
					_ErpPartesAvisoCollectionByParteEncuestaPer.es.Connection.Name = this.es.Connection.Name;
					// Registering under this name makes the collection save along with this
					// entity, and that save is what runs ApplyPostSaveKeys over it.
					this.SetPostSave("ErpPartesAvisoCollectionByParteEncuestaPer", _ErpPartesAvisoCollectionByParteEncuestaPer);
									
					// An unsaved entity has no Id yet, so it gets an empty collection and no query
					// runs; children added to it receive the key once the parent is saved.
					if (this.Id != null)
					{
						_ErpPartesAvisoCollectionByParteEncuestaPer.Query.Where(_ErpPartesAvisoCollectionByParteEncuestaPer.Query.ParteEncuestaPer == this.Id);
						_ErpPartesAvisoCollectionByParteEncuestaPer.Query.Load();

						// Auto-hook up the collection's FK Connected List
						_ErpPartesAvisoCollectionByParteEncuestaPer.fks.Add("parte_encuesta_per", this.Id);
					}					
				}
				#endregion
				
				return _ErpPartesAvisoCollectionByParteEncuestaPer;
			}
			
			set
			{
				// Only null is accepted: it drops the cached collection and its save registration,
				// so unsaved changes in it are not saved, and the next read reloads it.
				if (value != null) throw new Exception("'value' Must be null");
				
				if (_ErpPartesAvisoCollectionByParteEncuestaPer != null) 
				{ 
					this.RemovePostSave("ErpPartesAvisoCollectionByParteEncuestaPer"); 
					_ErpPartesAvisoCollectionByParteEncuestaPer = null;
					
				}
			} 
		}
		#endregion
		#endregion
		
		#region Object Hierarchical Properties

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByParteEncuestaPer", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));

			return props;
		}
		#endregion
	
		
		
		#region Private Methods, Queries, and Fields
		
		protected override void ApplyPreSaveKeys()
		{
		}

		// Called just after the Save, still in Transaction, so ID's are available for the New Records
		protected override void ApplyPostSaveKeys()
		{
			// Only added children get the key. For example, once the parent is inserted with Id
			// 17, each new ErpPartesAviso gets ParteEncuestaPer 17, while stored children keep
			// their value.
			if(this._ErpPartesAvisoCollectionByParteEncuestaPer != null)
			{
				foreach(ErpPartesAviso obj in this._ErpPartesAvisoCollectionByParteEncuestaPer)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteEncuestaPer = this.Id;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
		#region Constructors

		public ErpTicketEncPer()
		{
			
		}
		
		public ErpTicketEncPer(DataRow row) : base(row)
		{
			
		}
		#endregion
		
		#region Properties

        protected override IMetadata Meta
        {
            get
            {
                return ErpTicketEncPerMetadata.Meta();
            }
        }

		protected override esErpTicketEncPerQuery GetDynamicQuery()
		{
			// Builds the query once and wires it through InitQuery, so its results fill this
			// entity.
			if (query == null)
			{
				query = new ErpTicketEncPerQuery();
				this.InitQuery(query);
			}
			return query;
		}
				
        [BrowsableAttribute(false)]
        public ErpTicketEncPerQuery Query
        {
            get
            {
				if (query == null)
				{
					query = new ErpTicketEncPerQuery();					
					this.InitQuery(query);
				}
					
				return query;
			}
        }
		
        public void QueryReset()
        {
            query = null;
        }
        
        /// <summary>
        /// The caller's query replaces the cached one and is wired to this entity before it runs.
        /// </summary>
        public bool Load(ErpTicketEncPerQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		#endregion
		
		#region Private Fields
		private ErpTicketEncPerQuery query;
		#endregion
	}
}
