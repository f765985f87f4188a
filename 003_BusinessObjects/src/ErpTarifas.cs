/*
 * Entity for one ERP_Tarifas row with no related collections or parent references.
 * GetHierarchicalProperties returns an empty list and the three save-key hooks are empty, so no
 * keys are copied between rows on save. Its Query property and GetDynamicQuery share one lazily
 * created ErpTarifasQuery, which Load replaces and QueryReset discards.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization.Json;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

using BusinessObjects;

/// <summary>
/// Encapsulates the 'ERP_Tarifas' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifas : esErpTarifas
	{
		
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
		
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get{ return ErpTarifasMetadata.Meta(); }
		}
		#endregion

		#region Query Logic

		protected override esErpTarifasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTarifasQuery();
				this.InitQuery(query);
			}
				
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpTarifasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTarifasQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			// After a reset, the next read of Query builds a fresh query with no conditions.
			this.query = null;
		}

		/// <summary>
		/// Loads this entity with the given ErpTarifasQuery instance.
		/// </summary>
		public bool Load(ErpTarifasQuery query)
		{
			// Conditions built earlier through Query are dropped here, and the Query getter
			// returns this passed-in instance.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		private ErpTarifasQuery query;
		
		#endregion
		
		#region Constructors
		
		public ErpTarifas() : base()
		{
		}
		
		public ErpTarifas(System.Data.DataRow row) : base(row)
		{
		}
		
		#endregion
    }
}
