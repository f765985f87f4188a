/*
 * Abstract base for the ErpPlanningCobros collection. InitQuery, also reached through HookupQuery,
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
	abstract public class esErpPlanningCobrosCollection : esEntityCollection
	{
		public esErpPlanningCobrosCollection()
		{
		}

		#region Protected Methods

		protected override string GetCollectionName()
		{
			return "ErpPlanningCobrosCollection";
		}

		protected void InitQuery(esErpPlanningCobrosQuery query)
		{
			// Without this hookup, loaded rows would not populate this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row was loaded; an empty result gives false.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// An as cast; a query of another type arrives as null.
			this.InitQuery(query as esErpPlanningCobrosQuery);
		}

		#endregion

		#region IEnumerable<ErpPlanningCobros> Membersy

		public virtual ErpPlanningCobros DetachEntity(ErpPlanningCobros entity)
		{
			return base.DetachEntity(entity) as ErpPlanningCobros;
		}

		public virtual ErpPlanningCobros AttachEntity(ErpPlanningCobros entity)
		{
			return base.AttachEntity(entity) as ErpPlanningCobros;
		}

		public virtual void Combine(ErpPlanningCobrosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPlanningCobros this[int index]
		{
			get
			{
				// Casts with as, so an entity of another type yields null.
				return base[index] as ErpPlanningCobros;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpPlanningCobros);
		}
		
		#endregion
	}
}
