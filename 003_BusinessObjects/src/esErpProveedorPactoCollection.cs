/*
 * Abstract base for a collection of ErpProveedorPacto entities. HookupQuery passes each dynamic
 * query to InitQuery, which gives the query this collection's connection and sends its loaded
 * DataTable to OnQueryLoaded to fill the collection. The typed members cast the base class's
 * results to ErpProveedorPacto.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PROVEEDOR_PACTO' table
	/// </summary>

	[Serializable]
	public abstract class esErpProveedorPactoCollection : esEntityCollection
	{		
		public esErpProveedorPactoCollection()
		{
		}

		#region Protected Overrides
		protected override string GetCollectionName()
		{
			return "ErpProveedorPactoCollection";
		}
        #endregion

		#region QueryFromType

		protected void InitQuery(esErpProveedorPactoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the load produced at least one row, false when the result is empty.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null through the as cast, and InitQuery then fails
			// on it.
			this.InitQuery(query as esErpProveedorPactoQuery);			
		}
		
		#endregion
		
		public virtual ErpProveedorPacto DetachEntity(ErpProveedorPacto entity)
		{
			return base.DetachEntity(entity) as ErpProveedorPacto;
		}
		
		public virtual ErpProveedorPacto AttachEntity(ErpProveedorPacto entity)
		{
			return base.AttachEntity(entity) as ErpProveedorPacto;
		}
		
		public virtual void Combine(ErpProveedorPactoCollection collection)
		{
			base.Combine(collection);
		}

        new public ErpProveedorPacto this[int index]
        {
            get
            {
                // An element of any other type comes back as null.
                return base[index] as ErpProveedorPacto;
            }
        }
		
		public override Type GetEntityType()
		{
			return typeof(ErpProveedorPacto);
		}
	}
}
