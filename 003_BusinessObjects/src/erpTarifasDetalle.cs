/*
 * Entity for one ERP_Tarifas_detalle row, mapped by the ErpTarifasDetalle class, with no related
 * collections or parent references. GetHierarchicalProperties returns an empty list and all three
 * save-key hooks are empty, so saving copies no keys between rows. Query and GetDynamicQuery share
 * one lazily created ErpTarifasDetalleQuery, which Load replaces and QueryReset discards.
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
/// Encapsulates the 'ERP_Tarifas_detalle' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasDetalle : esErpTarifasDetalle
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
			get{ return ErpTarifasDetalleMetadata.Meta(); }
		}
		#endregion

		#region Query Logic

		protected override esErpTarifasDetalleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTarifasDetalleQuery();
				this.InitQuery(query);
			}
				
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpTarifasDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTarifasDetalleQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			// The next read of Query or GetDynamicQuery builds a new query with no conditions.
			this.query = null;
		}

		/// <summary>
		/// Loads this entity with the given ErpTarifasDetalleQuery instance.
		/// </summary>
		public bool Load(ErpTarifasDetalleQuery query)
		{
			// Replaces the shared field, so conditions built earlier through Query do not apply to
			// this load.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		private ErpTarifasDetalleQuery query;
		
		#endregion
		
		#region Constructors
		
		public ErpTarifasDetalle() : base()
		{
		}
		
		public ErpTarifasDetalle(System.Data.DataRow row) : base(row)
		{
		}
		
		#endregion
    }
}
