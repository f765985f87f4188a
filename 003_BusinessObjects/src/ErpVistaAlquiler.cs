using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// One row of the rental contract view; loading more than one row is rejected by the base
	/// class.
	/// </summary>
	[Serializable]
	public class ErpVistaAlquiler : esErpVistaAlquiler
	{
		private ErpVistaAlquilerQuery query;

		public ErpVistaAlquiler()
		{
		}

		/// <summary>
		/// Wraps an existing row, as the collection does for each loaded row.
		/// </summary>
		public ErpVistaAlquiler(DataRow row)
			: base(row)
		{
		}

        /// <summary>
        /// Gets an instance of the ErpVistaAlquilerMetadata class.
        /// </summary>
		protected override IMetadata Meta
		{
			get
			{
			return ErpVistaAlquilerMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Gets an instance of the esErpVistaAlquilerQuery class, cast 
		/// from esDynamicQuery.
		/// </summary>	
		protected override esErpVistaAlquilerQuery GetDynamicQuery()
		{
			// Lazily made and hooked to this entity, sharing the field with the Query property.
			if(this.query == null)
			{
				this.query = new ErpVistaAlquilerQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
	
		#region Housekeeping methods
	
        /// <summary>
        /// Gets the query object
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ErpVistaAlquilerQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpVistaAlquilerQuery();
                    this.InitQuery(query);
                }
                return this.query;
            }
        }
        /// <summary>
        /// QueryReset Method call this function, reset the query object, allow requery.
        /// </summary>
        public void QueryReset()
        {
            // Clears the cached query so the next load starts without earlier conditions.
            this.query = null;
        }

        /// <summary>
        /// Loads a single row from the underlying table.
        /// </summary>
        /// <returns>True if successful, false if it failed</returns>		
		public bool Load(ErpVistaAlquilerQuery query)
        {
			// The supplied query becomes the entity's own query; its results fill this entity.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
        }
		#endregion
	}
	
}
