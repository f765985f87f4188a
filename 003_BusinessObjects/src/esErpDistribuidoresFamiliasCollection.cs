/*
 * Typed EntitySpaces collection base for distributor-family rows: queries are hooked so that
 * loaded tables populate the collection, and the detach, attach, combine and indexer members cast
 * the base results to ErpDistribuidoresFamilias.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDistribuidoresFamiliasCollection : esEntityCollection
	{
		public esErpDistribuidoresFamiliasCollection()
		{

		}	
	
		#region Querying Members
	
		override protected string GetCollectionName()
		{
			return "ErpDistribuidoresFamiliasCollection";
		}
		
		protected void InitQuery(esErpDistribuidoresFamiliasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Reports true only when at least one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}		
		
		/// <summary>
		/// The query passed must be an esErpDistribuidoresFamiliasQuery; the as cast turns any
		/// other type into null, which reaches InitQuery and throws NullReferenceException.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDistribuidoresFamiliasQuery);
		}
		#endregion
		
		virtual public ErpDistribuidoresFamilias DetachEntity(ErpDistribuidoresFamilias entity)
		{
			return base.DetachEntity(entity) as ErpDistribuidoresFamilias;
		}
		
		virtual public ErpDistribuidoresFamilias AttachEntity(ErpDistribuidoresFamilias entity)
		{
			return base.AttachEntity(entity) as ErpDistribuidoresFamilias;
		}
		
		virtual public void Combine(ErpDistribuidoresFamiliasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only; returns null if the element is not an ErpDistribuidoresFamilias.
		/// </summary>
		new public ErpDistribuidoresFamilias this[int index]
		{
			get
			{
				return base[index] as ErpDistribuidoresFamilias;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDistribuidoresFamilias);
		}
	}
}
