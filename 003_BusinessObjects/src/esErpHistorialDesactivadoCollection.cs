/*
 * Typed base collection of ErpHistorialDesactivado entities. InitQuery points a query's load
 * callback at OnQueryLoaded and gives the query this collection's connection. When that query
 * loads, OnQueryLoaded fills the collection from the DataTable. The indexer, AttachEntity and
 * DetachEntity convert base results with as.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpHistorialDesactivadoCollection : esEntityCollection
	{
		#region Constructor

		public esErpHistorialDesactivadoCollection()
		{
		}

		#endregion	
		
		protected override string GetCollectionName()
		{
			return "ErpHistorialDesactivadoCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpHistorialDesactivadoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when RowCount is above zero after populating, and false for an empty
			// result.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through as, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpHistorialDesactivadoQuery);
		}
		#endregion
		
		#region Methods Exposed from DynamicQueryControl
		public virtual ErpHistorialDesactivado DetachEntity(ErpHistorialDesactivado entity)
		{
			return base.DetachEntity(entity) as ErpHistorialDesactivado;
		}
		
		public virtual ErpHistorialDesactivado AttachEntity(ErpHistorialDesactivado entity)
		{
			return base.AttachEntity(entity) as ErpHistorialDesactivado;
		}
		
		public virtual void Combine(ErpHistorialDesactivadoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpHistorialDesactivado this[int index]
		{
			get
			{
				return base[index] as ErpHistorialDesactivado;
			}
		}
		#endregion
		
		override public Type GetEntityType()
		{
			return typeof(ErpHistorialDesactivado);
		}		
	}
}
