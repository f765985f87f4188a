/*
 * Concrete single-row entity for the machinery table that supplies the shared metadata and a
 * lazily built query. That query is wired back to the entity, so the rows it loads populate the
 * entity. Callers either add conditions to Query and load through it, or pass a prepared query to
 * Load. QueryReset discards the cached query.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpObrMaestroMaquinaria : esErpObrMaestroMaquinaria
	{
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}
		
		#region ApplyPreSaveKeys
		protected override void ApplyPreSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostSaveKeys
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostOneSaveKeys
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		
		
		public ErpObrMaestroMaquinaria()
		{
		}
		
		public ErpObrMaestroMaquinaria(DataRow row) : base(row)
		{	
		}
		protected override IMetadata Meta
		{
			get
			{
				return ErpObrMaestroMaquinariaMetadata.Meta();
			}
		}	
		
		protected override esErpObrMaestroMaquinariaQuery GetDynamicQuery()
		{
			// The query is built once and wired through InitQuery so that its results come back
			// into this entity. Later calls reuse the same query object and any conditions already
			// on it.
			if (this.query == null)
			{
				this.query = new ErpObrMaestroMaquinariaQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpObrMaestroMaquinariaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpObrMaestroMaquinariaQuery();
					this.InitQuery(query);
				}
	
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpObrMaestroMaquinariaQuery query)
		{
			// The caller's query replaces the cached one and is wired to this entity before
			// loading, so Query returns this same object afterwards.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		

		
		private ErpObrMaestroMaquinariaQuery query;	
	}
	
}
