/*
 * Typed base collection for ErpVistaHorasEmpleado entities. HookupQuery passes a query to
 * InitQuery, which points its load callback at OnQueryLoaded and gives it the collection's
 * connection. OnQueryLoaded fills the collection from the result table and reports whether any row
 * arrived. The other members narrow base calls and indexer results to the entity type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaHorasEmpleadoCollection : esEntityCollection
	{
		public esErpVistaHorasEmpleadoCollection()
		{}

		protected override string GetCollectionName()
		{
			return "ErpVistaHorasEmpleadoCollection";
		}


		#region Query Logic
		
		protected void InitQuery(esErpVistaHorasEmpleadoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
		    query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of another type, and InitQuery then throws
			// NullReferenceException on its first assignment.
			this.InitQuery(query as esErpVistaHorasEmpleadoQuery);
		}
		
		#endregion
		
				
		virtual public ErpVistaHorasEmpleado DetachEntity(ErpVistaHorasEmpleado entity)
		{
			return base.DetachEntity(entity) as ErpVistaHorasEmpleado;
		}
		
		virtual public ErpVistaHorasEmpleado AttachEntity(ErpVistaHorasEmpleado entity)
		{
			return base.AttachEntity(entity) as ErpVistaHorasEmpleado;
		}
		
		virtual public void Combine(ErpVistaHorasEmpleadoCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpVistaHorasEmpleado this[int index]
		{
			get
			{
				return base[index] as ErpVistaHorasEmpleado;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaHorasEmpleado);
		}
	}
}
