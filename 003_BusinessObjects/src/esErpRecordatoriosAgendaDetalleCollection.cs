/*
 * Typed EntitySpaces collection of ErpRecordatoriosAgendaDetalle entities. The wrappers cast base
 * results to that type, and query hookup routes loaded DataTables into PopulateCollection. The
 * class is abstract, so a concrete collection derives from it.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpRecordatoriosAgendaDetalleCollection : esEntityCollection
	{
		public esErpRecordatoriosAgendaDetalleCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpRecordatoriosAgendaDetalleCollection";
		}
		
		// This is used internally for databinding
		protected void InitQuery(esErpRecordatoriosAgendaDetalleQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
			
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports true only if it then holds at
		/// least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for any other query type, and InitQuery then throws
			// NullReferenceException on its first assignment.
			this.InitQuery(query as esErpRecordatoriosAgendaDetalleQuery);
		}
		
		public virtual ErpRecordatoriosAgendaDetalle DetachEntity(ErpRecordatoriosAgendaDetalle entity)
		{
			return base.DetachEntity(entity) as ErpRecordatoriosAgendaDetalle;
		}
		
		public virtual ErpRecordatoriosAgendaDetalle AttachEntity(ErpRecordatoriosAgendaDetalle entity)
		{
			return base.AttachEntity(entity) as ErpRecordatoriosAgendaDetalle;
		}
		
		public virtual void Combine(ErpRecordatoriosAgendaDetalleCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpRecordatoriosAgendaDetalle this[int index]
		{
			get
			{
				// Returns null if the element at index is not an ErpRecordatoriosAgendaDetalle.
				return base[index] as ErpRecordatoriosAgendaDetalle;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpRecordatoriosAgendaDetalle);
		}
	}
}
