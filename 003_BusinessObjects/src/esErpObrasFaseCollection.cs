/*
 * A typed collection of phase records, built the same way as the detail collection. HookupQuery
 * passes a query to InitQuery, which runs it on this collection's connection and sends the loaded
 * table to OnQueryLoaded to fill the collection. The overrides narrow returned entities to
 * ErpObrasFase.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrasFaseCollection : esEntityCollection
	{
		public esErpObrasFaseCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpObrasFaseCollection";
		}

		protected void InitQuery(esErpObrasFaseQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);							
			// Returns false for an empty result and true once any row is present.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpObrasFaseQuery);
		}
		
        #region Overrides
        public virtual new ErpObrasFase DetachEntity(ErpObrasFase entity)
        {
            return base.DetachEntity(entity) as ErpObrasFase;
        }
        
        public virtual new ErpObrasFase AttachEntity(ErpObrasFase entity)
        {
            return base.AttachEntity(entity) as ErpObrasFase;
        }
        
		public virtual new void Combine(ErpObrasFaseCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpObrasFase this[int index]
		{
			get
			{
				// The as cast gives null instead of throwing when the item is not an ErpObrasFase.
				return base[index] as ErpObrasFase;
			}
		}
		#endregion

		public override Type GetEntityType()
		{
			return typeof(ErpObrasFase);
		}
	}
}
