/*
 * Typed collection base for ErpObrCargosMateriales entities. A query hooked up through HookupQuery
 * receives this collection's connection and a load callback. When the query runs, OnQueryLoaded
 * fills the collection from the returned DataTable.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpObrCargosMaterialesCollection : esEntityCollection
	{
		public esErpObrCargosMaterialesCollection()
		{
	
		}
		
		// Required by esEntityCollection
		protected override string GetCollectionName()
		{
			return "ErpObrCargosMaterialesCollection";
		}
        	
		#region Query Logic
		/// <summary>
		/// The query must be a non-null esErpObrCargosMaterialesQuery, because a null argument
		/// fails at the first assignment.
		/// </summary>
		protected void InitQuery(esErpObrCargosMaterialesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
				
		/// <summary>
		/// The "as" cast yields null for any other query type, and InitQuery then dereferences that
		/// null.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpObrCargosMaterialesQuery);
		}
		#endregion
				
		virtual public ErpObrCargosMateriales DetachEntity(ErpObrCargosMateriales entity)
		{
			return base.DetachEntity(entity) as ErpObrCargosMateriales;
		}
		
		virtual public ErpObrCargosMateriales AttachEntity(ErpObrCargosMateriales entity)
		{
			return base.AttachEntity(entity) as ErpObrCargosMateriales;
		}
		
		virtual public void Combine(ErpObrCargosMaterialesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Because of the "as" cast, this returns null when the item at index is not an
		/// ErpObrCargosMateriales.
		/// </summary>
		new public ErpObrCargosMateriales this[int index]
		{
			get
			{
				return base[index] as ErpObrCargosMateriales;
			}
		}

		#region Housekeeping methods
		override public Type GetEntityType()
        {
			return typeof(ErpObrCargosMateriales);
		}
		#endregion
	}
}
