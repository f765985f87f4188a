/*
 * Typed abstract base for a collection of ErpCaracteristicas entities on top of the EntitySpaces
 * collection. InitQuery routes a loaded table to OnQueryLoaded and copies the collection's
 * connection, and the typed methods cast the base results.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCaracteristicasCollection : esEntityCollection
	{
		public esErpCaracteristicasCollection()
		{

		}
	
		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpCaracteristicasCollection";
		}

		protected void InitQuery(esErpCaracteristicasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;		
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Repopulates from the table, then reports true only when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCaracteristicasQuery);
		}		
		#endregion
		
		virtual public ErpCaracteristicas DetachEntity(ErpCaracteristicas entity)
		{
			return base.DetachEntity(entity) as ErpCaracteristicas;
		}
		
		virtual public ErpCaracteristicas AttachEntity(ErpCaracteristicas entity)
		{
			return base.AttachEntity(entity) as ErpCaracteristicas;
		}
		
		virtual public void Combine(ErpCaracteristicasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The as cast gives null for an element of any other type.
		/// </summary>
		new public ErpCaracteristicas this[int index]
		{
			get
			{
				return base[index] as ErpCaracteristicas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpCaracteristicas);
		}
	}
}
