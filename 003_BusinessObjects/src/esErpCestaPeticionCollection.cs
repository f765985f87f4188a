/*
 * Generated base collection for ErpCestaPeticion entities that narrows the untyped
 * esEntityCollection members to that type and wires queries so their results populate the
 * collection.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCestaPeticionCollection : esEntityCollection
	{
		public esErpCestaPeticionCollection()
			: base()
		{
		}
			
		protected override string GetCollectionName()
		{
            return "ErpCestaPeticionCollection";
		}
			
		#region Query Logic
		protected void InitQuery(esErpCestaPeticionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
            // A load reports success when at least one row was read; zero rows gives false.
            return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Hooks a query attached by the base class so its results come back through
			// OnQueryLoaded.
			this.InitQuery(query as esErpCestaPeticionQuery);
		}
		#endregion
		
		virtual public ErpCestaPeticion DetachEntity(ErpCestaPeticion entity)
		{
			return base.DetachEntity(entity) as ErpCestaPeticion;
		}
		
		virtual public ErpCestaPeticion AttachEntity(ErpCestaPeticion entity)
		{
			return base.AttachEntity(entity) as ErpCestaPeticion;
		}
		
		virtual public void Combine(ErpCestaPeticionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpCestaPeticion this[int index]
		{
			get
			{
				// Returns null if the item at index is not an ErpCestaPeticion.
				return base[index] as ErpCestaPeticion;
			}
		}
	
		public override Type GetEntityType()
		{
			return typeof(ErpCestaPeticion);
		}	
	}
}
