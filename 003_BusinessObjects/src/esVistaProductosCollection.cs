/*
 * Typed base for a collection of VistaProductos entities. HookupQuery passes each dynamic query to
 * InitQuery, which gives the query this collection's connection and sets OnQueryLoaded as its load
 * callback. The loaded table then fills the collection. The indexer and the attach and detach
 * methods cast the base results to VistaProductos.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaProductosCollection : esEntityCollection
	{
		public esVistaProductosCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "VistaProductosCollection";
		}
		protected void InitQuery(esVistaProductosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when the loaded table produced at least one row.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esVistaProductosQuery);
		}
		
		#region Collection Methods

		public virtual VistaProductos DetachEntity(VistaProductos entity)
		{
			return base.DetachEntity(entity) as VistaProductos;
		}
		
		public virtual VistaProductos AttachEntity(VistaProductos entity)
		{
			return base.AttachEntity(entity) as VistaProductos;
		}
		
		public virtual void Combine(VistaProductosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public VistaProductos this[int index]
		{
			get
			{
				return base[index] as VistaProductos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(VistaProductos);
		}
		
		#endregion
		
	}
}
