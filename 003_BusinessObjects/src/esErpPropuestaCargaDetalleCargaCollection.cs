#region Using Directives

using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Newtonsoft.Json;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
#endregion

namespace BusinessObjects
{	
	/// <summary>
	/// Base collection of loading detail lines. It links dynamic queries to this collection so that
	/// their results fill it.
	/// </summary>
	[Serializable]
	public abstract class esErpPropuestaCargaDetalleCargaCollection : esEntityCollection
	{		
	
	
		public esErpPropuestaCargaDetalleCargaCollection()
		{
    	}
	
		#region Protected Methods
		
		protected override string GetCollectionName() 
		{ 
			return "ErpPropuestaCargaDetalleCargaCollection"; 
		}
	
		/// <summary>
		/// Must run on every query this collection loads from; otherwise the rows are fetched but
		/// never turned into entities.
		/// </summary>
		protected void InitQuery(esErpPropuestaCargaDetalleCargaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query inherits the collection's connection, so both read from the same database
			// and transaction settings.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
	
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports true only when at least one row arrived; an empty result gives false, not an
			// error.
			return (this.RowCount > 0) ? true : false;
		}
	
		/// <summary>
		/// Called by the framework for queries it attaches; a query of another type casts to null
		/// here.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPropuestaCargaDetalleCargaQuery);
		}
		#endregion
		
		
	
		/// <summary>
		///	Detaches an ErpPropuestaCargaDetalleCarga entity from its Entity Collection.  Sometimes useful if a user
		/// controls both lists (a parent list and a child list) and wants to move a child from one list to the other.
		/// </summary>
		/// <param name="entity">The "child" entity to be removed from the collection.</param>
		public virtual ErpPropuestaCargaDetalleCarga DetachEntity(ErpPropuestaCargaDetalleCarga entity)
		{
			return base.DetachEntity(entity) as ErpPropuestaCargaDetalleCarga;
		}
		
		/// <summary>
		///	Attaches an ErpPropuestaCargaDetalleCarga entity to this Entity Collection.  Sometimes useful when a user
		/// controls two lists (a parent list and a child list) and wants to move a child to a new parent.
		/// </summary>
		/// <param name="entity">The "child" entity to be attached to the collection.</param>
		public virtual ErpPropuestaCargaDetalleCarga AttachEntity(ErpPropuestaCargaDetalleCarga entity)
		{
			return base.AttachEntity(entity) as ErpPropuestaCargaDetalleCarga;
		}
		
		public virtual void Combine(ErpPropuestaCargaDetalleCargaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an item of another type yields null.
		/// </summary>
		new public ErpPropuestaCargaDetalleCarga this[int index]
		{
			get
			{
				return base[index] as ErpPropuestaCargaDetalleCarga;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPropuestaCargaDetalleCarga);
		}
	}
	
}
