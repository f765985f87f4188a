/*
 * The abstract base for a collection of ErpVencimientosNomina entities. InitQuery makes a query
 * fill this collection and share its connection. HookupQuery applies InitQuery to queries handed
 * in by the framework. OnQueryLoaded fills the collection from the result table and reports
 * success only when at least one row was loaded. The remaining members wrap base operations and
 * cast the results to the entity type.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVencimientosNominaCollection : esEntityCollection
	{
		public esErpVencimientosNominaCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpVencimientosNominaCollection";
		}

		#region Query Logic
		
		protected void InitQuery(esErpVencimientosNominaQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
			
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result still populates the collection but returns false.
			return (this.RowCount > 0) ? true : false;
		}
		#endregion
		
		#region Housekeeping methods
			
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through the as cast, and InitQuery then throws.
			this.InitQuery(query as esErpVencimientosNominaQuery);
		}
		#endregion
		
		
		
		#region ICollectionEntity Members

		public virtual ErpVencimientosNomina DetachEntity(ErpVencimientosNomina entity)
		{
			return base.DetachEntity(entity) as ErpVencimientosNomina;
		}

		public virtual ErpVencimientosNomina AttachEntity(ErpVencimientosNomina entity)
		{
			return base.AttachEntity(entity) as ErpVencimientosNomina;
		}

		public virtual void Combine(ErpVencimientosNominaCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// This hides the base indexer with a typed one. Code that holds the base type still gets
		/// the untyped indexer, and a mismatched element comes back as null.
		/// </summary>
		public new ErpVencimientosNomina this[int index]
		{
			get { return base[index] as ErpVencimientosNomina; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVencimientosNomina);
		}
		#endregion
	}
}
