/*
 * Represents one commission row that belongs to a distributor, and adds navigation to that
 * distributor on top of the column accessors inherited from esErpDistribuidoresComisiones. The
 * parent is reached through IdDis. Reading UpToErpDistribuidoresByIdDis lazily loads the
 * distributor whose DistribuidorId equals IdDis, and assigning it writes the key back into IdDis.
 * Before a save, ApplyPreSaveKeys copies the parent's current key into IdDis. Query, Load and
 * GetDynamicQuery share one cached query object, which InitQuery wires to this entity so that
 * loaded rows populate it. ErpDistribuidoresComisionesQuery is the concrete query type, with an
 * optional join alias.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using BusinessObjects;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDistribuidoresComisiones : esErpDistribuidoresComisiones
	{		
		#region UpToErpDistribuidoresByIdDis - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDistribuidores UpToErpDistribuidoresByIdDis
		{
			get
			{
				// The getter loads only when nothing is cached and IdDis has a value. When IdDis
				// is null it returns whatever is cached, possibly null, without touching the
				// database.
				if(this._UpToErpDistribuidoresByIdDis == null && IdDis != null)
				{
					this._UpToErpDistribuidoresByIdDis = new ErpDistribuidores();
					// Copies the connection name so the parent is read through the same named
					// connection as this entity.
					this._UpToErpDistribuidoresByIdDis.es.Connection.Name = this.es.Connection.Name;
					// Registers the loaded parent under the property's name. The setter removes
					// this registration with RemovePreSave.
					this.SetPreSave("UpToErpDistribuidoresByIdDis", this._UpToErpDistribuidoresByIdDis);
					this._UpToErpDistribuidoresByIdDis.Query.Where(this._UpToErpDistribuidoresByIdDis.Query.DistribuidorId == this.IdDis);
					// The load result is ignored. If no distributor matches IdDis, the getter
					// still returns the new, empty object and caches it.
					this._UpToErpDistribuidoresByIdDis.Query.Load();
				}

				return this._UpToErpDistribuidoresByIdDis;
			}
			
			set
			{
				// Drops any earlier registration before the new value is handled, so null never
				// leaves a stale parent registered.
				this.RemovePreSave("UpToErpDistribuidoresByIdDis");
				

				if(value == null)
				{
					this.IdDis = null;
					this._UpToErpDistribuidoresByIdDis = null;
				}
				else
				{
					// IdDis is set before the field because the IdDis setter can clear
					// _UpToErpDistribuidoresByIdDis. Reversing these two lines could wipe the
					// reference just stored.
					this.IdDis = value.DistribuidorId;
					this._UpToErpDistribuidoresByIdDis = value;
					this.SetPreSave("UpToErpDistribuidoresByIdDis", this._UpToErpDistribuidoresByIdDis);
				}
				
			}
		}
		#endregion


		#region Protected Structures
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped. Otherwise the parent's DistribuidorId, which may have been
			// assigned when the parent itself was saved, replaces IdDis.
			if(!this.es.IsDeleted && this._UpToErpDistribuidoresByIdDis != null)
			{
				this.IdDis = this._UpToErpDistribuidoresByIdDis.DistribuidorId;
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion

		#region IControllable Members
		[BrowsableAttribute( false )]
		public ErpDistribuidoresComisionesQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpDistribuidoresComisionesQuery();
					// InitQuery routes loaded rows into this entity through OnQueryLoaded and
					// gives the query this entity's connection.
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		/// <summary>
		/// The next Query or GetDynamicQuery access builds and wires a fresh query.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		#endregion
		#region constructors
		public ErpDistribuidoresComisiones()
		{
		}

		public ErpDistribuidoresComisiones(System.Data.DataRow row)
			: base(row)
		{
		}
		#endregion

		/// <summary>
		/// Replaces the cached query with the caller's query and wires it to this entity. Query
		/// then returns that same instance, which is the one loaded.
		/// </summary>
		public bool Load(ErpDistribuidoresComisionesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Same lazy creation as Query. LoadByPrimaryKeyDynamic in the base class relies on this
		/// override returning a non-null query.
		/// </summary>
		protected override esErpDistribuidoresComisionesQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new ErpDistribuidoresComisionesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region esMetadata

		/// <summary>
		/// Returns an empty list, so no hierarchical properties are exposed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		protected override IMetadata Meta
		{
			get { return ErpDistribuidoresComisionesMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
		private ErpDistribuidoresComisionesQuery query;		
		#endregion
	}
	




	[Serializable]
	public class ErpDistribuidoresComisionesQuery : esErpDistribuidoresComisionesQuery
	{
		public ErpDistribuidoresComisionesQuery()
		{
		}
	
		public ErpDistribuidoresComisionesQuery(string joinAlias)
		{
			// Sets the alias this query uses when it takes part in a join.
			this.es.JoinAlias = joinAlias;
		}
	}
}
