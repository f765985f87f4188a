/*
 * Concrete entity for one ERP_Tarifas_Horas row, built on esErpTarifasHoras. It caches one
 * ErpTarifasHorasQuery that is created lazily and set up through InitQuery, so loading goes
 * through the base class's one-row check. Load swaps in a query the caller built. The save-key
 * hooks and the hierarchical property list are left empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasHoras : esErpTarifasHoras
	{
		#region Custom Properties/Methods

		
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
			
		
		#region ApplyPreSaveKeys
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		#endregion
		
		#region ApplyPostSaveKeys
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		#endregion
		
		#region ApplyPostOneSaveKeys
		
		protected override void ApplyPostOneSaveKeys()
		{
	
		}
		
		#endregion
		
        #endregion
		
		#region Constructors
		
		public ErpTarifasHoras()
		{
		}

		public ErpTarifasHoras(DataRow row) : base(row)
		{
		}
		#endregion
		
		#region Dynamic Query
		
		/// <summary>
		/// This override and the Query getter share the query field, so whichever runs first
		/// creates the instance that the other one returns.
		/// </summary>
		protected override esErpTarifasHorasQuery GetDynamicQuery()
		{
			if (query == null) 
			{
				query = new ErpTarifasHorasQuery();
				InitQuery( query );				
			}

			return query;
		}
		
		#region Query Logic

		ErpTarifasHorasQuery query;

		[BrowsableAttribute( false )]
		public ErpTarifasHorasQuery Query
		{			
			get
			{
				if (query == null) 
				{
					query = new ErpTarifasHorasQuery();
					InitQuery( query );					
				}
				
				return (ErpTarifasHorasQuery)query; 
			}
		}
		
		/// <summary>
		/// Clearing the cached query makes the next Query or GetDynamicQuery access build a fresh,
		/// re-initialised one.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		

		/// <summary>
		/// The parameter shadows the field, hence this.query; InitQuery binds the caller's query to
		/// this entity before Load runs it.
		/// </summary>
		public bool Load(ErpTarifasHorasQuery query)
		{
			this.query = query;
			InitQuery( this.query );
			return this.Query.Load();
		}

		#endregion		

		#endregion
		

		#region MetaData

		protected override IMetadata Meta
		{
			get
			{
				return ErpTarifasHorasMetadata.Meta();
			}
		} 		

		#endregion
	}
}
