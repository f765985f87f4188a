/*
 * Abstract EntitySpaces collection base typed to ErpPrevisionServicios. It casts indexer, attach
 * and detach results to that type, reports it from GetEntityType, and wires any query the base
 * hooks up to OnQueryLoaded and this collection's connection, so a load reports true only when at
 * least one row arrived.
 */
using System;
using System.Data;

using System.Xml.Serialization;



using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPrevisionServiciosCollection : esEntityCollection
	{
		public esErpPrevisionServiciosCollection()
		{

		}
		
		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpPrevisionServiciosCollection";
		}

		protected void InitQuery(esErpPrevisionServiciosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Zero rows gives false, even though the collection was populated without error.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPrevisionServiciosQuery);
		}
		#endregion
		
		virtual public ErpPrevisionServicios DetachEntity(ErpPrevisionServicios entity)
		{
			return base.DetachEntity(entity) as ErpPrevisionServicios;
		}
		
		virtual public ErpPrevisionServicios AttachEntity(ErpPrevisionServicios entity)
		{
			return base.AttachEntity(entity) as ErpPrevisionServicios;
		}

		virtual public void Combine(ErpPrevisionServiciosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPrevisionServicios this[int index]
		{
			get
			{
				// The as cast yields null for any element that is not an ErpPrevisionServicios.
				return base[index] as ErpPrevisionServicios;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpPrevisionServicios);
		}
		
	}
}
