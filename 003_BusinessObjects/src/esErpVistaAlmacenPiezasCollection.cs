/*
 * Abstract base for a collection of ErpVistaAlmacenPiezas entities. It connects queries so they
 * fill the collection from a DataTable, and it narrows the base collection's members to that
 * entity type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaAlmacenPiezasCollection : esEntityCollection
	{
		public esErpVistaAlmacenPiezasCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpVistaAlmacenPiezasCollection";
		}
    
		#region Query Logic
		/// <summary>
		/// Sets the query's load callback to this collection and gives the query the collection's
		/// connection. HookupQuery calls it for queries handed in through the base class.
		/// </summary>
		protected void InitQuery(esErpVistaAlmacenPiezasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = this.Connection;
		}
		
		/// <summary>
		/// True when the loaded table produced at least one row, false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
		
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaAlmacenPiezasQuery);
		}
		#endregion
		
        virtual public ErpVistaAlmacenPiezas DetachEntity(ErpVistaAlmacenPiezas entity)
        {
            return base.DetachEntity(entity) as ErpVistaAlmacenPiezas;
        }
        
        virtual public ErpVistaAlmacenPiezas AttachEntity(ErpVistaAlmacenPiezas entity)
        {
            return base.AttachEntity(entity) as ErpVistaAlmacenPiezas;
        }
        
        virtual public void Combine(ErpVistaAlmacenPiezasCollection collection)
        {
            base.Combine(collection);
        }
        
        /// <summary>
        /// The as cast returns null rather than throwing if the stored element is of another type.
        /// </summary>
        new public ErpVistaAlmacenPiezas this[int index]
        {
            get
            {
                return base[index] as ErpVistaAlmacenPiezas;
            }
        }
        
		public override Type GetEntityType()
		{
			return typeof(ErpVistaAlmacenPiezas);
		}
	}
}
