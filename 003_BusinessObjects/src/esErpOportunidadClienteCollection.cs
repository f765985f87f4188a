/*
 * Base collection of ErpOportunidadCliente entities. HookupQuery hands each dynamic query to
 * InitQuery, which wires OnQueryLoaded and the collection's connection, and OnQueryLoaded fills
 * the collection from the returned table. The remaining members cast base results to the typed
 * entity.
 */
#region Using directives

using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOportunidadClienteCollection : esEntityCollection
	{
		public esErpOportunidadClienteCollection()
		{

		}
	
		#region Housekeeping methods
		
		override protected string GetCollectionName()
		{
			return "ErpOportunidadClienteCollection";
		}

		protected void InitQuery(esErpOportunidadClienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Expects an esErpOportunidadClienteQuery; the as cast passes it to InitQuery typed.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpOportunidadClienteQuery);
		}
		#endregion

		#region Entity Detach and Attach methods
		public virtual ErpOportunidadCliente DetachEntity(ErpOportunidadCliente entity)
		{
			return base.DetachEntity(entity) as ErpOportunidadCliente;
		}

		public virtual ErpOportunidadCliente AttachEntity(ErpOportunidadCliente entity)
		{
			return base.AttachEntity(entity) as ErpOportunidadCliente;
		}

		public virtual void Combine(ErpOportunidadClienteCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer to return the typed entity; an element of another type comes back
		/// as null.
		/// </summary>
		new public ErpOportunidadCliente this[int index]
		{
			get
			{
				return base[index] as ErpOportunidadCliente;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpOportunidadCliente);
		}
		#endregion
	}
}
