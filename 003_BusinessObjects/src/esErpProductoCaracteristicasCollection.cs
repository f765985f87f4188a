/*
 * Abstract base for the characteristics collection. It hooks dynamic queries so that loaded rows
 * fill the collection, and narrows the generic indexer, attach, detach, combine and entity-type
 * members to ErpProductoCaracteristicas.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoCaracteristicasCollection : esEntityCollection
	{
		public esErpProductoCaracteristicasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpProductoCaracteristicasCollection";
		}

        #region Query Logic
		protected void InitQuery(esErpProductoCaracteristicasQuery query)
		{
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Keeps every row, unlike the single entity, and returns true only when at least one row
		/// is present.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Called by the base for queries it creates; the as cast turns a query of any other type
		/// into null before InitQuery uses it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpProductoCaracteristicasQuery);
		}
        #endregion
		
		virtual public ErpProductoCaracteristicas DetachEntity(ErpProductoCaracteristicas entity)
		{
			return base.DetachEntity(entity) as ErpProductoCaracteristicas;
		}
		
		virtual public ErpProductoCaracteristicas AttachEntity(ErpProductoCaracteristicas entity)
		{
			return base.AttachEntity(entity) as ErpProductoCaracteristicas;
		}
		
		virtual public void Combine(ErpProductoCaracteristicasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpProductoCaracteristicas this[int index]
		{
			get
			{
				return base[index] as ErpProductoCaracteristicas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpProductoCaracteristicas);
		}
	}
}
