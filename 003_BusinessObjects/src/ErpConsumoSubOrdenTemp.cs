/*
 * Entity, collection and query classes for rows keyed by id_consumo_temporal, built on
 * EntitySpaces base classes. The entity lazily creates a child collection and a parent reference,
 * both matched on its own IdConsumoTemporal column. It registers them as post-save and pre-save
 * objects, and ApplyPreSaveKeys and ApplyPostSaveKeys copy that key between them around a save.
 * The entity and the collection each cache one query object, which is built on first use and
 * passed through InitQuery. The query class maps each column name to a typed query item.
 */
using System;
using System.Collections;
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
	public class ErpConsumoSubOrdenTemp : esErpConsumoSubOrdenTemp
	{
		/// <summary>
		/// Cached child collection; it stays null until the getter first runs, and the setter sets
		/// it back to null.
		/// </summary>
		private ErpConsumoSubOrdenTempCollection _ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal;


		#region CollectionProperties

		
		[XmlIgnore]
		public ErpConsumoSubOrdenTempCollection ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal
		{
			get
			{
				// Built only once. The connection name is copied so the children use this entity's
				// connection. When IdConsumoTemporal is null, the collection is created and
				// registered but never loaded.
				if(_ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal == null)
				{
					_ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal = new ErpConsumoSubOrdenTempCollection();
					_ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal", _ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal);

					if (this.IdConsumoTemporal!=null)
					{					
						// Example: with IdConsumoTemporal 7, this loads every row whose
						// id_consumo_temporal equals 7.
						_ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal.Query.Where(_ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal.Query.IdConsumoTemporal == this.IdConsumoTemporal);
						_ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal.Query.Load();
					
						// Auto-hookup Foreign Keys
						_ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal.fks.Add("id_consumo_temporal", this.IdConsumoTemporal);
					}
				}

				return _ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal;
			}
			
			set
			{
				// Only null is accepted, and any other value throws. Clearing drops the cached
				// collection and its post-save registration, so the next get builds and reloads
				// it.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal != null) 
				{ 
					this.RemovePostSave("ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal"); 
					_ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal = null;
					
				} 
			}
		}

		#endregion
		
		#region ++ UpTo Properties


		#region UpToErpConsumoSubOrdenTempByIdConsumoTemporal

		[XmlIgnore]
		public ErpConsumoSubOrdenTemp UpToErpConsumoSubOrdenTempByIdConsumoTemporal
		{
			get
			{
				// The parent is loaded only when the key is set; with a null key the getter
				// returns null.
				if(_UpToErpConsumoSubOrdenTempByIdConsumoTemporal == null
					&& IdConsumoTemporal != null					)
				{
					_UpToErpConsumoSubOrdenTempByIdConsumoTemporal = new ErpConsumoSubOrdenTemp();
					_UpToErpConsumoSubOrdenTempByIdConsumoTemporal.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpConsumoSubOrdenTempByIdConsumoTemporal", _UpToErpConsumoSubOrdenTempByIdConsumoTemporal);
					_UpToErpConsumoSubOrdenTempByIdConsumoTemporal.Query.Where(_UpToErpConsumoSubOrdenTempByIdConsumoTemporal.Query.IdConsumoTemporal == this.IdConsumoTemporal);
					_UpToErpConsumoSubOrdenTempByIdConsumoTemporal.Query.Load();
				}

				return _UpToErpConsumoSubOrdenTempByIdConsumoTemporal;
			}
			
			set
			{
				// The old registration is removed first, so a previously assigned parent is no
				// longer saved with this entity.
				this.RemovePreSave("UpToErpConsumoSubOrdenTempByIdConsumoTemporal");
				

				// Assigning null clears the key. Assigning a parent copies its key, caches it and
				// registers it for pre-save. Example: a parent with IdConsumoTemporal 12 sets this
				// entity's key to 12 at once.
				if(value == null)
				{
					this.IdConsumoTemporal = null;
					this._UpToErpConsumoSubOrdenTempByIdConsumoTemporal = null;
				}
				else
				{
					this.IdConsumoTemporal = value.IdConsumoTemporal;
					this._UpToErpConsumoSubOrdenTempByIdConsumoTemporal = value;
					this.SetPreSave("UpToErpConsumoSubOrdenTempByIdConsumoTemporal", _UpToErpConsumoSubOrdenTempByIdConsumoTemporal);
				}
				
			}
		}
		#endregion
		

		#endregion

		/// <summary>
		/// Describes the child collection property for hierarchical data binding; it is the only
		/// property listed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal", typeof(ErpConsumoSubOrdenTempCollection), new ErpConsumoSubOrdenTemp()));

			return props;
		}
		

		/// <summary>
		/// 	Used internally by EntitySpaces, do not call this method.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			// Before a save, the key is taken again from the assigned parent, in case the parent's
			// key changed after assignment. Deleted entities are skipped.
			if(!this.es.IsDeleted && this._UpToErpConsumoSubOrdenTempByIdConsumoTemporal != null)
			{
				this.IdConsumoTemporal = this._UpToErpConsumoSubOrdenTempByIdConsumoTemporal.IdConsumoTemporal;
			}
		}
		
		/// <summary>
		/// 	Used internally by EntitySpaces, do not call this method.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			// After a save, only children in the added state get this entity's key; existing
			// children keep theirs. Nothing happens if the collection was never built.
			if(this._ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal != null)
			{
				foreach(ErpConsumoSubOrdenTemp obj in this._ErpConsumoSubOrdenTempCollectionByIdConsumoTemporal)
				{
					if(obj.es.IsAdded)
					{
						obj.IdConsumoTemporal = this.IdConsumoTemporal;
					}
				}
			}
		}

		/// <summary>
		/// 	Used internally by EntitySpaces, do not call this method.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}

		#region Constructors

		public ErpConsumoSubOrdenTemp() { }
		/// <summary>
		/// Used by the collection's CreateEntityForCollection to wrap each loaded row.
		/// </summary>
		public ErpConsumoSubOrdenTemp(DataRow row) : base(row) { }

		#endregion
		
		#region Properties
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpConsumoSubOrdenTempMetadata.Meta();
			}
		}

		#endregion
		
		#region Dynamic Query Mechanism

		/// <summary>
		/// One shared field backs both GetDynamicQuery and Query, so the framework and callers see
		/// the same conditions.
		/// </summary>
		private ErpConsumoSubOrdenTempQuery query;
		protected override esErpConsumoSubOrdenTempQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConsumoSubOrdenTempQuery();
				InitQuery(this.query);
			}

			return this.query;
		}

		/// <summary>
		/// 	Returns an ErpConsumoSubOrdenTempQuery object that you may use to create a custom query.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpConsumoSubOrdenTempQuery Query
		{
			get
			{
				if (this.query == null)
				{
				    this.query = new ErpConsumoSubOrdenTempQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query builds a fresh query with no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, binds it to this entity through InitQuery,
		/// and returns the result of Query.Load.
		/// </summary>
		public bool Load(ErpConsumoSubOrdenTempQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		
		#endregion

	}




	/// <summary>
	/// Column definitions shared by the concrete query class.
	/// </summary>
	[Serializable]
	abstract public class esErpConsumoSubOrdenTempQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get{ return ErpConsumoSubOrdenTempMetadata.Meta(); }
		}	
		
		#region QueryItem Properties

		public esQueryItem IdConsumoTemporal
		{
			// Each access creates a new item. The column name string and the type must match the
			// table for the generated SQL to work.
			get { return new esQueryItem(this, "id_consumo_temporal", esSystemType.Int32); }
		} 
		
		public esQueryItem MedidaPieza
		{
			get { return new esQueryItem(this, "medida_pieza", esSystemType.Int32); }
		} 
		
		public esQueryItem ConsumoPieza
		{
			get { return new esQueryItem(this, "consumo_pieza", esSystemType.Int32); }
		} 
		
		public esQueryItem SobrantePieza
		{
			get { return new esQueryItem(this, "sobrante_pieza", esSystemType.Int32); }
		} 
		
		public esQueryItem TipoSobrante
		{
			get { return new esQueryItem(this, "tipo_sobrante", esSystemType.Int32); }
		} 
		
		public esQueryItem PaqueteFk
		{
			get { return new esQueryItem(this, "paquete_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "cantidad", esSystemType.Int32); }
		} 
		
		public esQueryItem CodArticulo
		{
			get { return new esQueryItem(this, "cod_articulo", esSystemType.String); }
		} 
		
		public esQueryItem CodAlmacen
		{
			get { return new esQueryItem(this, "cod_almacen", esSystemType.String); }
		} 
		
		public esQueryItem Llave
		{
			get { return new esQueryItem(this, "llave", esSystemType.String); }
		} 
		
		#endregion
		
	}


	[Serializable]
	[XmlType("ErpConsumoSubOrdenTempCollection")]
	public class ErpConsumoSubOrdenTempCollection : esErpConsumoSubOrdenTempCollection, IEnumerable<ErpConsumoSubOrdenTemp>
	{
		public ErpConsumoSubOrdenTempCollection()
		{
		}
		
		/// <summary>
		/// Builds a new list holding references to the same entity objects, so changes to items
		/// show in both.
		/// </summary>
		public static implicit operator List<ErpConsumoSubOrdenTemp>(ErpConsumoSubOrdenTempCollection coll)
		{
			List<ErpConsumoSubOrdenTemp> list = new List<ErpConsumoSubOrdenTemp>();
			
			foreach (ErpConsumoSubOrdenTemp emp in coll)
			{
				list.Add(emp);
			}
			 
			return list;
		}
		
		#region Housekeeping methods
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpConsumoSubOrdenTempMetadata.Meta();
			}
		}	
		

		#region Dynamic Query Mechanism

		/// <summary>
		/// Cached like the entity's query; Query and GetDynamicQuery create it lazily and share it.
		/// </summary>
		private ErpConsumoSubOrdenTempQuery query;
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConsumoSubOrdenTempQuery();
				InitQuery(this.query);
			}

			return this.query;
		}
		
		
		/// <summary>
		/// 	Returns an ErpConsumoSubOrdenTempQuery object that you may use to create a custom query.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpConsumoSubOrdenTempQuery Query
		{
			get
			{
				if (this.query == null)
				{
				    this.query = new ErpConsumoSubOrdenTempQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Same pattern as the entity's Load: the caller's query replaces the cached one and is
		/// initialized before loading.
		/// </summary>
		public bool Load(ErpConsumoSubOrdenTempQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		
		#endregion
				
		
		
		/// <summary>
		/// Factory the framework calls for each DataRow it loads into the collection.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpConsumoSubOrdenTemp(row);
		}

		/// <summary>
		/// Factory used when the framework needs a new blank entity, as in AddNewEntity.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpConsumoSubOrdenTemp();
		}
		
		
		#endregion
		
		
	    #region Find By Primary Key Method
        
	    /// <summary>
		/// 	Finds an ErpConsumoSubOrdenTemp object by it's primary key.
		/// 	If found, will return that ErpConsumoSubOrdenTemp object, otherwise returns null.
		/// </summary>
		/// <param name="idConsumoTemporal"></param>
		public ErpConsumoSubOrdenTemp FindByPrimaryKey(System.Int32 idConsumoTemporal)
		{
		    // The primary key is the single Int32 column id_consumo_temporal. Returns null when no
		    // match is found, or when the base result is not an ErpConsumoSubOrdenTemp, because of
		    // the as cast.
		    return base.FindByPrimaryKey(idConsumoTemporal) as ErpConsumoSubOrdenTemp;
		}

        #endregion

		#region IEnumerable<ErpConsumoSubOrdenTemp> Members

		/// <summary>
		/// Wraps the collection's non-generic enumerator so it can be used with foreach and the
		/// generic list conversion. Any item that is not an ErpConsumoSubOrdenTemp is yielded as
		/// null.
		/// </summary>
		IEnumerator<ErpConsumoSubOrdenTemp> IEnumerable<ErpConsumoSubOrdenTemp>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpConsumoSubOrdenTemp;
			}
		}

		#endregion
		
		#region Housekeeping

		#region AddNew Method

		/// <summary>
		/// Adds a blank entity in the added state to the collection and returns it typed. Because
		/// it is in the added state, the parent's ApplyPostSaveKeys will stamp it.
		/// </summary>
		public ErpConsumoSubOrdenTemp AddNew()
		{
			ErpConsumoSubOrdenTemp entity = base.AddNewEntity() as ErpConsumoSubOrdenTemp;
			
			return entity;
		}

		#endregion
		
		#endregion
		
	}
	
	
	 	
	/// <summary>
	/// Concrete query used by the entity, the collection and callers.
	/// </summary>
	[Serializable]
	public class ErpConsumoSubOrdenTempQuery : esErpConsumoSubOrdenTempQuery
	{

		public ErpConsumoSubOrdenTempQuery()
		{

		}		
		
		/// <summary>
		/// The alias names this query when it is joined with others, so column references stay
		/// unambiguous.
		/// </summary>
		public ErpConsumoSubOrdenTempQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
}
