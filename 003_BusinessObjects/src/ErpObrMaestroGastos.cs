/*
 * Entity class for one expense master record, with a lazily loaded child collection of
 * ErpConfiguracionObras rows linked through CodGastoFacProv, plus query plumbing. The first read
 * of the child property builds the collection and loads matching rows when Id is set. It also
 * registers the collection for post-save, and ApplyPostSaveKeys later copies this Id into any
 * newly added children. The entity keeps one query object, created on demand by Query or
 * GetDynamicQuery. InitQuery wires that query to this entity's load callback and connection before
 * any Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpObrMaestroGastos : esErpObrMaestroGastos
	{
		#region ErpConfiguracionObrasCollectionByCodGastoFacProv - Zero To Many
		
		private ErpConfiguracionObrasCollection _ErpConfiguracionObrasCollectionByCodGastoFacProv;
		[System.Xml.Serialization.XmlIgnore]
		public ErpConfiguracionObrasCollection ErpConfiguracionObrasCollectionByCodGastoFacProv
		{
			get
			{
				if(_ErpConfiguracionObrasCollectionByCodGastoFacProv == null)
				{
					_ErpConfiguracionObrasCollectionByCodGastoFacProv = new ErpConfiguracionObrasCollection();
					// The child collection uses the same named connection as this entity.
					_ErpConfiguracionObrasCollectionByCodGastoFacProv.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpConfiguracionObrasCollectionByCodGastoFacProv", _ErpConfiguracionObrasCollectionByCodGastoFacProv);
				
					// A new unsaved entity has no Id, so the collection starts empty and nothing
					// is queried; its children receive the key later in ApplyPostSaveKeys.
					if(this.Id.HasValue)
					{
						_ErpConfiguracionObrasCollectionByCodGastoFacProv.Query.Where(_ErpConfiguracionObrasCollectionByCodGastoFacProv.Query.CodGastoFacProv == this.Id);
						_ErpConfiguracionObrasCollectionByCodGastoFacProv.Query.Load();
						
						// Auto-hookup Foreign Keys
						_ErpConfiguracionObrasCollectionByCodGastoFacProv.fks.Add("CodGastoFacProv", this.Id);
					}
				}

				return _ErpConfiguracionObrasCollectionByCodGastoFacProv;
			}
			
			set
			{
				// Only null may be assigned, and doing so drops the cached collection and its
				// post-save registration, so the next read builds and reloads it.
				if(value != null)
					throw new Exception("'value' Must be null");

				if (_ErpConfiguracionObrasCollectionByCodGastoFacProv != null)
				{
					this.RemovePostSave("ErpConfiguracionObrasCollectionByCodGastoFacProv");
					_ErpConfiguracionObrasCollectionByCodGastoFacProv = null;
					
				}
			} 
		}

		protected override List< esPropertyDescriptor > GetHierarchicalProperties()
		{	
			List< esPropertyDescriptor > props = new List< esPropertyDescriptor >();			
			props.Add(new esPropertyDescriptor(this, "ErpConfiguracionObrasCollectionByCodGastoFacProv", typeof(ErpConfiguracionObrasCollection), new ErpConfiguracionObras()));

			return props;			
		}

		#endregion
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
			// Nothing runs if the child property was never read, because the field is then still
			// null.
			if(this._ErpConfiguracionObrasCollectionByCodGastoFacProv != null)
			{
				foreach(ErpConfiguracionObras obj in this._ErpConfiguracionObrasCollectionByCodGastoFacProv)
				{
					// Only newly added children get the key; rows loaded from the database already
					// carry it.
					if(obj.es.IsAdded)
					{
						obj.CodGastoFacProv = this.Id;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
	
		public ErpObrMaestroGastos()
		{

		}
	
		public ErpObrMaestroGastos(DataRow row)
			: base(row)
		{

		}
	
		protected override IMetadata Meta
		{
			get
			{
				return ErpObrMaestroGastosMetadata.Meta();
			}
		}
		
		

		#region Query Logic
		protected override esErpObrMaestroGastosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpObrMaestroGastosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpObrMaestroGastosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpObrMaestroGastosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			// Clearing the field makes the next Query read build and wire a fresh query.
			this.query = null;
		}


		public bool Load(ErpObrMaestroGastosQuery query)
		{
			// The passed query replaces the cached one and is wired to this entity before loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	
        private ErpObrMaestroGastosQuery query;
		#endregion

	}
}
