/*
 * Adds relationship navigation and save-order key handling to the ERP_ACUENTAS_PRESUPUESTO entity.
 * Four parent references (ErpAlbaranCliente, ErpAlbaranClienteLineas, ErpFacturasEmitidas,
 * ErpPresupuesto) are loaded lazily from their foreign-key columns and registered as pre-save
 * objects. This lets ApplyPreSaveKeys copy their primary keys into this row before it is written.
 * The one child collection of ErpAlbaranClienteLineas is registered as a post-save object, and
 * ApplyPostSaveKeys stamps this row's AcuentaId into newly added lines once that key exists. Each
 * lazily built object reuses this entity's connection name, and a single cached query object backs
 * Query, GetDynamicQuery and Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'ERP_ACUENTAS_PRESUPUESTO' table
	/// </summary>

	[Serializable]
	public class ErpAcuentasPresupuesto : esErpAcuentasPresupuesto
	{
		/// <summary>
		/// Cached child collection; null until the getter first runs, or again after the setter
		/// clears it.
		/// </summary>
		private ErpAlbaranClienteLineasCollection _ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId;
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load; QueryReset drops it so the next access builds
		/// a fresh one.
		/// </summary>
		private ErpAcuentasPresupuestoQuery query;

        [System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteLineasCollection ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId
		{
			get
			{
				// Built once and then cached. If AcuentaId is null on first access, as on an
				// unsaved row, the collection stays empty and later gets return that same object
				// without querying.
				if(_ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId == null)
				{
					_ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId = new ErpAlbaranClienteLineasCollection();
					// Sharing the connection name makes the child lines load and save through the
					// same connection as this entity.
					_ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId.es.Connection.Name = this.es.Connection.Name;
					// As a post-save object the collection is saved after this row, by which time
					// AcuentaId is known.
					this.SetPostSave("ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId", _ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId);
	
					if(this.AcuentaId != null)
					{
						// Loads only the lines whose AlbclilineaAcuentaId equals this row's key;
						// for example, AcuentaId 7 loads the lines pointing at 7.
						_ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId.Query.Where(_ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId.Query.AlbclilineaAcuentaId == this.AcuentaId);
						_ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId.fks.Add("Albclilinea_acuenta_id", this.AcuentaId);
					}
				}
			
				return _ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId;
			}
			
			set
			{
				// Only null is accepted. Assigning null discards the cached collection and its
				// post-save registration, so the next get reloads from the database; any other
				// value throws.
				if(value != null) throw new Exception("'value' Must be null");
								
				if(_ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId != null) 
				{ 
					this.RemovePostSave("ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId");
					_ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId = null;
				}
			} 			
		}

        [System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranCliente UpToErpAlbaranClienteByAcuentaAlbaranFk
		{
			get
			{
				// Returns null without querying when AcuentaAlbaranFk is null. Otherwise it loads
				// the ErpAlbaranCliente whose AlbaranClienteId matches, once, and caches it.
				if(_UpToErpAlbaranClienteByAcuentaAlbaranFk == null && AcuentaAlbaranFk != null)
				{
					_UpToErpAlbaranClienteByAcuentaAlbaranFk = new ErpAlbaranCliente();
					_UpToErpAlbaranClienteByAcuentaAlbaranFk.es.Connection.Name = this.es.Connection.Name;
					// As a pre-save object the parent is saved before this row, so
					// ApplyPreSaveKeys can read its key.
					this.SetPreSave("UpToErpAlbaranClienteByAcuentaAlbaranFk", _UpToErpAlbaranClienteByAcuentaAlbaranFk);
					
					if(AcuentaAlbaranFk != null)
					{
						_UpToErpAlbaranClienteByAcuentaAlbaranFk.Query.Where(_UpToErpAlbaranClienteByAcuentaAlbaranFk.Query.AlbaranClienteId == this.AcuentaAlbaranFk);
						_UpToErpAlbaranClienteByAcuentaAlbaranFk.Query.Load();
					}
				}
				
				return _UpToErpAlbaranClienteByAcuentaAlbaranFk;
			}
			
			set
			{
				// The old registration is dropped first, so a replaced parent is no longer saved
				// along with this row.
				this.RemovePreSave("UpToErpAlbaranClienteByAcuentaAlbaranFk");
				

				if(value == null)
				{
					this.AcuentaAlbaranFk = null;
					this._UpToErpAlbaranClienteByAcuentaAlbaranFk = null;
				}
				else
				{
					// The foreign key is copied right away. If the parent is still unsaved,
					// ApplyPreSaveKeys copies its key again after the parent has been inserted.
					this.AcuentaAlbaranFk = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByAcuentaAlbaranFk = value;
					this.SetPreSave("UpToErpAlbaranClienteByAcuentaAlbaranFk", _UpToErpAlbaranClienteByAcuentaAlbaranFk);
				}
				
			}
		}

        [System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteLineas UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig
		{
			get
			{
				// Same lazy pattern as the ErpAlbaranCliente reference, matching
				// AcuentaLineaAlbAsig against AlbCliLineaId.
				if(_UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig == null && AcuentaLineaAlbAsig != null)
				{
					_UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig = new ErpAlbaranClienteLineas();
					_UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig", _UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig);
					
					if(AcuentaLineaAlbAsig != null)
					{
						_UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig.Query.Where(_UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig.Query.AlbCliLineaId == this.AcuentaLineaAlbAsig);
						_UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig.Query.Load();
					}
				}
				
				return _UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig;
			}
			
			set
			{
				this.RemovePreSave("UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig");
				

				// Assigning null clears both the cached line and the AcuentaLineaAlbAsig column.
				if(value == null)
				{
					this.AcuentaLineaAlbAsig = null;
					this._UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig = null;
				}
				else
				{
					this.AcuentaLineaAlbAsig = value.AlbCliLineaId;
					this._UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig = value;
					this.SetPreSave("UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig", _UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig);
				}
				
			}
		}

        [System.Xml.Serialization.XmlIgnore]
		public ErpFacturasEmitidas UpToErpFacturasEmitidasByAcuentaFacturaFk
		{
			get
			{
				// Same lazy pattern, matching AcuentaFacturaFk against IdFactura.
				if(_UpToErpFacturasEmitidasByAcuentaFacturaFk == null && AcuentaFacturaFk != null)
				{
					_UpToErpFacturasEmitidasByAcuentaFacturaFk = new ErpFacturasEmitidas();
					_UpToErpFacturasEmitidasByAcuentaFacturaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpFacturasEmitidasByAcuentaFacturaFk", _UpToErpFacturasEmitidasByAcuentaFacturaFk);
					
					if(AcuentaFacturaFk != null)
					{
						_UpToErpFacturasEmitidasByAcuentaFacturaFk.Query.Where(_UpToErpFacturasEmitidasByAcuentaFacturaFk.Query.IdFactura == this.AcuentaFacturaFk);
						_UpToErpFacturasEmitidasByAcuentaFacturaFk.Query.Load();
					}
				}
				
				return _UpToErpFacturasEmitidasByAcuentaFacturaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpFacturasEmitidasByAcuentaFacturaFk");
				

				// Assigning null clears both the cached invoice and the AcuentaFacturaFk column.
				if(value == null)
				{
					this.AcuentaFacturaFk = null;
					this._UpToErpFacturasEmitidasByAcuentaFacturaFk = null;
				}
				else
				{
					this.AcuentaFacturaFk = value.IdFactura;
					this._UpToErpFacturasEmitidasByAcuentaFacturaFk = value;
					this.SetPreSave("UpToErpFacturasEmitidasByAcuentaFacturaFk", _UpToErpFacturasEmitidasByAcuentaFacturaFk);
				}
				
			}
		}

        [System.Xml.Serialization.XmlIgnore]
		public ErpPresupuesto UpToErpPresupuestoByAcuentaPresupuestoFk
		{
			get
			{
				// Same lazy pattern, matching AcuentaPresupuestoFk against PresupuestoId.
				if(_UpToErpPresupuestoByAcuentaPresupuestoFk == null && AcuentaPresupuestoFk != null)
				{
					_UpToErpPresupuestoByAcuentaPresupuestoFk = new ErpPresupuesto();
					_UpToErpPresupuestoByAcuentaPresupuestoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestoByAcuentaPresupuestoFk", _UpToErpPresupuestoByAcuentaPresupuestoFk);
					
					if(AcuentaPresupuestoFk != null)
					{
						_UpToErpPresupuestoByAcuentaPresupuestoFk.Query.Where(_UpToErpPresupuestoByAcuentaPresupuestoFk.Query.PresupuestoId == this.AcuentaPresupuestoFk);
						_UpToErpPresupuestoByAcuentaPresupuestoFk.Query.Load();
					}
				}
				
				return _UpToErpPresupuestoByAcuentaPresupuestoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPresupuestoByAcuentaPresupuestoFk");
				

				// Assigning null clears both the cached presupuesto and the AcuentaPresupuestoFk
				// column.
				if(value == null)
				{
					this.AcuentaPresupuestoFk = null;
					this._UpToErpPresupuestoByAcuentaPresupuestoFk = null;
				}
				else
				{
					this.AcuentaPresupuestoFk = value.PresupuestoId;
					this._UpToErpPresupuestoByAcuentaPresupuestoFk = value;
					this.SetPreSave("UpToErpPresupuestoByAcuentaPresupuestoFk", _UpToErpPresupuestoByAcuentaPresupuestoFk);
				}
				
			}
		}

		/// <summary>
		/// Lists only the child collection as a hierarchical property; the four parent references
		/// are not included.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId", typeof(ErpAlbaranClienteLineasCollection), new ErpAlbaranClienteLineas()));
		
			return props;
		}
		

		/// <summary>
		/// Runs before this row is saved, after the registered parents have been saved, so each
		/// cached parent can supply its key. Example: a new ErpPresupuesto assigned through the
		/// setter gets PresupuestoId 42 on insert, and this method copies 42 into
		/// AcuentaPresupuestoFk. Deleted rows are skipped. Parents never touched are still null
		/// here, so their foreign keys keep whatever value they already had.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && _UpToErpAlbaranClienteByAcuentaAlbaranFk != null)
			{
				this.AcuentaAlbaranFk = _UpToErpAlbaranClienteByAcuentaAlbaranFk.AlbaranClienteId;
			}
			if(!this.es.IsDeleted && _UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig != null)
			{
				this.AcuentaLineaAlbAsig = _UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig.AlbCliLineaId;
			}
			if(!this.es.IsDeleted && _UpToErpFacturasEmitidasByAcuentaFacturaFk != null)
			{
				this.AcuentaFacturaFk = _UpToErpFacturasEmitidasByAcuentaFacturaFk.IdFactura;
			}
			if(!this.es.IsDeleted && _UpToErpPresupuestoByAcuentaPresupuestoFk != null)
			{
				this.AcuentaPresupuestoFk = _UpToErpPresupuestoByAcuentaPresupuestoFk.PresupuestoId;
			}
		}


		/// <summary>
		/// Runs after this row is saved, once the auto-increment AcuentaId exists. Only lines still
		/// marked as added receive it as AlbclilineaAcuentaId; lines already in the database keep
		/// their value. Nothing happens if the collection was never accessed.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			if(_ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId != null)
			{
				foreach(ErpAlbaranClienteLineas obj in _ErpAlbaranClienteLineasCollectionByAlbclilineaAcuentaId)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbclilineaAcuentaId = this.AcuentaId;
					}
				}
			}
		}
		

		override protected void ApplyPostOneSaveKeys()
		{
			
		}
		

		public ErpAcuentasPresupuesto()
		{

		}

		/// <summary>
		/// Builds the entity from an existing DataRow through the base class.
		/// </summary>
		public ErpAcuentasPresupuesto(DataRow row) : base(row)
		{

		}

		#region Extended Properties

		protected override IMetadata Meta
		{
			get
			{
				// Every instance shares the one metadata object created by the metadata class's
				// static initializer.
				return ErpAcuentasPresupuestoMetadata.Meta();
			}
		}
		
		#endregion
		
		#region Dynamic Query Engine

		/// <summary>
		/// Framework hook for the dynamic query; it uses the same cached query object as the Query
		/// property.
		/// </summary>
		protected override esErpAcuentasPresupuestoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAcuentasPresupuestoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// <para>Provides entity-specific access to query operations.</para>
		/// <para>Used to explicitly declare query variables for advanced dynamic queries.</para>
		/// </summary>
		[Browsable(false)]
		public ErpAcuentasPresupuestoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAcuentasPresupuestoQuery();
					base.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, hooks it to this entity's load handling and
		/// connection, then runs it. The result is whatever the query's Load returns.
		/// </summary>
		public bool Load(ErpAcuentasPresupuestoQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
	
			return this.Query.Load();
		}
		
		
		#endregion
	}
}
