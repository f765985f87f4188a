using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	/// <summary>
	/// Base collection of planned payments. Queries hooked to it fill the collection with every
	/// returned row.
	/// </summary>
	[Serializable]
	abstract public class esErpPlanningPagosCollection : esEntityCollection
	{
		public esErpPlanningPagosCollection()
		{}
	
		#region Protected - Methods
		protected override string GetCollectionName()
		{
			return "ErpPlanningPagosCollection";
		}

		/// <summary>
		/// Queries run on the collection's own connection, and their results come back through
		/// OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpPlanningPagosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		/// <summary>
		/// Returns true only when at least one row was loaded. An empty result gives false, not an
		/// exception.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The cast gives null for any other query type, and InitQuery would then fail when it
		/// dereferences it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPlanningPagosQuery);
		}
		#endregion

				
		#region DetachEntity
		
		/// <summary>
		/// Detaches an entity from it's Collection.
		/// </summary>
		/// <param name="entity">The entity to detach from the Collection.</param>
		/// <returns>The detached entity.</returns>
		public virtual ErpPlanningPagos DetachEntity(ErpPlanningPagos entity)
		{
			return base.DetachEntity(entity as esEntity) as ErpPlanningPagos;
		}
		
		#endregion
		
		#region AttachEntity

		/// <summary>
		/// Attachs an entity to this Collection.
		/// </summary>
		/// <param name="entity">A ErpPlanningPagos instance.</param>
		/// <returns>The attached entity.</returns>
		public virtual ErpPlanningPagos AttachEntity(ErpPlanningPagos entity)
		{
			return base.AttachEntity(entity as esEntity) as ErpPlanningPagos;
		}

		#endregion
		
		#region Combine
		
		/// <summary>
		/// 
		/// Combines a collection of ErpPlanningPagos with this collection.
		/// 
		/// </summary>
		/// <param name="collection">Collection of ErpPlanningPagos.</param>
		public virtual void Combine(ErpPlanningPagosCollection collection)
		{
			base.Combine(collection);
		}

		#endregion

		/// <summary>
		/// Typed indexer. It yields null if the slot holds some other entity type.
		/// </summary>
		new public ErpPlanningPagos this[int index]
		{
			get
			{
				return base[index] as ErpPlanningPagos;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpPlanningPagos);
		}
	}
}
