using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_REMESA_NOMINA' table
	/// </summary>
	[Serializable]
	public class ErpRemesaNomina : esErpRemesaNomina
	{
		/// <summary>
		/// Lazily loads the bank whose Id equals BancoEmpresaFk; stays null while BancoEmpresaFk is
		/// null.
		/// </summary>
		[XmlIgnore]
		public ErpBancos UpToErpBancosByBancoEmpresaFk
		{
			get
			{
				if(this._UpToErpBancosByBancoEmpresaFk == null && BancoEmpresaFk != null)
				{
					this._UpToErpBancosByBancoEmpresaFk = new ErpBancos();
					// Uses the same connection name so the bank loads from the same database as
					// this remittance.
					this._UpToErpBancosByBancoEmpresaFk.es.Connection.Name = this.es.Connection.Name;
					// Registered for pre-save so the bank is saved before this row and its key can
					// be copied back in ApplyPreSaveKeys.
					this.SetPreSave("UpToErpBancosByBancoEmpresaFk", this._UpToErpBancosByBancoEmpresaFk);
					this._UpToErpBancosByBancoEmpresaFk.Query.Where(this._UpToErpBancosByBancoEmpresaFk.Query.Id == this.BancoEmpresaFk);
					this._UpToErpBancosByBancoEmpresaFk.Query.Load();
				}
				
				return this._UpToErpBancosByBancoEmpresaFk;
			}
			
			set
			{
				// Any earlier bank registration is removed first so only the new one is saved
				// ahead of this row.
				this.RemovePreSave("UpToErpBancosByBancoEmpresaFk");
				

				if(value == null)
				{
					// Assigning BancoEmpresaFk clears the cache field, so the cache is set after
					// the key, not before.
					this.BancoEmpresaFk = null;
					this._UpToErpBancosByBancoEmpresaFk = null;
				}
				else
				{
					this.BancoEmpresaFk = value.Id;
					this._UpToErpBancosByBancoEmpresaFk = value;
					this.SetPreSave("UpToErpBancosByBancoEmpresaFk", this._UpToErpBancosByBancoEmpresaFk);
				}
				
			}
		}

		/// <summary>
		/// Get the HierarchicalPropertyList for this business object.
		/// </summary>
		/// <returns></returns>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Copies the bank's Id after it is saved, which picks up a key generated on insert;
			// skipped for deleted rows.
			if(!this.es.IsDeleted && this._UpToErpBancosByBancoEmpresaFk != null)
			{
				this.BancoEmpresaFk = this._UpToErpBancosByBancoEmpresaFk.Id;
			}
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}

		/// <returns>An ErpRemesaNominaQuery object that can be used as a dynamic query</returns>
		protected override esErpRemesaNominaQuery GetDynamicQuery()
		{
			// Same cached instance the Query property returns.
			if (null == query)
			{
				query = new ErpRemesaNominaQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		public ErpRemesaNomina()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpRemesaNominaMetadata.Meta();
			}
		}
		
		public ErpRemesaNomina(DataRow row) : base(row)
		{
		}

		private ErpRemesaNominaQuery query;
	
		/// <summary>
		/// Used internally by DynamicQuery. Returns the ErpRemesaNominaQuery used with the GetDynamicQuery() method.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpRemesaNominaQuery Query
		{
			get
			{					
				if (null == this.query)
				{
					this.query = new ErpRemesaNominaQuery();
					this.InitQuery( this.query);
				}
				return this.query;
			}
		}
	
		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's and rewires it so results fill this entity.
		/// </summary>
		public bool Load(ErpRemesaNominaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
