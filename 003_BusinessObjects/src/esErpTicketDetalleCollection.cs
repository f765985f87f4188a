/*
 * Base collection for ErpTicketDetalle entities. It gives typed versions of the base's detach,
 * attach, combine and indexer members. Through InitQuery and HookupQuery, queries run on this
 * collection's connection and fill it with their loaded tables.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;
	
		
	

	[Serializable]
	abstract public class esErpTicketDetalleCollection : esEntityCollection
	{
		public esErpTicketDetalleCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpTicketDetalleCollection";
		}

		#region Query Logic		
		protected void InitQuery(esErpTicketDetalleQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// After populating, returns true when at least one row is present. An empty result returns
		/// false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			return (this.RowCount > 0) ? true : false;
		}				
		
		/// <summary>
		/// If the query is not an esErpTicketDetalleQuery, the "as" cast gives null and InitQuery
		/// throws NullReferenceException on it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTicketDetalleQuery);
		}
		#endregion
				
		/// <summary>
		/// Both the detach and attach wrappers only cast the base result, which is null if it is
		/// not an ErpTicketDetalle.
		/// </summary>
		public virtual ErpTicketDetalle DetachEntity(ErpTicketDetalle entity)
		{
			return base.DetachEntity(entity) as ErpTicketDetalle;
		}
		
		public virtual ErpTicketDetalle AttachEntity(ErpTicketDetalle entity)
		{
			return base.AttachEntity(entity) as ErpTicketDetalle;
		}
		
		public virtual void Combine(ErpTicketDetalleCollection collection)
		{
			base.Combine(collection);
		}
				
		/// <summary>
		/// Hides the base indexer with a read-only typed one. It returns null for an element that
		/// is not an ErpTicketDetalle.
		/// </summary>
		new public ErpTicketDetalle this[int index]
		{
			get
			{
				return base[index] as ErpTicketDetalle;
			}
		}
		
		/// <summary>
		/// Tells the base class which entity type this collection holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpTicketDetalle);
		}
	}
}
