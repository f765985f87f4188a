/*
 * Typed EntitySpaces collection of ErpComparativaObra rows. HookupQuery hands each dynamic query
 * to InitQuery, which shares this collection's connection and routes results to OnQueryLoaded. The
 * overrides and the new indexer cast base results to ErpComparativaObra.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpComparativaObraCollection : esEntityCollection
	{
		public esErpComparativaObraCollection()
		{

		}
	
		#region Overridded Abstract Methods
		
		protected override string GetCollectionName()
		{
			return "ErpComparativaObraCollection";
		}


		protected void InitQuery(esErpComparativaObraQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
	        this.PopulateCollection(table);
            // Returns true when at least one row was loaded, so an empty result gives false.
            return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query) 
		{ 
			// The as-cast yields null for any other query type, and InitQuery then dereferences
			// it. Only esErpComparativaObraQuery instances can be hooked up.
			this.InitQuery(query as esErpComparativaObraQuery); 
		}

		#endregion
		
		#region Collection Methods
		
		public virtual ErpComparativaObra DetachEntity(ErpComparativaObra entity)
		{
			return base.DetachEntity(entity) as ErpComparativaObra;
		}
		
		public virtual ErpComparativaObra AttachEntity(ErpComparativaObra entity)
		{
			return base.AttachEntity(entity) as ErpComparativaObra;
		}
		
		public virtual void Combine(ErpComparativaObraCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpComparativaObra this[int index]
		{
			get
			{
				return base[index] as ErpComparativaObra;
			}
		}
		#endregion
		

		/// <summary>
		/// Tells the base class which entity type to create for each row.
		/// </summary>
		override public Type GetEntityType()
		{
			return typeof(ErpComparativaObra);
		}

	}
}
