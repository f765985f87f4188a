/*
 * Base collection for ErpCuadrosMandosDetUsuarios entities. InitQuery attaches a query to this
 * collection's connection and load callback, HookupQuery does the same for a query passed as the
 * base esDynamicQuery type, and OnQueryLoaded fills the collection from the returned table. The
 * remaining members cast base results to the concrete entity type.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosDetUsuariosCollection : esEntityCollection
	{
		public esErpCuadrosMandosDetUsuariosCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpCuadrosMandosDetUsuariosCollection";
		}	

		#region Query Logic
		protected void InitQuery(esErpCuadrosMandosDetUsuariosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true only when at least one row was loaded. An empty result leaves nothing added
		/// and returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		protected override void HookupQuery(esDynamicQuery query) 
		{ 
			this.InitQuery(query as esErpCuadrosMandosDetUsuariosQuery); 
		}
		#endregion
				
		virtual public ErpCuadrosMandosDetUsuarios DetachEntity(ErpCuadrosMandosDetUsuarios entity)
		{
			return base.DetachEntity(entity) as ErpCuadrosMandosDetUsuarios;
		}
		
		virtual public ErpCuadrosMandosDetUsuarios AttachEntity(ErpCuadrosMandosDetUsuarios entity)
		{
			return base.AttachEntity(entity) as ErpCuadrosMandosDetUsuarios;
		}
		
		virtual public void Combine(ErpCuadrosMandosDetUsuariosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpCuadrosMandosDetUsuarios this[int index]
		{
			get
			{
				return base[index] as ErpCuadrosMandosDetUsuarios;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpCuadrosMandosDetUsuarios);
		}
	}
}
