/*
 * Base collection of ErpOrdenProduccionPicado entities. HookupQuery passes each query to
 * InitQuery, which sends the query's loaded table to OnQueryLoaded and PopulateCollection. The
 * indexer, AttachEntity, DetachEntity and Combine call the base members and cast their results to
 * the concrete entity type.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	[Serializable]
	abstract public class esErpOrdenProduccionPicadoCollection : esEntityCollection
	{
		public esErpOrdenProduccionPicadoCollection() { }

		#region Query Logic

		protected override string GetCollectionName()
		{
			return "ErpOrdenProduccionPicadoCollection";
		}

		protected void InitQuery(esErpOrdenProduccionPicadoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// A load reports true only when at least one row arrived; an empty result gives false.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpOrdenProduccionPicadoQuery. Any other type makes the
			// as-cast return null, and InitQuery then throws NullReferenceException.
			this.InitQuery(query as esErpOrdenProduccionPicadoQuery);
		}

		#endregion
		
		#region IEnumerable<ErpOrdenProduccionPicado> Members

		#region IEnumerable<ErpOrdenProduccionPicado> Members

		public virtual ErpOrdenProduccionPicado DetachEntity(ErpOrdenProduccionPicado entity)
		{
			return base.DetachEntity(entity) as ErpOrdenProduccionPicado;
		}
		
		#endregion

		#region IEnumerable<ErpOrdenProduccionPicado> Members

		public virtual ErpOrdenProduccionPicado AttachEntity(ErpOrdenProduccionPicado entity)
		{
			return base.AttachEntity(entity) as ErpOrdenProduccionPicado;
		}
		
		#endregion
		
		#region IEnumerable<ErpOrdenProduccionPicado> Members

		public virtual void Combine(ErpOrdenProduccionPicadoCollection collection)
		{
			base.Combine(collection);
		}
		
		#endregion

        #endregion

		#region Casting Helpers
		
		public new ErpOrdenProduccionPicado this[int index]
		{
			get
			{
				// The as-cast gives null instead of throwing if the element is not an
				// ErpOrdenProduccionPicado.
				return base[index] as ErpOrdenProduccionPicado;
			}
		}
		#endregion
		
		#region Housekeeping methods

		override public Type GetEntityType()
		{
			return typeof(ErpOrdenProduccionPicado);
		}
		#endregion	
	}
}
