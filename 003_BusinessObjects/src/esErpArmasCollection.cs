/*
 * Typed base collection for ErpArmas entities. Loading an esErpArmasQuery routes its result table
 * back through OnQueryLoaded into the collection, and the wrapper members cast the base class's
 * results to ErpArmas.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpArmasCollection : esEntityCollection
	{
		public esErpArmasCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpArmasCollection";
		}
		
		
		#region Query Logic
		protected void InitQuery(esErpArmasQuery query)
		{
			// The query reports its rows back to this collection and shares its connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpArmasQuery);
		}
		#endregion

		public virtual ErpArmas DetachEntity(ErpArmas entity)
		{
			return base.DetachEntity(entity) as ErpArmas;
		}
		
		public virtual ErpArmas AttachEntity(ErpArmas entity)
		{
			return base.AttachEntity(entity) as ErpArmas;
		}
		
		public virtual void Combine(ErpArmasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpArmas this[int index]
		{
			get
			{
				// The as cast yields null if the item at index is not an ErpArmas.
				return base[index] as ErpArmas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpArmas);
		}
	}
}
