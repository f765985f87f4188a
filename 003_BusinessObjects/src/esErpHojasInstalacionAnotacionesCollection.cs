/*
 * Abstract base for collections of ErpHojasInstalacionAnotaciones entities: it narrows the generic
 * entity-collection members to that type. It also wires each query so that the rows it loads fill
 * this collection through the collection's own connection.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpHojasInstalacionAnotacionesCollection : esEntityCollection
	{
		public esErpHojasInstalacionAnotacionesCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpHojasInstalacionAnotacionesCollection";
		}
	
	
		#region QueryObject
				
		/// <summary>
		/// Must run before the query executes, so that its results arrive in OnQueryLoaded and it
		/// uses this collection's connection.
		/// </summary>
		protected void InitQuery(esErpHojasInstalacionAnotacionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// was loaded, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpHojasInstalacionAnotacionesQuery);
		}			
		#endregion
		
		
		public virtual ErpHojasInstalacionAnotaciones DetachEntity(ErpHojasInstalacionAnotaciones entity)
		{
			return base.DetachEntity(entity) as ErpHojasInstalacionAnotaciones;
		}
		
		public virtual ErpHojasInstalacionAnotaciones AttachEntity(ErpHojasInstalacionAnotaciones entity)
		{
			return base.AttachEntity(entity) as ErpHojasInstalacionAnotaciones;
		}
		
		public virtual void Combine(ErpHojasInstalacionAnotacionesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; the as-cast returns null if the element at that index is not an
		/// ErpHojasInstalacionAnotaciones.
		/// </summary>
		new public ErpHojasInstalacionAnotaciones this[int index]
		{
			get
			{
				return base[index] as ErpHojasInstalacionAnotaciones;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpHojasInstalacionAnotaciones);
		}
	}
}
