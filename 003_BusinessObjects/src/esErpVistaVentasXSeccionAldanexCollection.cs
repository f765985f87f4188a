/*
 * Abstract base of ErpVistaVentasXSeccionAldanexCollection. It names the collection and binds
 * queries to it through InitQuery and HookupQuery, so a loaded table fills the collection. It also
 * offers typed wrappers over the base attach, detach, combine and indexer members.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaVentasXSeccionAldanexCollection : esEntityCollection
	{
		public esErpVistaVentasXSeccionAldanexCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaVentasXSeccionAldanexCollection";
		}

        #region Query Logic

        /// <summary>
        /// Points the query's load callback at this collection and gives it the collection's
        /// connection.
        /// </summary>
        protected void InitQuery(esErpVistaVentasXSeccionAldanexQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

        /// <summary>
        /// Fills the collection from the loaded table and returns true only when at least one row
        /// arrived, so an empty result yields false.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
           
            this.PopulateCollection(table);
			
            return (this.RowCount > 0) ? true : false;
        }

        /// <summary>
        /// Called by the base to attach a query; it binds the query the same way InitQuery does.
        /// </summary>
        protected override void HookupQuery(esDynamicQuery query)
        {            
            this.InitQuery(query as esErpVistaVentasXSeccionAldanexQuery);
        }

		#endregion

		virtual public ErpVistaVentasXSeccionAldanex DetachEntity(ErpVistaVentasXSeccionAldanex entity)
		{
			return base.DetachEntity(entity) as ErpVistaVentasXSeccionAldanex;
		}

		virtual public ErpVistaVentasXSeccionAldanex AttachEntity(ErpVistaVentasXSeccionAldanex entity)
		{
			return base.AttachEntity(entity) as ErpVistaVentasXSeccionAldanex;
		}

		virtual public void Combine(ErpVistaVentasXSeccionAldanexCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer with a typed one; the as cast returns null for an element of
		/// another type.
		/// </summary>
		new public ErpVistaVentasXSeccionAldanex this[int index]
		{
			get
			{
				return base[index] as ErpVistaVentasXSeccionAldanex;
			}
		}

		/// <summary>
		/// Reports ErpVistaVentasXSeccionAldanex as the element type.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpVistaVentasXSeccionAldanex);
		}
	}
}
