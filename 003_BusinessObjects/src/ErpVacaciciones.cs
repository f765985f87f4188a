/*
 * Concrete entity for one row of the ERP_VACACICIONES table, adding query handling on top of
 * esErpVacaciciones. The private query field is shared by Query, GetDynamicQuery and Load, so a
 * query built or passed in once is reused until QueryReset clears it. InitQuery binds that query
 * to this entity's connection and load callback before it runs.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;


namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VACACICIONES' table
	/// </summary>
	[Serializable]
	public class ErpVacaciciones : esErpVacaciciones 
	{
		 
		#region Custom Properties
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties() 
		{
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            
			return props;
        }
		#endregion
		
		#region ApplyPre,Post,Deep Save Keys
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
		public ErpVacaciciones()
		{
		}
		
		public ErpVacaciciones(DataRow row) : base(row)
		{
		}	

		protected override IMetadata Meta
		{
			get
			{
				return ErpVacacicionesMetadata.Meta();
			}
		}

		protected override esErpVacacicionesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVacacicionesQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpVacacicionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVacacicionesQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity, then loads; the
		/// Query getter returns that same object because the field is now non-null.
		/// </summary>
		public bool Load(ErpVacacicionesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpVacacicionesQuery query;
	}
}
