/*
 * Base collection for sub-state entities. InitQuery gives a query this collection's load callback
 * and connection, and HookupQuery applies it to queries passed in as the base type. The typed
 * members cast base results to ErpSubEstadosPresupuestos.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSubEstadosPresupuestosCollection : esEntityCollection
	{
		public esErpSubEstadosPresupuestosCollection()
        {

        }

		protected override string GetCollectionName()
        {
			return "ErpSubEstadosPresupuestosCollection";
        } 

		#region Query Logic
		protected void InitQuery(esErpSubEstadosPresupuestosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// A load reports true only when at least one row was returned; zero rows gives false.
			return (this.RowCount > 0) ? true : false;
		}			
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpSubEstadosPresupuestosQuery);
		}
		#endregion
		
		virtual public ErpSubEstadosPresupuestos DetachEntity(ErpSubEstadosPresupuestos entity)
		{
			return base.DetachEntity(entity) as ErpSubEstadosPresupuestos;
		}
		
		virtual public ErpSubEstadosPresupuestos AttachEntity(ErpSubEstadosPresupuestos entity)
		{
			return base.AttachEntity(entity) as ErpSubEstadosPresupuestos;
		}
		
		virtual public void Combine(ErpSubEstadosPresupuestosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpSubEstadosPresupuestos this[int index]
		{
			get
			{
				// The as cast yields null if the item at that index is not an
				// ErpSubEstadosPresupuestos.
				return base[index] as ErpSubEstadosPresupuestos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpSubEstadosPresupuestos);
		}
	}
}
