/*
 * Adds to each ErpPrevisionServicios entity navigation to six referenced records, plus the query
 * plumbing that EntitySpaces needs. Each UpTo property loads its referenced entity on first read,
 * matching the foreign-key column on this entity's connection. It caches the result in a backing
 * field and registers it with SetPreSave. Assigning an object to an UpTo property copies its key
 * into the column. ApplyPreSaveKeys copies the keys of all cached referenced objects back into
 * their columns. A single cached query object is shared by Query, GetDynamicQuery, QueryReset and
 * Load.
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
	public partial class ErpPrevisionServicios : esErpPrevisionServicios
	{
		/// <summary>
		/// Cached query object. Query or GetDynamicQuery create it on first use, QueryReset clears
		/// it and Load replaces it, so conditions added through Query stay on it until a reset.
		/// </summary>
		private ErpPrevisionServiciosQuery query;
		#region Foreign Key Properties
		
		/// <summary>
		/// Represents the fields of the following Foreign Key relationship<br/>
		/// ErpPrevisionServicios.albaran_fk = ErpAlbaranCliente.albarancliente_id
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranCliente UpToErpAlbaranClienteByAlbaranFk
		{
			// Queries only on the first read, and only when AlbaranFk holds a value; later reads
			// return the cached object without another query. The new entity takes this entity's
			// connection name so it reads from the same database, and it is registered with
			// SetPreSave before it loads. The new instance is returned whether or not a row
			// matched. With a null AlbaranFk and nothing cached, the result is null.
			get
			{
				if(this._UpToErpAlbaranClienteByAlbaranFk == null && AlbaranFk != null)
				{
					this._UpToErpAlbaranClienteByAlbaranFk = new ErpAlbaranCliente();
					this._UpToErpAlbaranClienteByAlbaranFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranFk", this._UpToErpAlbaranClienteByAlbaranFk);
					this._UpToErpAlbaranClienteByAlbaranFk.Query.Where(this._UpToErpAlbaranClienteByAlbaranFk.Query.AlbaranClienteId == this.AlbaranFk);
					this._UpToErpAlbaranClienteByAlbaranFk.Query.Load();
				}
	
				return this._UpToErpAlbaranClienteByAlbaranFk;
			}
			
			// Removes the earlier pre-save registration first, so a replaced object is no longer
			// tied to this row. Null clears both the key column and the cache. Otherwise the
			// column takes the object's AlbaranClienteId (assigning one with id 15 sets AlbaranFk
			// to 15) and the object is registered again.
			set
			{
				this.RemovePreSave("UpToErpAlbaranClienteByAlbaranFk");
	
				if(value == null)
				{
					this.AlbaranFk = null;
					this._UpToErpAlbaranClienteByAlbaranFk = null;
				}
				else
				{
					this.AlbaranFk = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByAlbaranFk = value;
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranFk", this._UpToErpAlbaranClienteByAlbaranFk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the fields of the following Foreign Key relationship<br/>
		/// ErpPrevisionServicios.agente_fk = ErpAux1.Id
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAux1 UpToErpAux1ByAgenteFk
		{
			// Same lazy load as UpToErpAlbaranClienteByAlbaranFk, keyed on AgenteFk against the Id
			// column of ErpAux1.
			get
			{
				if(this._UpToErpAux1ByAgenteFk == null && AgenteFk != null)
				{
					this._UpToErpAux1ByAgenteFk = new ErpAux1();
					this._UpToErpAux1ByAgenteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAux1ByAgenteFk", this._UpToErpAux1ByAgenteFk);
					this._UpToErpAux1ByAgenteFk.Query.Where(this._UpToErpAux1ByAgenteFk.Query.Id == this.AgenteFk);
					this._UpToErpAux1ByAgenteFk.Query.Load();
				}
	
				return this._UpToErpAux1ByAgenteFk;
			}
			
			// Assigning an object with Id 5 sets AgenteFk to 5 and registers it for pre-save; null
			// clears AgenteFk and the cache.
			set
			{
				this.RemovePreSave("UpToErpAux1ByAgenteFk");
	
				if(value == null)
				{
					this.AgenteFk = null;
					this._UpToErpAux1ByAgenteFk = null;
				}
				else
				{
					this.AgenteFk = value.Id;
					this._UpToErpAux1ByAgenteFk = value;
					this.SetPreSave("UpToErpAux1ByAgenteFk", this._UpToErpAux1ByAgenteFk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the fields of the following Foreign Key relationship<br/>
		/// ErpPrevisionServicios.eficacia_fk = ErpAux3.Id
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAux3 UpToErpAux3ByEficaciaFk
		{
			// Lazy load keyed on EficaciaFk against ErpAux3.Id, cached after the first read that
			// finds a non-null key.
			get
			{
				if(this._UpToErpAux3ByEficaciaFk == null && EficaciaFk != null)
				{
					this._UpToErpAux3ByEficaciaFk = new ErpAux3();
					this._UpToErpAux3ByEficaciaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAux3ByEficaciaFk", this._UpToErpAux3ByEficaciaFk);
					this._UpToErpAux3ByEficaciaFk.Query.Where(this._UpToErpAux3ByEficaciaFk.Query.Id == this.EficaciaFk);
					this._UpToErpAux3ByEficaciaFk.Query.Load();
				}
	
				return this._UpToErpAux3ByEficaciaFk;
			}
			
			// Keeps EficaciaFk and the cached object in step; the old pre-save entry is removed
			// before either branch runs.
			set
			{
				this.RemovePreSave("UpToErpAux3ByEficaciaFk");
	
				if(value == null)
				{
					this.EficaciaFk = null;
					this._UpToErpAux3ByEficaciaFk = null;
				}
				else
				{
					this.EficaciaFk = value.Id;
					this._UpToErpAux3ByEficaciaFk = value;
					this.SetPreSave("UpToErpAux3ByEficaciaFk", this._UpToErpAux3ByEficaciaFk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the fields of the following Foreign Key relationship<br/>
		/// ErpPrevisionServicios.reparacion_fk = ErpAux4.Id
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAux4 UpToErpAux4ByReparacionFk
		{
			// Lazy load keyed on ReparacionFk against ErpAux4.Id, run on this entity's connection.
			get
			{
				if(this._UpToErpAux4ByReparacionFk == null && ReparacionFk != null)
				{
					this._UpToErpAux4ByReparacionFk = new ErpAux4();
					this._UpToErpAux4ByReparacionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAux4ByReparacionFk", this._UpToErpAux4ByReparacionFk);
					this._UpToErpAux4ByReparacionFk.Query.Where(this._UpToErpAux4ByReparacionFk.Query.Id == this.ReparacionFk);
					this._UpToErpAux4ByReparacionFk.Query.Load();
				}
	
				return this._UpToErpAux4ByReparacionFk;
			}
			
			// Null clears ReparacionFk; any other value copies its Id and is registered for
			// pre-save again.
			set
			{
				this.RemovePreSave("UpToErpAux4ByReparacionFk");
	
				if(value == null)
				{
					this.ReparacionFk = null;
					this._UpToErpAux4ByReparacionFk = null;
				}
				else
				{
					this.ReparacionFk = value.Id;
					this._UpToErpAux4ByReparacionFk = value;
					this.SetPreSave("UpToErpAux4ByReparacionFk", this._UpToErpAux4ByReparacionFk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the fields of the following Foreign Key relationship<br/>
		/// ErpPrevisionServicios.dependiente_fk = ErpDependientes.Id_Dependiente
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientes UpToErpDependientesByDependienteFk
		{
			// Matches DependienteFk against IdDependiente, not an Id column, on the
			// ErpDependientes query.
			get
			{
				if(this._UpToErpDependientesByDependienteFk == null && DependienteFk != null)
				{
					this._UpToErpDependientesByDependienteFk = new ErpDependientes();
					this._UpToErpDependientesByDependienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesByDependienteFk", this._UpToErpDependientesByDependienteFk);
					this._UpToErpDependientesByDependienteFk.Query.Where(this._UpToErpDependientesByDependienteFk.Query.IdDependiente == this.DependienteFk);
					this._UpToErpDependientesByDependienteFk.Query.Load();
				}
	
				return this._UpToErpDependientesByDependienteFk;
			}
			
			// Copies IdDependiente into DependienteFk, so an object with IdDependiente 8 gives
			// DependienteFk 8.
			set
			{
				this.RemovePreSave("UpToErpDependientesByDependienteFk");
	
				if(value == null)
				{
					this.DependienteFk = null;
					this._UpToErpDependientesByDependienteFk = null;
				}
				else
				{
					this.DependienteFk = value.IdDependiente;
					this._UpToErpDependientesByDependienteFk = value;
					this.SetPreSave("UpToErpDependientesByDependienteFk", this._UpToErpDependientesByDependienteFk);
				}
				
			}
		}
		
		/// <summary>
		/// Represents the fields of the following Foreign Key relationship<br/>
		/// ErpPrevisionServicios.servicioClt_fk = ErpServicios.Id
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpServicios UpToErpServiciosByServicioCltFk
		{
			// Lazy load matched on ServicioCltFk against ErpServicios.Id.
			get
			{
				if(this._UpToErpServiciosByServicioCltFk == null && ServicioCltFk != null)
				{
					this._UpToErpServiciosByServicioCltFk = new ErpServicios();
					this._UpToErpServiciosByServicioCltFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpServiciosByServicioCltFk", this._UpToErpServiciosByServicioCltFk);
					this._UpToErpServiciosByServicioCltFk.Query.Where(this._UpToErpServiciosByServicioCltFk.Query.Id == this.ServicioCltFk);
					this._UpToErpServiciosByServicioCltFk.Query.Load();
				}
	
				return this._UpToErpServiciosByServicioCltFk;
			}
			
			// Null clears ServicioCltFk and the cache; otherwise the object's Id becomes the key
			// and the object is registered for pre-save.
			set
			{
				this.RemovePreSave("UpToErpServiciosByServicioCltFk");
	
				if(value == null)
				{
					this.ServicioCltFk = null;
					this._UpToErpServiciosByServicioCltFk = null;
				}
				else
				{
					this.ServicioCltFk = value.Id;
					this._UpToErpServiciosByServicioCltFk = value;
					this.SetPreSave("UpToErpServiciosByServicioCltFk", this._UpToErpServiciosByServicioCltFk);
				}
				
			}
		}
		
		#endregion
		
		/// <summary>
		/// Returns a new empty list, so no hierarchical properties are exposed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// Copies each cached referenced object's key into its column, so a key the object received
		/// after it was assigned still reaches this row. For example, a new ErpServicios that later
		/// got Id 42 makes ServicioCltFk 42. Deleted rows are skipped, and references never read or
		/// assigned leave their column unchanged.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteByAlbaranFk != null)
			{
				this.AlbaranFk = this._UpToErpAlbaranClienteByAlbaranFk.AlbaranClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpAux1ByAgenteFk != null)
			{
				this.AgenteFk = this._UpToErpAux1ByAgenteFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpAux3ByEficaciaFk != null)
			{
				this.EficaciaFk = this._UpToErpAux3ByEficaciaFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpAux4ByReparacionFk != null)
			{
				this.ReparacionFk = this._UpToErpAux4ByReparacionFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpDependientesByDependienteFk != null)
			{
				this.DependienteFk = this._UpToErpDependientesByDependienteFk.IdDependiente;
			}
			if(!this.es.IsDeleted && this._UpToErpServiciosByServicioCltFk != null)
			{
				this.ServicioCltFk = this._UpToErpServiciosByServicioCltFk.Id;
			}
		}

		/// <summary>
		/// Empty, so no keys are set after a save.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpPrevisionServicios()
		{
			
		}

		/// <summary>
		/// Wraps an existing DataRow; the collection creates its loaded entities through this
		/// overload.
		/// </summary>
		public ErpPrevisionServicios(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Metadata comes from ErpPrevisionServiciosMetadata.Meta() on each access.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpPrevisionServiciosMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Builds and initialises the shared query on demand; it is the same instance that Query
		/// returns.
		/// </summary>
		protected override esErpPrevisionServiciosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPrevisionServiciosQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		#region Query Logic
		
		[System.ComponentModel.Browsable(false)]
		public ErpPrevisionServiciosQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpPrevisionServiciosQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		
		/// <summary>
		/// Discards the cached query, so the next read of Query builds a fresh, initialised one.
		/// </summary>
		public void QueryReset()
		{this.query = null;}
		
		
		/// <summary>
		/// Replaces the cached query with the caller's and initialises it for this entity. It then
		/// loads through Query, which now returns that same instance, and returns the result of
		/// that load.
		/// </summary>
		public bool Load(ErpPrevisionServiciosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		
		
	}

}
