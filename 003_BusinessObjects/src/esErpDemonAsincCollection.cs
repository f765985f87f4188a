/*
 * Abstract base for the ERP_DEMON_ASINC collection. It wires queries so their loaded rows fill the
 * collection. It also wraps attach, detach, combine and indexing to return the concrete
 * ErpDemonAsinc type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
 

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDemonAsincCollection : esEntityCollection
	{
		public esErpDemonAsincCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpDemonAsincCollection";
		}
	
		#region Query Logic
		/// <summary>
		/// Routes the query's results to this collection's OnQueryLoaded and gives the query the
		/// collection's connection; this is needed before loading.
		/// </summary>
		protected void InitQuery(esErpDemonAsincQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the load produced at least one row.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDemonAsincQuery);
		}
		#endregion
		
		#region Methods Associated with MemoryCollection
		 
		/// <summary>
		/// Declared virtual so subclasses can override it; returns null if the base result is not
		/// an ErpDemonAsinc.
		/// </summary>
		virtual public ErpDemonAsinc DetachEntity(ErpDemonAsinc entity)
		{
			return base.DetachEntity(entity) as ErpDemonAsinc;
		}

		virtual public ErpDemonAsinc AttachEntity(ErpDemonAsinc entity)
		{
			return base.AttachEntity(entity) as ErpDemonAsinc;
		}
		virtual public void Combine(ErpDemonAsincCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; the as cast returns null for an item of another type.
		/// </summary>
		public new ErpDemonAsinc this[int index]
		{
			get
			{
				return base[index] as ErpDemonAsinc;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDemonAsinc);
		}
		#endregion
	}
}
