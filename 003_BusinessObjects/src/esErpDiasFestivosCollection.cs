/*
 * Base for the typed collection of ERP_DIAS_FESTIVOS rows. Queries handed to the collection are
 * hooked through HookupQuery and InitQuery, so loaded tables go to OnQueryLoaded, which fills the
 * collection. The casting members return base results as ErpDiasFestivos.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDiasFestivosCollection : esEntityCollection
	{
		public esErpDiasFestivosCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpDiasFestivosCollection";
		} 			
			
		#region INTERNAL FUNCTIONS
		
		protected void InitQuery(esErpDiasFestivosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the load produced at least one row, and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
	
			
		#endregion
		
		#region IEnumerable<ErpDiasFestivos> Members

		/// <summary>
		/// This function is for internal use only and should 
		/// never be called by client code.
		/// </summary>
		/// <param name="query"></param>
		override protected void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpDiasFestivosQuery; any other type casts to null, and
			// InitQuery then throws NullReferenceException.
			this.InitQuery(query as esErpDiasFestivosQuery);
		}
		#endregion
		
		#region Casting

		#region Up Casting
		public virtual ErpDiasFestivos DetachEntity(ErpDiasFestivos entity)
		{
			return base.DetachEntity(entity) as ErpDiasFestivos;
		}
		
		public virtual ErpDiasFestivos AttachEntity(ErpDiasFestivos entity)
		{
			return base.AttachEntity(entity) as ErpDiasFestivos;
		}
		
		public virtual void Combine(ErpDiasFestivosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; this version is read-only.
		/// </summary>
		new public ErpDiasFestivos this[int index]
		{
			get
			{
				return base[index] as ErpDiasFestivos;
			}
		}
		
		/// <summary>
		/// Tells the base which concrete entity type the collection holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpDiasFestivos);
		}

		#endregion
		
		
		#endregion

	}	
}
