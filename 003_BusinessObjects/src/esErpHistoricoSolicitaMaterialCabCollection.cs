/*
 * Typed base collection of ErpHistoricoSolicitaMaterialCab entities, reported under the name
 * "ErpHistoricoSolicitaMaterialCabCollection". A query prepared by InitQuery, or by HookupQuery
 * for a query handed in, takes this collection's connection and calls OnQueryLoaded when it loads.
 * OnQueryLoaded fills the collection from the returned DataTable and returns whether RowCount is
 * above zero afterwards. The typed wrappers convert base results with as.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpHistoricoSolicitaMaterialCabCollection : esEntityCollection
	{
		#region Constructor

		public esErpHistoricoSolicitaMaterialCabCollection()
		{
		}

		#endregion	
		
		protected override string GetCollectionName()
		{
			return "ErpHistoricoSolicitaMaterialCabCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpHistoricoSolicitaMaterialCabQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esErpHistoricoSolicitaMaterialCabQuery, as yields null and
			// InitQuery throws NullReferenceException.
			this.InitQuery(query as esErpHistoricoSolicitaMaterialCabQuery);
		}
		#endregion
		
		#region Methods Exposed from DynamicQueryControl
		public virtual ErpHistoricoSolicitaMaterialCab DetachEntity(ErpHistoricoSolicitaMaterialCab entity)
		{
			return base.DetachEntity(entity) as ErpHistoricoSolicitaMaterialCab;
		}
		
		public virtual ErpHistoricoSolicitaMaterialCab AttachEntity(ErpHistoricoSolicitaMaterialCab entity)
		{
			return base.AttachEntity(entity) as ErpHistoricoSolicitaMaterialCab;
		}
		
		public virtual void Combine(ErpHistoricoSolicitaMaterialCabCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpHistoricoSolicitaMaterialCab this[int index]
		{
			get
			{
				// An entity of another type at this index comes back as null.
				return base[index] as ErpHistoricoSolicitaMaterialCab;
			}
		}
		#endregion
		
		override public Type GetEntityType()
		{
			return typeof(ErpHistoricoSolicitaMaterialCab);
		}		
	}
}
