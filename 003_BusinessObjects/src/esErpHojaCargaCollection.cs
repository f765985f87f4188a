/*
 * Base collection for ErpHojaCarga entities. It connects queries to the collection so that loaded
 * tables become entities, and it gives typed wrappers over the untyped base members. HookupQuery
 * lets the framework wire any query it receives through InitQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpHojaCargaCollection : esEntityCollection
	{
		public esErpHojaCargaCollection()
		{

		}

		override protected string GetCollectionName()
		{
			return "ErpHojaCargaCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpHojaCargaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
					
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpHojaCargaQuery);
		}
		#endregion
				
		virtual public ErpHojaCarga DetachEntity(ErpHojaCarga entity)
		{
			return base.DetachEntity(entity) as ErpHojaCarga;
		}
		
		virtual public ErpHojaCarga AttachEntity(ErpHojaCarga entity)
		{
			return base.AttachEntity(entity) as ErpHojaCarga;
		}
		
		virtual public void Combine(ErpHojaCargaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity, and the as cast gives null for an
		/// item of another type.
		/// </summary>
		new public ErpHojaCarga this[int index]
		{
			get
			{
				return base[index] as ErpHojaCarga;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpHojaCarga);
		}
	}
}
