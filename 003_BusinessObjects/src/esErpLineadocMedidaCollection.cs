/*
 * Base class for a typed collection of ErpLineadocMedida. InitQuery attaches this collection's
 * load callback and connection to a query. HookupQuery lets the base class wire any query it is
 * handed, and OnQueryLoaded fills the collection and reports whether any row came back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpLineadocMedidaCollection : esEntityCollection
	{
		public esErpLineadocMedidaCollection()
		{

		}
		
		#region Query Logic
		protected void InitQuery(esErpLineadocMedidaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result returns false. For example, a load that returns 0 rows still
			// populates the collection, which then stays empty, and returns false.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpLineadocMedidaQuery);
		}
		#endregion
		
		#region Housekeeping methods

		override protected string GetCollectionName()
		{
			return "ErpLineadocMedidaCollection";
		}

		public virtual ErpLineadocMedida DetachEntity(ErpLineadocMedida entity)
		{
			return base.DetachEntity(entity) as ErpLineadocMedida;
		}
		
		public virtual ErpLineadocMedida AttachEntity(ErpLineadocMedida entity)
		{
			return base.AttachEntity(entity) as ErpLineadocMedida;
		}
		
		public virtual void Combine(ErpLineadocMedidaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The indexer hides the base one and casts the element to ErpLineadocMedida with 'as'.
		/// </summary>
		new public ErpLineadocMedida this[int index]
		{
			get
			{
				return base[index] as ErpLineadocMedida;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpLineadocMedida);
		}
		#endregion
	}
}
