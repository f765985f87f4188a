/*
 * Abstract typed collection of ErpTempExportaSilicie entities. HookupQuery passes a query to
 * InitQuery, which sets the query's load callback to OnQueryLoaded and hands it the collection's
 * connection, so loaded rows fill this collection. The remaining members cast base results to
 * ErpTempExportaSilicie.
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
	abstract public class esErpTempExportaSilicieCollection : esEntityCollection
	{
		public esErpTempExportaSilicieCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpTempExportaSilicieCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpTempExportaSilicieQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when the table produced at least one row.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTempExportaSilicieQuery);
		}
		#endregion
		
		#region Methods

		public virtual ErpTempExportaSilicie DetachEntity(ErpTempExportaSilicie entity)
		{
			return base.DetachEntity(entity) as ErpTempExportaSilicie;
		}
		
		public virtual ErpTempExportaSilicie AttachEntity(ErpTempExportaSilicie entity)
		{
			return base.AttachEntity(entity) as ErpTempExportaSilicie;
		}
		
		/// <summary>
		/// Merges another collection through the base Combine, typed to accept only an
		/// ErpTempExportaSilicieCollection.
		/// </summary>
		public virtual void Combine(ErpTempExportaSilicieCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpTempExportaSilicie this[int index]
		{
			get
			{
				// An item of another type comes back as null through the as cast.
				return base[index] as ErpTempExportaSilicie;
			}
		}
		#endregion
		
	    override public Type GetEntityType()
		{
			// Reports ErpTempExportaSilicie as the collection's entity type.
			return typeof(ErpTempExportaSilicie);
		}
	}
	
}
