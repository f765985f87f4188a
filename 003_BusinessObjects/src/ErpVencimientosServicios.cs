/*
 * Extends the generated esErpVencimientosServicios base with fourteen UpTo properties. Each one
 * reads a nullable foreign-key column and lazily loads the matching parent entity over the same
 * named connection as this row. Getters and setters register the cached parent with SetPreSave
 * under the property's own name. Before a save, ApplyPreSaveKeys copies every cached parent's key
 * back into its column, unless the row is deleted. Queries go through one lazily created query
 * object that Query, GetDynamicQuery and Load share and that QueryReset discards.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVencimientosServicios : esErpVencimientosServicios
	{
		/// <summary>
		/// Adds no members of its own; it exposes the metadata's property names under this class,
		/// so callers can write ErpVencimientosServicios.ColumnNames.
		/// </summary>
		public class ColumnNames : ErpVencimientosServiciosMetadata.PropertyNames
		{
		}

		/// <summary>
		/// Backing field for the shared query object. Query or GetDynamicQuery creates it on first
		/// use, Load replaces it and QueryReset clears it.
		/// </summary>
		private ErpVencimientosServiciosQuery query;

		/// <summary>
		/// XmlIgnore keeps XmlSerializer from reading this property, whose getter would otherwise
		/// run a database query for each serialized row.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranCliente UpToErpAlbaranClienteByAlbaranFk {
			get {
				// Queries only once. A cached parent is returned as is, even if its query matched
				// no row, because the result of Load is not checked. A null AlbaranFk returns null
				// without querying.
				if(_UpToErpAlbaranClienteByAlbaranFk == null && AlbaranFk != null)				{
					_UpToErpAlbaranClienteByAlbaranFk = new ErpAlbaranCliente();
					// Copying the connection name makes the parent read from the same database
					// connection as this row.
					_UpToErpAlbaranClienteByAlbaranFk.es.Connection.Name = this.es.Connection.Name;
					// Registers the new parent with the base class under the property name, the
					// same name the setter removes and adds again.
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranFk", _UpToErpAlbaranClienteByAlbaranFk);
					// Matches the parent's AlbaranClienteId to this row's AlbaranFk. For an
					// AlbaranFk of 42, the query selects the ErpAlbaranCliente whose
					// AlbaranClienteId is 42.
					_UpToErpAlbaranClienteByAlbaranFk.Query.Where(_UpToErpAlbaranClienteByAlbaranFk.Query.AlbaranClienteId == this.AlbaranFk);
					_UpToErpAlbaranClienteByAlbaranFk.Query.Load();
				}

				return _UpToErpAlbaranClienteByAlbaranFk;
			}
			
			set {
				// Drops the earlier registration first, so an old parent does not stay registered
				// after the property is reassigned or cleared.
				this.RemovePreSave("UpToErpAlbaranClienteByAlbaranFk");

				if(value == null)
				{
					// Assigning null clears both the column and the cache, so a later read returns
					// null without a query.
					this.AlbaranFk = null;
					this._UpToErpAlbaranClienteByAlbaranFk = null;
				}
				else
				{
					// Takes the key from the new parent at once. ApplyPreSaveKeys reads it again
					// before saving, so a key the parent receives later still reaches AlbaranFk.
					this.AlbaranFk = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByAlbaranFk = value;
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranFk", this._UpToErpAlbaranClienteByAlbaranFk);
				}
				
			}
		}

		/// <summary>
		/// Same load-once pattern, keyed by LineaAlb against ErpAlbaranClienteLineas.AlbCliLineaId.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteLineas UpToErpAlbaranClienteLineasByLineaAlb {
			get {
				if(_UpToErpAlbaranClienteLineasByLineaAlb == null && LineaAlb != null)				{
					_UpToErpAlbaranClienteLineasByLineaAlb = new ErpAlbaranClienteLineas();
					_UpToErpAlbaranClienteLineasByLineaAlb.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAlbaranClienteLineasByLineaAlb", _UpToErpAlbaranClienteLineasByLineaAlb);
					_UpToErpAlbaranClienteLineasByLineaAlb.Query.Where(_UpToErpAlbaranClienteLineasByLineaAlb.Query.AlbCliLineaId == this.LineaAlb);
					_UpToErpAlbaranClienteLineasByLineaAlb.Query.Load();
				}

				return _UpToErpAlbaranClienteLineasByLineaAlb;
			}
			
			set {
				this.RemovePreSave("UpToErpAlbaranClienteLineasByLineaAlb");

				if(value == null)
				{
					this.LineaAlb = null;
					this._UpToErpAlbaranClienteLineasByLineaAlb = null;
				}
				else
				{
					this.LineaAlb = value.AlbCliLineaId;
					this._UpToErpAlbaranClienteLineasByLineaAlb = value;
					this.SetPreSave("UpToErpAlbaranClienteLineasByLineaAlb", this._UpToErpAlbaranClienteLineasByLineaAlb);
				}
				
			}
		}

		/// <summary>
		/// Resolves AgenteFk against ErpAux1.Id. For example, an AgenteFk of 7 loads the ErpAux1
		/// row with Id 7 on first read and caches it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAux1 UpToErpAux1ByAgenteFk {
			get {
				if(_UpToErpAux1ByAgenteFk == null && AgenteFk != null)				{
					_UpToErpAux1ByAgenteFk = new ErpAux1();
					_UpToErpAux1ByAgenteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAux1ByAgenteFk", _UpToErpAux1ByAgenteFk);
					_UpToErpAux1ByAgenteFk.Query.Where(_UpToErpAux1ByAgenteFk.Query.Id == this.AgenteFk);
					_UpToErpAux1ByAgenteFk.Query.Load();
				}

				return _UpToErpAux1ByAgenteFk;
			}
			
			set {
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
		/// Resolves EficaciaFk against ErpAux3.Id, with the same caching and SetPreSave
		/// registration.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAux3 UpToErpAux3ByEficaciaFk {
			get {
				if(_UpToErpAux3ByEficaciaFk == null && EficaciaFk != null)				{
					_UpToErpAux3ByEficaciaFk = new ErpAux3();
					_UpToErpAux3ByEficaciaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAux3ByEficaciaFk", _UpToErpAux3ByEficaciaFk);
					_UpToErpAux3ByEficaciaFk.Query.Where(_UpToErpAux3ByEficaciaFk.Query.Id == this.EficaciaFk);
					_UpToErpAux3ByEficaciaFk.Query.Load();
				}

				return _UpToErpAux3ByEficaciaFk;
			}
			
			set {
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
		/// Resolves ReparacionFk against ErpAux4.Id.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAux4 UpToErpAux4ByReparacionFk {
			get {
				if(_UpToErpAux4ByReparacionFk == null && ReparacionFk != null)				{
					_UpToErpAux4ByReparacionFk = new ErpAux4();
					_UpToErpAux4ByReparacionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAux4ByReparacionFk", _UpToErpAux4ByReparacionFk);
					_UpToErpAux4ByReparacionFk.Query.Where(_UpToErpAux4ByReparacionFk.Query.Id == this.ReparacionFk);
					_UpToErpAux4ByReparacionFk.Query.Load();
				}

				return _UpToErpAux4ByReparacionFk;
			}
			
			set {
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
		/// Resolves CltFk against ErpCliente.ClienteId.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpCliente UpToErpClienteByCltFk {
			get {
				if(_UpToErpClienteByCltFk == null && CltFk != null)				{
					_UpToErpClienteByCltFk = new ErpCliente();
					_UpToErpClienteByCltFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpClienteByCltFk", _UpToErpClienteByCltFk);
					_UpToErpClienteByCltFk.Query.Where(_UpToErpClienteByCltFk.Query.ClienteId == this.CltFk);
					_UpToErpClienteByCltFk.Query.Load();
				}

				return _UpToErpClienteByCltFk;
			}
			
			set {
				this.RemovePreSave("UpToErpClienteByCltFk");

				if(value == null)
				{
					this.CltFk = null;
					this._UpToErpClienteByCltFk = null;
				}
				else
				{
					this.CltFk = value.ClienteId;
					this._UpToErpClienteByCltFk = value;
					this.SetPreSave("UpToErpClienteByCltFk", this._UpToErpClienteByCltFk);
				}
				
			}
		}

		/// <summary>
		/// Resolves DelegaFk against ErpDelegaciones.Id.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDelegaciones UpToErpDelegacionesByDelegaFk {
			get {
				if(_UpToErpDelegacionesByDelegaFk == null && DelegaFk != null)				{
					_UpToErpDelegacionesByDelegaFk = new ErpDelegaciones();
					_UpToErpDelegacionesByDelegaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDelegacionesByDelegaFk", _UpToErpDelegacionesByDelegaFk);
					_UpToErpDelegacionesByDelegaFk.Query.Where(_UpToErpDelegacionesByDelegaFk.Query.Id == this.DelegaFk);
					_UpToErpDelegacionesByDelegaFk.Query.Load();
				}

				return _UpToErpDelegacionesByDelegaFk;
			}
			
			set {
				this.RemovePreSave("UpToErpDelegacionesByDelegaFk");

				if(value == null)
				{
					this.DelegaFk = null;
					this._UpToErpDelegacionesByDelegaFk = null;
				}
				else
				{
					this.DelegaFk = value.Id;
					this._UpToErpDelegacionesByDelegaFk = value;
					this.SetPreSave("UpToErpDelegacionesByDelegaFk", this._UpToErpDelegacionesByDelegaFk);
				}
				
			}
		}

		/// <summary>
		/// Resolves DependienteFk against ErpDependientes.IdDependiente; the setter also copies
		/// IdDependiente back into DependienteFk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientes UpToErpDependientesByDependienteFk {
			get {
				if(_UpToErpDependientesByDependienteFk == null && DependienteFk != null)				{
					_UpToErpDependientesByDependienteFk = new ErpDependientes();
					_UpToErpDependientesByDependienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesByDependienteFk", _UpToErpDependientesByDependienteFk);
					_UpToErpDependientesByDependienteFk.Query.Where(_UpToErpDependientesByDependienteFk.Query.IdDependiente == this.DependienteFk);
					_UpToErpDependientesByDependienteFk.Query.Load();
				}

				return _UpToErpDependientesByDependienteFk;
			}
			
			set {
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
		/// Resolves ObraFk against ErpObras.ObraId.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObras UpToErpObrasByObraFk {
			get {
				if(_UpToErpObrasByObraFk == null && ObraFk != null)				{
					_UpToErpObrasByObraFk = new ErpObras();
					_UpToErpObrasByObraFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByObraFk", _UpToErpObrasByObraFk);
					_UpToErpObrasByObraFk.Query.Where(_UpToErpObrasByObraFk.Query.ObraId == this.ObraFk);
					_UpToErpObrasByObraFk.Query.Load();
				}

				return _UpToErpObrasByObraFk;
			}
			
			set {
				this.RemovePreSave("UpToErpObrasByObraFk");

				if(value == null)
				{
					this.ObraFk = null;
					this._UpToErpObrasByObraFk = null;
				}
				else
				{
					this.ObraFk = value.ObraId;
					this._UpToErpObrasByObraFk = value;
					this.SetPreSave("UpToErpObrasByObraFk", this._UpToErpObrasByObraFk);
				}
				
			}
		}

		/// <summary>
		/// Resolves FaseFk against ErpObrasFase.ObraFaseId, independently of ObraFk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrasFase UpToErpObrasFaseByFaseFk {
			get {
				if(_UpToErpObrasFaseByFaseFk == null && FaseFk != null)				{
					_UpToErpObrasFaseByFaseFk = new ErpObrasFase();
					_UpToErpObrasFaseByFaseFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasFaseByFaseFk", _UpToErpObrasFaseByFaseFk);
					_UpToErpObrasFaseByFaseFk.Query.Where(_UpToErpObrasFaseByFaseFk.Query.ObraFaseId == this.FaseFk);
					_UpToErpObrasFaseByFaseFk.Query.Load();
				}

				return _UpToErpObrasFaseByFaseFk;
			}
			
			set {
				this.RemovePreSave("UpToErpObrasFaseByFaseFk");

				if(value == null)
				{
					this.FaseFk = null;
					this._UpToErpObrasFaseByFaseFk = null;
				}
				else
				{
					this.FaseFk = value.ObraFaseId;
					this._UpToErpObrasFaseByFaseFk = value;
					this.SetPreSave("UpToErpObrasFaseByFaseFk", this._UpToErpObrasFaseByFaseFk);
				}
				
			}
		}

		/// <summary>
		/// Resolves PreFk against ErpPresupuesto.PresupuestoId.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPresupuesto UpToErpPresupuestoByPreFk {
			get {
				if(_UpToErpPresupuestoByPreFk == null && PreFk != null)				{
					_UpToErpPresupuestoByPreFk = new ErpPresupuesto();
					_UpToErpPresupuestoByPreFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestoByPreFk", _UpToErpPresupuestoByPreFk);
					_UpToErpPresupuestoByPreFk.Query.Where(_UpToErpPresupuestoByPreFk.Query.PresupuestoId == this.PreFk);
					_UpToErpPresupuestoByPreFk.Query.Load();
				}

				return _UpToErpPresupuestoByPreFk;
			}
			
			set {
				this.RemovePreSave("UpToErpPresupuestoByPreFk");

				if(value == null)
				{
					this.PreFk = null;
					this._UpToErpPresupuestoByPreFk = null;
				}
				else
				{
					this.PreFk = value.PresupuestoId;
					this._UpToErpPresupuestoByPreFk = value;
					this.SetPreSave("UpToErpPresupuestoByPreFk", this._UpToErpPresupuestoByPreFk);
				}
				
			}
		}

		/// <summary>
		/// Resolves LineaPreFk against ErpPresupuestoLineas.PresLineaId.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPresupuestoLineas UpToErpPresupuestoLineasByLineaPreFk {
			get {
				if(_UpToErpPresupuestoLineasByLineaPreFk == null && LineaPreFk != null)				{
					_UpToErpPresupuestoLineasByLineaPreFk = new ErpPresupuestoLineas();
					_UpToErpPresupuestoLineasByLineaPreFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestoLineasByLineaPreFk", _UpToErpPresupuestoLineasByLineaPreFk);
					_UpToErpPresupuestoLineasByLineaPreFk.Query.Where(_UpToErpPresupuestoLineasByLineaPreFk.Query.PresLineaId == this.LineaPreFk);
					_UpToErpPresupuestoLineasByLineaPreFk.Query.Load();
				}

				return _UpToErpPresupuestoLineasByLineaPreFk;
			}
			
			set {
				this.RemovePreSave("UpToErpPresupuestoLineasByLineaPreFk");

				if(value == null)
				{
					this.LineaPreFk = null;
					this._UpToErpPresupuestoLineasByLineaPreFk = null;
				}
				else
				{
					this.LineaPreFk = value.PresLineaId;
					this._UpToErpPresupuestoLineasByLineaPreFk = value;
					this.SetPreSave("UpToErpPresupuestoLineasByLineaPreFk", this._UpToErpPresupuestoLineasByLineaPreFk);
				}
				
			}
		}

		/// <summary>
		/// This is the first of two ErpServicios parents and follows ServicioCltFk. It has its own
		/// cache field and SetPreSave name, so it never shares an instance with
		/// UpToErpServiciosByContratoNuevoFk, even when both columns hold the same id.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpServicios UpToErpServiciosByServicioCltFk {
			get {
				if(_UpToErpServiciosByServicioCltFk == null && ServicioCltFk != null)				{
					_UpToErpServiciosByServicioCltFk = new ErpServicios();
					_UpToErpServiciosByServicioCltFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpServiciosByServicioCltFk", _UpToErpServiciosByServicioCltFk);
					_UpToErpServiciosByServicioCltFk.Query.Where(_UpToErpServiciosByServicioCltFk.Query.Id == this.ServicioCltFk);
					_UpToErpServiciosByServicioCltFk.Query.Load();
				}

				return _UpToErpServiciosByServicioCltFk;
			}
			
			set {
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

		/// <summary>
		/// This is the second ErpServicios parent and follows ContratoNuevoFk. Setting it leaves
		/// ServicioCltFk and its cached parent untouched.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpServicios UpToErpServiciosByContratoNuevoFk {
			get {
				if(_UpToErpServiciosByContratoNuevoFk == null && ContratoNuevoFk != null)				{
					_UpToErpServiciosByContratoNuevoFk = new ErpServicios();
					_UpToErpServiciosByContratoNuevoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpServiciosByContratoNuevoFk", _UpToErpServiciosByContratoNuevoFk);
					_UpToErpServiciosByContratoNuevoFk.Query.Where(_UpToErpServiciosByContratoNuevoFk.Query.Id == this.ContratoNuevoFk);
					_UpToErpServiciosByContratoNuevoFk.Query.Load();
				}

				return _UpToErpServiciosByContratoNuevoFk;
			}
			
			set {
				this.RemovePreSave("UpToErpServiciosByContratoNuevoFk");

				if(value == null)
				{
					this.ContratoNuevoFk = null;
					this._UpToErpServiciosByContratoNuevoFk = null;
				}
				else
				{
					this.ContratoNuevoFk = value.Id;
					this._UpToErpServiciosByContratoNuevoFk = value;
					this.SetPreSave("UpToErpServiciosByContratoNuevoFk", this._UpToErpServiciosByContratoNuevoFk);
				}
				
			}
		}

		#region ?????? Propiedades Extendidas
		/// <summary>
		/// Returns a new empty list on every call, so this entity offers no hierarchical
		/// properties.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor>  GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}
		#endregion
		
		#region Foreign Keys
		
		
		
		/// <summary>
		/// Runs before a save. For each parent that was loaded through a getter or assigned through
		/// a setter, it copies that parent's current key into the matching column. A parent that
		/// was never touched leaves its column as it was. Example: a parent assigned while its Id
		/// was null and later given Id 15 sets the column to 15 here.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{					
			// Each check tests IsDeleted first, so a row marked deleted keeps its foreign-key
			// values exactly as they stand.
			if (!this.es.IsDeleted && this._UpToErpAlbaranClienteByAlbaranFk != null)
			{
				this.AlbaranFk = this._UpToErpAlbaranClienteByAlbaranFk.AlbaranClienteId;
			}
			if (!this.es.IsDeleted && this._UpToErpAlbaranClienteLineasByLineaAlb != null)
			{
				this.LineaAlb = this._UpToErpAlbaranClienteLineasByLineaAlb.AlbCliLineaId;
			}
			if (!this.es.IsDeleted && this._UpToErpAux1ByAgenteFk != null)
			{
				this.AgenteFk = this._UpToErpAux1ByAgenteFk.Id;
			}
			if (!this.es.IsDeleted && this._UpToErpAux3ByEficaciaFk != null)
			{
				this.EficaciaFk = this._UpToErpAux3ByEficaciaFk.Id;
			}
			if (!this.es.IsDeleted && this._UpToErpAux4ByReparacionFk != null)
			{
				this.ReparacionFk = this._UpToErpAux4ByReparacionFk.Id;
			}
			if (!this.es.IsDeleted && this._UpToErpClienteByCltFk != null)
			{
				this.CltFk = this._UpToErpClienteByCltFk.ClienteId;
			}
			if (!this.es.IsDeleted && this._UpToErpDelegacionesByDelegaFk != null)
			{
				this.DelegaFk = this._UpToErpDelegacionesByDelegaFk.Id;
			}
			if (!this.es.IsDeleted && this._UpToErpDependientesByDependienteFk != null)
			{
				this.DependienteFk = this._UpToErpDependientesByDependienteFk.IdDependiente;
			}
			if (!this.es.IsDeleted && this._UpToErpObrasByObraFk != null)
			{
				this.ObraFk = this._UpToErpObrasByObraFk.ObraId;
			}
			if (!this.es.IsDeleted && this._UpToErpObrasFaseByFaseFk != null)
			{
				this.FaseFk = this._UpToErpObrasFaseByFaseFk.ObraFaseId;
			}
			if (!this.es.IsDeleted && this._UpToErpPresupuestoByPreFk != null)
			{
				this.PreFk = this._UpToErpPresupuestoByPreFk.PresupuestoId;
			}
			if (!this.es.IsDeleted && this._UpToErpPresupuestoLineasByLineaPreFk != null)
			{
				this.LineaPreFk = this._UpToErpPresupuestoLineasByLineaPreFk.PresLineaId;
			}
			if (!this.es.IsDeleted && this._UpToErpServiciosByServicioCltFk != null)
			{
				this.ServicioCltFk = this._UpToErpServiciosByServicioCltFk.Id;
			}
			if (!this.es.IsDeleted && this._UpToErpServiciosByContratoNuevoFk != null)
			{
				this.ContratoNuevoFk = this._UpToErpServiciosByContratoNuevoFk.Id;
			}
		}

		protected override void ApplyPostSaveKeys()
		{					
		}

		protected override void ApplyPostOneSaveKeys()
		{
			
		}
	
		#endregion

		public ErpVencimientosServicios() : base () {}
		public ErpVencimientosServicios(DataRow row) : base(row) {}
		
		#region "out Properties"
		/// <summary>
		/// Supplies the table and column metadata through ErpVencimientosServiciosMetadata.Meta().
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpVencimientosServiciosMetadata.Meta(); }
		}
		#endregion
		
		#region "Query Logic"
		/// <summary>
		/// Returns the same shared query object as the Query property, creating and initialising it
		/// on the first call.
		/// </summary>
		protected override esErpVencimientosServiciosQuery GetDynamicQuery()
		{
			if (this.query == null) 
			{
				this.query = new ErpVencimientosServiciosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Browsable(false) hides this property from property grids. Each access returns the same
		/// instance until QueryReset or Load replaces it, so conditions added through separate
		/// accesses apply to one query.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpVencimientosServiciosQuery Query
		{
			get 
			{
				if (this.query == null) 
				{
					this.query = new ErpVencimientosServiciosQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the shared query, so the next access to Query starts from a freshly created and
		/// initialised one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
	
		/// <summary>
		/// Replaces the shared query with the caller's object, initialises it for this entity and
		/// loads through it. Afterwards, Query returns the caller's object, and the method returns
		/// the result of that Load.
		/// </summary>
		public bool Load(ErpVencimientosServiciosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return this.Query.Load();
		}
		#endregion		
	}
}
