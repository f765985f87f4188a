/*
 * Base class for a collection of ErpVistaPiezasPronto entities, built the same way as
 * esErpVistaPiezasComprasCollection. InitQuery connects a query's load callback and connection to
 * this collection, and OnQueryLoaded fills the collection from the result table. The typed
 * wrappers cast base results to ErpVistaPiezasPronto.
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
	abstract public class esErpVistaPiezasProntoCollection : esEntityCollection
	{
		public esErpVistaPiezasProntoCollection()
		{}

		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads, so that its result reaches OnQueryLoaded and it uses this
		/// collection's connection.
		/// </summary>
		protected void InitQuery(esErpVistaPiezasProntoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded into the collection.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Expects an esErpVistaPiezasProntoQuery. Any other type becomes null through the as-cast,
		/// and InitQuery then dereferences it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaPiezasProntoQuery);
		}



		#endregion
		
		override protected string GetCollectionName() 
		{
			return "ErpVistaPiezasProntoCollection";
		}

		public virtual ErpVistaPiezasPronto DetachEntity(ErpVistaPiezasPronto entity)
		{
			return base.DetachEntity(entity) as ErpVistaPiezasPronto;
		}
		
		public virtual ErpVistaPiezasPronto AttachEntity(ErpVistaPiezasPronto entity)
		{
			return base.AttachEntity(entity) as ErpVistaPiezasPronto;
		}
		
		public virtual void Combine(ErpVistaPiezasProntoCollection collection)
		{
			base.Combine(collection);
		}

        #region Array Like Functionality
		/// <summary>
		/// Read-only typed indexer hiding the base one; an element of another type comes back as
		/// null.
		/// </summary>
		new public ErpVistaPiezasPronto this[int index] 
		{
			get { return base[index] as ErpVistaPiezasPronto; }
		}        
        #endregion
        
		
		override public Type GetEntityType()
		{
			return typeof(ErpVistaPiezasPronto);
		}	
	}
}
