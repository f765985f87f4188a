/*
 * Typed EntitySpaces collection base for ErpCalendarioCrecimiento entities. When a query is hooked
 * up, InitQuery points its load callback at OnQueryLoaded and hands it this collection's
 * connection, so the rows it loads populate this collection.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
abstract public class esErpCalendarioCrecimientoCollection : esEntityCollection
	{	
		public esErpCalendarioCrecimientoCollection()
		{	
		}
		protected override string GetCollectionName() 
		{ 
			return "ErpCalendarioCrecimientoCollection";
		}

		protected void InitQuery(esErpCalendarioCrecimientoQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = (( IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when the loaded table produced at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
            base.PopulateCollection(table);
			return (this.RowCount > 0)? true : false;
		}
		
		/// <summary>
		/// Expects an esErpCalendarioCrecimientoQuery; any other type becomes null through the as
		/// cast, and InitQuery then dereferences it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCalendarioCrecimientoQuery);
		}				
						
		public virtual ErpCalendarioCrecimiento DetachEntity(ErpCalendarioCrecimiento entity)
		{
			return base.DetachEntity(entity) as ErpCalendarioCrecimiento;
		}
		
		public virtual ErpCalendarioCrecimiento AttachEntity(ErpCalendarioCrecimiento entity)
		{
			return base.AttachEntity(entity) as ErpCalendarioCrecimiento;
		}
		
		public virtual void Combine(ErpCalendarioCrecimientoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpCalendarioCrecimiento this[int index]
		{
			get
			{
				return base[index] as ErpCalendarioCrecimiento;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpCalendarioCrecimiento);
		}
	}
}
