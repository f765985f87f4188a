/*
 * Maps a part-type table row to an entity, with its related records loaded on first use, and
 * supplies the matching query and collection types. On first access the entity's getters build two
 * child collections and one parent priority record. The child collections hold notices and rules
 * whose foreign key equals TipoParteId. Each shares the entity's connection name and is registered
 * with the save pipeline, the parent as a pre-save and the children as post-saves. During a save,
 * ApplyPreSaveKeys copies the parent's PrioridadId into TipoPartePrioridadFk before this row is
 * written, and ApplyPostSaveKeys afterwards stamps TipoParteId onto newly added children. Query
 * objects are created on demand and cached until QueryReset clears them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTipoParte : esErpTipoParte
	{
		/// <summary>
		/// Cached child collection. It stays null until the property is first read, and assigning
		/// null to the property resets it.
		/// </summary>
		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByParteTipoFk;
		private ErpTipoparteReglasCollection _ErpTipoparteReglasCollectionByTiporeglaTipoFk;

		/// <summary>
		/// One query instance is shared by GetDynamicQuery, Query and Load. QueryReset nulls it, so
		/// the next access builds and initialises a fresh one.
		/// </summary>
		private ErpTipoParteQuery query;	

		#region ErpPartesAvisoCollectionByParteTipoFk - Zero To Many
		
		[XmlIgnore]
		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByParteTipoFk
		{
			// The collection is built and loaded only on the first read, and later reads return
			// the same instance even if TipoParteId changes. It takes this entity's connection
			// name so it reads the same database, and SetPostSave makes it save after this entity.
			// When TipoParteId is null, as on a new row, nothing is loaded and the collection
			// starts empty; ApplyPostSaveKeys later gives its added rows their key.
			get
			{
				if(this._ErpPartesAvisoCollectionByParteTipoFk == null)
				{
					this._ErpPartesAvisoCollectionByParteTipoFk = new ErpPartesAvisoCollection();
					this._ErpPartesAvisoCollectionByParteTipoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoCollectionByParteTipoFk", this._ErpPartesAvisoCollectionByParteTipoFk);
					
					if(this.TipoParteId != null)
					{
						this._ErpPartesAvisoCollectionByParteTipoFk.Query.Where(this._ErpPartesAvisoCollectionByParteTipoFk.Query.ParteTipoFk == this.TipoParteId);
						this._ErpPartesAvisoCollectionByParteTipoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPartesAvisoCollectionByParteTipoFk.fks.Add(ErpPartesAvisoMetadata.ColumnNames.ParteTipoFk, this.TipoParteId);
					}
				}

				return this._ErpPartesAvisoCollectionByParteTipoFk;
			}
			
			// Only null is accepted; any other value throws. Assigning null drops the cached
			// collection together with its post-save registration, so pending changes in it are no
			// longer saved through this entity and the next read reloads from the database.
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
			
				if(this._ErpPartesAvisoCollectionByParteTipoFk != null) 
				{ 
					this.RemovePostSave("ErpPartesAvisoCollectionByParteTipoFk"); 
					this._ErpPartesAvisoCollectionByParteTipoFk = null;
				} 
			} 			
		}
		#endregion
		
		#region ErpTipoparteReglasCollectionByTiporeglaTipoFk - Zero To Many
		
		[XmlIgnore]
		public ErpTipoparteReglasCollection ErpTipoparteReglasCollectionByTiporeglaTipoFk
		{
			// Same first-read loading as the notices collection, but filtered on TiporeglaTipoFk
			// and keyed by ApplyPostSaveKeys in the same way.
			get
			{
				if(this._ErpTipoparteReglasCollectionByTiporeglaTipoFk == null)
				{
					this._ErpTipoparteReglasCollectionByTiporeglaTipoFk = new ErpTipoparteReglasCollection();
					this._ErpTipoparteReglasCollectionByTiporeglaTipoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTipoparteReglasCollectionByTiporeglaTipoFk", this._ErpTipoparteReglasCollectionByTiporeglaTipoFk);
					
					if(this.TipoParteId != null)
					{
						this._ErpTipoparteReglasCollectionByTiporeglaTipoFk.Query.Where(this._ErpTipoparteReglasCollectionByTiporeglaTipoFk.Query.TiporeglaTipoFk == this.TipoParteId);
						this._ErpTipoparteReglasCollectionByTiporeglaTipoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpTipoparteReglasCollectionByTiporeglaTipoFk.fks.Add(ErpTipoparteReglasMetadata.ColumnNames.TiporeglaTipoFk, this.TipoParteId);
					}
				}

				return this._ErpTipoparteReglasCollectionByTiporeglaTipoFk;
			}
			
			// Accepts only null, which discards the cached rules collection and its post-save
			// registration.
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
			
				if(this._ErpTipoparteReglasCollectionByTiporeglaTipoFk != null) 
				{ 
					this.RemovePostSave("ErpTipoparteReglasCollectionByTiporeglaTipoFk"); 
					this._ErpTipoparteReglasCollectionByTiporeglaTipoFk = null;
				} 
			} 			
		}
		#endregion
		
		#region UpToErpPrioridadParteByTipoPartePrioridadFk - Many To One
		
		[XmlIgnore]
		public ErpPrioridadParte UpToErpPrioridadParteByTipoPartePrioridadFk
		{
			// Loads only when nothing is cached and TipoPartePrioridadFk has a value; with a null
			// key it returns null and caches nothing. Once cached, the parent is not reloaded if
			// TipoPartePrioridadFk is later changed directly. It is registered as a pre-save so it
			// is saved before this entity.
			get
			{
				if(this._UpToErpPrioridadParteByTipoPartePrioridadFk == null
					&& TipoPartePrioridadFk != null					)
				{
					this._UpToErpPrioridadParteByTipoPartePrioridadFk = new ErpPrioridadParte();
					this._UpToErpPrioridadParteByTipoPartePrioridadFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPrioridadParteByTipoPartePrioridadFk", this._UpToErpPrioridadParteByTipoPartePrioridadFk);
					this._UpToErpPrioridadParteByTipoPartePrioridadFk.Query.Where(this._UpToErpPrioridadParteByTipoPartePrioridadFk.Query.PrioridadId == this.TipoPartePrioridadFk);
					this._UpToErpPrioridadParteByTipoPartePrioridadFk.Query.Load();
				}

				return this._UpToErpPrioridadParteByTipoPartePrioridadFk;
			}
			
			// The old pre-save registration is removed first, so at most one parent is registered.
			// Null clears both the key and the cache. Otherwise the parent's PrioridadId is copied
			// now, e.g. a parent with PrioridadId 7 sets TipoPartePrioridadFk to 7, and the parent
			// is registered so ApplyPreSaveKeys copies its key again at save time.
			set
			{
				this.RemovePreSave("UpToErpPrioridadParteByTipoPartePrioridadFk");

				if(value == null)
				{
					this.TipoPartePrioridadFk = null;
					this._UpToErpPrioridadParteByTipoPartePrioridadFk = null;
				}
				else
				{
					this.TipoPartePrioridadFk = value.PrioridadId;
					this._UpToErpPrioridadParteByTipoPartePrioridadFk = value;
					this.SetPreSave("UpToErpPrioridadParteByTipoPartePrioridadFk", this._UpToErpPrioridadParteByTipoPartePrioridadFk);
				}
				
			}
		}
		#endregion
		

		#region esGetHierarchicalCollectionClass
		/// <summary>
		/// Exposes the two child collections as hierarchical properties, each paired with a new
		/// empty entity of its element type; the parent priority property is not listed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByParteTipoFk", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));
			props.Add(new esPropertyDescriptor(this, "ErpTipoparteReglasCollectionByTiporeglaTipoFk", typeof(ErpTipoparteReglasCollection), new ErpTipoparteReglas()));

			return props;
		}
		#endregion

		#region esSetEvents
		
		/// <summary>
		/// Runs before this row is saved and re-reads the parent's key, so the foreign key matches
		/// the parent as it stands at save time. Deleted rows are skipped, so their stored key is
		/// left unchanged.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpPrioridadParteByTipoPartePrioridadFk != null)
			{
				this.TipoPartePrioridadFk = this._UpToErpPrioridadParteByTipoPartePrioridadFk.PrioridadId;
			}
		}
		
		/// <summary>
		/// Runs after this row is saved, when TipoParteId is known. Only rows still marked as added
		/// receive the key, so children created before this entity had an id point to it, while
		/// loaded or modified rows keep theirs. Collections never read are null and are skipped.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpPartesAvisoCollectionByParteTipoFk != null)
			{
				foreach(ErpPartesAviso obj in this._ErpPartesAvisoCollectionByParteTipoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteTipoFk = this.TipoParteId;
					}
				}
			}
			if(this._ErpTipoparteReglasCollectionByTiporeglaTipoFk != null)
			{
				foreach(ErpTipoparteReglas obj in this._ErpTipoparteReglasCollectionByTiporeglaTipoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.TiporeglaTipoFk = this.TipoParteId;
					}
				}
			}
		}
		
		/// <summary>
		/// This type has no one-to-one relations, so there are no keys to apply here.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		

		public ErpTipoParte()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; the collection's CreateEntityForCollection uses this to turn
		/// loaded rows into entities.
		/// </summary>
		public ErpTipoParte(DataRow row) : base(row)
		{
		}

		#region Properties
	
		protected override IMetadata Meta
		{
			get { return ErpTipoParteMetadata.Meta(); }
		}
		
		/// <summary>
		/// Hands the base class the same cached query that the Query property returns, creating and
		/// initialising it if needed.
		/// </summary>
		protected override esErpTipoParteQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTipoParteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpTipoParteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTipoParteQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any cached query with the caller's, initialises it for this entity and runs it,
		/// returning the result of Load.
		/// </summary>
		public bool Load(ErpTipoParteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	
		#endregion
		
	}
	



	[Serializable]
	abstract public class esErpTipoParteQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpTipoParteMetadata.Meta(); }
		}	
			
		/// <summary>
		/// Each property returns a new esQueryItem naming one column and its type. Comparisons
		/// built from these, like ParteTipoFk == id in the getters above, become query conditions.
		/// </summary>
		public esQueryItem TipoParteId
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.TipoParteId, esSystemType.Int32); }
		} 
		
		public esQueryItem TipoParteNombre
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.TipoParteNombre, esSystemType.String); }
		} 
		
		public esQueryItem TipoParteCodigo
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.TipoParteCodigo, esSystemType.String); }
		} 
		
		public esQueryItem TipoParteDefecto
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.TipoParteDefecto, esSystemType.Boolean); }
		} 
		
		public esQueryItem TipoParteDefectoServicios
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.TipoParteDefectoServicios, esSystemType.Boolean); }
		} 
		
		public esQueryItem TipoPartePrioridadFk
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.TipoPartePrioridadFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraFacturarMaterial
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraFacturarMaterial, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraFacturarMaquinaria
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraFacturarMaquinaria, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraFacturarManoObra
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraFacturarManoObra, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraFacturarGasto
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraFacturarGasto, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraTipoPrecioMaterialFac
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraTipoPrecioMaterialFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioMaterialNoFac
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraTipoPrecioMaterialNoFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioManoObraFac
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraTipoPrecioManoObraFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioManoObraNoFac
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraTipoPrecioManoObraNoFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioMaquinariaFac
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraTipoPrecioMaquinariaFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioMaquinariaNoFac
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraTipoPrecioMaquinariaNoFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioTerceroFac
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraTipoPrecioTerceroFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioTerceroNoFac
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraTipoPrecioTerceroNoFac, esSystemType.String); }
		} 
		
		public esQueryItem ParteSerieDefecto
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ParteSerieDefecto, esSystemType.String); }
		} 
		
		public esQueryItem ParteSerieNombre
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ParteSerieNombre, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoDesglose
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraTipoDesglose, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraControlDepar
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraControlDepar, esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteControlCalidad
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ParteControlCalidad, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraFacturarTercero
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.ObraFacturarTercero, esSystemType.Boolean); }
		} 
		
		public esQueryItem PlantillaAbierto
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.PlantillaAbierto, esSystemType.Int32); }
		} 
		
		public esQueryItem PlantillaCerrado
		{
			get { return new esQueryItem(this, ErpTipoParteMetadata.ColumnNames.PlantillaCerrado, esSystemType.Int32); }
		} 
		
	}



	/// <summary>
	/// Holds many part-type rows and creates ErpTipoParte entities for them through its factory
	/// overrides.
	/// </summary>
	[Serializable]
	[XmlType("ErpTipoParteCollection")]
	public class ErpTipoParteCollection : esErpTipoParteCollection, IEnumerable<ErpTipoParte>
	{
		private ErpTipoParteQuery query;
	
		public ErpTipoParteCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new List in enumeration order; later changes to the
		/// collection do not show in the list. A null collection throws when the foreach starts.
		/// </summary>
		public static implicit operator List<ErpTipoParte>(ErpTipoParteCollection coll)
		{
			List<ErpTipoParte> list = new List<ErpTipoParte>();
			
			foreach (ErpTipoParte emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		#region Properties
	
		protected override IMetadata Meta
		{
			get { return ErpTipoParteMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTipoParteQuery();
				InitQuery(this.query);
			}
			
			return this.query;
		}
		
		
		/// <summary>
		/// Called for each loaded DataRow, so every row becomes an ErpTipoParte that wraps that
		/// row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTipoParte(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTipoParte();
		}

		
		[BrowsableAttribute( false )]
		public ErpTipoParteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTipoParteQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Same as the entity's Load: the caller's query replaces the cached one, is initialised,
		/// and then fills the collection.
		/// </summary>
		public bool Load(ErpTipoParteQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		/// <summary>
		/// The base creates and adds the entity. The cast uses as, so the result is null if the
		/// base returns some other type.
		/// </summary>
		public ErpTipoParte AddNew()
		{
			ErpTipoParte entity = base.AddNewEntity() as ErpTipoParte;
			
			return entity;
		}
		
		/// <summary>
		/// Looks up the entity by TipoParteId through the base. The cast uses as, so a lookup with
		/// no match returns null.
		/// </summary>
		public ErpTipoParte FindByPrimaryKey(System.Int32 tipoParteId)
		{
			return base.FindByPrimaryKey(tipoParteId) as ErpTipoParte;
		}

		#region IEnumerable<ErpTipoParte> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so any item that is not an
		/// ErpTipoParte comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpTipoParte> IEnumerable<ErpTipoParte>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;

			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTipoParte;
			}
		}

		#endregion

		
	}



	[Serializable]
	public class ErpTipoParteQuery : esErpTipoParteQuery
	{
		public ErpTipoParteQuery()
		{
		}
		
		/// <summary>
		/// Sets the alias under which this query's table is referenced when it takes part in a
		/// join.
		/// </summary>
		public ErpTipoParteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
	
}
