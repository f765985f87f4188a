/*
 * Abstract typed collection of ErpDelegaSaldo entities built on esEntityCollection. HookupQuery
 * passes a query to InitQuery, which gives the query the collection's connection and routes its
 * loaded DataTable back to OnQueryLoaded. The casting members wrap base methods so they return
 * ErpDelegaSaldo.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDelegaSaldoCollection : esEntityCollection
	{
		public esErpDelegaSaldoCollection()
		{
		
		}

		protected override string GetCollectionName()
		{
			return "ErpDelegaSaldoCollection";
		}
	
		#region Query Logic
		protected void InitQuery(esErpDelegaSaldoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// is present afterwards.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{	
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The query must be an esErpDelegaSaldoQuery; any other type becomes null through the as
		/// cast.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDelegaSaldoQuery);
		}
		#endregion
		
		#region Casting Methods
		public virtual ErpDelegaSaldo DetachEntity(ErpDelegaSaldo entity)
		{
			return base.DetachEntity(entity) as ErpDelegaSaldo;
		}
		
		public virtual ErpDelegaSaldo AttachEntity(ErpDelegaSaldo entity)
		{
			return base.AttachEntity(entity) as ErpDelegaSaldo;
		}
		
	
		
		public virtual void Combine(ErpDelegaSaldoCollection collection)
		{
			base.Combine(collection);
		}

        public new ErpDelegaSaldo this[int index] {
            get { return base[index] as ErpDelegaSaldo; }
        }

		public override Type GetEntityType()
		{
			return typeof(ErpDelegaSaldo);
		}
		#endregion
	}
}
