/*
 * Concrete entity for one distributor-family row, adding navigation to its distributor and family
 * on top of the column properties of esErpDistribuidoresFamilias. Each navigation property lazily
 * loads the parent through its foreign key and caches it in a field of the base class. It also
 * registers the parent with SetPreSave, so that ApplyPreSaveKeys can copy the parent's key back
 * into the foreign key column before this row is saved. Query, GetDynamicQuery and Load share one
 * cached query object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDistribuidoresFamilias : esErpDistribuidoresFamilias
	{
		#region UpToErpDistribuidoresByIdDistribuidor - Many To One
		[XmlIgnore]
		public ErpDistribuidores UpToErpDistribuidoresByIdDistribuidor
		{
			// Loads only when nothing is cached and IdDistribuidor has a value. The loaded object
			// is returned even when no row matches, so a missing distributor shows as an empty
			// entity, not null. The parent uses the same connection name as this entity.
			get
			{
				if (this._UpToErpDistribuidoresByIdDistribuidor == null
					&& IdDistribuidor != null					)
				{
					this._UpToErpDistribuidoresByIdDistribuidor = new ErpDistribuidores();
					this._UpToErpDistribuidoresByIdDistribuidor.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDistribuidoresByIdDistribuidor", this._UpToErpDistribuidoresByIdDistribuidor);
					this._UpToErpDistribuidoresByIdDistribuidor.Query.Where(this._UpToErpDistribuidoresByIdDistribuidor.Query.DistribuidorId == this.IdDistribuidor);
					this._UpToErpDistribuidoresByIdDistribuidor.Query.Load();
				}

				return this._UpToErpDistribuidoresByIdDistribuidor;
			}
			
			set
			{
				// Drops the previous parent's pre-save registration before the new one is
				// recorded.
				this.RemovePreSave("UpToErpDistribuidoresByIdDistribuidor");
				

				if (value == null)
				{
					this.IdDistribuidor = null;
					this._UpToErpDistribuidoresByIdDistribuidor = null;
				}
				else
				{
					// The key is set before the field because the IdDistribuidor setter clears the
					// cached parent whenever the key changes; swapping these two lines would lose
					// the value.
					this.IdDistribuidor = value.DistribuidorId;
					this._UpToErpDistribuidoresByIdDistribuidor = value;
					this.SetPreSave("UpToErpDistribuidoresByIdDistribuidor", this._UpToErpDistribuidoresByIdDistribuidor);
				}
				
			}
		}
		#endregion
		

		#region UpToErpFamiliaByIdFamiliaFk - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public ErpFamilia UpToErpFamiliaByIdFamiliaFk
		{
			get
			{
				// Same lazy pattern as the distributor, matching FamiliaId against IdFamiliaFk.
				if (this._UpToErpFamiliaByIdFamiliaFk == null
					&& IdFamiliaFk != null					)
				{
					this._UpToErpFamiliaByIdFamiliaFk = new ErpFamilia();
					this._UpToErpFamiliaByIdFamiliaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpFamiliaByIdFamiliaFk", this._UpToErpFamiliaByIdFamiliaFk);
					this._UpToErpFamiliaByIdFamiliaFk.Query.Where(this._UpToErpFamiliaByIdFamiliaFk.Query.FamiliaId == this.IdFamiliaFk);
					this._UpToErpFamiliaByIdFamiliaFk.Query.Load();
				}

				return this._UpToErpFamiliaByIdFamiliaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpFamiliaByIdFamiliaFk");
				

				if (value == null)
				{
					this.IdFamiliaFk = null;
					this._UpToErpFamiliaByIdFamiliaFk = null;
				}
				else
				{
					// Order matters here as well, since the IdFamiliaFk setter clears the cached
					// family on change.
					this.IdFamiliaFk = value.FamiliaId;
					this._UpToErpFamiliaByIdFamiliaFk = value;
					this.SetPreSave("UpToErpFamiliaByIdFamiliaFk", this._UpToErpFamiliaByIdFamiliaFk);
				}
				
			}
		}
		#endregion
		
		
		/// <summary>
		/// Empty list: no child collections are exposed for hierarchical binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		#region Protected Properties
		/// <summary>
		/// Runs before save. It copies the current key of each cached parent into the foreign key
		/// column, including a key the parent received during its own save. Deleted rows are left
		/// untouched.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if (!this.es.IsDeleted && this._UpToErpDistribuidoresByIdDistribuidor != null)
			{
				this.IdDistribuidor = this._UpToErpDistribuidoresByIdDistribuidor.DistribuidorId;
			}
			if (!this.es.IsDeleted && this._UpToErpFamiliaByIdFamiliaFk != null)
			{
				this.IdFamiliaFk = this._UpToErpFamiliaByIdFamiliaFk.FamiliaId;
			}
		}
		
		/// <summary>
		/// No child collections carry keys from this row, so there is nothing to update after
		/// saving.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
			
		}
		#endregion
		

		#region Constructors
		public ErpDistribuidoresFamilias()
		{

		}
	
		public ErpDistribuidoresFamilias(DataRow row)
			: base(row)
		{

		}
		#endregion
		
		#region Properties
		protected override IMetadata Meta
		{
			get
			{
				return ErpDistribuidoresFamiliasMetadata.Meta();
			}
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Creates and wires the query only once; LoadByPrimaryKey in the base class uses the same
		/// object that Query exposes.
		/// </summary>
		protected override esErpDistribuidoresFamiliasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDistribuidoresFamiliasQuery();
				this.InitQuery(this.query);
			};
			return this.query;
		}
		
		
		[BrowsableAttribute(false)]
		public ErpDistribuidoresFamiliasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDistribuidoresFamiliasQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Discarding the cached query makes the next Query or GetDynamicQuery call start from a
		/// new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces the cached query with the caller's, hooks it to this entity so results populate
		/// it, then loads; afterwards Query returns this same object.
		/// </summary>
		public bool Load(ErpDistribuidoresFamiliasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		private ErpDistribuidoresFamiliasQuery query;
	}
}
