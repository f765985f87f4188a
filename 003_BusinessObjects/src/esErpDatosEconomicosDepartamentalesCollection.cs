/*
 * Base collection for ErpDatosEconomicosDepartamentales entities that ties queries to the
 * collection and returns typed members. InitQuery makes a query send its loaded table to
 * OnQueryLoaded and use this collection's connection. OnQueryLoaded fills the collection and
 * reports whether any row came back. The casting members wrap base operations and convert results
 * with as, so a member of another type comes back as null.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'proc_ERP_DATOS_ECONOMICOS_DEPARTAMENTALESLoadAll' stored procedure
	/// </summary>
	[Serializable]
	public abstract class esErpDatosEconomicosDepartamentalesCollection : esEntityCollection
	{
		public esErpDatosEconomicosDepartamentalesCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			// Name that the base collection uses for this collection.
			return "ErpDatosEconomicosDepartamentalesCollection";
		}

    
        protected void InitQuery(esErpDatosEconomicosDepartamentalesQuery query)
        {
            // Must run before the query loads, so that its rows land in this collection and it
            // uses the collection's connection.
            query.OnLoadDelegate = OnQueryLoaded;
		    query.es.Connection = ((IEntityCollection)this).Connection;
        }
        
        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            // True when at least one row was loaded; an empty result gives false.
            return (this.RowCount > 0) ? true : false;
        }
	        
		/// <summary>
		/// Lets the base attach a query it was given to this collection through the same InitQuery
		/// wiring.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
            InitQuery(query as esErpDatosEconomicosDepartamentalesQuery);
		}
        
        #region Casting Methods
    
		public virtual ErpDatosEconomicosDepartamentales DetachEntity(ErpDatosEconomicosDepartamentales entity)
		{
			return base.DetachEntity(entity) as ErpDatosEconomicosDepartamentales;
		}
		
		public virtual ErpDatosEconomicosDepartamentales AttachEntity(ErpDatosEconomicosDepartamentales entity)
		{
			return base.AttachEntity(entity) as ErpDatosEconomicosDepartamentales;
		}
		
		/// <summary>
		/// Passes the other collection straight to the base Combine, which merges its members into
		/// this one.
		/// </summary>
		public virtual void Combine(ErpDatosEconomicosDepartamentalesCollection collection)
		{
			base.Combine(collection);
		}
		
        /// <summary>
        /// Hides the base indexer with a typed one; the as cast gives null for an item of another
        /// type.
        /// </summary>
        public new ErpDatosEconomicosDepartamentales this[int index]  
        {
            get { return base[index] as ErpDatosEconomicosDepartamentales; }
        }
        
		#endregion
		
		/// <summary>
		/// Tells the base which entity type the members of this collection have.
		/// </summary>
		public override Type GetEntityType()
        {
            return typeof(ErpDatosEconomicosDepartamentales);
        }
	}
}
