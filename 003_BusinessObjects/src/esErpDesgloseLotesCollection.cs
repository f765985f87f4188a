/*
 * Abstract collection base for ErpDesgloseLotes entities. It wires queries so that loaded tables
 * fill the collection, and wraps the base collection operations in typed casts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDesgloseLotesCollection : esEntityCollection
	{
		public esErpDesgloseLotesCollection()
		{
		}	

	
		protected override string GetCollectionName()
		{
			return "ErpDesgloseLotesCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpDesgloseLotesQuery query)
		{
			// Loaded tables come back to OnQueryLoaded, and the query uses this collection's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
	
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast turns a query of another type into null, and InitQuery then throws when it
			// sets OnLoadDelegate.
			this.InitQuery(query as esErpDesgloseLotesQuery);
		}
		#endregion
		
		virtual public ErpDesgloseLotes DetachEntity(ErpDesgloseLotes entity)
		{
			return base.DetachEntity(entity) as ErpDesgloseLotes;
		} 
		
		virtual public ErpDesgloseLotes AttachEntity(ErpDesgloseLotes entity)
		{
			return base.AttachEntity(entity) as ErpDesgloseLotes;
		} 
		
		virtual public void Combine(ErpDesgloseLotesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; an item of another type comes back as null.
		/// </summary>
		new public ErpDesgloseLotes this[int index]
		{
			get
			{
				return base[index] as ErpDesgloseLotes;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDesgloseLotes);
		}
		
	}
}
