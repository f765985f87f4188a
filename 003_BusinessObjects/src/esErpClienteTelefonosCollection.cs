/*
 * Base collection of telephone entities. InitQuery routes a query's results into
 * PopulateCollection on the collection's connection. HookupQuery applies InitQuery to queries the
 * base class passes in, and the typed members cast base results to ErpClienteTelefonos.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;
	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClienteTelefonosCollection : esEntityCollection
	{
		public esErpClienteTelefonosCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpClienteTelefonosCollection";
		}
		
		#region Query Logic
				
		protected void InitQuery(esErpClienteTelefonosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false when the query matched no rows.
			return this.RowCount > 0;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for any other query type, and InitQuery then throws
			// NullReferenceException. Only telephone queries may come through here.
			this.InitQuery(query as esErpClienteTelefonosQuery);
		}
		
		#endregion
				
		virtual public ErpClienteTelefonos DetachEntity(ErpClienteTelefonos entity)
		{
			return base.DetachEntity(entity) as ErpClienteTelefonos;
		}
		
		virtual public ErpClienteTelefonos AttachEntity(ErpClienteTelefonos entity)
		{
			return base.AttachEntity(entity) as ErpClienteTelefonos;
		}
		
		virtual public void Combine(ErpClienteTelefonosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpClienteTelefonos this[int index]
		{
			get
			{
				// Hides the base indexer; the as cast yields null rather than throwing if the item
				// is not an ErpClienteTelefonos.
				return base[index] as ErpClienteTelefonos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpClienteTelefonos);
		}
	}
}
