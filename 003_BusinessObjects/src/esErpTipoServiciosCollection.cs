/*
 * Abstract base for the ErpTipoServicios collection. InitQuery gives a query this collection's
 * connection and sets OnQueryLoaded as its load callback. OnQueryLoaded fills the collection from
 * the returned table. The remaining members cast base results to ErpTipoServicios.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoServiciosCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpTipoServiciosCollection()
		{

		}			

		protected override string GetCollectionName()
		{
			return "ErpTipoServiciosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpTipoServiciosQuery query)
		{
			// Must run before a query loads; otherwise the result table is never passed back to
			// fill this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;							
		}
		
		protected bool OnQueryLoaded(DataTable table)
	    {	
			this.PopulateCollection(table);			
			// Returns true only when at least one row was loaded. An empty table returns false.
			return (this.RowCount > 0) ? true : false;
		}				

		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTipoServiciosQuery);
		}				
		#endregion

		virtual public ErpTipoServicios DetachEntity(ErpTipoServicios entity)
		{
			return base.DetachEntity(entity) as ErpTipoServicios;
		}
		
		virtual public ErpTipoServicios AttachEntity(ErpTipoServicios entity)
		{
			return base.AttachEntity(entity) as ErpTipoServicios;
		}
		
		virtual public void Combine(ErpTipoServiciosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpTipoServicios this[int index]
		{
			get
			{
				return base[index] as ErpTipoServicios;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpTipoServicios);
		}		
	}
}
