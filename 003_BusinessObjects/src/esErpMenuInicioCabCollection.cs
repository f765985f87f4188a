/*
 * Abstract collection base for ErpMenuInicioCab rows. HookupQuery and InitQuery bind a query's
 * load callback and connection to this collection, and OnQueryLoaded fills it and reports whether
 * any row arrived. The casting members wrap base calls and cast results to ErpMenuInicioCab.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMenuInicioCabCollection : esEntityCollection
	{
		public esErpMenuInicioCabCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpMenuInicioCabCollection";
		}
	
		#region Protected method HookupQuery
		override protected void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for any other query type, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpMenuInicioCabQuery);
		}
		#endregion


				
				
		#region Delegate Methods	
		protected void InitQuery(esErpMenuInicioCabQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
            // True when at least one row was loaded. An empty result returns false.
            return (this.RowCount > 0) ? true : false;
		}	
		#endregion		

		#region Casting Methods

		/// <summary>
		/// Detaches the specified db object.
		/// </summary>
		public virtual ErpMenuInicioCab DetachEntity(ErpMenuInicioCab entity)
		{
			return base.DetachEntity(entity) as ErpMenuInicioCab;
		}
		
		/// <summary>
		/// Attaches the specified db object.
		/// </summary>
		public virtual ErpMenuInicioCab AttachEntity(ErpMenuInicioCab entity)
		{
			return base.AttachEntity(entity) as ErpMenuInicioCab;
		}
		
		/// <summary>
		/// Combines the specified db object.
		/// </summary>
		public virtual void Combine(ErpMenuInicioCabCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The as cast returns null for an item that is not an ErpMenuInicioCab.
		/// </summary>
		new public ErpMenuInicioCab this[int index]
		{
			get
			{
				return base[index] as ErpMenuInicioCab;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpMenuInicioCab);
		}
		#endregion
	}
}
