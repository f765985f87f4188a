/*
 * Abstract base that ties queries to an ErpTmpObrCargosManoObra collection and narrows base
 * operations to that entity type. InitQuery gives a query this collection's connection and a load
 * callback. When the query loads, its DataTable is passed to OnQueryLoaded, which fills the
 * collection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpObrCargosManoObraCollection : esEntityCollection
	{
		public esErpTmpObrCargosManoObraCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpTmpObrCargosManoObraCollection";
		}
		#region QueryLoader Methods

		protected void InitQuery(esErpTmpObrCargosManoObraQuery query)
		{
            // Routes the query's loaded table back into this collection instead of leaving it with
            // the query.
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when the filled collection holds at least one row, so an empty
			// result reports false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The base class passes an untyped query here, and it is cast before being
			// initialised.
			this.InitQuery(query as esErpTmpObrCargosManoObraQuery);
		}
		#endregion
			
		virtual public ErpTmpObrCargosManoObra DetachEntity(ErpTmpObrCargosManoObra entity)
		{
			return base.DetachEntity(entity) as ErpTmpObrCargosManoObra;
		}
		
		virtual public ErpTmpObrCargosManoObra AttachEntity(ErpTmpObrCargosManoObra entity)
		{
			return base.AttachEntity(entity) as ErpTmpObrCargosManoObra;
		}
		
		virtual public void Combine(ErpTmpObrCargosManoObraCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a read-only typed one; the as cast gives null for items of
		/// another type.
		/// </summary>
		new public ErpTmpObrCargosManoObra this[int index]
		{
			get
			{
				return base[index] as ErpTmpObrCargosManoObra;
			}
		}
		public override Type GetEntityType()
		{
			return typeof(ErpTmpObrCargosManoObra);
		}
	}
}
