/*
 * Typed base for the ERP_PRODUCTO_REFERENCIAS collection. InitQuery and HookupQuery attach a
 * query's load callback and connection to the collection, and OnQueryLoaded fills it from the
 * loaded table. The remaining members re-expose base collection operations with
 * ErpProductoReferencias in place of the general entity type.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoReferenciasCollection : esEntityCollection
	{
		public esErpProductoReferenciasCollection()
		{

		}	

		protected override string GetCollectionName()
		{
			return "ErpProductoReferenciasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpProductoReferenciasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row came back; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Routes any dynamic query the base hands over through the same wiring as InitQuery.
			this.InitQuery(query as esErpProductoReferenciasQuery);
		}
		#endregion
	
		#region Methods
		new public virtual ErpProductoReferencias DetachEntity(ErpProductoReferencias entity)
		{
			return base.DetachEntity(entity) as ErpProductoReferencias;
		}
		
		new public virtual ErpProductoReferencias AttachEntity(ErpProductoReferencias entity)
		{
			return base.AttachEntity(entity) as ErpProductoReferencias;
		}
		
		new public virtual void Combine(ErpProductoReferenciasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpProductoReferencias this[int index]
		{
			get
			{
				// Gives null instead of throwing when the item at that index is not an
				// ErpProductoReferencias.
				return base[index] as ErpProductoReferencias;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpProductoReferencias);
		}
		#endregion
	}
}
