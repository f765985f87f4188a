/*
 * Base for the ErpTempPropuestaFabricacion collection. When a query is attached, HookupQuery
 * passes it to InitQuery, which gives it the collection's connection and sets OnQueryLoaded as the
 * load callback. When the query runs, that callback fills the collection from the returned table.
 * The typed indexer, attach and detach members cast results back to ErpTempPropuestaFabricacion.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTempPropuestaFabricacionCollection : esEntityCollection
	{
		public esErpTempPropuestaFabricacionCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpTempPropuestaFabricacionCollection";
		}

		#region Query Logic
		
		protected void InitQuery(esErpTempPropuestaFabricacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, so an empty result reports false.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast turns any other query type into null, and InitQuery then fails on its
			// first member access.
			this.InitQuery(query as esErpTempPropuestaFabricacionQuery);
		}
		#endregion
		
		#region Detach and attach
		public virtual ErpTempPropuestaFabricacion DetachEntity(ErpTempPropuestaFabricacion entity)
		{
			return base.DetachEntity(entity) as ErpTempPropuestaFabricacion;
		}
		
		public virtual ErpTempPropuestaFabricacion AttachEntity(ErpTempPropuestaFabricacion entity)
		{
			return base.AttachEntity(entity) as ErpTempPropuestaFabricacion;
		}
		
		public virtual void Combine(ErpTempPropuestaFabricacionCollection collection)
		{
			base.Combine(collection);
		}
		#endregion


		public ErpTempPropuestaFabricacion this[int index]
		{
			// Returns null rather than throwing when the item is not an
			// ErpTempPropuestaFabricacion.
			get { return base[index] as ErpTempPropuestaFabricacion; }
		}
		
	
		override public System.Type GetEntityType() { return typeof(ErpTempPropuestaFabricacion); } 
	}

}
