/*
 * Represents one row of the saldos-pendientes table as an EntitySpaces entity, and lets a caller
 * reach the row's two parent records through navigation properties. Each parent is loaded lazily
 * by its foreign-key value over the same named connection and then cached. It is also registered
 * as a pre-save dependency, so ApplyPreSaveKeys copies the parent's Id back into the foreign-key
 * column before saving. One cached query field backs both Query and GetDynamicQuery. Filters added
 * through Query therefore also apply to LoadByPrimaryKey until QueryReset clears them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpExpedientesSaldosPendientes : esErpExpedientesSaldosPendientes
	{
		#region UpToErpExpedientesByIdExpFk - FK_erp_expedientes_saldos_pendientes_erp_expedientes
		
		/// <summary>
		/// Many-To-One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpExpedientes UpToErpExpedientesByIdExpFk
		{
			get
			{
				// The parent is queried once and then cached. When IdExpFk is null the getter
				// returns null and runs no query. The IdExpFk setter nulls this cache whenever the
				// key changes, so the next read reloads the parent.
				if(this._UpToErpExpedientesByIdExpFk == null
					&& IdExpFk != null					)
				{
					this._UpToErpExpedientesByIdExpFk = new ErpExpedientes();
					// Copying the connection name makes the parent load from the same database as
					// this row.
					this._UpToErpExpedientesByIdExpFk.es.Connection.Name = this.es.Connection.Name;
					// Auto-hookup Foreign Keys
					this.SetPreSave("UpToErpExpedientesByIdExpFk", this._UpToErpExpedientesByIdExpFk);
					this._UpToErpExpedientesByIdExpFk.Query.Where(this._UpToErpExpedientesByIdExpFk.Query.Id == this.IdExpFk);
					// The Load result is ignored. If no expediente has this Id, the getter returns
					// an empty but non-null object.
					this._UpToErpExpedientesByIdExpFk.Query.Load();
				}
				
				return this._UpToErpExpedientesByIdExpFk;
			}
			
			set
			{
				// The old pre-save registration is dropped first, so a replaced or cleared parent
				// no longer pushes its Id during save.
				this.RemovePreSave("UpToErpExpedientesByIdExpFk");
				
				if(value == null)
				{
					this.IdExpFk = null;
					this._UpToErpExpedientesByIdExpFk = null;
				}
				else
				{
					// The key must be set before the cache is assigned. The IdExpFk setter nulls
					// the cached parent when the key changes, so the reverse order would wipe out
					// the value just stored.
					this.IdExpFk = value.Id;
					this._UpToErpExpedientesByIdExpFk = value;
					this.SetPreSave("UpToErpExpedientesByIdExpFk", this._UpToErpExpedientesByIdExpFk);
				}
				
			}
		}
		#endregion
		
		#region UpToErpExpedientesRecursosByIdRecursoFk - FK_erp_expedientes_saldos_pendientes_erp_expedientes_recursos
		
		/// <summary>
		/// Many-To-One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpExpedientesRecursos UpToErpExpedientesRecursosByIdRecursoFk
		{
			get
			{
				// Same lazy, cached load as the expediente parent, keyed by IdRecursoFk. A null
				// key returns null without querying.
				if(this._UpToErpExpedientesRecursosByIdRecursoFk == null
					&& IdRecursoFk != null					)
				{
					this._UpToErpExpedientesRecursosByIdRecursoFk = new ErpExpedientesRecursos();
					this._UpToErpExpedientesRecursosByIdRecursoFk.es.Connection.Name = this.es.Connection.Name;
					// Auto-hookup Foreign Keys
					this.SetPreSave("UpToErpExpedientesRecursosByIdRecursoFk", this._UpToErpExpedientesRecursosByIdRecursoFk);
					this._UpToErpExpedientesRecursosByIdRecursoFk.Query.Where(this._UpToErpExpedientesRecursosByIdRecursoFk.Query.Id == this.IdRecursoFk);
					this._UpToErpExpedientesRecursosByIdRecursoFk.Query.Load();
				}
				
				return this._UpToErpExpedientesRecursosByIdRecursoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpExpedientesRecursosByIdRecursoFk");
				
				if(value == null)
				{
					this.IdRecursoFk = null;
					this._UpToErpExpedientesRecursosByIdRecursoFk = null;
				}
				else
				{
					// As with the expediente parent, the key is set before the cache because the
					// IdRecursoFk setter clears the cache on a change.
					this.IdRecursoFk = value.Id;
					this._UpToErpExpedientesRecursosByIdRecursoFk = value;
					this.SetPreSave("UpToErpExpedientesRecursosByIdRecursoFk", this._UpToErpExpedientesRecursosByIdRecursoFk);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// No child collections are exposed for hierarchical binding, so the list is empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			


			return props;
		}
		
		/// <summary>
		/// Called by ApplyPreSaveKeys
		/// </summary> 
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped. Otherwise the parent's current Id is copied into the key,
			// so an Id the parent receives while being saved reaches this row.
			if(!this.es.IsDeleted && this._UpToErpExpedientesByIdExpFk != null)
			{
				this.IdExpFk = this._UpToErpExpedientesByIdExpFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpExpedientesRecursosByIdRecursoFk != null)
			{
				this.IdRecursoFk = this._UpToErpExpedientesRecursosByIdRecursoFk.Id;
			}
		}

		/// <summary>
		/// Called by ApplyPostSaveKeys
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// Called by ApplyPostOneSaveKeys
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
	
		#region Data Properties

		#endregion
		
		
		
		#region Static Quick Access Methods
		#endregion
		
	    #region Constructors
		public ErpExpedientesSaldosPendientes() : base() {}
		
		public ErpExpedientesSaldosPendientes(DataRow row) : base(row) {}
		#endregion

		#region Dynamic Meta Data
		protected override IMetadata Meta
		{
			get
			{
				return ErpExpedientesSaldosPendientesMetadata.Meta();
			}
		}
		#endregion

		#region Private Methods, Variables, Properties
		/// <summary>
		/// Returns the same cached query as Query and creates and wires it only on first use.
		/// Filters left on it from earlier calls stay in effect for LoadByPrimaryKeyDynamic.
		/// </summary>
		protected override esErpExpedientesSaldosPendientesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpExpedientesSaldosPendientesQuery();
		    	this.InitQuery(this.query);
			}

			return this.query;
		}
		#endregion
		
		#region Dynamic Query
		
		/// <summary>
		/// Used to dynamically specify a filter/sort/select clause for an Collection load.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpExpedientesSaldosPendientesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpExpedientesSaldosPendientesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query or GetDynamicQuery builds a fresh query with no filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// The caller's query replaces the cached one. InitQuery routes its results into this
		/// entity, which keeps at most one row.
		/// </summary>
		public bool Load(ErpExpedientesSaldosPendientesQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		#endregion
		
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load, and cleared only by QueryReset.
		/// </summary>
		private ErpExpedientesSaldosPendientesQuery query;		
	}
}
