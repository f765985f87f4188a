/*
 * Completes esErpCestaPresupuesto with a single cached ErpCestaPresupuestoQuery. Query and
 * GetDynamicQuery create that query and hook it through InitQuery on first use, and both hand out
 * the same object. Load(query) replaces it with the caller's query once hooked, and QueryReset
 * drops it. The save-key overrides are empty and no hierarchical properties are exposed.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CESTA_PRESUPUESTO' table
	/// </summary>
	[Serializable]
	public class ErpCestaPresupuesto : esErpCestaPresupuesto
	{	

		#region ErpCestaPresupuestoQuery
        #region Private Query
        private ErpCestaPresupuestoQuery query;
        #endregion
		#endregion
		
        #region Public Query Related Members
        [BrowsableAttribute(false)]
        public ErpCestaPresupuestoQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpCestaPresupuestoQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// The caller's query replaces the cached one, including any Where that LoadByPrimaryKey
        /// added to it, and is hooked to this entity before loading.
        /// </summary>
        public bool Load(ErpCestaPresupuestoQuery query)
        {
            this.query  = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		
        #endregion

		public ErpCestaPresupuesto()
		{
		}

		public ErpCestaPresupuesto(DataRow row)
			: base(row)
		{
		}

		#region Overrides
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
		
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpCestaPresupuestoMetadata.Meta();
			}
		}
		
		
		
		protected override esErpCestaPresupuestoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
			    this.query = new ErpCestaPresupuestoQuery();
			    this.InitQuery(query);
			}

			return this.query;
		}
		#endregion
	}
}
