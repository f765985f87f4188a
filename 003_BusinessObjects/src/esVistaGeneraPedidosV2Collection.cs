/*
 * Abstract typed base for a collection of VistaGeneraPedidosV2 entities that wraps
 * esEntityCollection members with casts to that entity type. When a query is hooked up, InitQuery
 * gives it the collection's connection and sets OnQueryLoaded to fill the collection from the
 * returned DataTable.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaGeneraPedidosV2Collection : esEntityCollection
	{
		public esVistaGeneraPedidosV2Collection()
		{
		}

		protected override string GetCollectionName()
		{
		    return "VistaGeneraPedidosV2Collection";
		}

        #region Query Logic
		protected void InitQuery(esVistaGeneraPedidosV2Query query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only if the loaded table added at least one row; an empty result yields
		/// false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esVistaGeneraPedidosV2Query);
		}
		#endregion
			
		public virtual VistaGeneraPedidosV2 DetachEntity(VistaGeneraPedidosV2 entity)
		{
			return base.DetachEntity(entity) as VistaGeneraPedidosV2;
		}
		
		public virtual VistaGeneraPedidosV2 AttachEntity(VistaGeneraPedidosV2 entity)
		{
			return base.AttachEntity(entity) as VistaGeneraPedidosV2;
		}
		
		public virtual void Combine(VistaGeneraPedidosV2Collection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The as cast yields null instead of throwing if the element is not a
		/// VistaGeneraPedidosV2.
		/// </summary>
		new public VistaGeneraPedidosV2 this[int index]
		{
			get
			{
				return base[index] as VistaGeneraPedidosV2;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(VistaGeneraPedidosV2);
		}
	}
}
