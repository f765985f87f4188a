/*
 * Base for the ErpTmpOfertasMultiples collection. It wires queries so that they fill the whole
 * collection, and it offers typed wrappers over the untyped esEntityCollection members.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpTmpOfertasMultiplesCollection : esEntityCollection
	{
		public esErpTmpOfertasMultiplesCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpTmpOfertasMultiplesCollection";
		}

	
		#region Query Logic
		protected void InitQuery(esErpTmpOfertasMultiplesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Unlike the entity's callback, this accepts any number of rows; it returns true when at
		/// least one row loaded and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Queries the base creates or attaches pass through here, so they get the same
			// callback and connection as queries built by Query.
			this.InitQuery(query as esErpTmpOfertasMultiplesQuery);
		}
		#endregion
		


		public virtual ErpTmpOfertasMultiples DetachEntity(ErpTmpOfertasMultiples entity)
		{
			return base.DetachEntity(entity) as ErpTmpOfertasMultiples;
		}
		
		public virtual ErpTmpOfertasMultiples AttachEntity(ErpTmpOfertasMultiples entity)
		{
			return base.AttachEntity(entity) as ErpTmpOfertasMultiples;
		}
		
		public virtual void Combine(ErpTmpOfertasMultiplesCollection collection)
		{
			base.Combine(collection);
		}

        public new ErpTmpOfertasMultiples this[int index]
        {
            get { return base[index] as ErpTmpOfertasMultiples; }
        }

		public override Type GetEntityType()
		{
			return typeof(ErpTmpOfertasMultiples);
		}
	}
}
