/*
 * Abstract base for the barcode collection. It hooks dynamic queries so that loaded rows fill the
 * collection, and narrows the generic indexer, attach, detach, combine and entity-type members to
 * ErpProductoCodbarras.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoCodbarrasCollection : esEntityCollection
	{
		public esErpProductoCodbarrasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpProductoCodbarrasCollection";
		}

        #region Query Logic
		protected void InitQuery(esErpProductoCodbarrasQuery query)
		{
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection with every row and returns true only if at least one row arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Hooks queries the base creates; a query of any other type becomes null through the as
		/// cast.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpProductoCodbarrasQuery);
		}
        #endregion
		
		virtual public ErpProductoCodbarras DetachEntity(ErpProductoCodbarras entity)
		{
			return base.DetachEntity(entity) as ErpProductoCodbarras;
		}
		
		virtual public ErpProductoCodbarras AttachEntity(ErpProductoCodbarras entity)
		{
			return base.AttachEntity(entity) as ErpProductoCodbarras;
		}
		
		virtual public void Combine(ErpProductoCodbarrasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpProductoCodbarras this[int index]
		{
			get
			{
				return base[index] as ErpProductoCodbarras;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpProductoCodbarras);
		}
	}
}
