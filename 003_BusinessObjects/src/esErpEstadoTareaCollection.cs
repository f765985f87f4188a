using System;
using System.Data;

using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadoTareaCollection : esEntityCollection
	{
		public esErpEstadoTareaCollection()
		{
		}

		#region Events maps

		#endregion
		
		#region Query Logic
		
		protected override string GetCollectionName()
		{
			return "ErpEstadoTareaCollection";
		}

        /// <summary>
        /// Gives the query this collection's connection and routes its load results back into this
        /// collection.
        /// </summary>
        protected void InitQuery(esErpEstadoTareaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// A load reports success only when at least one row came back; an empty result returns
			// false.
			return (this.RowCount > 0) ? true : false;
			
		}

        /// <summary>
        /// The cast yields null for a query of another type, so InitQuery would then fail on a null
        /// reference.
        /// </summary>
        protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
        {
            InitQuery(query as esErpEstadoTareaQuery);
        }
        
        #region Detach/Attach Methods
        
		/// <summary>
		/// Detaches the specified <see cref="BusinessObjects.ErpEstadoTarea"/> from this <see cref="esErpEstadoTareaCollection">ErpEstadoTareaCollection</see> instance.
		/// </summary>
		/// <remarks> <see cref="esEntityCollection.Attach" /> have the opposite effect of this method, moving the specified <see cref="esEntity" /> into this <see cref="esEntityCollection"/> object</remarks>
		/// <param name="entity">The entity to detach.</param>
		/// <returns>The entity that was just detached.</returns>
		public virtual new ErpEstadoTarea DetachEntity(ErpEstadoTarea entity)
		{
			return base.DetachEntity(entity) as ErpEstadoTarea;
		}
		
		/// <summary>
		/// Attaches the <see cref="BusinessObjects.ErpEstadoTarea"/> to this <see cref="esErpEstadoTareaCollection">ErpEstadoTareaCollection </see> object.
		/// </summary>
		/// <remarks><see cref="esEntityCollection.Detach"/> have the opposite effect of this method, removing the specified <see cref="esEntity" /> from this <see cref="esEntityCollection"/> object</remarks>
		/// <param name="entity">The entity to attach.</param>
		/// <returns>The entity that was Attached.</returns>
		public virtual new ErpEstadoTarea AttachEntity(ErpEstadoTarea entity)
		{
			return base.AttachEntity(entity) as ErpEstadoTarea;
		}
		
		/// <summary>
		/// Combines the given <see cref="ErpEstadoTareaCollection">ErpEstadoTareaCollection</see> with this <see cref="esErpEstadoTareaCollection">ErpEstadoTareaCollection</see> instance.
		/// </summary>
		/// <param name="collection">This collection will be combined with the current instance of ErpEstadoTareaCollection.</param>
		public virtual void Combine(ErpEstadoTareaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Indexer property for the collection.
		/// </summary>
		public ErpEstadoTarea this[int index]
		{
			// Returns null if the item at that index is not an ErpEstadoTarea; an index out of
			// range is left to the base indexer.
			get { return base[index] as ErpEstadoTarea; }
		}
		#endregion 
		
		public override Type GetEntityType()
		{
			return typeof(ErpEstadoTarea);
		}
		
		#endregion
		
	}
}
