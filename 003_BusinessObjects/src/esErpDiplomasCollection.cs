/*
 * Base collection for diploma entities that connects queries to itself and offers typed wrappers
 * over the framework's attach, detach, combine and index operations. InitQuery routes a query's
 * result table into PopulateCollection and shares the collection's connection.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDiplomasCollection : esEntityCollection
	{
		public esErpDiplomasCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpDiplomasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpDiplomasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the load left at least one row; zero rows gives false.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query that is not an esErpDiplomasQuery becomes null through the as cast, and
			// InitQuery then throws NullReferenceException on it.
			this.InitQuery(query as esErpDiplomasQuery);
		}
		#endregion
		
		#region Dynamic 
		public virtual ErpDiplomas DetachEntity(ErpDiplomas entity)
		{
			return base.DetachEntity(entity) as ErpDiplomas;
		}
		
		public virtual ErpDiplomas AttachEntity(ErpDiplomas entity)
		{
			return base.AttachEntity(entity) as ErpDiplomas;
		}
		
		public virtual void Combine(ErpDiplomasCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		/// <summary>
		/// Typed indexer; the base item is cast with as, so an item that is not a diploma gives
		/// null.
		/// </summary>
		new public ErpDiplomas this[int index]
		{
			get
			{
				return base[index] as ErpDiplomas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDiplomas);
		}				
	}
}
