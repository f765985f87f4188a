/*
 * Typed base for a collection of ErpVencimientosServiciosAux entities. It hooks each query so that
 * loaded rows fill the collection, and it narrows the indexer, attach and detach to that entity
 * type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVencimientosServiciosAuxCollection : esEntityCollection
	{
		public esErpVencimientosServiciosAuxCollection()
		{			
		}
				
		#region Protected

		protected override string GetCollectionName()
		{
			return "ErpVencimientosServiciosAuxCollection";
		}	

		/// <summary>
		/// Sends the query's loaded rows to OnQueryLoaded and gives the query this collection's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpVencimientosServiciosAuxQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when the table added at least one row.
			return (this.RowCount > 0);
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVencimientosServiciosAuxQuery);
		}
		#endregion
		
		public virtual ErpVencimientosServiciosAux DetachEntity(ErpVencimientosServiciosAux entity)
		{
			return base.DetachEntity(entity) as ErpVencimientosServiciosAux;
		}
		
		public virtual ErpVencimientosServiciosAux AttachEntity(ErpVencimientosServiciosAux entity)
		{
			return base.AttachEntity(entity) as ErpVencimientosServiciosAux;
		}
		
		public virtual void Combine(ErpVencimientosServiciosAuxCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVencimientosServiciosAux this[int index]
		{
			get
			{
				// The as cast yields null for an element of any other type.
				return base[index] as ErpVencimientosServiciosAux;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVencimientosServiciosAux);
		}
	}
}
