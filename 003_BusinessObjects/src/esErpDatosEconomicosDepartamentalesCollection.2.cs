/*
 * Abstract base for the departmental economic-data collection. It wires queries to the collection
 * so that loaded rows fill it. It also gives typed attach, detach, combine and indexing over the
 * base esEntityCollection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
 

namespace BusinessObjects
{
	abstract public class esErpDatosEconomicosDepartamentalesCollection : esEntityCollection
	{
		public esErpDatosEconomicosDepartamentalesCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpDatosEconomicosDepartamentalesCollection";
		}
	
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this collection and gives the query the collection's
		/// connection; this must happen before a query loads into it.
		/// </summary>
		protected void InitQuery(esErpDatosEconomicosDepartamentalesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The as cast expects a query of this table's query type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDatosEconomicosDepartamentalesQuery);
		}
		#endregion
		
		#region Methods Associated with MemoryCollection
		 
		public ErpDatosEconomicosDepartamentales DetachEntity(ErpDatosEconomicosDepartamentales entity)
		{
			return base.DetachEntity(entity) as ErpDatosEconomicosDepartamentales;
		}

		public ErpDatosEconomicosDepartamentales AttachEntity(ErpDatosEconomicosDepartamentales entity)
		{
			return base.AttachEntity(entity) as ErpDatosEconomicosDepartamentales;
		}
		public void Combine(ErpDatosEconomicosDepartamentalesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the concrete entity type; an item of another type comes
		/// back as null.
		/// </summary>
		public new ErpDatosEconomicosDepartamentales this[int index]
		{
			get
			{
				return base[index] as ErpDatosEconomicosDepartamentales;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDatosEconomicosDepartamentales);
		}
		#endregion
	}
}
