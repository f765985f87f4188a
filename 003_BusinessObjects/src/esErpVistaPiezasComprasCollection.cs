/*
 * Base class for the ErpVistaPiezasCompras collection. It wires typed queries so that their result
 * tables fill the collection and gives the framework the collection's name. It also wraps the base
 * attach, detach, combine and indexer members with ErpVistaPiezasCompras types.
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
	abstract public class esErpVistaPiezasComprasCollection : esEntityCollection
	{
		public esErpVistaPiezasComprasCollection()
		{}

		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at OnQueryLoaded and gives it the collection's
		/// connection. The derived Query accessor, Load and GetDynamicQuery all call it, as does
		/// HookupQuery.
		/// </summary>
		protected void InitQuery(esErpVistaPiezasComprasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when the table produced at least one entity, false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Expects this collection's own query type. For any other type the as-cast yields null,
		/// which InitQuery then dereferences.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaPiezasComprasQuery);
		}



		#endregion
		
		override protected string GetCollectionName() 
		{
			return "ErpVistaPiezasComprasCollection";
		}

		/// <summary>
		/// Typed wrapper; the as-cast returns null if the base returns another type.
		/// </summary>
		public virtual ErpVistaPiezasCompras DetachEntity(ErpVistaPiezasCompras entity)
		{
			return base.DetachEntity(entity) as ErpVistaPiezasCompras;
		}
		
		public virtual ErpVistaPiezasCompras AttachEntity(ErpVistaPiezasCompras entity)
		{
			return base.AttachEntity(entity) as ErpVistaPiezasCompras;
		}
		
		public virtual void Combine(ErpVistaPiezasComprasCollection collection)
		{
			base.Combine(collection);
		}

        #region Array Like Functionality
		/// <summary>
		/// Read-only typed indexer that hides the base one; an element of another type comes back
		/// as null.
		/// </summary>
		new public ErpVistaPiezasCompras this[int index] 
		{
			get { return base[index] as ErpVistaPiezasCompras; }
		}        
        #endregion
        
		
		override public Type GetEntityType()
		{
			return typeof(ErpVistaPiezasCompras);
		}	
	}
}
