/*
 * Base collection of ERP_CALENDARIO_CRECIMIENTO_LINEAS entities. When the base class passes in a
 * query through HookupQuery, InitQuery gives it the collection's connection and routes the loaded
 * table to OnQueryLoaded. OnQueryLoaded fills the collection and reports whether any row came
 * back. The other members wrap base operations with the ErpCalendarioCrecimientoLineas type.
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
	abstract public class esErpCalendarioCrecimientoLineasCollection : esEntityCollection
	{	
		public esErpCalendarioCrecimientoLineasCollection()
		{}
		
		#region Query Logic
		
		protected override string GetCollectionName()
		{
			return "ErpCalendarioCrecimientoLineasCollection";
		}
		
		protected void InitQuery(esErpCalendarioCrecimientoLineasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True for one or more rows, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}

		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCalendarioCrecimientoLineasQuery);
		}
		
		#endregion
		
		public virtual ErpCalendarioCrecimientoLineas DetachEntity(ErpCalendarioCrecimientoLineas entity)
		{
			return base.DetachEntity(entity) as ErpCalendarioCrecimientoLineas;
		}
		
		public virtual ErpCalendarioCrecimientoLineas AttachEntity(ErpCalendarioCrecimientoLineas entity)
		{
			return base.AttachEntity(entity) as ErpCalendarioCrecimientoLineas;
		}
		
		public virtual void Combine(ErpCalendarioCrecimientoLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpCalendarioCrecimientoLineas this[int index]
		{
			get
			{
				// The as cast yields null if the stored item is not an
				// ErpCalendarioCrecimientoLineas.
				return base[index] as ErpCalendarioCrecimientoLineas;
			}
		}
		
		/// <summary>
		/// Reports the concrete entity type that this collection holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpCalendarioCrecimientoLineas);
		}
	}
}
