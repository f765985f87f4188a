/*
'===============================================================================
'  ErpEmpleadosObras.cs
'===============================================================================
*/

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete single-row entity for ERP_EMPLEADOS_OBRAS that fills in the hooks left open by
	/// esErpEmpleadosObras: it supplies the shared metadata and one lazily built query; the base
	/// OnQueryLoaded throws if a load yields more than one row.
	/// </summary>
	[Serializable()]
	public class ErpEmpleadosObras : esErpEmpleadosObras
	{
		#region Protected Members
		
        /// <summary>
        /// Returns an empty list, so this entity exposes no hierarchical properties.
        /// </summary>
        protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
            return props;
        }
        
        /// <summary>
        /// The three save-key hooks are left empty, so no key values are copied before or after a
        /// save.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
        }

        protected override void ApplyPostSaveKeys()
        {
        }
        
        protected override void ApplyPostOneSaveKeys()
        {
        }
  		#endregion

        #region Public Methods

		#endregion
			
		#region Query Logic

		protected override IMetadata Meta
		{
			get
			{
			return ErpEmpleadosObrasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Builds the query on first use and wires it through InitQuery, which sets the load
		/// callback and connection; the same instance is reused until QueryReset.
		/// </summary>
		protected override esErpEmpleadosObrasQuery GetDynamicQuery()
		{
		    if (this.query == null)
			{
				this.query = new ErpEmpleadosObrasQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		#endregion	

        #region Constructors
		public ErpEmpleadosObras()
		{
		}

		public ErpEmpleadosObras(DataRow row)
			: base(row)
		{
		}
		#endregion

        #region Properties
		#endregion

        #region String Properties

		#endregion
		
        #region Private Members
		#endregion

        #region Public Messages
		#endregion

		#region Overrides
		#endregion	
    
        #region Query Logic
		/// <summary>
		/// Shares the query field with GetDynamicQuery, so both return the same instance and its
		/// Where clauses.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpEmpleadosObrasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEmpleadosObrasQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the query makes the next access build a fresh one, clearing earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts the caller's query and wires it to this entity, so its rows populate this object;
		/// the result is that query's Load result.
		/// </summary>
		public bool Load(ErpEmpleadosObrasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpEmpleadosObrasQuery query;		
		#endregion	
	}

}
