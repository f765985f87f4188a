/*
 * Represents one consumption row that can point to a package and to a sub-order, and keeps each
 * foreign-key column in step with its cached parent object. Reading a parent property loads that
 * parent from the database on first use when the key is set. Both reading and setting register the
 * parent as a pre-save object. ApplyPreSaveKeys then copies the parent's identifier back into the
 * key before this row is saved, so a parent saved in the same pass supplies its generated id.
 * Query access creates one query object lazily and hooks it to this entity through InitQuery.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpConsumoSubOrden : esErpConsumoSubOrden
	{
		public ErpConsumoSubOrden()
		{
		}

		/// <summary>
		/// Builds the entity over an existing DataRow, letting the base class read its column
		/// values from that row.
		/// </summary>
		public ErpConsumoSubOrden(DataRow row)
			: base(row)
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpConsumoSubOrdenMetadata.Meta();
			}
		}

		/// <summary>
		/// Returns an empty list, so the entity reports no hierarchical properties.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped. A cached parent wins over a key set directly: with
			// PaqueteFk 5 and a cached parent whose IdPaquete is 9, the row is saved with 9.
			if(!this.es.IsDeleted && this._UpToErpPaqueteByPaqueteFk != null)
			{
				this.PaqueteFk = this._UpToErpPaqueteByPaqueteFk.IdPaquete;
			}
			if(!this.es.IsDeleted && this._UpToErpSubOrdenTrabajoBySubOrdenFk != null)
			{
				this.SubOrdenFk = this._UpToErpSubOrdenTrabajoBySubOrdenFk.IdSuborden;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Query Logic
		protected override esErpConsumoSubOrdenQuery GetDynamicQuery()
		{
			// Uses the same lazy creation as the Query property, so both return the one shared
			// query field.
			if (this.query == null)
			{
				this.query = new ErpConsumoSubOrdenQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpConsumoSubOrdenQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConsumoSubOrdenQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Dropping the cached query makes the next Query access build a fresh query with no
		/// filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The passed query replaces the cached one and is hooked to this entity before loading, so
		/// later Query reads return it with its filters intact.
		/// </summary>
		public bool Load(ErpConsumoSubOrdenQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpConsumoSubOrdenQuery query;		
		#endregion

				
		#region UpTo Methods

		[System.Xml.Serialization.XmlIgnore]
		public ErpPaquete UpToErpPaqueteByPaqueteFk
		{
			get
			{
				// The parent is fetched only while the cache is empty and a key exists. With a
				// null key the getter returns null and makes no database call.
				if(this._UpToErpPaqueteByPaqueteFk == null
					&& PaqueteFk != null					)
				{
					this._UpToErpPaqueteByPaqueteFk = new ErpPaquete();
					// The parent is given the same named connection as this entity before it
					// loads.
					this._UpToErpPaqueteByPaqueteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPaqueteByPaqueteFk", this._UpToErpPaqueteByPaqueteFk);				
					this._UpToErpPaqueteByPaqueteFk.Query.Where(this._UpToErpPaqueteByPaqueteFk.Query.IdPaquete == this.PaqueteFk);
					this._UpToErpPaqueteByPaqueteFk.Query.Load();
				}

				return this._UpToErpPaqueteByPaqueteFk;
			}
			
			set
			{
				// Unregistering first keeps a replaced parent from being saved or supplying its
				// key.
				this.RemovePreSave("UpToErpPaqueteByPaqueteFk");
				

				// Assigning null clears both the key and the cache.
				if(value == null)
				{
					this.PaqueteFk = null;
					this._UpToErpPaqueteByPaqueteFk = null;
				}
				else
				{
					this.PaqueteFk = value.IdPaquete;
					this._UpToErpPaqueteByPaqueteFk = value;
					this.SetPreSave("UpToErpPaqueteByPaqueteFk", this._UpToErpPaqueteByPaqueteFk);
				}
				
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public ErpSubOrdenTrabajo UpToErpSubOrdenTrabajoBySubOrdenFk
		{
			get
			{
				// Follows the same lazy-load pattern as the package parent, matching SubOrdenFk
				// against IdSuborden.
				if(this._UpToErpSubOrdenTrabajoBySubOrdenFk == null
					&& SubOrdenFk != null					)
				{
					this._UpToErpSubOrdenTrabajoBySubOrdenFk = new ErpSubOrdenTrabajo();
					this._UpToErpSubOrdenTrabajoBySubOrdenFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpSubOrdenTrabajoBySubOrdenFk", this._UpToErpSubOrdenTrabajoBySubOrdenFk);				
					this._UpToErpSubOrdenTrabajoBySubOrdenFk.Query.Where(this._UpToErpSubOrdenTrabajoBySubOrdenFk.Query.IdSuborden == this.SubOrdenFk);
					this._UpToErpSubOrdenTrabajoBySubOrdenFk.Query.Load();
				}

				return this._UpToErpSubOrdenTrabajoBySubOrdenFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpSubOrdenTrabajoBySubOrdenFk");
				

				if(value == null)
				{
					this.SubOrdenFk = null;
					this._UpToErpSubOrdenTrabajoBySubOrdenFk = null;
				}
				else
				{
					this.SubOrdenFk = value.IdSuborden;
					this._UpToErpSubOrdenTrabajoBySubOrdenFk = value;
					this.SetPreSave("UpToErpSubOrdenTrabajoBySubOrdenFk", this._UpToErpSubOrdenTrabajoBySubOrdenFk);
				}
				
			}
		}
		#endregion
	}
}
