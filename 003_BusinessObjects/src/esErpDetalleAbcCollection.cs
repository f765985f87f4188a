/*
 * Generated base for a collection of ErpDetalleAbc entities. It gives a typed indexer and typed
 * attach, detach and combine methods over the untyped base collection. Any query handed to it is
 * wired so that its load result fills this collection over the collection's connection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleAbcCollection : esEntityCollection
	{
		public esErpDetalleAbcCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpDetalleAbcCollection";
		}		
		
	#region Query Logic
		protected void InitQuery(esErpDetalleAbcQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table; returns true when at least one row came back
		/// and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}

		/// <summary>
		/// Wires a query passed in by the base class through InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDetalleAbcQuery);
		}
	#endregion
		
		virtual public ErpDetalleAbc DetachEntity(ErpDetalleAbc entity)
		{
			return base.DetachEntity(entity) as ErpDetalleAbc;
		}
		
		virtual public ErpDetalleAbc AttachEntity(ErpDetalleAbc entity)
		{
			return base.AttachEntity(entity) as ErpDetalleAbc;
		}
		
		virtual public void Combine(ErpDetalleAbcCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an item of any other type comes back
		/// as null.
		/// </summary>
		new public ErpDetalleAbc this[int index]
		{
			get
			{
				return base[index] as ErpDetalleAbc;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDetalleAbc);
		}
		
		
	}
}
