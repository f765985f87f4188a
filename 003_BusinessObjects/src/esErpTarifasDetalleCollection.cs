/*
 * Abstract base for a collection of ErpTarifasDetalle entities. HookupQuery hands each dynamic
 * query to InitQuery, which binds it to this collection's connection and to OnQueryLoaded, so
 * loading the query fills the collection from the returned DataTable. The indexer, attach, detach
 * and Combine members wrap base calls and cast to ErpTarifasDetalle.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasDetalleCollection : esEntityCollection
	{        
		public esErpTarifasDetalleCollection() 
		{
		}

		#region Query Logic

		protected override string GetCollectionName()
		{
			return "ErpTarifasDetalleCollection";
		}

		protected void InitQuery(esErpTarifasDetalleQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query shares the collection's connection, so both use the same access settings.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Rows are copied in first; the load then counts as successful only when at least one
			// row arrived, so an empty result returns false.
			return this.RowCount > 0;
		}
		
		#region Dynamic functions that call your queries
		
		protected override void HookupQuery(esDynamicQuery query)
		{	
			// Expects an esErpTarifasDetalleQuery, because InitQuery uses the cast result
			// directly.
			InitQuery(query as esErpTarifasDetalleQuery);
		}        

		#endregion
		
		#endregion

		#region Detach/Attach Entities

		/// <summary>
		/// Detaches ErpTarifasDetalle from ErpTarifasDetalleCollection. 
		/// </summary>
		public virtual ErpTarifasDetalle DetachEntity(ErpTarifasDetalle entity)
		{
			return base.DetachEntity(entity) as ErpTarifasDetalle;
		}
		
		/// <summary>
		/// Attaches ErpTarifasDetalle to ErpTarifasDetalleCollection. 
		/// </summary>
		public virtual ErpTarifasDetalle AttachEntity(ErpTarifasDetalle entity)
		{
			return base.AttachEntity(entity) as ErpTarifasDetalle;
		}
		
		/// <summary>
		/// Combines data from ErpTarifasDetalleCollection. 
		/// </summary>
		public virtual void Combine(ErpTarifasDetalleCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpTarifasDetalle this[int index]
		{
			get
			{
				// The as cast yields null, rather than throwing, for an element that is not an
				// ErpTarifasDetalle.
				return base[index] as ErpTarifasDetalle;
			}
		}
		#endregion

		#region IEnumerable<ErpTarifasDetalle> Members

		public override Type GetEntityType()
		{
			return typeof(ErpTarifasDetalle);
		}
		#endregion

	}
}
