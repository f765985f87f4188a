/*
 * Provides a typed base collection for ErpMovimientoCaja entities on top of the EntitySpaces
 * collection. When a query is hooked up, it gets this collection's connection and a load callback,
 * so loading the query fills this collection from the returned DataTable. The typed members pass
 * calls to the base class and cast the results to ErpMovimientoCaja.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpMovimientoCajaCollection : esEntityCollection
	{
		public esErpMovimientoCajaCollection()
		{

		}	
	
		protected override string GetCollectionName()
		{
			return "ErpMovimientoCajaCollection";
		}
	
		#region Query Logic
		protected void InitQuery(esErpMovimientoCajaQuery query)
		{
			// The callback sends the query's loaded DataTable into PopulateCollection on this
			// collection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty table gives false, and one or more rows give true.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpMovimientoCajaQuery);
		}
		#endregion
		
		public virtual ErpMovimientoCaja DetachEntity(ErpMovimientoCaja entity)
		{
			return base.DetachEntity(entity) as ErpMovimientoCaja;
		}
		
		public virtual ErpMovimientoCaja AttachEntity(ErpMovimientoCaja entity)
		{
			return base.AttachEntity(entity) as ErpMovimientoCaja;
		}
		
		public virtual void Combine(ErpMovimientoCajaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpMovimientoCaja this[int index]
		{
			get
			{
				// The "as" cast returns null, not an exception, when the stored item is not an
				// ErpMovimientoCaja.
				return base[index] as ErpMovimientoCaja;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpMovimientoCaja);
		}
	}
}
