/*
 * Abstract base for the ErpPlanningFiltro collection. InitQuery, also reached through HookupQuery,
 * wires a query's load callback and connection to this collection. It adds typed wrappers over the
 * base attach, detach, combine and indexer members.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlanningFiltroCollection : esEntityCollection
	{
		public esErpPlanningFiltroCollection()
		{
		}

		#region Protected Methods

		protected override string GetCollectionName()
		{
			return "ErpPlanningFiltroCollection";
		}

		protected void InitQuery(esErpPlanningFiltroQuery query)
		{
			// Without this hookup, loaded rows would not reach this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result gives false; one or more rows gives true.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// An as cast; a query of another type arrives as null.
			this.InitQuery(query as esErpPlanningFiltroQuery);
		}

		#endregion

		#region IEnumerable<ErpPlanningFiltro> Membersy

		public virtual ErpPlanningFiltro DetachEntity(ErpPlanningFiltro entity)
		{
			return base.DetachEntity(entity) as ErpPlanningFiltro;
		}

		public virtual ErpPlanningFiltro AttachEntity(ErpPlanningFiltro entity)
		{
			return base.AttachEntity(entity) as ErpPlanningFiltro;
		}

		public virtual void Combine(ErpPlanningFiltroCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPlanningFiltro this[int index]
		{
			get
			{
				// Casts with as, so an entity of another type yields null.
				return base[index] as ErpPlanningFiltro;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpPlanningFiltro);
		}
		
		#endregion
	}
}
