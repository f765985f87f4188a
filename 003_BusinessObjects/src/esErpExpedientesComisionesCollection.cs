/*
 * Base collection for ErpExpedientesComisiones entities. It names the collection, points each
 * query's load callback and connection at itself, and adds typed wrappers over the base attach,
 * detach, combine and indexer members. A loaded table becomes entities through PopulateCollection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesComisionesCollection : esEntityCollection
	{		
		public esErpExpedientesComisionesCollection()
		{
		}
		
		#region Abstract Methods

		protected override string GetCollectionName()
		{
			return "ErpExpedientesComisionesCollection";
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpExpedientesComisionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false for an empty result, so a false load means no rows rather than a
			// failure.
			return (this.RowCount > 0) ? true : false;
		}
			
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast passes null to InitQuery if the query is not an
			// esErpExpedientesComisionesQuery.
			this.InitQuery(query as esErpExpedientesComisionesQuery);
		}
		#endregion
				
		#region Find By Primary Key
		/// <summary>
		/// Provides access to the underlying Entity of type <see cref="ErpExpedientesComisiones"/>
		/// </summary>				
		public virtual ErpExpedientesComisiones DetachEntity(ErpExpedientesComisiones entity)
		{
			return base.DetachEntity(entity) as ErpExpedientesComisiones;
		}
		
		/// <summary>
		/// Provides access to the underlying Entity of type <see cref="ErpExpedientesComisiones"/>
		/// </summary>
		public virtual ErpExpedientesComisiones AttachEntity(ErpExpedientesComisiones entity)
		{
			return base.AttachEntity(entity) as ErpExpedientesComisiones;
		}
		#endregion
		
		#region Combine
		/// <summary>
		/// Merges two collections together.  
		/// </summary>
		public virtual void Combine(ErpExpedientesComisionesCollection collection)
		{
			base.Combine(collection);
		}
		
		public ErpExpedientesComisiones this[int index]
		{
			get
			{
				// Returns null when the entry at that index is not an ErpExpedientesComisiones.
				return base[index] as ErpExpedientesComisiones;
			}
		}

		public override System.Type GetEntityType()
		{
			return typeof(ErpExpedientesComisiones);
		}
		#endregion
	}
}
