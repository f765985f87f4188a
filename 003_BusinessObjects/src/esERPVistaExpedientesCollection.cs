/*
 * Abstract EntitySpaces collection base for ERPVistaExpedientes rows. It wires queries to itself
 * so that a load fills the collection. It also adds typed wrappers over the base indexer and the
 * attach, detach and combine calls.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esERPVistaExpedientesCollection : esEntityCollection
	{
		public esERPVistaExpedientesCollection()
		{

		}
	
		#region Housekeeping methods
		
		override protected string GetCollectionName()
		{
			return "ERPVistaExpedientesCollection";
		}

		#region Protected Override Methods
		
		protected void InitQuery(esERPVistaExpedientesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when at least one row was loaded, so an empty result gives false rather
		/// than an error.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
        }
		
            
		protected override void HookupQuery(esDynamicQuery query)
        {
			this.InitQuery(query as esERPVistaExpedientesQuery);
		}
		
		
		/// <summary>
		/// Detach and attach forward to the base and cast the returned entity back to the typed
		/// class.
		/// </summary>
		virtual public ERPVistaExpedientes DetachEntity(ERPVistaExpedientes entity)
		{
			return base.DetachEntity(entity) as ERPVistaExpedientes;
		}
		
		virtual public ERPVistaExpedientes AttachEntity(ERPVistaExpedientes entity)
		{
			return base.AttachEntity(entity) as ERPVistaExpedientes;
		}

		virtual public void Combine(ERPVistaExpedientesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Typed read-only indexer; an item that is not an ERPVistaExpedientes comes back as null.
		/// </summary>
		new public ERPVistaExpedientes this[int index]
		{
			get
			{
				return base[index] as ERPVistaExpedientes;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ERPVistaExpedientes);
		}
		#endregion
		#endregion
	}
}
