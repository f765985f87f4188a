/*
 * Entity for one row of ERP_CONFI_SERIES_VERIFACTU, built on the generated base class. It supplies
 * the shared metadata instance and a lazily created query that is wired to this entity, so loading
 * that query fills this object. Query, GetDynamicQuery, QueryReset and Load all share the single
 * query field.
 */
using System;
using BusinessObjects;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpConfiSeriesVerifactu : esErpConfiSeriesVerifactu
	{
		#region Validación Campos y Callbacks
		/// <summary>
		/// Returns an empty list, so no hierarchical child properties are exposed.
		/// </summary>
		protected override List<EntitySpaces.Core.esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// Called before performing a Save() operation
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			
		}
		
		/// <summary>
		/// Called after performing a save Operation
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			
		}
		
		/// <summary>
		/// Called after Save(true) has performed an insert or update
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
			
		}
		#endregion
		
		#region queryLogic
	    public ErpConfiSeriesVerifactu()
		{
		}

		public ErpConfiSeriesVerifactu(DataRow row)
			: base(row)
		{

		}
		
		protected override IMetadata Meta
		{
    		get
    		{
				return ErpConfiSeriesVerifactuMetadata.Meta();
			}
		}
			
		/// <summary>
		/// Creates and wires the query on first use and returns the same instance after that. The
		/// base primary key load depends on this override, because the base version returns null.
		/// </summary>
		protected override esErpConfiSeriesVerifactuQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpConfiSeriesVerifactuQuery();
				this.InitQuery(query);
			}
			return this.query;
		}		
		
		[System.ComponentModel.Browsable(false)]
		public ErpConfiSeriesVerifactuQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpConfiSeriesVerifactuQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the stored query. The next access to Query or GetDynamicQuery builds a fresh one
		/// without any Where clauses added before.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		public bool Load(ErpConfiSeriesVerifactuQuery query)
		{
			// The caller's query replaces the stored one and is wired to this entity before
			// loading, so its results populate this object. Query then returns that same instance
			// because the field is no longer null.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Shared by Query, GetDynamicQuery, QueryReset and Load.
		/// </summary>
		private ErpConfiSeriesVerifactuQuery query;		
		#endregion
	}
}
