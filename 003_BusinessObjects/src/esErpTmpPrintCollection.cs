/*
 * Base collection for ErpTmpPrint rows. InitQuery points a query's load callback at OnQueryLoaded
 * and shares the collection's connection; OnQueryLoaded fills the collection and reports whether
 * any row came back. The typed members wrap base methods, casting their results with as.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpPrintCollection : esEntityCollection
	{	
		public esErpTmpPrintCollection()
		{
      
		}
 
		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpTmpPrintCollection";
		}
			
		protected void InitQuery(esErpTmpPrintQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
	
		/// <summary>
		/// The base class passes queries in here. The as cast turns a query of another type into
		/// null, which InitQuery then dereferences, throwing NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTmpPrintQuery);
		}
		#endregion
		
		public virtual ErpTmpPrint DetachEntity(ErpTmpPrint entity)
		{
			return base.DetachEntity(entity) as ErpTmpPrint;
		}
		
		public virtual ErpTmpPrint AttachEntity(ErpTmpPrint entity)
		{
			return base.AttachEntity(entity) as ErpTmpPrint;
		}
		
		public virtual void Combine(ErpTmpPrintCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpTmpPrint this[int index]
		{
			get
			{
				return base[index] as ErpTmpPrint;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpTmpPrint);
		}		
	}
}
