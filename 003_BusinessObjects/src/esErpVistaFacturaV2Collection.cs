/*
 * Typed base collection for ErpVistaFacturaV2 entities on EntitySpaces: a query hooked up to it
 * loads its DataTable into this collection, and its accessors cast base results to
 * ErpVistaFacturaV2.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaFacturaV2Collection : esEntityCollection
	{
		public esErpVistaFacturaV2Collection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaFacturaV2Collection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpVistaFacturaV2Query query)
		{
			// The query calls OnQueryLoaded with its result table, so loading that query fills
			// this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Gives the query this collection's connection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only if populating produced at least one row; an empty table gives
			// false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast turns a query of any other type into null.
			this.InitQuery(query as esErpVistaFacturaV2Query);
		}
		#endregion
		
		virtual public ErpVistaFacturaV2 DetachEntity(ErpVistaFacturaV2 entity)
		{
			return base.DetachEntity(entity) as ErpVistaFacturaV2;
		}
		
		virtual public ErpVistaFacturaV2 AttachEntity(ErpVistaFacturaV2 entity)
		{
			return base.AttachEntity(entity) as ErpVistaFacturaV2;
		}
		
		virtual public void Combine(ErpVistaFacturaV2Collection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaFacturaV2 this[int index]
		{
			get
			{
				// An item that is not ErpVistaFacturaV2 comes back as null instead of throwing.
				return base[index] as ErpVistaFacturaV2;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaFacturaV2);
		}
	}
}
