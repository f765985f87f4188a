/*
 * Provides the collection base for ErpNominaDepartamentos entities. InitQuery and HookupQuery bind
 * a query's load callback and connection so loaded rows populate this collection, and the
 * remaining members wrap base calls with typed casts. GetEntityType and GetCollectionName give the
 * concrete entity type and collection name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]	
	abstract public class esErpNominaDepartamentosCollection : esEntityCollection
	{
		public esErpNominaDepartamentosCollection()
		{

		}
	
		protected override string GetCollectionName()
        {
            return "ErpNominaDepartamentosCollection";
        }
	
		#region Query Logic
		protected void InitQuery(esErpNominaDepartamentosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
			// This returns true when at least one row arrived. Zero rows leaves an empty
			// collection and returns false.
			return (this.RowCount > 0) ? true : false;			
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast passes a null to InitQuery for any query that is not an
			// esErpNominaDepartamentosQuery.
			this.InitQuery(query as esErpNominaDepartamentosQuery);
		}
		#endregion
				
		public virtual ErpNominaDepartamentos DetachEntity(ErpNominaDepartamentos entity)
		{
			return base.DetachEntity(entity) as ErpNominaDepartamentos;
		}
		
		public virtual ErpNominaDepartamentos AttachEntity(ErpNominaDepartamentos entity)
		{
			return base.AttachEntity(entity) as ErpNominaDepartamentos;
		}
		
		public virtual void Combine(ErpNominaDepartamentosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so callers get the typed entity. Any other type comes back as
		/// null.
		/// </summary>
		new public ErpNominaDepartamentos this[int index]
		{
			get
			{
				return base[index] as ErpNominaDepartamentos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpNominaDepartamentos);
		}
	}
}
