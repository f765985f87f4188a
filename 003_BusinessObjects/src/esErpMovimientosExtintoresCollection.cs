/*
 * Base for a collection of ErpMovimientosExtintores entities. HookupQuery passes a query to
 * InitQuery, which sets OnQueryLoaded as its load callback and shares the collection's connection.
 * OnQueryLoaded then fills the collection from the returned table.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

using BusinessObjects;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpMovimientosExtintoresCollection : esEntityCollection
	{
		public esErpMovimientosExtintoresCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpMovimientosExtintoresCollection";
		}

		#region Query Logic
		
		protected void InitQuery(esErpMovimientosExtintoresQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, false for an empty result.
			return (this.RowCount > 0);	
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for any other query type, and InitQuery then throws
			// NullReferenceException, so only esErpMovimientosExtintoresQuery instances can be
			// hooked up.
			this.InitQuery(query as esErpMovimientosExtintoresQuery);
		}
		#endregion
		
		#region DetachEntity
		
		/// <summary>
		/// Detach a ErpMovimientosExtintores Entity from this Collection.
		/// </summary>
		/// <param name="entity">ErpMovimientosExtintores Entity instance</param>
		public virtual ErpMovimientosExtintores DetachEntity(ErpMovimientosExtintores entity)
		{
			return base.DetachEntity(entity) as ErpMovimientosExtintores;
		}
		#endregion

		#region AttachEntity
		
		/// <summary>
		///	Attach a ErpMovimientosExtintores Entity to this Collection
		/// </summary>
		/// <param name="entity">ErpMovimientosExtintores Entity instance</param>
		public virtual ErpMovimientosExtintores AttachEntity(ErpMovimientosExtintores entity)
		{
			return base.AttachEntity(entity) as ErpMovimientosExtintores;
		}

		#endregion
		
		#region Combine
		
		/// <summary>
		/// Combines data from the supplied collection into this collection.
		/// </summary>
		/// <param name="collection"></param>
		public virtual void Combine(ErpMovimientosExtintoresCollection collection)
		{
			base.Combine(collection);
		}

		
		public new ErpMovimientosExtintores this[int index]
		{
			get
			{
				// Hides the base indexer to return the typed entity; the as cast gives null if the
				// element is not an ErpMovimientosExtintores.
				return base[index] as ErpMovimientosExtintores;
			}
		}
		
		
		#endregion
		
		#region GetEntityType
		public override Type GetEntityType()
		{
			return typeof(ErpMovimientosExtintores);
		}
		#endregion
	}
}
