/*
 * Maps rows of the ERP_INMOVILIZADO table to entity objects through EntitySpaces, and defines the
 * matching query and metadata types. ErpInmovilizado loads its six child collections lazily,
 * filtered by inmo_fk, and loads its ErpProducto parent through ProductoFk. During a save,
 * ApplyPreSaveKeys copies the parent's key into ProductoFk, and ApplyPostSaveKeys writes this
 * entity's Id into the new rows of every child collection already created. ErpInmovilizadoMetadata
 * is a single shared instance, built with its column and provider maps by a static field
 * initializer, and both the entity and the query types read it through Meta().
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
/// <summary>
/// Encapsulates the 'ERP_INMOVILIZADO' table
/// </summary>

	[Serializable]
	public class ErpInmovilizado : esErpInmovilizado
	{
		/// <summary>
		/// Caches the child collection. It stays null until the getter first runs and is set back
		/// to null by assigning null to the property.
		/// </summary>
		private ErpFacProInmovilizadoCollection _ErpFacProInmovilizadoCollectionByInmoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpFacProInmovilizadoCollection ErpFacProInmovilizadoCollectionByInmoFk
		{
			// On first read, creates the collection, gives it this entity's connection name and
			// registers it under the property's name with SetPostSave. When Id has a value, it
			// also loads the rows whose InmoFk equals Id and records inmo_fk in fks. For example,
			// Id 7 loads the rows with inmo_fk 7. Later reads return the cached collection without
			// querying again, even if Id has changed since.
			get
			{
				if(_ErpFacProInmovilizadoCollectionByInmoFk == null)
				{
					_ErpFacProInmovilizadoCollectionByInmoFk = new ErpFacProInmovilizadoCollection();
					// Copies the connection name so the child query uses the same named connection
					// as this entity.
					_ErpFacProInmovilizadoCollectionByInmoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpFacProInmovilizadoCollectionByInmoFk", _ErpFacProInmovilizadoCollectionByInmoFk);
	
					// When the entity has no Id yet, the collection starts empty and nothing is
					// queried. Rows added to it get their InmoFk later, in ApplyPostSaveKeys.
					if(this.Id.HasValue)
					{
						_ErpFacProInmovilizadoCollectionByInmoFk.Query.Where(_ErpFacProInmovilizadoCollectionByInmoFk.Query.InmoFk == this.Id);
						_ErpFacProInmovilizadoCollectionByInmoFk.Query.Load();
	
						// Auto-hookup Foreign Keys
						_ErpFacProInmovilizadoCollectionByInmoFk.fks.Add("inmo_fk", this.Id);
					}
				}

				return _ErpFacProInmovilizadoCollectionByInmoFk;
			}

			// Only null is accepted; any other value throws. Null drops the cached collection and
			// its post-save registration, so the next read builds and loads it again.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpFacProInmovilizadoCollectionByInmoFk != null) 
				{ 
					this.RemovePostSave("ErpFacProInmovilizadoCollectionByInmoFk"); 
					_ErpFacProInmovilizadoCollectionByInmoFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same lazy pattern as ErpFacProInmovilizadoCollectionByInmoFk, applied to the
		/// ErpInmoCargosGastos rows linked through inmo_fk.
		/// </summary>
		private ErpInmoCargosGastosCollection _ErpInmoCargosGastosCollectionByInmoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpInmoCargosGastosCollection ErpInmoCargosGastosCollectionByInmoFk
		{
			get
			{
				if(_ErpInmoCargosGastosCollectionByInmoFk == null)
				{
					_ErpInmoCargosGastosCollectionByInmoFk = new ErpInmoCargosGastosCollection();
					_ErpInmoCargosGastosCollectionByInmoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpInmoCargosGastosCollectionByInmoFk", _ErpInmoCargosGastosCollectionByInmoFk);
	
					if(this.Id.HasValue)
					{
						_ErpInmoCargosGastosCollectionByInmoFk.Query.Where(_ErpInmoCargosGastosCollectionByInmoFk.Query.InmoFk == this.Id);
						_ErpInmoCargosGastosCollectionByInmoFk.Query.Load();
	
						// Auto-hookup Foreign Keys
						_ErpInmoCargosGastosCollectionByInmoFk.fks.Add("inmo_fk", this.Id);
					}
				}

				return _ErpInmoCargosGastosCollectionByInmoFk;
			}

			// Accepts only null, which clears the cache and its post-save entry.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpInmoCargosGastosCollectionByInmoFk != null) 
				{ 
					this.RemovePostSave("ErpInmoCargosGastosCollectionByInmoFk"); 
					_ErpInmoCargosGastosCollectionByInmoFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same lazy pattern, here for the ErpInmoCargosManoObra rows filtered by InmoFk == Id.
		/// </summary>
		private ErpInmoCargosManoObraCollection _ErpInmoCargosManoObraCollectionByInmoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpInmoCargosManoObraCollection ErpInmoCargosManoObraCollectionByInmoFk
		{
			get
			{
				if(_ErpInmoCargosManoObraCollectionByInmoFk == null)
				{
					_ErpInmoCargosManoObraCollectionByInmoFk = new ErpInmoCargosManoObraCollection();
					_ErpInmoCargosManoObraCollectionByInmoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpInmoCargosManoObraCollectionByInmoFk", _ErpInmoCargosManoObraCollectionByInmoFk);
	
					if(this.Id.HasValue)
					{
						_ErpInmoCargosManoObraCollectionByInmoFk.Query.Where(_ErpInmoCargosManoObraCollectionByInmoFk.Query.InmoFk == this.Id);
						_ErpInmoCargosManoObraCollectionByInmoFk.Query.Load();
	
						// Auto-hookup Foreign Keys
						_ErpInmoCargosManoObraCollectionByInmoFk.fks.Add("inmo_fk", this.Id);
					}
				}

				return _ErpInmoCargosManoObraCollectionByInmoFk;
			}

			// Accepts only null; assigning null forces a reload on the next read.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpInmoCargosManoObraCollectionByInmoFk != null) 
				{ 
					this.RemovePostSave("ErpInmoCargosManoObraCollectionByInmoFk"); 
					_ErpInmoCargosManoObraCollectionByInmoFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same lazy pattern, here for the ErpInmoCargosMaquinaria rows filtered by InmoFk == Id.
		/// </summary>
		private ErpInmoCargosMaquinariaCollection _ErpInmoCargosMaquinariaCollectionByInmoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpInmoCargosMaquinariaCollection ErpInmoCargosMaquinariaCollectionByInmoFk
		{
			get
			{
				if(_ErpInmoCargosMaquinariaCollectionByInmoFk == null)
				{
					_ErpInmoCargosMaquinariaCollectionByInmoFk = new ErpInmoCargosMaquinariaCollection();
					_ErpInmoCargosMaquinariaCollectionByInmoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpInmoCargosMaquinariaCollectionByInmoFk", _ErpInmoCargosMaquinariaCollectionByInmoFk);
	
					if(this.Id.HasValue)
					{
						_ErpInmoCargosMaquinariaCollectionByInmoFk.Query.Where(_ErpInmoCargosMaquinariaCollectionByInmoFk.Query.InmoFk == this.Id);
						_ErpInmoCargosMaquinariaCollectionByInmoFk.Query.Load();
	
						// Auto-hookup Foreign Keys
						_ErpInmoCargosMaquinariaCollectionByInmoFk.fks.Add("inmo_fk", this.Id);
					}
				}

				return _ErpInmoCargosMaquinariaCollectionByInmoFk;
			}

			// Accepts only null; assigning null forces a reload on the next read.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpInmoCargosMaquinariaCollectionByInmoFk != null) 
				{ 
					this.RemovePostSave("ErpInmoCargosMaquinariaCollectionByInmoFk"); 
					_ErpInmoCargosMaquinariaCollectionByInmoFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same lazy pattern, here for the ErpInmoCargosMateriales rows filtered by InmoFk == Id.
		/// </summary>
		private ErpInmoCargosMaterialesCollection _ErpInmoCargosMaterialesCollectionByInmoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpInmoCargosMaterialesCollection ErpInmoCargosMaterialesCollectionByInmoFk
		{
			get
			{
				if(_ErpInmoCargosMaterialesCollectionByInmoFk == null)
				{
					_ErpInmoCargosMaterialesCollectionByInmoFk = new ErpInmoCargosMaterialesCollection();
					_ErpInmoCargosMaterialesCollectionByInmoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpInmoCargosMaterialesCollectionByInmoFk", _ErpInmoCargosMaterialesCollectionByInmoFk);
	
					if(this.Id.HasValue)
					{
						_ErpInmoCargosMaterialesCollectionByInmoFk.Query.Where(_ErpInmoCargosMaterialesCollectionByInmoFk.Query.InmoFk == this.Id);
						_ErpInmoCargosMaterialesCollectionByInmoFk.Query.Load();
	
						// Auto-hookup Foreign Keys
						_ErpInmoCargosMaterialesCollectionByInmoFk.fks.Add("inmo_fk", this.Id);
					}
				}

				return _ErpInmoCargosMaterialesCollectionByInmoFk;
			}

			// Accepts only null; assigning null forces a reload on the next read.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpInmoCargosMaterialesCollectionByInmoFk != null) 
				{ 
					this.RemovePostSave("ErpInmoCargosMaterialesCollectionByInmoFk"); 
					_ErpInmoCargosMaterialesCollectionByInmoFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same lazy pattern, here for the ErpInmoCargosTercero rows filtered by InmoFk == Id.
		/// </summary>
		private ErpInmoCargosTerceroCollection _ErpInmoCargosTerceroCollectionByInmoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpInmoCargosTerceroCollection ErpInmoCargosTerceroCollectionByInmoFk
		{
			get
			{
				if(_ErpInmoCargosTerceroCollectionByInmoFk == null)
				{
					_ErpInmoCargosTerceroCollectionByInmoFk = new ErpInmoCargosTerceroCollection();
					_ErpInmoCargosTerceroCollectionByInmoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpInmoCargosTerceroCollectionByInmoFk", _ErpInmoCargosTerceroCollectionByInmoFk);
	
					if(this.Id.HasValue)
					{
						_ErpInmoCargosTerceroCollectionByInmoFk.Query.Where(_ErpInmoCargosTerceroCollectionByInmoFk.Query.InmoFk == this.Id);
						_ErpInmoCargosTerceroCollectionByInmoFk.Query.Load();
	
						// Auto-hookup Foreign Keys
						_ErpInmoCargosTerceroCollectionByInmoFk.fks.Add("inmo_fk", this.Id);
					}
				}

				return _ErpInmoCargosTerceroCollectionByInmoFk;
			}

			// Accepts only null; assigning null forces a reload on the next read.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpInmoCargosTerceroCollectionByInmoFk != null) 
				{ 
					this.RemovePostSave("ErpInmoCargosTerceroCollectionByInmoFk"); 
					_ErpInmoCargosTerceroCollectionByInmoFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Navigates to the parent ErpProducto whose ProductoId equals this entity's ProductoFk. It
		/// is registered with SetPreSave rather than SetPostSave, because the parent's key must be
		/// known before this row is written.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpProducto UpToErpProductoByProductoFk
		{
			get
			{
				// Loads only when nothing is cached and ProductoFk has a value. With ProductoFk
				// null and no cached parent, the getter returns null. A product cached earlier is
				// returned even if ProductoFk has changed since.
				if(_UpToErpProductoByProductoFk == null && ProductoFk != null)
				{
					_UpToErpProductoByProductoFk = new ErpProducto();
					_UpToErpProductoByProductoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProductoByProductoFk",_UpToErpProductoByProductoFk);
					_UpToErpProductoByProductoFk.Query.Where(_UpToErpProductoByProductoFk.Query.ProductoId == this.ProductoFk);
					_UpToErpProductoByProductoFk.Query.Load();
				} 

				return _UpToErpProductoByProductoFk;
			}
			
			// The old pre-save registration is removed first, so at most one entry exists under
			// this key. Null clears both ProductoFk and the cache. A product with ProductoId 12
			// sets ProductoFk to 12, becomes the cached parent and is registered again.
			set
			{
				this.RemovePreSave("UpToErpProductoByProductoFk");
				

				if(value == null)
				{
					this.ProductoFk = null;
					_UpToErpProductoByProductoFk = null;
				}
				else
				{
					this.ProductoFk = value.ProductoId;
					_UpToErpProductoByProductoFk = value;
					this.SetPreSave("UpToErpProductoByProductoFk", _UpToErpProductoByProductoFk);
					
				}
				
			}
		}
		
		
		
		
		
		#region Protected abstract class overrides
				
		/// <summary>
		/// Lists the six child collection properties, each with its collection type and a fresh
		/// prototype entity. The name strings must match the property names exactly.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties() 
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpFacProInmovilizadoCollectionByInmoFk", typeof(ErpFacProInmovilizadoCollection), new ErpFacProInmovilizado()));			
			props.Add(new esPropertyDescriptor(this, "ErpInmoCargosGastosCollectionByInmoFk", typeof(ErpInmoCargosGastosCollection), new ErpInmoCargosGastos()));			
			props.Add(new esPropertyDescriptor(this, "ErpInmoCargosManoObraCollectionByInmoFk", typeof(ErpInmoCargosManoObraCollection), new ErpInmoCargosManoObra()));			
			props.Add(new esPropertyDescriptor(this, "ErpInmoCargosMaquinariaCollectionByInmoFk", typeof(ErpInmoCargosMaquinariaCollection), new ErpInmoCargosMaquinaria()));			
			props.Add(new esPropertyDescriptor(this, "ErpInmoCargosMaterialesCollectionByInmoFk", typeof(ErpInmoCargosMaterialesCollection), new ErpInmoCargosMateriales()));			
			props.Add(new esPropertyDescriptor(this, "ErpInmoCargosTerceroCollectionByInmoFk", typeof(ErpInmoCargosTerceroCollection), new ErpInmoCargosTercero()));			
			return props;
		}		
		
		/// <summary>
		/// Called by ApplyPreSave method just after the 
		/// base class's ApplyPreSave has been called.
		/// </summary>
		/// <remarks>
		/// If your entity class requires a more customized scheme 
		/// for applying FK keys then override this method in your subclassed 
		/// entity class and write your own logic.
		/// </remarks>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted entities are skipped. ProductoFk is read again from the cached parent at
			// save time, so it holds the parent's current ProductoId rather than the value copied
			// when the setter ran.
			if (!this.es.IsDeleted && this._UpToErpProductoByProductoFk != null)
			{
				this.ProductoFk = this._UpToErpProductoByProductoFk.ProductoId;
			}	
		}
		
		/// <summary>
		/// Called by ApplyPostSave method just before the 
		/// base class's ApplyPostSave is called.
		/// </summary>
		/// <remarks>
		/// Useful when you need to call a child object's Save() method (or any 
		/// other methods) that depend on the parent being saved first.		
		/// This is very useful for pre/post processing hierarchical data.
		/// </remarks>
		protected override void ApplyPostSaveKeys()
		{
			
			// Only collections that have already been created are visited, so a collection that
			// was never read causes no query here. Only rows in the added state receive this
			// entity's Id. For example, if this entity has Id 41 and two rows were added to the
			// gastos collection, both get InmoFk 41.
			if(this._ErpFacProInmovilizadoCollectionByInmoFk != null)
			{
				foreach(ErpFacProInmovilizado obj in this._ErpFacProInmovilizadoCollectionByInmoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.InmoFk = this.Id;
					}
				}
			}

			if(this._ErpInmoCargosGastosCollectionByInmoFk != null)
			{
				foreach(ErpInmoCargosGastos obj in this._ErpInmoCargosGastosCollectionByInmoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.InmoFk = this.Id;
					}
				}
			}

			if(this._ErpInmoCargosManoObraCollectionByInmoFk != null)
			{
				foreach(ErpInmoCargosManoObra obj in this._ErpInmoCargosManoObraCollectionByInmoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.InmoFk = this.Id;
					}
				}
			}

			if(this._ErpInmoCargosMaquinariaCollectionByInmoFk != null)
			{
				foreach(ErpInmoCargosMaquinaria obj in this._ErpInmoCargosMaquinariaCollectionByInmoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.InmoFk = this.Id;
					}
				}
			}

			if(this._ErpInmoCargosMaterialesCollectionByInmoFk != null)
			{
				foreach(ErpInmoCargosMateriales obj in this._ErpInmoCargosMaterialesCollectionByInmoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.InmoFk = this.Id;
					}
				}
			}

			if(this._ErpInmoCargosTerceroCollectionByInmoFk != null)
			{
				foreach(ErpInmoCargosTercero obj in this._ErpInmoCargosTerceroCollectionByInmoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.InmoFk = this.Id;
					}
				}
			}
			
			
		}
		
		/// <summary>
		/// If this entity object has any non composite Primary Keys whose values
		/// are still null after the base class ApplyPostSave() is called, this
		/// method gets called to handle them. Typically used for Identity Keys.
		/// or when in esQueryLoadJoinKey mode;
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
			
		}		
		#endregion
		
		/// <summary>
		/// The default constructor leaves all state to the base class.
		/// </summary>
		public ErpInmovilizado()
		{
	
		}
	
		/// <summary>
		/// Builds the entity from an existing DataRow through the base constructor.
		/// </summary>
		public ErpInmovilizado(DataRow row) : base(row)
		{
	
		}

		#region Query Logic
		/// <summary>
		/// Returns the shared metadata instance, which holds the column definitions and the
		/// provider maps.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpInmovilizadoMetadata.Meta(); }
		}
		/// <summary>
		/// A single cached query shared by GetDynamicQuery, Query, QueryReset and Load.
		/// </summary>
		private ErpInmovilizadoQuery query;
		/// <summary>
		/// Creates and initializes the query only when none is cached, so GetDynamicQuery and the
		/// Query property hand out the same instance.
		/// </summary>
		protected override esErpInmovilizadoQuery GetDynamicQuery() 
		{
			if (this.query == null)	
			{
				this.query = new ErpInmovilizadoQuery();
				this.InitQuery(query);
			} 
			
			return this.query; 
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpInmovilizadoQuery Query
		{	
			get
			{
				// Same lazy creation as GetDynamicQuery; InitQuery runs once for each new query.
				if (this.query == null)	
				{
					this.query = new ErpInmovilizadoQuery();		
					this.InitQuery(query);
				}
				
				return this.query;
			}		
		}

		/// <summary>
		/// Drops the cached query, so the next access to Query builds a new, empty one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads a ErpInmovilizadoQuery into this class.
		/// </summary>
		/// <param name="query"></param>
		public bool Load(ErpInmovilizadoQuery query)
		{
			// Replaces the cached query with the caller's query and initializes it. The following
			// Query.Load() therefore runs the caller's query, and its result is returned.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		

		#endregion		
	}



	/// <summary>
	/// Base type for the ErpInmovilizado query. Its Meta returns the same metadata instance that
	/// the entity uses.
	/// </summary>
	[Serializable]
	abstract public class esErpInmovilizadoQuery : esDynamicQuery 
	{
		override protected IMetadata Meta
		{
			get { return ErpInmovilizadoMetadata.Meta();  }
		}
	
		#region QueryItem Members
		
		/// <summary>
		/// Each read creates a new esQueryItem bound to the id column as Int32, for use in
		/// expressions such as Query.Id == value.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpInmovilizadoMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Query item for the descripcion column, typed as String.
		/// </summary>
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpInmovilizadoMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 
		
		/// <summary>
		/// Query item for producto_fk, typed as Int32; the parent lookup filters ErpProducto by the
		/// matching key.
		/// </summary>
		public esQueryItem ProductoFk
		{
			get { return new esQueryItem(this, ErpInmovilizadoMetadata.ColumnNames.ProductoFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Query item for cuenta_contable, typed as String.
		/// </summary>
		public esQueryItem CuentaContable
		{
			get { return new esQueryItem(this, ErpInmovilizadoMetadata.ColumnNames.CuentaContable, esSystemType.String); }
		} 
		
		/// <summary>
		/// Query item for codigo, typed as Int32.
		/// </summary>
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpInmovilizadoMetadata.ColumnNames.Codigo, esSystemType.Int32); }
		} 
		
		#endregion
		
	}



	[Serializable]
	public class ErpInmovilizadoQuery : esErpInmovilizadoQuery
	{
		public ErpInmovilizadoQuery()
		{

		}			
		
		/// <summary>
		/// Stores the join alias in es.JoinAlias, so this query can be told apart from the other
		/// queries in a join.
		/// </summary>
		public ErpInmovilizadoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}

	[Serializable]
	public class ErpInmovilizadoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance, created inside RegisterDelegateesDefault.
		/// </summary>
		private static ErpInmovilizadoMetadata meta;
		/// <summary>
		/// Maps provider map names to builder delegates; only "esDefault" is ever added.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		/// <summary>
		/// Builds the five column definitions. Their ordinals 0 to 4 follow the order of
		/// ColumnNames. Id is the auto-increment primary key and the only column not marked
		/// nullable. Descripcion allows up to 250 characters and CuentaContable up to 15.
		/// </summary>
		protected ErpInmovilizadoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			
			// Column: Id
			c = new esColumnMetadata(ErpInmovilizadoMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpInmovilizadoMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			
			// Column: Descripcion
			c = new esColumnMetadata(ErpInmovilizadoMetadata.ColumnNames.Descripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpInmovilizadoMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			// Column: ProductoFk
			c = new esColumnMetadata(ErpInmovilizadoMetadata.ColumnNames.ProductoFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpInmovilizadoMetadata.PropertyNames.ProductoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			// Column: CuentaContable
			c = new esColumnMetadata(ErpInmovilizadoMetadata.ColumnNames.CuentaContable, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpInmovilizadoMetadata.PropertyNames.CuentaContable;
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			// Column: Codigo
			c = new esColumnMetadata(ErpInmovilizadoMetadata.ColumnNames.Codigo, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpInmovilizadoMetadata.PropertyNames.Codigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			
	}		
		#endregion
		
		/// <summary>
		/// Returns the instance created during static initialization, so the result is not null
		/// once the type is initialized.
		/// </summary>
		static public ErpInmovilizadoMetadata Meta()
		{
			return meta;
		}
			
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			// Always false, so only the default provider map is used.
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used by the query items and the column metadata.
		/// </summary>
		public class ColumnNames
		{
			 public const string Id = "id";
			 public const string Descripcion = "descripcion";
			 public const string ProductoFk = "producto_fk";
			 public const string CuentaContable = "cuenta_contable";
			 public const string Codigo = "codigo";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Entity property names, linked to the columns through PropertyName.
		/// </summary>
		public class PropertyNames
		{
			 public const string Id = "Id";
			 public const string Descripcion = "Descripcion";
			 public const string ProductoFk = "ProductoFk";
			 public const string CuentaContable = "CuentaContable";
			 public const string Codigo = "Codigo";
		}
		#endregion
		
		/// <summary>
		/// Indexing the dictionary throws KeyNotFoundException for any name other than "esDefault",
		/// before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
		
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
				
		/// <summary>
		/// Builds the default provider map on the first call and caches it under "esDefault". The
		/// map holds the SQL type for each column, the ERP_INMOVILIZADO table as both source and
		/// destination, and the stored procedure names for insert, update, delete and loading.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cuenta_contable", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));			
				
			
				meta.Source = "ERP_INMOVILIZADO";
				meta.Destination = "ERP_INMOVILIZADO";
				
				meta.spInsert = "proc_ERP_INMOVILIZADOInsert";				
				meta.spUpdate = "proc_ERP_INMOVILIZADOUpdate";		
				meta.spDelete = "proc_ERP_INMOVILIZADODelete";		
				meta.spLoadAll = "proc_ERP_INMOVILIZADOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_INMOVILIZADOLoadByPrimaryKey";
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		
		/// <summary>
		/// Runs once, from the static initializer below. Under the type lock it creates the
		/// dictionary and the instance if they are missing, then registers the esDefault delegate.
		/// The call at the end builds the default map ahead of time. A second Add with the same key
		/// would throw.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpInmovilizadoMetadata))
			{	
				if(ErpInmovilizadoMetadata.mapDelegates == null)
				{
					ErpInmovilizadoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpInmovilizadoMetadata.meta == null)
				{
					ErpInmovilizadoMetadata.meta = new ErpInmovilizadoMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			// The value 0 only gives the static field something to hold.
			return 0;
		}
		
		/// <summary>
		/// Initializing this static field runs the registration, so Meta() and GetProviderMetadata
		/// work as soon as the type is in use.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
	}
}
