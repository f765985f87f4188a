using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEmpleadosVacaciones : esErpEmpleadosVacaciones
	{
	
		#region Custom Property Hierarchy
        /// <summary>
        /// Used internally by the entity's hierarchical properties.
        /// </summary>
        protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
            
            return props;
        }
		#endregion
			
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{	
		}

		protected override void ApplyPostOneSaveKeys()
		{		
		}

		public ErpEmpleadosVacaciones()
		{
		}

		public ErpEmpleadosVacaciones(DataRow row)
			: base(row)
		{
		}

		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get { return ErpEmpleadosVacacionesMetadata.Meta(); }
		}

		/// <summary>
		/// Creates and binds the query once, then reuses it for later loads.
		/// </summary>
		override protected esErpEmpleadosVacacionesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEmpleadosVacacionesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion
			
		#region Dynamic Query Properties
		ErpEmpleadosVacacionesQuery query;
		
		/// <summary>
		///  Returns the dynamic query object used by this instance
		/// </summary>
		/// <returns>A dynamic query instance</returns>
		[BrowsableAttribute( false )]
		public ErpEmpleadosVacacionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEmpleadosVacacionesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the current query so the next use of Query starts with no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion

		#region Quick Query methods
		/// <summary>
		/// Loads this instance from a dynamic query. Use this.Query and this.LoadByPrimaryKey under normal circumstances
		/// </summary>
		/// <param name="query">An ErpEmpleadosVacacionesQuery</param>
		/// <returns>Success or Failure</returns>
		public bool Load(ErpEmpleadosVacacionesQuery query)
		{
			// Replaces any earlier query and binds the new one to this entity before loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion		
	}
}
