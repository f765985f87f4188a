/*
 * Abstract base for a collection of ErpVistaAlmacenPiezasPaquetes entities. It fills itself from a
 * query's DataTable and exposes typed Attach, Detach, Combine and indexer members over the base
 * collection.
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
	abstract public class esErpVistaAlmacenPiezasPaquetesCollection : esEntityCollection
	{
		public esErpVistaAlmacenPiezasPaquetesCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpVistaAlmacenPiezasPaquetesCollection";
		}
    
		#region Query Logic
		/// <summary>
		/// Sets the query's load callback to this collection and shares the collection's connection
		/// with the query.
		/// </summary>
		protected void InitQuery(esErpVistaAlmacenPiezasPaquetesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = this.Connection;
		}
		
		/// <summary>
		/// True when at least one row was loaded, false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
		
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpVistaAlmacenPiezasPaquetesQuery; the as cast yields null for any
			// other query type.
			this.InitQuery(query as esErpVistaAlmacenPiezasPaquetesQuery);
		}
		#endregion
		
        virtual public ErpVistaAlmacenPiezasPaquetes DetachEntity(ErpVistaAlmacenPiezasPaquetes entity)
        {
            return base.DetachEntity(entity) as ErpVistaAlmacenPiezasPaquetes;
        }
        
        virtual public ErpVistaAlmacenPiezasPaquetes AttachEntity(ErpVistaAlmacenPiezasPaquetes entity)
        {
            return base.AttachEntity(entity) as ErpVistaAlmacenPiezasPaquetes;
        }
        
        virtual public void Combine(ErpVistaAlmacenPiezasPaquetesCollection collection)
        {
            base.Combine(collection);
        }
        
        new public ErpVistaAlmacenPiezasPaquetes this[int index]
        {
            get
            {
                // Returns null instead of throwing if the element is not an
                // ErpVistaAlmacenPiezasPaquetes.
                return base[index] as ErpVistaAlmacenPiezasPaquetes;
            }
        }
        
		public override Type GetEntityType()
		{
			return typeof(ErpVistaAlmacenPiezasPaquetes);
		}
	}
}
