/*
 * Adds relationship navigation and query handling to the ErpOrdenTrabajo entity on top of its
 * EntitySpaces base class. One child collection of ErpDetalleProcesos rows and four parent lookups
 * are loaded lazily on first access, on the same named connection as this entity. Each is
 * registered with SetPostSave or SetPreSave so that saving the graph can reach it. Before a save,
 * ApplyPreSaveKeys copies each cached parent's key into its foreign-key column; after the save,
 * ApplyPostSaveKeys stamps IdOrden onto newly added children. Query, GetDynamicQuery and Load
 * share one cached query field, which InitQuery wires back to this entity.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOrdenTrabajo : esErpOrdenTrabajo
	{
		#region ErpDetalleProcesosCollectionByOrdenFk - Zero To Many
		
		[XmlIgnore]
		public ErpDetalleProcesosCollection ErpDetalleProcesosCollectionByOrdenFk
		{
			get
			{
				// Built once and then cached; copying the connection name keeps the children on
				// the same database as this order.
				if(this._ErpDetalleProcesosCollectionByOrdenFk == null)
				{
					this._ErpDetalleProcesosCollectionByOrdenFk = new ErpDetalleProcesosCollection();
					this._ErpDetalleProcesosCollectionByOrdenFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDetalleProcesosCollectionByOrdenFk", this._ErpDetalleProcesosCollectionByOrdenFk);
					
					// With IdOrden null, as for an order not yet saved, nothing is loaded and the
					// collection starts empty; the fks entry is also skipped, leaving
					// ApplyPostSaveKeys to fill in OrdenFk once the order has its key.
					if(IdOrden != null)
					{
						this._ErpDetalleProcesosCollectionByOrdenFk.Query.Where(this._ErpDetalleProcesosCollectionByOrdenFk.Query.OrdenFk == this.IdOrden);
						this._ErpDetalleProcesosCollectionByOrdenFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpDetalleProcesosCollectionByOrdenFk.fks.Add("orden_fk", this.IdOrden);
					}
				}

				return this._ErpDetalleProcesosCollectionByOrdenFk;
			}
			
			set
			{
				// Only null is accepted: it drops the cached collection and its post-save
				// registration so the next get loads it again; any other value throws.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpDetalleProcesosCollectionByOrdenFk != null)
				{
					this.RemovePostSave("ErpDetalleProcesosCollectionByOrdenFk");
					this._ErpDetalleProcesosCollectionByOrdenFk = null;
				}
			} 
		}

		private ErpDetalleProcesosCollection _ErpDetalleProcesosCollectionByOrdenFk;
		#endregion

		
		#region UpToErpObrMaestroEmpleadosByOperario - Many To One
		[XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByOperario
		{
			get
			{
				// Loads once, and only when Operario holds a key; with Operario null the getter
				// returns null unless an object was stored through the setter.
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
				// The old registration is removed first so that only the newly assigned parent
				// stays registered for the pre-save step.
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByOperario");

				if(value == null)
				{
					this.Operario = null;
					this._UpToErpObrMaestroEmpleadosByOperario = null;
				}
				else
				{
					// Operario is written before the cache because its setter clears the cached
					// parent when SetSystemInt32 returns true; changing Operario from 5 to 7 would
					// otherwise wipe the object stored on the next line.
					this.Operario = value.Id;
					this._UpToErpObrMaestroEmpleadosByOperario = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByOperario", this._UpToErpObrMaestroEmpleadosByOperario);
				}
				
			}
		}
		#endregion
		

		#region UpToErpPedidoClienteLineasByPedLineaTableroFk - Many To One
		[XmlIgnore]
		public ErpPedidoClienteLineas UpToErpPedidoClienteLineasByPedLineaTableroFk
		{
			get
			{
				// Same lazy pattern as the Operario lookup, matching PedLineaTableroFk against
				// PedCliLineaId of ErpPedidoClienteLineas.
				if(this._UpToErpPedidoClienteLineasByPedLineaTableroFk == null && PedLineaTableroFk != null)
				{
					this._UpToErpPedidoClienteLineasByPedLineaTableroFk = new ErpPedidoClienteLineas();
					this._UpToErpPedidoClienteLineasByPedLineaTableroFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPedidoClienteLineasByPedLineaTableroFk", this._UpToErpPedidoClienteLineasByPedLineaTableroFk);
					this._UpToErpPedidoClienteLineasByPedLineaTableroFk.Query.Where(this._UpToErpPedidoClienteLineasByPedLineaTableroFk.Query.PedCliLineaId == this.PedLineaTableroFk);
					this._UpToErpPedidoClienteLineasByPedLineaTableroFk.Query.Load();
				}
				
				return this._UpToErpPedidoClienteLineasByPedLineaTableroFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPedidoClienteLineasByPedLineaTableroFk");

				if(value == null)
				{
					this.PedLineaTableroFk = null;
					this._UpToErpPedidoClienteLineasByPedLineaTableroFk = null;
				}
				else
				{
					// Foreign key first, then cache, since the PedLineaTableroFk setter may null
					// the cached field.
					this.PedLineaTableroFk = value.PedCliLineaId;
					this._UpToErpPedidoClienteLineasByPedLineaTableroFk = value;
					this.SetPreSave("UpToErpPedidoClienteLineasByPedLineaTableroFk", this._UpToErpPedidoClienteLineasByPedLineaTableroFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpPrioridadParteByPrioridadFk - Many To One
		[XmlIgnore]
		public ErpPrioridadParte UpToErpPrioridadParteByPrioridadFk
		{
			get
			{
				// Loads the ErpPrioridadParte whose PrioridadId equals PrioridadFk, once, and only
				// when PrioridadFk is set.
				if(this._UpToErpPrioridadParteByPrioridadFk == null && PrioridadFk != null)
				{
					this._UpToErpPrioridadParteByPrioridadFk = new ErpPrioridadParte();
					this._UpToErpPrioridadParteByPrioridadFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPrioridadParteByPrioridadFk", this._UpToErpPrioridadParteByPrioridadFk);
					this._UpToErpPrioridadParteByPrioridadFk.Query.Where(this._UpToErpPrioridadParteByPrioridadFk.Query.PrioridadId == this.PrioridadFk);
					this._UpToErpPrioridadParteByPrioridadFk.Query.Load();
				}
				
				return this._UpToErpPrioridadParteByPrioridadFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPrioridadParteByPrioridadFk");

				if(value == null)
				{
					this.PrioridadFk = null;
					this._UpToErpPrioridadParteByPrioridadFk = null;
				}
				else
				{
					// Key before cache, for the same reason as in the Operario setter.
					this.PrioridadFk = value.PrioridadId;
					this._UpToErpPrioridadParteByPrioridadFk = value;
					this.SetPreSave("UpToErpPrioridadParteByPrioridadFk", this._UpToErpPrioridadParteByPrioridadFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpSeccionesOtBySeccionFk - Many To One
		[XmlIgnore]
		public ErpSeccionesOt UpToErpSeccionesOtBySeccionFk
		{
			get
			{
				// Matches SeccionFk against ErpSeccionesOt.Id, loading at most once while the
				// cache stays filled.
				if(this._UpToErpSeccionesOtBySeccionFk == null && SeccionFk != null)
				{
					this._UpToErpSeccionesOtBySeccionFk = new ErpSeccionesOt();
					this._UpToErpSeccionesOtBySeccionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpSeccionesOtBySeccionFk", this._UpToErpSeccionesOtBySeccionFk);
					this._UpToErpSeccionesOtBySeccionFk.Query.Where(this._UpToErpSeccionesOtBySeccionFk.Query.Id == this.SeccionFk);
					this._UpToErpSeccionesOtBySeccionFk.Query.Load();
				}
				
				return this._UpToErpSeccionesOtBySeccionFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpSeccionesOtBySeccionFk");

				if(value == null)
				{
					this.SeccionFk = null;
					this._UpToErpSeccionesOtBySeccionFk = null;
				}
				else
				{
					// Key before cache, since the SeccionFk setter may reset the cached section.
					this.SeccionFk = value.Id;
					this._UpToErpSeccionesOtBySeccionFk = value;
					this.SetPreSave("UpToErpSeccionesOtBySeccionFk", this._UpToErpSeccionesOtBySeccionFk);
				}
				
			}
		}
		#endregion
		
		
		/// <summary>
		/// Only the child collection is exposed as a hierarchical property; the four parent
		/// references are not listed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpDetalleProcesosCollectionByOrdenFk", typeof(ErpDetalleProcesosCollection), new ErpDetalleProcesos()));

			return props;
		}
		
		/// <summary>
		/// Used internally to maintain the object graph, don't use.
		/// EntitySpaces uses the data in this method to establish object relationships on a save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Each block copies a cached parent's current key into the matching column, so a key
			// that a parent received or changed before this row is written ends up here. Deleted
			// rows are left untouched, and a parent never accessed (cache null) leaves the column
			// as it is.
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByOperario != null)
			{
				this.Operario = this._UpToErpObrMaestroEmpleadosByOperario.Id;
			}

			if(!this.es.IsDeleted && this._UpToErpPedidoClienteLineasByPedLineaTableroFk != null)
			{
				this.PedLineaTableroFk = this._UpToErpPedidoClienteLineasByPedLineaTableroFk.PedCliLineaId;
			}

			if(!this.es.IsDeleted && this._UpToErpPrioridadParteByPrioridadFk != null)
			{
				this.PrioridadFk = this._UpToErpPrioridadParteByPrioridadFk.PrioridadId;
			}

			if(!this.es.IsDeleted && this._UpToErpSeccionesOtBySeccionFk != null)
			{
				this.SeccionFk = this._UpToErpSeccionesOtBySeccionFk.Id;
			}
		}

		/// <summary>
		/// Used internally to maintain the object graph, don't use.
		/// EntitySpaces uses the data in this method to establish object relationships on a save.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Only rows with IsAdded get the key: when a new order is saved and receives IdOrden
			// 42, two detail rows added to this collection get OrdenFk 42, while rows already
			// present keep their value. Nothing happens if the collection was never accessed.
			if(this._ErpDetalleProcesosCollectionByOrdenFk != null)
			{
				foreach(ErpDetalleProcesos obj in this._ErpDetalleProcesosCollectionByOrdenFk)
				{
					if(obj.es.IsAdded)
					{
						obj.OrdenFk = this.IdOrden;
					}
				}
			}
		}

		/// <summary>
		/// Used internally to maintain the object graph, don't use.
		/// EntitySpaces uses the data in this method to establish object relationships on a save.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpOrdenTrabajo()
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow through the base constructor without querying the database.
		/// </summary>
		public ErpOrdenTrabajo(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpOrdenTrabajoMetadata.Meta();
			}
		}
				
		/// <summary>
		/// Shares the query field with Query, so LoadByPrimaryKey in the base class builds its
		/// filter on the same instance a caller reaches through Query.
		/// </summary>
		override protected esErpOrdenTrabajoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOrdenTrabajoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[Browsable(false)]
		public ErpOrdenTrabajoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpOrdenTrabajoQuery();
					this.InitQuery(query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the cached query; the next access to Query or GetDynamicQuery creates and wires
		/// a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// Replaces the cached query with the caller's, attaches this entity's load callback and
		/// connection through InitQuery, then runs it; Query returns that same instance.
		/// </summary>
		public bool Load(ErpOrdenTrabajoQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		private ErpOrdenTrabajoQuery query;
	}
}
