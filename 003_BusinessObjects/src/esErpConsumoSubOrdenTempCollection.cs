/*
 * Base class for a typed collection of ErpConsumoSubOrdenTemp entities. Any query handed to it
 * gets this collection's connection and a load callback, so the DataTable the query loads fills
 * the collection. The typed wrappers narrow the base methods to the entity type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConsumoSubOrdenTempCollection : esEntityCollection
	{
		public esErpConsumoSubOrdenTempCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpConsumoSubOrdenTempCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpConsumoSubOrdenTempQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when the load produced at least one row; an empty result returns
		/// false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}		
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The base calls this when a query is attached. The as cast yields null for a query of
			// another type.
			this.InitQuery(query as esErpConsumoSubOrdenTempQuery);
		}		
		#endregion
			
		#region IEnumerable<ErpConsumoSubOrdenTemp> Members

		public virtual ErpConsumoSubOrdenTemp DetachEntity(ErpConsumoSubOrdenTemp entity)
		{
			return base.DetachEntity(entity) as ErpConsumoSubOrdenTemp;
		}
		
		public virtual ErpConsumoSubOrdenTemp AttachEntity(ErpConsumoSubOrdenTemp entity)
		{
			return base.AttachEntity(entity) as ErpConsumoSubOrdenTemp;
		}
		
		public virtual void Combine(ErpConsumoSubOrdenTempCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer and casts with as, so an element of another type comes back as
		/// null.
		/// </summary>
		new public ErpConsumoSubOrdenTemp this[int index]
		{
			get
			{
				return base[index] as ErpConsumoSubOrdenTemp;
			}
		}
		#endregion
		
		
		/// <summary>
		/// Tells the base class which entity type the collection holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpConsumoSubOrdenTemp);
		}

	}
}
