/*
 * Concrete entity for one ERP_SUB_ORDEN_TRABAJO row. It adds a lazily loaded collection of
 * ErpConsumoSubOrden children linked by sub_orden_fk, plus the typed query plumbing. The child
 * collection is registered for post-save, so when this entity is saved, ApplyPostSaveKeys copies
 * its IdSuborden into any newly added children. Query, GetDynamicQuery and Load all use the single
 * private query field and wire it through InitQuery before use.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpSubOrdenTrabajo : esErpSubOrdenTrabajo
	{
		#region ErpConsumoSubOrdenCollectionBySubOrdenFk - Zero To Many

        private ErpConsumoSubOrdenCollection _ErpConsumoSubOrdenCollectionBySubOrdenFk;

		/// <summary>
		/// Zero to Many
		/// Foreign Key Name - sub_orden_fk
		/// </summary>
		[XmlIgnore]
		public ErpConsumoSubOrdenCollection ErpConsumoSubOrdenCollectionBySubOrdenFk
		{
			get
			{
				if(_ErpConsumoSubOrdenCollectionBySubOrdenFk == null)
				{
					_ErpConsumoSubOrdenCollectionBySubOrdenFk = new ErpConsumoSubOrdenCollection();
					_ErpConsumoSubOrdenCollectionBySubOrdenFk.es.Connection.Name = this.es.Connection.Name;
					// Registering the collection makes it part of this entity's save, after which
					// ApplyPostSaveKeys fills in the parent key for added children.
					this.SetPostSave("ErpConsumoSubOrdenCollectionBySubOrdenFk", _ErpConsumoSubOrdenCollectionBySubOrdenFk);
				
					// A new entity has no IdSuborden yet, so it gets an empty collection and no
					// load; the key reaches added children later through ApplyPostSaveKeys.
					if (this.IdSuborden != null)
					{
						_ErpConsumoSubOrdenCollectionBySubOrdenFk.Query.Where(_ErpConsumoSubOrdenCollectionBySubOrdenFk.Query.SubOrdenFk == this.IdSuborden);
						_ErpConsumoSubOrdenCollectionBySubOrdenFk.Query.Load();
		
	        			// Auto-hookup Foreign Keys
						_ErpConsumoSubOrdenCollectionBySubOrdenFk.fks.Add("sub_orden_fk", this.IdSuborden);
					}
				}

				return _ErpConsumoSubOrdenCollectionBySubOrdenFk;
			}
			
			set 
			{
				// Only null is accepted. It discards the cached collection and its post-save
				// registration, so the next get builds and reloads a fresh one.
				if(value != null) 
					throw new Exception("'value' Must be null"); 
				
				if(_ErpConsumoSubOrdenCollectionBySubOrdenFk != null) 
				{ 
                    this.RemovePostSave("ErpConsumoSubOrdenCollectionBySubOrdenFk"); 
                    _ErpConsumoSubOrdenCollectionBySubOrdenFk = null;
				} 
			} 
		}

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpConsumoSubOrdenCollectionBySubOrdenFk", typeof(ErpConsumoSubOrdenCollection), new ErpConsumoSubOrden()));
			return props;
		}
		#endregion
		
		#region esGetHierarchicalPropertyValue
	
		#endregion

		#region Many To Many

		#endregion

	
	
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
			if(_ErpConsumoSubOrdenCollectionBySubOrdenFk != null)
			{
				foreach(ErpConsumoSubOrden obj in _ErpConsumoSubOrdenCollectionBySubOrdenFk)
				{
					// Only newly added children get the key; loaded children already carry it
					// because the load filtered on SubOrdenFk equal to IdSuborden.
					if(obj.es.IsAdded)
					{
						obj.SubOrdenFk = this.IdSuborden;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Query Logic
		/// <returns>the EntitySpaces Dynamic Query API</returns>
		protected override esErpSubOrdenTrabajoQuery GetDynamicQuery()
		{		
			if(query == null) 
			{
				query = new ErpSubOrdenTrabajoQuery();
				InitQuery(query);
			}			
			return query;
		}
		#endregion
		
		public ErpSubOrdenTrabajo()
		{
		}

		public ErpSubOrdenTrabajo(DataRow row)
			: base(row)
		{

		}

		#region Protected Properties
		protected override IMetadata Meta
		{
			get
			{
				return ErpSubOrdenTrabajoMetadata.Meta();
			}
		}		
		#endregion

		[BrowsableAttribute(false)]
		public ErpSubOrdenTrabajoQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ErpSubOrdenTrabajoQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}

		public void QueryReset()
		{
			// Dropping the query lets the next Query access start from a new, empty query instead
			// of reusing earlier conditions.
			query = null;
		}

		public bool Load(ErpSubOrdenTrabajoQuery query)
		{
			// The caller's query replaces the cached one and is wired to this entity's connection
			// and load callback before it runs.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpSubOrdenTrabajoQuery query;
	}
}
