/*
 * Same collection pattern for ErpTmpRecordatorios. InitQuery wires a query's load callback and
 * connection to this collection, OnQueryLoaded fills it and returns true only when at least one
 * row loaded, and the typed members wrap the base methods.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpRecordatoriosCollection : esEntityCollection
	{	
		public esErpTmpRecordatoriosCollection()
		{
      
		}
 
		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpTmpRecordatoriosCollection";
		}
			
		protected void InitQuery(esErpTmpRecordatoriosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
	
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTmpRecordatoriosQuery);
		}
		#endregion
		
		public virtual ErpTmpRecordatorios DetachEntity(ErpTmpRecordatorios entity)
		{
			return base.DetachEntity(entity) as ErpTmpRecordatorios;
		}
		
		public virtual ErpTmpRecordatorios AttachEntity(ErpTmpRecordatorios entity)
		{
			return base.AttachEntity(entity) as ErpTmpRecordatorios;
		}
		
		public virtual void Combine(ErpTmpRecordatoriosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The as cast makes this return null, rather than throw, when the item at index is not an
		/// ErpTmpRecordatorios.
		/// </summary>
		new public ErpTmpRecordatorios this[int index]
		{
			get
			{
				return base[index] as ErpTmpRecordatorios;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpTmpRecordatorios);
		}		
	}
}
