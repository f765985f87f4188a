/*
 * Defines the concrete entity for one row of the liquidaciones table. It adds a parent
 * ErpDependientes reference that loads on first read, keyed by IdDependiente. The parent is
 * registered as a pre-save item, so ApplyPreSaveKeys copies its key back into this row before
 * saving. The entity also keeps one cached query object, which InitQuery wires to this entity's
 * connection and load callback. Query and GetDynamicQuery return that same object until QueryReset
 * clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDependientesLiquidaciones : esErpDependientesLiquidaciones
	{
		#region UpToErpDependientesByIdDependiente
		[XmlIgnore]
		public ErpDependientes UpToErpDependientesByIdDependiente
		{
			get
			{
				// The parent loads only on first access and only when a foreign key value exists.
				// A null IdDependiente returns null without running a query. The result is cached,
				// and the IdDependiente setter clears that cache when the key changes, so the next
				// read reloads.
				if(this._UpToErpDependientesByIdDependiente == null && IdDependiente != null)
				{
					this._UpToErpDependientesByIdDependiente = new ErpDependientes();
					// Runs the parent lookup on the same named connection as this entity.
					this._UpToErpDependientesByIdDependiente.es.Connection.Name = this.es.Connection.Name;
					// Registering the parent as pre-save lets ApplyPreSaveKeys copy its
					// IdDependiente into this row before saving.
					this.SetPreSave("UpToErpDependientesByIdDependiente", this._UpToErpDependientesByIdDependiente);
					this._UpToErpDependientesByIdDependiente.Query.Where(this._UpToErpDependientesByIdDependiente.Query.IdDependiente == this.IdDependiente);
					this._UpToErpDependientesByIdDependiente.Query.Load();
				}

				return this._UpToErpDependientesByIdDependiente;
			}
			
			set
			{
				// Drops any earlier registration, so a replaced or cleared parent no longer
				// supplies the key.
				this.RemovePreSave("UpToErpDependientesByIdDependiente");

				if(value == null)
				{
					this.IdDependiente = null;
					this._UpToErpDependientesByIdDependiente = null;
				}
				else
				{
					// The key is copied before the field is assigned. Setting IdDependiente clears
					// the cached field when the value changes, so assigning the field afterwards
					// keeps the new parent.
					this.IdDependiente = value.IdDependiente;
					this._UpToErpDependientesByIdDependiente = value;
					this.SetPreSave("UpToErpDependientesByIdDependiente", this._UpToErpDependientesByIdDependiente);
				}
			}
		}
		#endregion

		/// <summary>
		/// No child collections are exposed, so the hierarchical property list is empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows skip the copy. Otherwise a parent set through the property overwrites
			// IdDependiente with the parent's current key.
			if(!this.es.IsDeleted && this._UpToErpDependientesByIdDependiente != null)
			{
				this.IdDependiente = this._UpToErpDependientesByIdDependiente.IdDependiente;
			}
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpDependientesLiquidaciones()
		{
		}

		public ErpDependientesLiquidaciones(DataRow row) : base(row)
		{
		}

		#region esTableStructure
		override protected IMetadata Meta
		{
			get
			{
				return ErpDependientesLiquidacionesMetadata.Meta();
			}	
		}	
		#endregion

		#region Query Logic
		private ErpDependientesLiquidacionesQuery query;

		override protected esErpDependientesLiquidacionesQuery GetDynamicQuery()
		{
			// Created on first use, then wired by InitQuery to this entity's connection and to
			// OnQueryLoaded.
			if (this.query == null)
			{
				this.query = new ErpDependientesLiquidacionesQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpDependientesLiquidacionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDependientesLiquidacionesQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// The next access to Query builds a fresh query without the conditions of the previous
		/// one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpDependientesLiquidacionesQuery query)
		{
			// The passed query replaces the cached one and is rewired, so its results fill this
			// entity. A result of more than one row makes OnQueryLoaded throw.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
