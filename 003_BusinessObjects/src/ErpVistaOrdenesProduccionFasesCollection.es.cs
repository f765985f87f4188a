/*
 * Generated base for a collection of ErpVistaOrdenesProduccionFases entities. It wires queries so
 * their results fill the collection. It also wraps the base collection operations with typed
 * signatures that cast their results with as.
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
	abstract public class esErpVistaOrdenesProduccionFasesCollection : esEntityCollection
	{
		public esErpVistaOrdenesProduccionFasesCollection()
		{

		}	

		protected override string GetCollectionName()
		{
			return "ErpVistaOrdenesProduccionFasesCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpVistaOrdenesProduccionFasesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports success only when at least one
		/// row arrived, so an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Called by the base with a general query, which is cast to this view's query type before
		/// wiring.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaOrdenesProduccionFasesQuery);
		}
		#endregion
		
		virtual public ErpVistaOrdenesProduccionFases DetachEntity(ErpVistaOrdenesProduccionFases entity)
		{
			return base.DetachEntity(entity) as ErpVistaOrdenesProduccionFases;
		}
		
		virtual public ErpVistaOrdenesProduccionFases AttachEntity(ErpVistaOrdenesProduccionFases entity)
		{
			return base.AttachEntity(entity) as ErpVistaOrdenesProduccionFases;
		}
		
		virtual public void Combine(ErpVistaOrdenesProduccionFasesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed, read-only one; an item of another type comes back
		/// as null.
		/// </summary>
		new public ErpVistaOrdenesProduccionFases this[int index]
		{
			get
			{
				return base[index] as ErpVistaOrdenesProduccionFases;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaOrdenesProduccionFases);
		}
		
	}
}
