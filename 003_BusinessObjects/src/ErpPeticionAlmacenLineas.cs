/*
 * Maps one request-line row, with lazy loading of the rows it is linked to. The five parent
 * records are each loaded by one of this row's foreign-key columns. The child collection holds the
 * ErpPeticionesSeries rows whose SeriePeticionLineaFk equals this row's PeticionLineaId. Parents
 * are registered with SetPreSave and the children with SetPostSave, so a save copies parent keys
 * into this row through ApplyPreSaveKeys before writing it. After the write, ApplyPostSaveKeys
 * stamps this row's new key onto added children. One lazily built query object is shared by Query,
 * GetDynamicQuery and Load.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPeticionAlmacenLineas : esErpPeticionAlmacenLineas
	{
		/// <summary>
		/// Cached child collection: null until the property is first read, and set back to null by
		/// assigning null to the property.
		/// </summary>
		private ErpPeticionesSeriesCollection _ErpPeticionesSeriesCollectionBySeriePeticionLineaFk;
		/// <summary>
		/// Query shared by Query, GetDynamicQuery and Load; QueryReset clears it so the next access
		/// builds a new one.
		/// </summary>
		private ErpPeticionAlmacenLineasQuery query;

		[XmlIgnore]
		public ErpPeticionesSeriesCollection ErpPeticionesSeriesCollectionBySeriePeticionLineaFk
		{
			get
			{
				// Built only once, so later reads return the same collection even if
				// PeticionLineaId changes afterwards.
				if(_ErpPeticionesSeriesCollectionBySeriePeticionLineaFk == null)
				{
					_ErpPeticionesSeriesCollectionBySeriePeticionLineaFk = new ErpPeticionesSeriesCollection();
					// Copies the connection name so the children load and save through the same
					// named connection as this row.
					_ErpPeticionesSeriesCollectionBySeriePeticionLineaFk.es.Connection.Name = this.es.Connection.Name;
					// Registered as post-save so the children are written after this row, once its
					// key exists.
					this.SetPostSave("ErpPeticionesSeriesCollectionBySeriePeticionLineaFk", _ErpPeticionesSeriesCollectionBySeriePeticionLineaFk);
					// A row that has no key yet gets an empty, unloaded collection;
					// ApplyPostSaveKeys fills in the key for entries added to it.
					if (this.PeticionLineaId.HasValue)
					{
						_ErpPeticionesSeriesCollectionBySeriePeticionLineaFk.Query.Where(_ErpPeticionesSeriesCollectionBySeriePeticionLineaFk.Query.SeriePeticionLineaFk == this.PeticionLineaId);
						_ErpPeticionesSeriesCollectionBySeriePeticionLineaFk.Query.Load();

						// Records the column name and key value in the collection's fks map
						// alongside the loaded rows.
						_ErpPeticionesSeriesCollectionBySeriePeticionLineaFk.fks.Add("serie_peticion_linea_fk", this.PeticionLineaId);
					}
				}

				return _ErpPeticionesSeriesCollectionBySeriePeticionLineaFk;
			}

			set
			{
				// Only null is accepted. Assigning null drops the cached collection and its
				// post-save registration, so the next read queries the database again.
				if (value != null) throw new Exception("'value' Must be null");

				if (_ErpPeticionesSeriesCollectionBySeriePeticionLineaFk != null)
				{
					this.RemovePostSave("ErpPeticionesSeriesCollectionBySeriePeticionLineaFk");
					_ErpPeticionesSeriesCollectionBySeriePeticionLineaFk = null;
				}
			}
		}

		[XmlIgnore]
		public ErpHistoricoSolicitaMaterialDet UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk
		{
			get
			{
				// Loads only when nothing is cached and the foreign key is non-null, so a null key
				// returns null. Once cached, the parent is not reloaded if
				// PeticionLineaSolicitudFk is later changed directly.
				if(_UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk == null && PeticionLineaSolicitudFk != null)
				{
					_UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk = new ErpHistoricoSolicitaMaterialDet();
					_UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk.es.Connection.Name = this.es.Connection.Name;
					// Registered as pre-save so this parent is saved before this row and its Id
					// can be copied in ApplyPreSaveKeys.
					this.SetPreSave("UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk", _UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk);
					_UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk.Query.Where(_UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk.Query.Id == this.PeticionLineaSolicitudFk);
					_UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk.Query.Load();
				}

				return _UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk;
			}
			
			set
			{
				// Drops any earlier registration first, so only the newly assigned parent is
				// tracked for saving.
				this.RemovePreSave("UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk");
	
				if(value == null)
				{
					this.PeticionLineaSolicitudFk = null;
					this._UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk = null;
				}
				else
				{
					// For example, assigning a detail whose Id is 42 sets PeticionLineaSolicitudFk
					// to 42 at once. ApplyPreSaveKeys copies the Id again at save time in case it
					// changed when the parent was saved.
					this.PeticionLineaSolicitudFk = value.Id;
					this._UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk = value;
					this.SetPreSave("UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk", _UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk);
				}
				
			}
		}

		[XmlIgnore]
		public ErpMovimiento UpToErpMovimientoByPeticionLineaIdMovOrigen
		{
			get
			{
				// This property and UpToErpMovimientoByPeticionLineaIdMovDestino both load
				// ErpMovimiento but through different columns. Their distinct pre-save names let
				// both be registered at once.
				if(_UpToErpMovimientoByPeticionLineaIdMovOrigen == null && PeticionLineaIdMovOrigen != null)
				{
					_UpToErpMovimientoByPeticionLineaIdMovOrigen = new ErpMovimiento();
					_UpToErpMovimientoByPeticionLineaIdMovOrigen.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpMovimientoByPeticionLineaIdMovOrigen", _UpToErpMovimientoByPeticionLineaIdMovOrigen);
					_UpToErpMovimientoByPeticionLineaIdMovOrigen.Query.Where(_UpToErpMovimientoByPeticionLineaIdMovOrigen.Query.MovimientoId == this.PeticionLineaIdMovOrigen);
					_UpToErpMovimientoByPeticionLineaIdMovOrigen.Query.Load();
				}

				return _UpToErpMovimientoByPeticionLineaIdMovOrigen;
			}
			
			set
			{
				this.RemovePreSave("UpToErpMovimientoByPeticionLineaIdMovOrigen");
	
				if(value == null)
				{
					// Clearing the parent also nulls the foreign-key column, so the link is
					// removed on the next save.
					this.PeticionLineaIdMovOrigen = null;
					this._UpToErpMovimientoByPeticionLineaIdMovOrigen = null;
				}
				else
				{
					this.PeticionLineaIdMovOrigen = value.MovimientoId;
					this._UpToErpMovimientoByPeticionLineaIdMovOrigen = value;
					this.SetPreSave("UpToErpMovimientoByPeticionLineaIdMovOrigen", _UpToErpMovimientoByPeticionLineaIdMovOrigen);
				}
				
			}
		}

		[XmlIgnore]
		public ErpMovimiento UpToErpMovimientoByPeticionLineaIdMovDestino
		{
			get
			{
				// Same pattern as the origin movement, keyed by PeticionLineaIdMovDestino instead.
				if(_UpToErpMovimientoByPeticionLineaIdMovDestino == null && PeticionLineaIdMovDestino != null)
				{
					_UpToErpMovimientoByPeticionLineaIdMovDestino = new ErpMovimiento();
					_UpToErpMovimientoByPeticionLineaIdMovDestino.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpMovimientoByPeticionLineaIdMovDestino", _UpToErpMovimientoByPeticionLineaIdMovDestino);
					_UpToErpMovimientoByPeticionLineaIdMovDestino.Query.Where(_UpToErpMovimientoByPeticionLineaIdMovDestino.Query.MovimientoId == this.PeticionLineaIdMovDestino);
					_UpToErpMovimientoByPeticionLineaIdMovDestino.Query.Load();
				}

				return _UpToErpMovimientoByPeticionLineaIdMovDestino;
			}
			
			set
			{
				this.RemovePreSave("UpToErpMovimientoByPeticionLineaIdMovDestino");
	
				if(value == null)
				{
					this.PeticionLineaIdMovDestino = null;
					this._UpToErpMovimientoByPeticionLineaIdMovDestino = null;
				}
				else
				{
					this.PeticionLineaIdMovDestino = value.MovimientoId;
					this._UpToErpMovimientoByPeticionLineaIdMovDestino = value;
					this.SetPreSave("UpToErpMovimientoByPeticionLineaIdMovDestino", _UpToErpMovimientoByPeticionLineaIdMovDestino);
				}
				
			}
		}

		[XmlIgnore]
		public ErpPeticionAlmacen UpToErpPeticionAlmacenByPeticionLineaPetFk
		{
			get
			{
				// Loads the parent whose PeticionId equals PeticionLineaPetFk.
				if(_UpToErpPeticionAlmacenByPeticionLineaPetFk == null && PeticionLineaPetFk != null)
				{
					_UpToErpPeticionAlmacenByPeticionLineaPetFk = new ErpPeticionAlmacen();
					_UpToErpPeticionAlmacenByPeticionLineaPetFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPeticionAlmacenByPeticionLineaPetFk", _UpToErpPeticionAlmacenByPeticionLineaPetFk);
					_UpToErpPeticionAlmacenByPeticionLineaPetFk.Query.Where(_UpToErpPeticionAlmacenByPeticionLineaPetFk.Query.PeticionId == this.PeticionLineaPetFk);
					_UpToErpPeticionAlmacenByPeticionLineaPetFk.Query.Load();
				}

				return _UpToErpPeticionAlmacenByPeticionLineaPetFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPeticionAlmacenByPeticionLineaPetFk");
	
				if(value == null)
				{
					this.PeticionLineaPetFk = null;
					this._UpToErpPeticionAlmacenByPeticionLineaPetFk = null;
				}
				else
				{
					this.PeticionLineaPetFk = value.PeticionId;
					this._UpToErpPeticionAlmacenByPeticionLineaPetFk = value;
					this.SetPreSave("UpToErpPeticionAlmacenByPeticionLineaPetFk", _UpToErpPeticionAlmacenByPeticionLineaPetFk);
				}
				
			}
		}

		[XmlIgnore]
		public ErpProducto UpToErpProductoByPeticionLineaProdFk
		{
			get
			{
				// Loads the product whose ProductoId equals PeticionLineaProdFk.
				if(_UpToErpProductoByPeticionLineaProdFk == null && PeticionLineaProdFk != null)
				{
					_UpToErpProductoByPeticionLineaProdFk = new ErpProducto();
					_UpToErpProductoByPeticionLineaProdFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProductoByPeticionLineaProdFk", _UpToErpProductoByPeticionLineaProdFk);
					_UpToErpProductoByPeticionLineaProdFk.Query.Where(_UpToErpProductoByPeticionLineaProdFk.Query.ProductoId == this.PeticionLineaProdFk);
					_UpToErpProductoByPeticionLineaProdFk.Query.Load();
				}

				return _UpToErpProductoByPeticionLineaProdFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpProductoByPeticionLineaProdFk");
	
				if(value == null)
				{
					this.PeticionLineaProdFk = null;
					this._UpToErpProductoByPeticionLineaProdFk = null;
				}
				else
				{
					this.PeticionLineaProdFk = value.ProductoId;
					this._UpToErpProductoByPeticionLineaProdFk = value;
					this.SetPreSave("UpToErpProductoByPeticionLineaProdFk", _UpToErpProductoByPeticionLineaProdFk);
				}
				
			}
		}

		/// <summary>
		/// Lists only the child collection as a hierarchical property, with a new
		/// ErpPeticionesSeries as its item instance; the parent properties are not listed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpPeticionesSeriesCollectionBySeriePeticionLineaFk", typeof(ErpPeticionesSeriesCollection), new ErpPeticionesSeries()));
			return props;
		}

		#region Foreign Key Properties
		
		/// <summary>
		/// Runs before this row is written and is skipped for deleted rows. Only parents that have
		/// been read or assigned, so that their cache field is non-null, overwrite their column;
		/// the other foreign-key columns keep their current values.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if (!this.es.IsDeleted && this._UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk != null)
			{
				this.PeticionLineaSolicitudFk = this._UpToErpHistoricoSolicitaMaterialDetByPeticionLineaSolicitudFk.Id;
			}
			if (!this.es.IsDeleted && this._UpToErpMovimientoByPeticionLineaIdMovOrigen != null)
			{
				this.PeticionLineaIdMovOrigen = this._UpToErpMovimientoByPeticionLineaIdMovOrigen.MovimientoId;
			}
			if (!this.es.IsDeleted && this._UpToErpMovimientoByPeticionLineaIdMovDestino != null)
			{
				this.PeticionLineaIdMovDestino = this._UpToErpMovimientoByPeticionLineaIdMovDestino.MovimientoId;
			}
			if (!this.es.IsDeleted && this._UpToErpPeticionAlmacenByPeticionLineaPetFk != null)
			{
				this.PeticionLineaPetFk = this._UpToErpPeticionAlmacenByPeticionLineaPetFk.PeticionId;
			}
			if (!this.es.IsDeleted && this._UpToErpProductoByPeticionLineaProdFk != null)
			{
				this.PeticionLineaProdFk = this._UpToErpProductoByPeticionLineaProdFk.ProductoId;
			}
		}
		
		/// <summary>
		/// Runs after this row is saved. Only children with IsAdded receive PeticionLineaId, and
		/// children that were already stored keep their value. Nothing happens if the collection
		/// was never read.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpPeticionesSeriesCollectionBySeriePeticionLineaFk != null)
			{
				foreach(ErpPeticionesSeries obj in this._ErpPeticionesSeriesCollectionBySeriePeticionLineaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.SeriePeticionLineaFk = this.PeticionLineaId;
					}
				}
			}
		}
		
		/// <summary>
		/// Applies nothing for this entity.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion

		public ErpPeticionAlmacenLineas()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow; the collection's CreateEntityForCollection uses this
		/// constructor for each loaded row.
		/// </summary>
		public ErpPeticionAlmacenLineas(DataRow row)
			: base(row)
		{

		}

		protected override IMetadata Meta
		{
			get { return ErpPeticionAlmacenLineasMetadata.Meta(); }
		}

		/// <summary>
		/// Returns the same lazily created instance as the Query property, so conditions set
		/// through either one are shared.
		/// </summary>
		protected override esErpPeticionAlmacenLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPeticionAlmacenLineasQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		[Browsable(false)]
		public ErpPeticionAlmacenLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPeticionAlmacenLineasQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Lets the next Query access start from a new query with no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's, initialises it for this entity and loads
		/// it. The passed query stays cached, so later Query reads return it until QueryReset is
		/// called.
		/// </summary>
		public bool Load(ErpPeticionAlmacenLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
