/*
 * Generated base for the ERP_CUADROS_MANDOS_PARAM collection. It binds queries to the collection
 * so loaded tables fill it, and wraps base members with ErpCuadrosMandosParam-typed versions.
 * HookupQuery and InitQuery both route a query's load callback to OnQueryLoaded and give the query
 * the collection's connection.
 */
#region Using directives

using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosParamCollection : esEntityCollection		
	{
		public esErpCuadrosMandosParamCollection()
		{

		}
		
		#region Query Logic
			
		protected override string GetCollectionName()
		{
			return "ErpCuadrosMandosParamCollection";
		}

        #region FillCollection
        protected void InitQuery(esErpCuadrosMandosParamQuery query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }
		
		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table);
			// An empty result still populates the collection but returns false; true needs at
			// least one row.
			return (this.RowCount > 0) ? true : false;
		}
        #endregion

		#region QueryLoaded - Private Methods
		
		override protected void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query) 
		{
			// The as-cast turns a query of any other type into null before it reaches InitQuery.
			this.InitQuery(query as esErpCuadrosMandosParamQuery);
		}

		#endregion
		
		#endregion
					
		#region Casting
		
		public virtual ErpCuadrosMandosParam DetachEntity(ErpCuadrosMandosParam entity)
		{
			return base.DetachEntity(entity) as ErpCuadrosMandosParam;
		}
		
		public virtual ErpCuadrosMandosParam AttachEntity(ErpCuadrosMandosParam entity)
		{
			return base.AttachEntity(entity) as ErpCuadrosMandosParam;
		}
		
		public virtual void Combine(ErpCuadrosMandosParamCollection collection)
		{
			base.Combine(collection);
		}		
		
		/// <summary>
		/// Hides the base indexer; an item of another type comes back as null.
		/// </summary>
		new public ErpCuadrosMandosParam this[int index]
		{
			get { return base[index] as ErpCuadrosMandosParam; }
        }

		public override Type GetEntityType()
		{
			return typeof(ErpCuadrosMandosParam);
		}
		#endregion
	}		
}
