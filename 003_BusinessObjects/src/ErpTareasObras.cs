/*
 * Extends the generated task entity with navigation to related rows: two child collections keyed
 * by TareaId, and two parent entities reached through ObraFk and TipoTareaFk. Each navigation
 * property loads lazily on first read, using this entity's connection name, and registers what it
 * loaded for the hierarchical save. Before a save, ApplyPreSaveKeys copies the parents' ids into
 * the foreign-key columns. After a save, ApplyPostSaveKeys stamps this TareaId onto newly added
 * children. One cached query object backs Query, GetDynamicQuery, QueryReset and Load.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{


	[Serializable]
	public class ErpTareasObras : esErpTareasObras
	{
		#region Custom Properties

		/// <summary>
		/// Cached child collections. Each stays null until its property is first read, and
		/// assigning null to that property resets it to null.
		/// </summary>
		private ErpAnotacionesTareasCollection _ErpAnotacionesTareasCollectionByAnotacionTareaFk;
		private ErpTareaObraTiempoCollection _ErpTareaObraTiempoCollectionByEmpTareaTareaFk;

		#endregion
		[XmlIgnore]
		public ErpAnotacionesTareasCollection ErpAnotacionesTareasCollectionByAnotacionTareaFk
		{
			get
			{
				// The load runs once per cache lifetime. With TareaId null the collection is
				// created empty and no query runs; rows added to it get their key later, in
				// ApplyPostSaveKeys.
				if(_ErpAnotacionesTareasCollectionByAnotacionTareaFk == null)
				{
					_ErpAnotacionesTareasCollectionByAnotacionTareaFk = new ErpAnotacionesTareasCollection();
					_ErpAnotacionesTareasCollectionByAnotacionTareaFk.es.Connection.Name = this.es.Connection.Name;
					// The collection is registered under the property name for the hierarchical
					// PostSave, when this entity's TareaId is known.
					this.SetPostSave("ErpAnotacionesTareasCollectionByAnotacionTareaFk", _ErpAnotacionesTareasCollectionByAnotacionTareaFk);
					
					if(this.TareaId != null)
					{
						_ErpAnotacionesTareasCollectionByAnotacionTareaFk.Query.Where(_ErpAnotacionesTareasCollectionByAnotacionTareaFk.Query.AnotacionTareaFk == this.TareaId);
						_ErpAnotacionesTareasCollectionByAnotacionTareaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpAnotacionesTareasCollectionByAnotacionTareaFk.fks.Add("anotacion_tarea_fk", this.TareaId);
					}
				}

				return _ErpAnotacionesTareasCollectionByAnotacionTareaFk;
			}
			
			set
			{
				// Only null is accepted. It drops the cached collection and its registration, so
				// the next read reloads it; any other value throws.
				if(value != null) throw new Exception("'value' Must be null");

				if(_ErpAnotacionesTareasCollectionByAnotacionTareaFk != null) 
				{ 
					this.RemovePostSave("ErpAnotacionesTareasCollectionByAnotacionTareaFk"); 
					_ErpAnotacionesTareasCollectionByAnotacionTareaFk = null;
					
				} 
			} 			
		}


		/// <summary>
		/// The one query shared by Query, GetDynamicQuery and Load. QueryReset clears it.
		/// </summary>
		private ErpTareasObrasQuery query;
		[XmlIgnore]
		public ErpTareaObraTiempoCollection ErpTareaObraTiempoCollectionByEmpTareaTareaFk
		{
			get
			{
				// Same lazy pattern as the annotations collection, filtered on EmpTareaTareaFk
				// instead.
				if(_ErpTareaObraTiempoCollectionByEmpTareaTareaFk == null)
				{
					_ErpTareaObraTiempoCollectionByEmpTareaTareaFk = new ErpTareaObraTiempoCollection();
					_ErpTareaObraTiempoCollectionByEmpTareaTareaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTareaObraTiempoCollectionByEmpTareaTareaFk", _ErpTareaObraTiempoCollectionByEmpTareaTareaFk);
					
					if(this.TareaId != null)
					{
						_ErpTareaObraTiempoCollectionByEmpTareaTareaFk.Query.Where(_ErpTareaObraTiempoCollectionByEmpTareaTareaFk.Query.EmpTareaTareaFk == this.TareaId);
						_ErpTareaObraTiempoCollectionByEmpTareaTareaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpTareaObraTiempoCollectionByEmpTareaTareaFk.fks.Add("emp_tarea_tarea_fk", this.TareaId);
					}
				}

				return _ErpTareaObraTiempoCollectionByEmpTareaTareaFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");

				if(_ErpTareaObraTiempoCollectionByEmpTareaTareaFk != null) 
				{ 
					this.RemovePostSave("ErpTareaObraTiempoCollectionByEmpTareaTareaFk"); 
					_ErpTareaObraTiempoCollectionByEmpTareaTareaFk = null;
					
				} 
			} 			
		}

		[XmlIgnore]
		public ErpObras UpToErpObrasByObraFk
		{
			get
			{
				// The parent loads only when a key exists. With ObraFk null the getter returns
				// null and leaves the cache empty, so a later read tries again.
				if(this._UpToErpObrasByObraFk == null && ObraFk != null)
				{
					this._UpToErpObrasByObraFk = new ErpObras();
					this._UpToErpObrasByObraFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByObraFk", this._UpToErpObrasByObraFk);
					this._UpToErpObrasByObraFk.Query.Where(this._UpToErpObrasByObraFk.Query.ObraId == this.ObraFk);
					this._UpToErpObrasByObraFk.Query.Load();
				}

				return this._UpToErpObrasByObraFk;
			}
			
			set
			{
				// Any earlier registration is dropped first, so only the current parent stays
				// registered.
				this.RemovePreSave("UpToErpObrasByObraFk");
			

				if(value == null)
				{
					this.ObraFk = null;
					this._UpToErpObrasByObraFk = null;
				}
				else
				{
					// ObraFk is assigned before the cache because the base ObraFk setter can null
					// _UpToErpObrasByObraFk; reversing these lines would lose the parent just set.
					// A new parent with no ObraId yet leaves ObraFk null until ApplyPreSaveKeys
					// copies the id.
					this.ObraFk = value.ObraId;
					this._UpToErpObrasByObraFk = value;
					this.SetPreSave("UpToErpObrasByObraFk", this._UpToErpObrasByObraFk);
				}
				
			}
		}

		[XmlIgnore]
		public ErpTipoTareasObra UpToErpTipoTareasObraByTipoTareaFk
		{
			get
			{
				if(this._UpToErpTipoTareasObraByTipoTareaFk == null && TipoTareaFk != null)
				{
					this._UpToErpTipoTareasObraByTipoTareaFk = new ErpTipoTareasObra();
					this._UpToErpTipoTareasObraByTipoTareaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTipoTareasObraByTipoTareaFk", this._UpToErpTipoTareasObraByTipoTareaFk);
					this._UpToErpTipoTareasObraByTipoTareaFk.Query.Where(this._UpToErpTipoTareasObraByTipoTareaFk.Query.TipoTareaId == this.TipoTareaFk);
					this._UpToErpTipoTareasObraByTipoTareaFk.Query.Load();
				}

				return this._UpToErpTipoTareasObraByTipoTareaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpTipoTareasObraByTipoTareaFk");
			

				if(value == null)
				{
					this.TipoTareaFk = null;
					this._UpToErpTipoTareasObraByTipoTareaFk = null;
				}
				else
				{
					// The key is set before the cache, for the same reason as in
					// UpToErpObrasByObraFk.
					this.TipoTareaFk = value.TipoTareaId;
					this._UpToErpTipoTareasObraByTipoTareaFk = value;
					this.SetPreSave("UpToErpTipoTareasObraByTipoTareaFk", this._UpToErpTipoTareasObraByTipoTareaFk);
				}
				
			}
		}
		
		/// <summary>
		/// Lists the two child collections as hierarchical properties, each with its collection
		/// type and a new element instance.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpAnotacionesTareasCollectionByAnotacionTareaFk", typeof(ErpAnotacionesTareasCollection), new ErpAnotacionesTareas()));
			props.Add(new esPropertyDescriptor(this, "ErpTareaObraTiempoCollectionByEmpTareaTareaFk", typeof(ErpTareaObraTiempoCollection), new ErpTareaObraTiempo()));
		
			return props;
		}
	

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped. Otherwise each cached parent's current id, which its own
			// earlier save may have just generated, overwrites the foreign key; for example, a new
			// ErpObras given ObraId 42 on save sets ObraFk to 42.
			if(!this.es.IsDeleted && this._UpToErpObrasByObraFk != null)
			{
				this.ObraFk = this._UpToErpObrasByObraFk.ObraId;
			}
			if(!this.es.IsDeleted && this._UpToErpTipoTareasObraByTipoTareaFk != null)
			{
				this.TipoTareaFk = this._UpToErpTipoTareasObraByTipoTareaFk.TipoTareaId;
			}
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Only children flagged as added receive this TareaId, and existing children keep
			// their key. Collections that were never read are null and skipped.
			if(this._ErpAnotacionesTareasCollectionByAnotacionTareaFk != null)
			{
				foreach(ErpAnotacionesTareas obj in this._ErpAnotacionesTareasCollectionByAnotacionTareaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AnotacionTareaFk = this.TareaId;
					}
				}
			}
			if(this._ErpTareaObraTiempoCollectionByEmpTareaTareaFk != null)
			{
				foreach(ErpTareaObraTiempo obj in this._ErpTareaObraTiempoCollectionByEmpTareaTareaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpTareaTareaFk = this.TareaId;
					}
				}
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
	
		public ErpTareasObras()
		{
	
		}
	
		public ErpTareasObras(DataRow row)
			: base(row)
		{
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpTareasObrasMetadata.Meta();
			}
		}		
		
		
		
		/// <summary>
		/// Same lazy creation as Query. InitQuery wires the load callback and the connection once
		/// per query instance.
		/// </summary>
		override protected esErpTareasObrasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTareasObrasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpTareasObrasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTareasObrasQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the cached query together with its Where conditions, so the next Query read
		/// starts clean.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpTareasObrasQuery query)
		{
			// The caller's query replaces the cached one and is wired to this entity, so
			// Query.Load fills this instance through OnQueryLoaded.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
	}
}
