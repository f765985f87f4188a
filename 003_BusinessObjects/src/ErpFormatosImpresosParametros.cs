/*
 * Entity for one ERP_FORMATOS_IMPRESOS_PARAMETROS row that adds a lazily loaded link to its parent
 * ErpFormatosImpresos row and its own query object. The link and the IdFormatoFk column are kept
 * in step. Reading the link loads the parent by IdFormatoFk, and setting it copies the parent's Id
 * into IdFormatoFk. Before a save, ApplyPreSaveKeys copies that Id again, so a key the database
 * gave the parent reaches this row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFormatosImpresosParametros : esErpFormatosImpresosParametros
	{
		#region UpToErpFormatosImpresosByIdFormatoFk - FK_ERP_FORMATOS_IMPRESOS_PARAMETROS_ERP_FORMATOS_IMPRESOS_ID - Many To One
		
		/// <summary>
		/// Many To One
		/// Foreign Key Name - FK_ERP_FORMATOS_IMPRESOS_PARAMETROS_ERP_FORMATOS_IMPRESOS_ID
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpFormatosImpresos UpToErpFormatosImpresosByIdFormatoFk
		{
			// Loads the parent only on the first read and only when IdFormatoFk has a value; with
			// a null key it returns null without querying. The parent shares this entity's
			// connection name and is registered as a pre-save object, so a hierarchical save
			// includes it.
			get
			{
				if(this._UpToErpFormatosImpresosByIdFormatoFk == null && IdFormatoFk != null)
				{
					this._UpToErpFormatosImpresosByIdFormatoFk = new ErpFormatosImpresos();
					this._UpToErpFormatosImpresosByIdFormatoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpFormatosImpresosByIdFormatoFk", this._UpToErpFormatosImpresosByIdFormatoFk);
					this._UpToErpFormatosImpresosByIdFormatoFk.Query.Where(this._UpToErpFormatosImpresosByIdFormatoFk.Query.Id == this.IdFormatoFk);
					this._UpToErpFormatosImpresosByIdFormatoFk.Query.Load();
				}
				
				return this._UpToErpFormatosImpresosByIdFormatoFk;
			}
			
			// Null clears both the key and the cached parent; any other value supplies the key
			// from value.Id.
			set
			{
				this.RemovePreSave("UpToErpFormatosImpresosByIdFormatoFk");
				

				if(value == null)
				{
					this.IdFormatoFk = null;
					this._UpToErpFormatosImpresosByIdFormatoFk = null;
				}
				else
				{
					// The key is set before the cache because the IdFormatoFk setter may clear the
					// cached parent; with the two lines swapped, the cache could be null right
					// after assignment.
					this.IdFormatoFk = value.Id;
					this._UpToErpFormatosImpresosByIdFormatoFk = value;
					this.SetPreSave("UpToErpFormatosImpresosByIdFormatoFk", this._UpToErpFormatosImpresosByIdFormatoFk);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Returns an empty list, so this entity exposes no child collections as hierarchical
		/// properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		#region ApplyPreSaveKeys
		
		#region 1.	esDataProvider Meta Specifically For managed KeyProperty Types
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave. Don't use this!
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows. Otherwise a cached parent's Id, which may have been
			// assigned when that parent was saved, overwrites IdFormatoFk.
			if(!this.es.IsDeleted && this._UpToErpFormatosImpresosByIdFormatoFk != null)
			{
				this.IdFormatoFk = this._UpToErpFormatosImpresosByIdFormatoFk.Id;
			}
		}
		
		#endregion
		
		#endregion
		
		#region ApplyPostSaveKeys
		
		/// <summary>
		/// Used internally for updating AutoIncrementing keys
		/// during hierarchical PreSave. Don't use this!
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for updating AutoIncrementing keys
		/// during hierarchical PreSave. Don't use this!
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion

		public ErpFormatosImpresosParametros()
		{
		}

		public ErpFormatosImpresosParametros(DataRow row) : base(row)
		{
		}
		
		#region IMetadata Members
		
		protected override IMetadata Meta
		{
			get { return ErpFormatosImpresosParametrosMetadata.Meta(); }
		}
		
		#endregion
		
		/// <summary>
		/// Creates the query on the first call and wires it through InitQuery; it shares the field
		/// with the Query property, so both return the same object.
		/// </summary>
		override protected esErpFormatosImpresosParametrosQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpFormatosImpresosParametrosQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpFormatosImpresosParametrosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpFormatosImpresosParametrosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the current query so the next Query access builds a new one with no earlier
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// Replaces this entity's query with the caller's and wires its load callback and
		/// connection to this entity. It then runs the query and returns what the load reports.
		/// </summary>
		public bool Load(ErpFormatosImpresosParametrosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpFormatosImpresosParametrosQuery query;
		#endregion
	}
}
