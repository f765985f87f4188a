/*
 * Base collection for quality-rule entities. Queries bound through InitQuery or HookupQuery hand
 * their loaded rows to OnQueryLoaded, which fills the collection and reports whether any row
 * arrived. The typed members cast base results to ErpReglasCalidad.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
[System.Serializable]
	abstract public class esErpReglasCalidadCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpReglasCalidadCollection()
		{}
	
		
		protected override string GetCollectionName()
		{
			return "ErpReglasCalidadCollection";
		}
	
		protected void InitQuery(esErpReglasCalidadQuery query)
		{
			query.OnLoadDelegate = new EntitySpaces.Interfaces.esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the filled collection holds at least one row.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			this.InitQuery(query as esErpReglasCalidadQuery);
		}

		public virtual ErpReglasCalidad DetachEntity(ErpReglasCalidad entity)
		{
			return base.DetachEntity(entity) as ErpReglasCalidad;
		}
		
		public virtual ErpReglasCalidad AttachEntity(ErpReglasCalidad entity)
		{
			return base.AttachEntity(entity) as ErpReglasCalidad;
		}

		public virtual void Combine(ErpReglasCalidadCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; only a getter is offered.
		/// </summary>
		public new ErpReglasCalidad this[int index]
		{
			get
			{
				return base[index] as ErpReglasCalidad;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpReglasCalidad);
		}
	}
}
