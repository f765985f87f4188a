/*
 * Base collection for ErpOrdenProduccionFase entities. It links a query's load callback to filling
 * this collection and gives the query this collection's connection. Its typed members wrap the
 * untyped base operations and cast their results with "as", which yields null when an element is
 * not an ErpOrdenProduccionFase.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOrdenProduccionFaseCollection : esEntityCollection
	{
		public esErpOrdenProduccionFaseCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpOrdenProduccionFaseCollection";
		}
			
		#region Query Logic
		/// <summary>
		/// Must run before the query executes, so that loaded rows land in this collection and the
		/// query uses this collection's connection.
		/// </summary>
		protected void InitQuery(esErpOrdenProduccionFaseQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports true only when at least one row
		/// was loaded.
		/// </summary>
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false; 
		}
		
		/// <summary>
		/// The "as" cast passes null to InitQuery when the query is not an
		/// esErpOrdenProduccionFaseQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpOrdenProduccionFaseQuery);
		}
		#endregion
			
		#region Helper Properties
		
		public virtual ErpOrdenProduccionFase DetachEntity(ErpOrdenProduccionFase entity)
		{
			return base.DetachEntity(entity) as ErpOrdenProduccionFase;
		}	
		
		public virtual ErpOrdenProduccionFase AttachEntity(ErpOrdenProduccionFase entity)
		{
	        return base.AttachEntity(entity) as ErpOrdenProduccionFase;
		}
		
		public virtual void Combine(ErpOrdenProduccionFaseCollection collection)
		{
			base.Combine(collection);
        }
		
		/// <summary>
		/// Hides the base indexer so callers get a typed entity without casting.
		/// </summary>
		new public ErpOrdenProduccionFase this[int index]
		{
			get
			{
				return base[index] as ErpOrdenProduccionFase;
			}
		}
		#endregion
		
		override public Type GetEntityType()
		{
			return typeof(ErpOrdenProduccionFase);
		}
	}
}
