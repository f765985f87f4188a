/*
 * Typed EntitySpaces collection base for employee-works rows. It wires esErpEmpleadosObrasQuery
 * objects to load into itself and narrows the untyped base members to ErpEmpleadosObras.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEmpleadosObrasCollection : esEntityCollection
	{
		public esErpEmpleadosObrasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpEmpleadosObrasCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// Sets the load callback and shares the collection's connection; a query needs this before
		/// loading.
		/// </summary>
		protected void InitQuery(esErpEmpleadosObrasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row arrived.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type casts to null, and InitQuery then throws a
			// NullReferenceException.
			this.InitQuery(query as esErpEmpleadosObrasQuery);
		}
		#endregion
			
		public virtual ErpEmpleadosObras DetachEntity(ErpEmpleadosObras entity)
		{
			return base.DetachEntity(entity) as ErpEmpleadosObras;
		}
		
		public virtual ErpEmpleadosObras AttachEntity(ErpEmpleadosObras entity)
		{
			return base.AttachEntity(entity) as ErpEmpleadosObras;
		}
		
		public virtual void Combine(ErpEmpleadosObrasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpEmpleadosObras this[int index]
		{
			get
			{			
				// Returns null if the element is not an ErpEmpleadosObras.
				return base[index] as ErpEmpleadosObras;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpEmpleadosObras);
		}
	}
}
