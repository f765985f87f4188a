/*
 * Base collection of ERP_ESCANDALLO_FASES entities. Its queries are wired through InitQuery,
 * results fill the collection in OnQueryLoaded, and typed helpers cast base results to
 * ErpEscandalloFases.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpEscandalloFasesCollection : esEntityCollection
	{

		protected override string GetCollectionName()
		{
			return "ErpEscandalloFasesCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpEscandalloFasesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success when any row was loaded; an empty result yields false.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast hands InitQuery a null unless the query is an esErpEscandalloFasesQuery.
			this.InitQuery(query as esErpEscandalloFasesQuery);
		}

		#endregion 

		public virtual ErpEscandalloFases DetachEntity(ErpEscandalloFases entity)
		{
			return base.DetachEntity(entity) as ErpEscandalloFases;
		}
		
		public virtual ErpEscandalloFases AttachEntity(ErpEscandalloFases entity)
		{
			return base.AttachEntity(entity) as ErpEscandalloFases;
		}
		
		public virtual void Combine(ErpEscandalloFasesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpEscandalloFases this[int index]
		{
			get
			{
				// The as cast returns null for an element that is not an ErpEscandalloFases.
				return base[index] as ErpEscandalloFases;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpEscandalloFases);
		}
	}
}
