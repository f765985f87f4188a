/*
 * Base collection for ErpTareasObras that routes query results into the collection and casts the
 * base members to ErpTareasObras.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTareasObrasCollection : esEntityCollection
	{
		public esErpTareasObrasCollection()
		{
		}

		protected override string GetCollectionName()
		{
		    return "ErpTareasObrasCollection";
		}

        /// <summary>
        /// Query results are passed to OnQueryLoaded and run on the collection's connection; this
        /// must happen before the query loads.
        /// </summary>
        protected void InitQuery(esErpTareasObrasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
		    query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports true only when at least one row
		/// arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast passes null to InitQuery if the query is of another type.
			this.InitQuery(query as esErpTareasObrasQuery);
		}
		
		virtual public ErpTareasObras DetachEntity(ErpTareasObras entity)
		{
			return base.DetachEntity(entity) as ErpTareasObras;
		}
		
		virtual public ErpTareasObras AttachEntity(ErpTareasObras entity)
		{
			return base.AttachEntity(entity) as ErpTareasObras;
		}
		
		virtual public void Combine(ErpTareasObrasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpTareasObras this[int index]
		{
			get
			{
				return base[index] as ErpTareasObras;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpTareasObras);
		}
	}	
}
