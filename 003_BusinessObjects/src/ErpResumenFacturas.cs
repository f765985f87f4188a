/*
 * Entity class for ErpResumenFacturas rows, built on the base class esErpResumenFacturas, which
 * reads its schema from ErpResumenFacturasMetadata.Meta(). GetDynamicQuery, Query and Load all
 * share one cached ErpResumenFacturasQuery field, and QueryReset clears it so the next access
 * builds a new one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpResumenFacturas : esErpResumenFacturas
	{

		/// <summary>
		/// Returns an empty list, so this entity exposes no hierarchical child properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
	
		
		/// <summary>
		/// The three key hooks are empty, so nothing extra happens to keys before or after a save.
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
		
	
		#region LINQ CONSTRUCTOR

		public ErpResumenFacturas()
		{
		}
		
		public ErpResumenFacturas(DataRow row) : base(row)
		{
		}

		#endregion

		
		/// <summary>
		/// Return a metadata object that describes all relevant database schema
		/// information.
		/// </summary>
		protected override IMetadata Meta
		{
			get 
			{ 
				return ErpResumenFacturasMetadata.Meta();
			}
		}	

		#region Query Logic

		protected override esErpResumenFacturasQuery GetDynamicQuery()
		{
			// The query is created and passed through InitQuery once, on first use; later calls
			// return that same instance until QueryReset sets the field back to null.
			if (this.query == null)
			{
				this.query = new ErpResumenFacturasQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpResumenFacturasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpResumenFacturasQuery();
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
		/// Stores the caller's query as the cached one before initialising it, so the Query getter
		/// then returns that instance and loads through it.
		/// </summary>
		public bool Load(ErpResumenFacturasQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		
		private ErpResumenFacturasQuery query;
		#endregion	
	}
}
