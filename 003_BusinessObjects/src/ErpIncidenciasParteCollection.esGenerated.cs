/*
 * Provides the base collection for ERP_INCIDENCIAS_PARTE rows. InitQuery attaches a query's load
 * callback and this collection's connection, and HookupQuery applies it to queries the framework
 * hands over. OnQueryLoaded fills the collection and reports whether any row arrived. The
 * remaining members cast base results to ErpIncidenciasParte.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpIncidenciasParteCollection : esEntityCollection
	{
		public esErpIncidenciasParteCollection()
		{

		}

		/// <summary>
		/// Fixed name this collection reports to the framework.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "ErpIncidenciasParteCollection";
		}

		#region Protected Query Methods

		protected void InitQuery(esErpIncidenciasParteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded, so an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query is cast with as, so it needs to be an esErpIncidenciasParteQuery for
			// InitQuery to wire it.
			this.InitQuery(query as esErpIncidenciasParteQuery);
		}

		#endregion
		
		#region Methods require by IEnumerable interface
		
		public virtual ErpIncidenciasParte DetachEntity(ErpIncidenciasParte entity)
		{
			return base.DetachEntity(entity) as ErpIncidenciasParte;
		}
		
		public virtual ErpIncidenciasParte AttachEntity(ErpIncidenciasParte entity)
		{
			return base.AttachEntity(entity) as ErpIncidenciasParte;
		}
		
		public virtual void Combine(ErpIncidenciasParteCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer to return the typed entity; an item of another type comes back as
		/// null.
		/// </summary>
		public new ErpIncidenciasParte this[int index]
		{
			get
			{
				return base[index] as ErpIncidenciasParte;
			}
		}	
		
		public override Type GetEntityType()
		{
			return typeof(ErpIncidenciasParte);
		}
		#endregion
	}
}
