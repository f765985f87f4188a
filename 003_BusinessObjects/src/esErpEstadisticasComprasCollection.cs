using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadisticasComprasCollection : esEntityCollection
	{		
		public esErpEstadisticasComprasCollection()
		{}
			
		protected override string GetCollectionName()
		{
			return "ErpEstadisticasComprasCollection";
		}
		
		protected void InitQuery(esErpEstadisticasComprasQuery query)
		{
			// Routing the query's load callback to this collection makes the rows a query loads
			// fill this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query uses the same connection as the collection, so both take part in whatever
			// transaction or provider that connection carries.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table);			
			// Loading reports success only when at least one row arrived. An empty result gives
			// false.
			return this.RowCount > 0;
		}

        protected override void HookupQuery(esDynamicQuery query)
        {
            // This cast gives null for any other query type, and InitQuery would then throw on the
            // null query.
            this.InitQuery(query as esErpEstadisticasComprasQuery);
        }
		
		#region Housekeeping methods

		/// <summary>
		/// DetachEntity
		/// 
		/// Detaches the entity from the collection.
		/// </summary>
		public virtual ErpEstadisticasCompras DetachEntity(ErpEstadisticasCompras entity)
		{
			return base.DetachEntity((esEntity)entity) as ErpEstadisticasCompras;
		}

		/// <summary>
		/// AttachEntity
		///
		/// This overload is provided to avoid a compiler warning
		/// </summary>
		public virtual ErpEstadisticasCompras AttachEntity(ErpEstadisticasCompras entity)
		{
			return base.AttachEntity((esEntity)entity) as ErpEstadisticasCompras;
		}

		/// <summary>
		/// Combine
		/// 
		/// This overload is provided to avoid a compiler warning
		/// </summary>
		public virtual void Combine(ErpEstadisticasComprasCollection collection)
		{
			base.Combine((esEntityCollection)collection);
		}


		/// <summary>
		/// Indexer Method: lets you get a individual object
		/// </summary>
		public new ErpEstadisticasCompras this[int index]
		{
			get
			{
				// The as cast gives null rather than throwing if the stored entity is not an
				// ErpEstadisticasCompras.
				return base[index] as ErpEstadisticasCompras;
			}
		}

		/// <summary>
		/// Determines the type of entity this collection holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpEstadisticasCompras);
		}
		
		#endregion	
	}
}
