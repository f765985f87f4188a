/*
 * Base collection of ErpTiposNaves entities. InitQuery ties a query's load callback and connection
 * to this collection, and OnQueryLoaded copies the returned table into it. The typed members
 * return base results as ErpTiposNaves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTiposNavesCollection : esEntityCollection
	{
		public esErpTiposNavesCollection()
		{

		}		

		protected override string GetCollectionName()
		{
			return "ErpTiposNavesCollection";
		}

		#region Query Logic		
		protected void InitQuery(esErpTiposNavesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// True only when at least one row loaded; a query that matches nothing returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;  
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTiposNavesQuery);
		}
		#endregion
		
		#region Casting Methods
			
			public virtual ErpTiposNaves DetachEntity(ErpTiposNaves entity)
			{
				return base.DetachEntity(entity) as ErpTiposNaves;
			}
			
			public virtual ErpTiposNaves AttachEntity(ErpTiposNaves entity)
			{
				return base.AttachEntity(entity) as ErpTiposNaves;
			}

			public virtual void Combine(ErpTiposNavesCollection collection)
			{
				base.Combine(collection);
			}
			
			/// <summary>
			/// Replaces the untyped indexer for callers; the as-cast gives an ErpTiposNaves, or
			/// null for any other entity type.
			/// </summary>
			new public ErpTiposNaves this[int index]
			{
				get { return base[index] as ErpTiposNaves; }
			}

		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpTiposNaves);
		}
	}
}
