/*
 * Abstract collection base for CrmProductosExcluidosTarjeta entities. HookupQuery and InitQuery
 * attach a query to the collection, so that loading the query fills it through OnQueryLoaded on
 * the collection's connection. The typed indexer, AttachEntity and DetachEntity cast base results
 * back to the entity type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esCrmProductosExcluidosTarjetaCollection : esEntityCollection
	{
		public esCrmProductosExcluidosTarjetaCollection()
		{

		}		
		
		protected override string GetCollectionName()
		{
			return "CrmProductosExcluidosTarjetaCollection";
		}

        #region Query Logic
		protected void InitQuery(esCrmProductosExcluidosTarjetaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the loaded table yields at least one row, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esCrmProductosExcluidosTarjetaQuery; any other type gives null
			// from the as cast and fails inside InitQuery.
			this.InitQuery(query as esCrmProductosExcluidosTarjetaQuery);
		}
		#endregion
		
		public virtual CrmProductosExcluidosTarjeta DetachEntity(CrmProductosExcluidosTarjeta entity)
		{
			return base.DetachEntity(entity) as CrmProductosExcluidosTarjeta;
		}
		
		public virtual CrmProductosExcluidosTarjeta AttachEntity(CrmProductosExcluidosTarjeta entity)
		{
			return base.AttachEntity(entity) as CrmProductosExcluidosTarjeta;
		}
		
		public virtual void Combine(CrmProductosExcluidosTarjetaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public CrmProductosExcluidosTarjeta this[int index]
		{
			get
			{
				return base[index] as CrmProductosExcluidosTarjeta;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(CrmProductosExcluidosTarjeta);
		}
	}
}
