/*
 * Base collection type for ErpMovimientosComponentes entities. It connects each query to the
 * collection so loaded rows fill it, and it narrows the generic base members to the entity type.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{ 
	/// <summary>
	/// Encapsulates a collection of ErpMovimientosComponentes objects.
	/// </summary>
	[Serializable]
	abstract public class esErpMovimientosComponentesCollection : esEntityCollection
	{
	    public esErpMovimientosComponentesCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpMovimientosComponentesCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// Gives the query the collection's connection and makes OnQueryLoaded receive its rows.
		/// </summary>
		protected void InitQuery(esErpMovimientosComponentesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports true only if at least one row
		/// arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The as cast yields null for a query of another type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpMovimientosComponentesQuery);
		}
		#endregion
				
		virtual public ErpMovimientosComponentes DetachEntity(ErpMovimientosComponentes entity)
		{
			return base.DetachEntity(entity) as ErpMovimientosComponentes;
		}
		
		virtual public ErpMovimientosComponentes AttachEntity(ErpMovimientosComponentes entity)
		{
			return base.AttachEntity(entity) as ErpMovimientosComponentes;
		}
		
		virtual public void Combine(ErpMovimientosComponentesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer. An element that is not ErpMovimientosComponentes comes back as
		/// null.
		/// </summary>
		new public ErpMovimientosComponentes this[int index]
		{
			get
			{
				return base[index] as ErpMovimientosComponentes;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpMovimientosComponentes);
		}
	}
}
