/*
 * A typed collection of detail records. A query set up through HookupQuery and InitQuery runs on
 * the collection's connection and passes its result table to OnQueryLoaded, which fills the
 * collection. The members under Overrides narrow the base class's entity type to ErpObrasDetalle.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrasDetalleCollection : esEntityCollection
	{
		public esErpObrasDetalleCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpObrasDetalleCollection";
		}

		protected void InitQuery(esErpObrasDetalleQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);							
			// Returns true only when at least one row was loaded; an empty result gives false.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpObrasDetalleQuery);
		}
		
        #region Overrides
        public virtual new ErpObrasDetalle DetachEntity(ErpObrasDetalle entity)
        {
            return base.DetachEntity(entity) as ErpObrasDetalle;
        }
        
        public virtual new ErpObrasDetalle AttachEntity(ErpObrasDetalle entity)
        {
            return base.AttachEntity(entity) as ErpObrasDetalle;
        }
        
		public virtual new void Combine(ErpObrasDetalleCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpObrasDetalle this[int index]
		{
			get
			{
				// Read-only; the as cast yields null if the stored item is not an ErpObrasDetalle.
				return base[index] as ErpObrasDetalle;
			}
		}
		#endregion

		public override Type GetEntityType()
		{
			return typeof(ErpObrasDetalle);
		}
	}
}
