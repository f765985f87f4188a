/*
 * Abstract typed collection of ErpTarifasZonas entities. InitQuery, reached through HookupQuery,
 * points a query's load callback at OnQueryLoaded and gives it the collection's connection. The
 * typed members cast the base collection's results to ErpTarifasZonas.
 */
#region Using directives

using System;
using System.Data;
using System.Data.Common;



using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using esSqlAccessType = EntitySpaces.Interfaces.esSqlAccessType;
using esQueryType = EntitySpaces.Interfaces.esQueryType;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasZonasCollection : esEntityCollection
	{
		public esErpTarifasZonasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpTarifasZonasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpTarifasZonasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded; an empty result gives false.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTarifasZonasQuery);
		}
		#endregion
		
		#region Methods

		public virtual ErpTarifasZonas DetachEntity(ErpTarifasZonas entity)
		{
			return base.DetachEntity(entity) as ErpTarifasZonas;
		}
		
		public virtual ErpTarifasZonas AttachEntity(ErpTarifasZonas entity)
		{
			return base.AttachEntity(entity) as ErpTarifasZonas;
		}
		
		public virtual void Combine(ErpTarifasZonasCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpTarifasZonas this[int index]
		{
			get
			{
				// The as cast returns null for an item that is not an ErpTarifasZonas instead of
				// throwing.
				return base[index] as ErpTarifasZonas;
			}
		}
		#endregion
		
	    override public Type GetEntityType()
		{
			// Reports ErpTarifasZonas as the collection's entity type.
			return typeof(ErpTarifasZonas);
		}
	}
	
}
