/*
 * Generated base for a collection of work-order entities. InitQuery wires a query's load callback
 * and the collection's connection, and HookupQuery does the same for queries given as the general
 * esDynamicQuery type. OnQueryLoaded fills the collection from the returned table. The indexer,
 * attach, detach and combine wrap the base members with casts to ErpParteTrabajoExtintores.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteTrabajoExtintoresCollection : esEntityCollection
	{
		public esErpParteTrabajoExtintoresCollection()
		{
			
		}

		protected override string GetCollectionName()
		{
			return "ErpParteTrabajoExtintoresCollection";
		}

		#region Query Logic

		protected void InitQuery(esErpParteTrabajoExtintoresQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row arrived; an empty result reports false.
			return (this.RowCount > 0);
		}
        
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast turns a query of any other type into null before it reaches InitQuery.
			this.InitQuery(query as esErpParteTrabajoExtintoresQuery);
		}		
		#endregion
				
		public virtual ErpParteTrabajoExtintores DetachEntity(ErpParteTrabajoExtintores entity)
		{
			return base.DetachEntity(entity) as ErpParteTrabajoExtintores;
		}
		
		public virtual ErpParteTrabajoExtintores AttachEntity(ErpParteTrabajoExtintores entity)
		{
			return base.AttachEntity(entity) as ErpParteTrabajoExtintores;
		}
		
		public virtual void Combine(ErpParteTrabajoExtintoresCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpParteTrabajoExtintores this[int index]
		{
			get
			{
				return base[index] as ErpParteTrabajoExtintores;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpParteTrabajoExtintores);
		}
	}
}
