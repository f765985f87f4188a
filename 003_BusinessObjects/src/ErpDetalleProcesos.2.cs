/*
 * Maps one row of the ERP_DETALLE_PROCESOS table to an entity and links it to related rows in both
 * directions. Three "UpTo" properties lazily load a parent entity (employee, work order, process)
 * from this row's foreign-key column and register that parent as a pre-save item.
 * ErpProcesosTiempoCollectionByDetalleProcesoFk lazily loads the child rows whose DetalleProcesoFk
 * equals IdDetalle and registers them as a post-save item. During a hierarchical save,
 * ApplyPreSaveKeys copies each cached parent's key into this row before it is written.
 * ApplyPostSaveKeys then stamps this row's IdDetalle onto newly added children. The Query members
 * share one lazily built query object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDetalleProcesos : esErpDetalleProcesos
	{	
		#region Typed DataSources
		
		[XmlIgnore]
		public ErpProcesosTiempoCollection ErpProcesosTiempoCollectionByDetalleProcesoFk
		{
			get
			{
				// The collection is built even when IdDetalle is still null, so a new unsaved
				// entity gets an empty collection; children added to it get their key later in
				// ApplyPostSaveKeys.
				if(_ErpProcesosTiempoCollectionByDetalleProcesoFk == null)
				{
					_ErpProcesosTiempoCollectionByDetalleProcesoFk = new ErpProcesosTiempoCollection();
					// The child collection uses the same named connection as this entity, so both
					// load from and save to the same database.
					_ErpProcesosTiempoCollectionByDetalleProcesoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpProcesosTiempoCollectionByDetalleProcesoFk", _ErpProcesosTiempoCollectionByDetalleProcesoFk);
					// With no IdDetalle there is nothing to filter on, so nothing is loaded and no
					// foreign-key default is registered.
					if(this.IdDetalle != null)
					{
						_ErpProcesosTiempoCollectionByDetalleProcesoFk.Query.Where(_ErpProcesosTiempoCollectionByDetalleProcesoFk.Query.DetalleProcesoFk == this.IdDetalle);
						_ErpProcesosTiempoCollectionByDetalleProcesoFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpProcesosTiempoCollectionByDetalleProcesoFk.fks.Add("detalle_proceso_fk", this.IdDetalle);
					}
				}

				return _ErpProcesosTiempoCollectionByDetalleProcesoFk;
			}
			
			set
			{
				// The only assignment allowed is null. It drops the cached collection and its
				// post-save registration, so the next get loads it again from the database.
				if(value != null) throw new Exception("'value' Must be null");
				if(_ErpProcesosTiempoCollectionByDetalleProcesoFk != null) 
				{ 
					this.RemovePostSave("ErpProcesosTiempoCollectionByDetalleProcesoFk"); 
					_ErpProcesosTiempoCollectionByDetalleProcesoFk = null;
					
				} 
			} 			
		}
		#endregion

		#region Foreign Key Properties

		/// <summary>
		/// Up to ErpObrMaestroEmpleados
		/// </summary>
		[XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByOperario
		{
			get
			{
				// Returns null while Operario is null. Once loaded, the cached employee is
				// returned on later calls without a new query.
				if(this._UpToErpObrMaestroEmpleadosByOperario == null && Operario != null)
				{
					this._UpToErpObrMaestroEmpleadosByOperario = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByOperario.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByOperario", this._UpToErpObrMaestroEmpleadosByOperario);
					this._UpToErpObrMaestroEmpleadosByOperario.Query.Where(this._UpToErpObrMaestroEmpleadosByOperario.Query.Id == this.Operario);
					this._UpToErpObrMaestroEmpleadosByOperario.Query.Load();
				}

				return this._UpToErpObrMaestroEmpleadosByOperario;
			}
			
			set
			{
				// The old pre-save registration is removed first, so at most one parent is
				// registered under this name.
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByOperario");

				
				if(value == null)
				{
					this.Operario = null;
					this._UpToErpObrMaestroEmpleadosByOperario = null;
				}
				else
				{
					// If the assigned parent is not saved yet, its Id may still be null.
					// ApplyPreSaveKeys copies the key again after the parent has been saved.
					this.Operario = value.Id;
					this._UpToErpObrMaestroEmpleadosByOperario = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByOperario", this._UpToErpObrMaestroEmpleadosByOperario);
				}
				
			}
		}
		
		/// <summary>
		/// Up to ErpOrdenTrabajo
		/// </summary>
		[XmlIgnore]
		public ErpOrdenTrabajo UpToErpOrdenTrabajoByOrdenFk
		{
			get
			{
				// Same lazy pattern as the employee link, keyed on OrdenFk and matched against
				// IdOrden on the work order.
				if(this._UpToErpOrdenTrabajoByOrdenFk == null && OrdenFk != null)
				{
					this._UpToErpOrdenTrabajoByOrdenFk = new ErpOrdenTrabajo();
					this._UpToErpOrdenTrabajoByOrdenFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpOrdenTrabajoByOrdenFk", this._UpToErpOrdenTrabajoByOrdenFk);
					this._UpToErpOrdenTrabajoByOrdenFk.Query.Where(this._UpToErpOrdenTrabajoByOrdenFk.Query.IdOrden == this.OrdenFk);
					this._UpToErpOrdenTrabajoByOrdenFk.Query.Load();
				}

				return this._UpToErpOrdenTrabajoByOrdenFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpOrdenTrabajoByOrdenFk");

				
				if(value == null)
				{
					this.OrdenFk = null;
					this._UpToErpOrdenTrabajoByOrdenFk = null;
				}
				else
				{
					this.OrdenFk = value.IdOrden;
					this._UpToErpOrdenTrabajoByOrdenFk = value;
					this.SetPreSave("UpToErpOrdenTrabajoByOrdenFk", this._UpToErpOrdenTrabajoByOrdenFk);
				}
				
			}
		}
		
		/// <summary>
		/// Up to ErpProcesosOt
		/// </summary>
		[XmlIgnore]
		public ErpProcesosOt UpToErpProcesosOtByProcesoFk
		{
			get
			{
				// Same lazy pattern, keyed on ProcesoFk and matched against the Id of the process.
				if(this._UpToErpProcesosOtByProcesoFk == null && ProcesoFk != null)
				{
					this._UpToErpProcesosOtByProcesoFk = new ErpProcesosOt();
					this._UpToErpProcesosOtByProcesoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProcesosOtByProcesoFk", this._UpToErpProcesosOtByProcesoFk);
					this._UpToErpProcesosOtByProcesoFk.Query.Where(this._UpToErpProcesosOtByProcesoFk.Query.Id == this.ProcesoFk);
					this._UpToErpProcesosOtByProcesoFk.Query.Load();
				}

				return this._UpToErpProcesosOtByProcesoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpProcesosOtByProcesoFk");

				
				if(value == null)
				{
					this.ProcesoFk = null;
					this._UpToErpProcesosOtByProcesoFk = null;
				}
				else
				{
					this.ProcesoFk = value.Id;
					this._UpToErpProcesosOtByProcesoFk = value;
					this.SetPreSave("UpToErpProcesosOtByProcesoFk", this._UpToErpProcesosOtByProcesoFk);
				}
				
			}
		}
		#endregion

		#region Protected Hierarchical Internal Properties
		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		///  during hierarchical PreSave.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			// Deleted rows keep their stored keys. For the other rows, each cached parent's key
			// (possibly just generated on save) overwrites the foreign-key column. Parents that
			// were never loaded or assigned leave their column unchanged.
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByOperario != null)
			{
				this.Operario = this._UpToErpObrMaestroEmpleadosByOperario.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpOrdenTrabajoByOrdenFk != null)
			{
				this.OrdenFk = this._UpToErpOrdenTrabajoByOrdenFk.IdOrden;
			}
			if(!this.es.IsDeleted && this._UpToErpProcesosOtByProcesoFk != null)
			{
				this.ProcesoFk = this._UpToErpProcesosOtByProcesoFk.Id;
			}
		}
		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			// Only children flagged as added receive IdDetalle, because children that were loaded
			// already carry it. If the collection was never accessed, nothing happens.
			if(this._ErpProcesosTiempoCollectionByDetalleProcesoFk != null)
			{
				foreach(ErpProcesosTiempo obj in this._ErpProcesosTiempoCollectionByDetalleProcesoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DetalleProcesoFk = this.IdDetalle;
					}
				}
			}
		}
		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// during hierarchical OnOneSave.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		private ErpProcesosTiempoCollection _ErpProcesosTiempoCollectionByDetalleProcesoFk;
		#endregion

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Publishes the child collection as a bindable hierarchical property, with a blank
			// ErpProcesosTiempo as the template for its item type.
			props.Add(new esPropertyDescriptor(this, "ErpProcesosTiempoCollectionByDetalleProcesoFk", typeof(ErpProcesosTiempoCollection), new ErpProcesosTiempo()));
			return props;
		}



		/// <summary>
		/// Used internally. 
		/// </summary>
		public ErpDetalleProcesos()
		{
		}

		/// <summary>
		/// Used internally.
		/// </summary>
		public ErpDetalleProcesos(DataRow row) : base(row)
		{
		}

		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpDetalleProcesosMetadata.Meta(); }
		}

		/// <summary>
		/// Shares the query field with the Query property, so the framework and callers build
		/// conditions on the same object.
		/// </summary>
		protected override esErpDetalleProcesosQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpDetalleProcesosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		[Browsable(false)]
		public ErpDetalleProcesosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpDetalleProcesosQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Discards the current query, so the next access to Query starts with no earlier Where
		/// clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpDetalleProcesosQuery query)
		{
			// The caller's query replaces any existing one and is wired to this entity's load
			// callback and connection. Query then returns that same object, because the field is
			// no longer null.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		private ErpDetalleProcesosQuery query;
	}
}
