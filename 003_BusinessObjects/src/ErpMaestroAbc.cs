/*
 * Wraps one erp_maestro_abc row as an entity and exposes its child ErpDetalleAbc rows as a lazily
 * loaded collection. The first read of the child property creates the collection, gives it this
 * entity's connection name and registers it under its property name. When IdMaestroAbc is set,
 * that read also loads the children whose AbcMaestroFk equals it. After a save, ApplyPostSaveKeys
 * copies IdMaestroAbc into each added child. Query and GetDynamicQuery share one cached query
 * field, which Load replaces and QueryReset clears.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMaestroAbc : esErpMaestroAbc
	{
		/// <summary>
		/// Cached child collection; null means it has not been built yet or was discarded through
		/// the setter.
		/// </summary>
		private ErpDetalleAbcCollection _ErpDetalleAbcCollectionByAbcMaestroFk;
		[XmlIgnore]
		public  ErpDetalleAbcCollection ErpDetalleAbcCollectionByAbcMaestroFk
		{
			get
			{
				if(_ErpDetalleAbcCollectionByAbcMaestroFk == null)
				{
					_ErpDetalleAbcCollectionByAbcMaestroFk = new ErpDetalleAbcCollection();
					_ErpDetalleAbcCollectionByAbcMaestroFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDetalleAbcCollectionByAbcMaestroFk", _ErpDetalleAbcCollectionByAbcMaestroFk);
					// With no key yet, the collection stays empty and unfiltered, and
					// ApplyPostSaveKeys supplies the key to added children later.
					if (this.IdMaestroAbc != null)
					{
						_ErpDetalleAbcCollectionByAbcMaestroFk.Query.Where(_ErpDetalleAbcCollectionByAbcMaestroFk.Query.AbcMaestroFk == this.IdMaestroAbc);
						_ErpDetalleAbcCollectionByAbcMaestroFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpDetalleAbcCollectionByAbcMaestroFk.fks.Add("abc_maestro_fk", this.IdMaestroAbc);
					}
				}

				return _ErpDetalleAbcCollectionByAbcMaestroFk;
			}
			
			set
			{
				// Only null is accepted. It drops the cached collection and its registration, so
				// the next get builds it again.
				if(value != null)
					throw new Exception("'value' Must be null");

				if(_ErpDetalleAbcCollectionByAbcMaestroFk != null) 
				{ 
					this.RemovePostSave("ErpDetalleAbcCollectionByAbcMaestroFk");
					_ErpDetalleAbcCollectionByAbcMaestroFk = null;
				}
			} 
		}

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpDetalleAbcCollectionByAbcMaestroFk", typeof(ErpDetalleAbcCollection), new ErpDetalleAbc()));
			return props;
		}
		
		#region ApplyPreSave Pattern Keys
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		#endregion
		
		#region ApplyPostSave Keys
		
		protected override void ApplyPostSaveKeys()
		{
			if(_ErpDetalleAbcCollectionByAbcMaestroFk != null)
			{
				foreach(ErpDetalleAbc obj in _ErpDetalleAbcCollectionByAbcMaestroFk)
				{
					if(obj.es.IsAdded)
					{
						// Once IdMaestroAbc holds 42, each added row's AbcMaestroFk becomes 42,
						// while rows that are not in the added state keep their value.
						obj.AbcMaestroFk = this.IdMaestroAbc;
					}
				}
			}
		}
		
		#endregion
		
		#region ApplyPostOneSave Keys
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
		
		#region Protected Override Members
		
        protected override IMetadata Meta
        {
            get
            {
                return ErpMaestroAbcMetadata.Meta();
            }
        }
        
		/// <summary>
		/// Uses the same lazy creation as Query, so both hand back the one cached query object.
		/// </summary>
		protected override esErpMaestroAbcQuery GetDynamicQuery()
		{
		    if (this.query == null)
			{
				this.query = new ErpMaestroAbcQuery();
				base.InitQuery(query);
			}

			return this.query;
		}

		public ErpMaestroAbc()
		{
		}
	
		public ErpMaestroAbc(DataRow row) : base(row)
		{
		}
		
		[BrowsableAttribute( false )]
		public ErpMaestroAbcQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMaestroAbcQuery();
					base.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next use of Query or GetDynamicQuery builds a fresh query, so any conditions added
		/// before are gone.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query, binds it to this entity's load callback and connection, then
		/// runs it. The flag it returns comes from Query.Load.
		/// </summary>
		public bool Load(ErpMaestroAbcQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpMaestroAbcQuery query;
		#endregion "Protected & Private Override Members"
	}
}
