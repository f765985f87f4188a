/*
 * Abstract typed collection of ErpVistaAlbaranClienteLineas entities. When the framework hooks up
 * a query, this class sets the query's load callback and connection to the collection's own, so
 * loading fills the collection from the returned DataTable. The other members wrap the base
 * versions and cast results to the entity type.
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
	abstract public class esErpVistaAlbaranClienteLineasCollection : esEntityCollection
	{
		public esErpVistaAlbaranClienteLineasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpVistaAlbaranClienteLineasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaAlbaranClienteLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only if the load produced rows, so an empty table gives false.
			return (RowCount > 0 ? true : false);
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null here, and InitQuery then throws when it sets
			// the query's properties.
			this.InitQuery(query as esErpVistaAlbaranClienteLineasQuery);
		}
		#endregion
			
		public virtual ErpVistaAlbaranClienteLineas DetachEntity(ErpVistaAlbaranClienteLineas entity)
		{
			return base.DetachEntity(entity) as ErpVistaAlbaranClienteLineas;
		}

		public virtual ErpVistaAlbaranClienteLineas AttachEntity(ErpVistaAlbaranClienteLineas entity)
		{
			return base.AttachEntity(entity) as ErpVistaAlbaranClienteLineas;
		}

		public virtual void Combine(ErpVistaAlbaranClienteLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaAlbaranClienteLineas this[int index]
		{
			get
			{
				// Gives null rather than throwing when the element is not this entity type.
				return base[index] as ErpVistaAlbaranClienteLineas;
			}
		}
				
		public override Type GetEntityType()
		{
			return typeof(ErpVistaAlbaranClienteLineas);
		}
	}
}
