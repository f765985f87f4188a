/*
 * Typed EntitySpaces collection base for ErpVistaPais entities: a query routed through HookupQuery
 * receives OnQueryLoaded as its load callback and this collection's connection, so the DataTable
 * it loads fills this collection.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaPaisCollection : esEntityCollection
	{
		public esErpVistaPaisCollection() {}

		#region Protected Internal methods for LINQ

		protected override string GetCollectionName()
		{
            return "ErpVistaPaisCollection";
		}

		protected void InitQuery(esErpVistaPaisQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and reports whether it now holds at least one
		/// row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0 ? true : false;
		}
		#endregion
		
		#region Protected internal - For internal use only

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaPaisQuery);
		}
		#endregion
				
		#region Public virtual
		/// <summary>
		/// These wrappers cast with as, so a result that is not an ErpVistaPais comes back as null
		/// instead of throwing.
		/// </summary>
		public virtual ErpVistaPais DetachEntity(ErpVistaPais entity)
		{
			return base.DetachEntity(entity) as ErpVistaPais;
		}
		
		public virtual ErpVistaPais AttachEntity(ErpVistaPais entity)
		{
			return base.AttachEntity(entity) as ErpVistaPais;
		}
		
		public virtual void Combine(ErpVistaPaisCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		#region Overrides for Binding
		public new ErpVistaPais this[int index]
		{
			get
			{
				return base[index] as ErpVistaPais;
			}
		}
		
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaPais);
		}
		#endregion
	}
} // namespace BusinessObjects
