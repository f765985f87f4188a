using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Entity for one balance row; a load returning more than one row throws.
	/// </summary>
	[Serializable]
	public class ErpVistaAuxSaldoclientesPdtefacturar : esErpVistaAuxSaldoclientesPdtefacturar
	{
		private ErpVistaAuxSaldoclientesPdtefacturarQuery query;

		public ErpVistaAuxSaldoclientesPdtefacturar()
		{
		}

		/// <summary>
		/// Used by the collection to wrap each loaded row.
		/// </summary>
		public ErpVistaAuxSaldoclientesPdtefacturar(DataRow row)
			: base(row)
		{
		}

        /// <summary>
        /// Gets an instance of the ErpVistaAuxSaldoclientesPdtefacturarMetadata class.
        /// </summary>
		protected override IMetadata Meta
		{
			get
			{
			return ErpVistaAuxSaldoclientesPdtefacturarMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Gets an instance of the esErpVistaAuxSaldoclientesPdtefacturarQuery class, cast 
		/// from esDynamicQuery.
		/// </summary>	
		protected override esErpVistaAuxSaldoclientesPdtefacturarQuery GetDynamicQuery()
		{
			// Created on first use and bound to this entity.
			if(this.query == null)
			{
				this.query = new ErpVistaAuxSaldoclientesPdtefacturarQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
	
		#region Housekeeping methods
	
        /// <summary>
        /// Gets the query object
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ErpVistaAuxSaldoclientesPdtefacturarQuery Query
        {
            get
            {
                // Same field as GetDynamicQuery, so both see one query.
                if (this.query == null)
                {
                    this.query = new ErpVistaAuxSaldoclientesPdtefacturarQuery();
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
            // Forgets the query so conditions do not carry into the next load.
            this.query = null;
        }

        /// <summary>
        /// Loads a single row from the underlying table.
        /// </summary>
        /// <returns>True if successful, false if it failed</returns>		
		public bool Load(ErpVistaAuxSaldoclientesPdtefacturarQuery query)
        {
			// The caller's query now belongs to this entity; more than one result row throws.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
        }
		#endregion
		
	}
	
}
