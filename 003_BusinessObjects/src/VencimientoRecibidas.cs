/*
 * Entity for one row of the vencimiento_recibidas data with two lazily loaded parent records: the
 * company bank, found through BancoEmpresaFk, and the supplier bank, found through
 * BancoProveedorFk. Each parent getter loads the parent on first access and registers it under its
 * property name with the base class's pre-save list. Each setter writes the parent's key into the
 * foreign key column straight away. ApplyPreSaveKeys then copies the keys from any cached parents
 * into the foreign key columns again before a save, unless the row is deleted. A single cached
 * query object in the query field serves both GetDynamicQuery and the public Query property.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class VencimientoRecibidas : esVencimientoRecibidas
	{
		/// <summary>
		/// Shared by GetDynamicQuery and Query, so conditions set through Query are the ones the
		/// dynamic query runs; QueryReset and Load replace it.
		/// </summary>
		VencimientoRecibidasQuery query;

        [System.Xml.Serialization.XmlIgnore]
        public ErpBancos UpToErpBancosByBancoEmpresaFk
        {
            get
            {
                // Loads only when nothing is cached and the key has a value, so a null
                // BancoEmpresaFk makes the getter return null. Once cached, the parent is not
                // reloaded, even if BancoEmpresaFk changes later.
                if ((this._UpToErpBancosByBancoEmpresaFk == null) && (this.BancoEmpresaFk.HasValue))
                {
                    this._UpToErpBancosByBancoEmpresaFk = new ErpBancos();
                    // The parent uses the same named connection, so it is read from the same
                    // database as this row.
                    this._UpToErpBancosByBancoEmpresaFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpBancosByBancoEmpresaFk", this._UpToErpBancosByBancoEmpresaFk);
                    // Selects the bank whose Id equals BancoEmpresaFk.
                    this._UpToErpBancosByBancoEmpresaFk.Query.Where(this._UpToErpBancosByBancoEmpresaFk.Query.Id == this.BancoEmpresaFk);
                    this._UpToErpBancosByBancoEmpresaFk.Query.Load();
                }
                return this._UpToErpBancosByBancoEmpresaFk;
            }

            set
            {
                // Drops the earlier registration first, so a replaced parent no longer takes part
                // in the pre-save step.
                this.RemovePreSave("UpToErpBancosByBancoEmpresaFk");

                if (value == null)
                {
                    // Assigning null clears both the key column and the cached parent, so the next
                    // get returns null and does not query.
                    this.BancoEmpresaFk = default(System.Nullable<int>);
                    this._UpToErpBancosByBancoEmpresaFk = null;
                }
                else
                {
                    // The key is copied now, and ApplyPreSaveKeys copies value.Id again before
                    // saving, so a later change to value.Id is still picked up.
                    this.BancoEmpresaFk = value.Id;
                    this._UpToErpBancosByBancoEmpresaFk = value;
                    this.SetPreSave("UpToErpBancosByBancoEmpresaFk", this._UpToErpBancosByBancoEmpresaFk);
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public ErpProveedorBanco UpToErpProveedorBancoByBancoProveedorFk
        {
            get
            {
                if ((this._UpToErpProveedorBancoByBancoProveedorFk == null) && (this.BancoProveedorFk.HasValue))
                {
                    this._UpToErpProveedorBancoByBancoProveedorFk = new ErpProveedorBanco();
                    this._UpToErpProveedorBancoByBancoProveedorFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpProveedorBancoByBancoProveedorFk", this._UpToErpProveedorBancoByBancoProveedorFk);
                    // Unlike the company bank, the supplier bank is matched on ProvBancoId, not on
                    // Id.
                    this._UpToErpProveedorBancoByBancoProveedorFk.Query.Where(this._UpToErpProveedorBancoByBancoProveedorFk.Query.ProvBancoId == this.BancoProveedorFk);
                    this._UpToErpProveedorBancoByBancoProveedorFk.Query.Load();
                }
                return this._UpToErpProveedorBancoByBancoProveedorFk;
            }

            set
            {
                this.RemovePreSave("UpToErpProveedorBancoByBancoProveedorFk");

                if (value == null)
                {
                    this.BancoProveedorFk = default(System.Nullable<int>);
                    this._UpToErpProveedorBancoByBancoProveedorFk = null;
                }
                else
                {
                    this.BancoProveedorFk = value.ProvBancoId;
                    this._UpToErpProveedorBancoByBancoProveedorFk = value;
                    this.SetPreSave("UpToErpProveedorBancoByBancoProveedorFk", this._UpToErpProveedorBancoByBancoProveedorFk);
                }
            }
        }

        /// <summary>
        /// No child collections are exposed for this entity, so an empty list is returned.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		/// <summary>
		/// Copies the keys from cached parents into BancoEmpresaFk and BancoProveedorFk before the
		/// row is written. A parent that was never loaded or assigned leaves its column as it is,
		/// and deleted rows are skipped.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
            if (!this.es.IsDeleted && this._UpToErpBancosByBancoEmpresaFk != null)
            {
                this.BancoEmpresaFk = this._UpToErpBancosByBancoEmpresaFk.Id;
            }
            if (!this.es.IsDeleted && this._UpToErpProveedorBancoByBancoProveedorFk != null)
            {
                this.BancoProveedorFk = this._UpToErpProveedorBancoByBancoProveedorFk.ProvBancoId;
            }
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Linq Methods

		public VencimientoRecibidas()
		{
		}

		public VencimientoRecibidas(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return VencimientoRecibidasMetadata.Meta(); }
		}

		/// <summary>
		/// Creates the query on first use and then keeps returning the same instance, the one the
		/// Query property returns.
		/// </summary>
		protected override esVencimientoRecibidasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new VencimientoRecibidasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#endregion

		#region Static Quick Access Methods
		
        [System.ComponentModel.Browsable(false)]
		public VencimientoRecibidasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new VencimientoRecibidasQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// The next access to Query or GetDynamicQuery builds a fresh, empty query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's query, initializes it for this entity, runs
		/// it, and returns the result of Load.
		/// </summary>
		public bool Load(VencimientoRecibidasQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		#endregion
	}
}
