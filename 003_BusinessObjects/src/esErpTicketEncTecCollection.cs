/*
 * Abstract base for a collection of ErpTicketEncTec entities. It wires queries to its connection
 * and load callback, and it narrows the base collection's members to the ErpTicketEncTec type.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTicketEncTecCollection : esEntityCollection
	{
		public esErpTicketEncTecCollection()
		{

		}

		override protected string GetCollectionName()
		{
			return "ErpTicketEncTecCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpTicketEncTecQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
            // Fills the collection from the table and returns true only when at least one row was
            // loaded.
            return (this.RowCount > 0) ? true : false;
		}

        override protected void HookupQuery(esDynamicQuery query)
        {
            // The as cast means a query of any other type reaches InitQuery as null.
            this.InitQuery(query as esErpTicketEncTecQuery);
        }		
		#endregion
		
		public virtual ErpTicketEncTec DetachEntity(ErpTicketEncTec entity)
		{
			return base.DetachEntity(entity as esEntity) as ErpTicketEncTec;
		}
		
		public virtual ErpTicketEncTec AttachEntity(ErpTicketEncTec entity)
		{
			return base.AttachEntity(entity as esEntity) as ErpTicketEncTec;
		}
		
		public virtual void Combine(ErpTicketEncTecCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; an item that is not an ErpTicketEncTec reads as null.
		/// </summary>
		public new ErpTicketEncTec this[int index]
		{
			get
			{
				return base[index] as ErpTicketEncTec;
			}
		}

        override public Type GetEntityType() { return typeof(ErpTicketEncTec); }
	}
}
