/*
 * Abstract base for collections of ErpEstadosObra entities that wires queries to the collection's
 * connection and loads their results into it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpEstadosObraCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpEstadosObraCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpEstadosObraCollection";
		}
    
		#region Query Logic
		protected void InitQuery(esErpEstadosObraQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the result table and returns true when at least one row was
		/// loaded; an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
					
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Expects an esErpEstadosObraQuery; the as cast passes null to InitQuery for any other
		/// query type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEstadosObraQuery);
		}
		#endregion
		
		virtual public ErpEstadosObra DetachEntity(ErpEstadosObra entity)
		{
			return base.DetachEntity(entity) as ErpEstadosObra;
		}
		
		virtual public ErpEstadosObra AttachEntity(ErpEstadosObra entity)
		{
			return base.AttachEntity(entity) as ErpEstadosObra;
		}
		
		virtual public void Combine(ErpEstadosObraCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the untyped base indexer so callers get ErpEstadosObra without casting; an entity
		/// of another type reads as null.
		/// </summary>
		new public ErpEstadosObra this[int index]
		{
			get
			{
				return base[index] as ErpEstadosObra;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpEstadosObra);
		}
	}
}
