/*
 * Maps the database view ERP_VISTA_VIDA_LOTE onto EntitySpaces objects: a query type exposing
 * typed column items, an entity, a collection of entities, and a metadata class describing the 23
 * columns and their database types. The metadata is a single shared instance. It is created during
 * static initialization, which also registers an "esDefault" map delegate that GetProviderMetadata
 * later looks up by name. The collection and the entity each cache one query object in a private
 * field, created lazily and bound through InitQuery. Load replaces that cached query, and
 * QueryReset clears it.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Each property returns a new esQueryItem on every access, pairing the database column name
	/// from ColumnNames with its esSystemType, for use in where, select and order clauses.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaVidaLoteQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaVidaLoteMetadata.Meta(); }
		}
		
		#region QueryItemFromName Method
		public esQueryItem NumLote
		{
			// The property name differs from the column it targets: NumLote queries the column
			// "Num_Lote".
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.NumLote, esSystemType.String); }
		} 
		
		public esQueryItem CantLote
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.CantLote, esSystemType.Decimal); }
		} 
		
		public esQueryItem Ubicacion
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.Ubicacion, esSystemType.String); }
		} 
		
		public esQueryItem Cajas
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.Cajas, esSystemType.Int32); }
		} 
		
		public esQueryItem FecCad
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.FecCad, esSystemType.DateTime); }
		} 
		
		public esQueryItem IdAlb
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.IdAlb, esSystemType.Int32); }
		} 
		
		public esQueryItem CantLinea
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.CantLinea, esSystemType.Decimal); }
		} 
		
		public esQueryItem Articulo
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.Articulo, esSystemType.String); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 
		
		public esQueryItem MovId
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.MovId, esSystemType.Int32); }
		} 
		
		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.Almacen, esSystemType.String); }
		} 
		
		public esQueryItem FecMov
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.FecMov, esSystemType.DateTime); }
		} 
		
		public esQueryItem FecEntrada
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.FecEntrada, esSystemType.DateTime); }
		} 
		
		public esQueryItem CantEntrada
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.CantEntrada, esSystemType.Decimal); }
		} 
		
		public esQueryItem FecSalida
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.FecSalida, esSystemType.DateTime); }
		} 
		
		public esQueryItem CantSalida
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.CantSalida, esSystemType.Decimal); }
		} 
		
		public esQueryItem TMovi
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.TMovi, esSystemType.String); }
		} 
		
		public esQueryItem Destino
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.Destino, esSystemType.String); }
		} 
		
		public esQueryItem Origen
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.Origen, esSystemType.String); }
		} 
		
		public esQueryItem Comentario
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.Comentario, esSystemType.String); }
		} 
		
		public esQueryItem Documento
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.Documento, esSystemType.String); }
		} 
		
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.Ejercicio, esSystemType.String); }
		} 
		
		public esQueryItem IdEntrada
		{
			get { return new esQueryItem(this, ErpVistaVidaLoteMetadata.ColumnNames.IdEntrada, esSystemType.Int32); }
		} 
		
		#endregion
		
		/// <summary>
		/// Protected, so only subclasses such as ErpVistaVidaLoteQuery can be instantiated.
		/// </summary>
		protected esErpVistaVidaLoteQuery()
		{
		}
	}

	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaVidaLoteCollection")]
	public class ErpVistaVidaLoteCollection : esErpVistaVidaLoteCollection, IEnumerable<ErpVistaVidaLote>
	{
		public ErpVistaVidaLoteCollection()
		{

		}
		
		/// <summary>
		/// Builds a new List on every conversion and adds the same entity references, so adding to
		/// or removing from the list leaves the collection unchanged. A null collection throws
		/// NullReferenceException at the foreach.
		/// </summary>
		public static implicit operator List<ErpVistaVidaLote>(ErpVistaVidaLoteCollection coll)
		{
			List<ErpVistaVidaLote> list = new List<ErpVistaVidaLote>();
			
			foreach (ErpVistaVidaLote emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaVidaLoteMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shares the query field with the Query property and Load, so all of them return the same
		/// instance until QueryReset or Load replaces it.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaVidaLoteQuery();
		    	this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Wraps one DataRow of the loaded table as an entity when the collection is populated.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaVidaLote(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaVidaLote();
		}
		
		/// <summary>
		/// Passes DynamicSQL explicitly, so loading everything generates SQL against the view
		/// rather than calling the spLoadAll procedure named in the map.
		/// </summary>
		override public bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		#region IEnumerable<ErpVistaVidaLote> Members

		/// <summary>
		/// Adapts the non-generic enumerator; because of the "as" cast, an item that is not an
		/// ErpVistaVidaLote comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaVidaLote> IEnumerable<ErpVistaVidaLote>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaVidaLote;
			}
		}
		
		#endregion
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpVistaVidaLoteQuery Query
		{
			// Lazily creates the query and binds it with InitQuery on first access, so filters set
			// through this property accumulate on one instance.
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaVidaLoteQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// After this, the next access to Query or GetDynamicQuery builds a fresh query, discarding
		/// earlier filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces the cached one and is bound to this collection before
		/// loading. Query then returns that same instance because the field is now non-null.
		/// </summary>
		public bool Load(ErpVistaVidaLoteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();			
		}
		
		#endregion
		
		public ErpVistaVidaLote AddNew()
		{
			// The "as" cast yields null if the base creates an entity of another type.
			ErpVistaVidaLote entity = base.AddNewEntity() as ErpVistaVidaLote;
			return entity;
		}
		
		/// <summary>
		/// Backing field for the lazily created query shared by Query, GetDynamicQuery and Load.
		/// </summary>
		private ErpVistaVidaLoteQuery query;
	}
	
	[Serializable]
	public class ErpVistaVidaLote : esErpVistaVidaLote
	{
		public ErpVistaVidaLote()
		{

		}
	
		/// <summary>
		/// Builds an entity over an existing row, as CreateEntityForCollection does while the
		/// collection is populated.
		/// </summary>
		public ErpVistaVidaLote(DataRow row)
			: base(row)
		{
		
		}
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpVistaVidaLoteQuery Query
		{
			// Same lazy create-and-bind pattern as the collection's Query, but cached per entity.
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaVidaLoteQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces this entity's cached query with the caller's, binds it, then loads through
		/// Query, which now returns that instance.
		/// </summary>
		public bool Load(ErpVistaVidaLoteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();			
		}

		/// <summary>
		/// Returns the same cached instance as Query, creating and binding it on first use.
		/// </summary>
		override protected esErpVistaVidaLoteQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaVidaLoteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}		
		#endregion
		
		override protected IMetadata Meta
		{
			get { return ErpVistaVidaLoteMetadata.Meta(); }
		}
			
		private ErpVistaVidaLoteQuery query;
	}
	
	[Serializable]
	public class ErpVistaVidaLoteQuery : esErpVistaVidaLoteQuery
	{
		public ErpVistaVidaLoteQuery() {}

		/// <summary>
		/// The alias is stored on the query so its columns can be told apart when this query is
		/// joined with others.
		/// </summary>
		public ErpVistaVidaLoteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
		
	[Serializable]
	public class ErpVistaVidaLoteMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Ordinals follow insertion order, 0 through 22. Every column except MovId is marked
		/// nullable. Decimal columns use precision 18, scale 6, which leaves 12 digits before the
		/// point: 123456789012.123456 fits, while a 13-digit whole part does not.
		/// </summary>
		protected ErpVistaVidaLoteMetadata()
		{
			this._columns          = new esColumnMetadataCollection();
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.NumLote, 0, typeof(string), esSystemType.String) { PropertyName = "NumLote", CharacterMaxLength = 100, NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.CantLote, 1, typeof(decimal), esSystemType.Decimal) { PropertyName = "CantLote", NumericPrecision = 18, NumericScale = 6, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.Ubicacion, 2, typeof(string), esSystemType.String) { PropertyName = "Ubicacion", CharacterMaxLength = 50, NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.Cajas, 3, typeof(int), esSystemType.Int32) { PropertyName = "Cajas", NumericPrecision = 10, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.FecCad, 4, typeof(DateTime), esSystemType.DateTime) { PropertyName = "FecCad", NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.IdAlb, 5, typeof(int), esSystemType.Int32) { PropertyName = "IdAlb", NumericPrecision = 10, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.CantLinea, 6, typeof(decimal), esSystemType.Decimal) { PropertyName = "CantLinea", NumericPrecision = 18, NumericScale = 6, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.Articulo, 7, typeof(string), esSystemType.String) { PropertyName = "Articulo", CharacterMaxLength = 50, NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.Descripcion, 8, typeof(string), esSystemType.String) { PropertyName = "Descripcion", CharacterMaxLength = 500, NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.MovId, 9, typeof(int), esSystemType.Int32) { PropertyName = "MovId", NumericPrecision = 10} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.Almacen, 10, typeof(string), esSystemType.String) { PropertyName = "Almacen", CharacterMaxLength = 50, NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.FecMov, 11, typeof(DateTime), esSystemType.DateTime) { PropertyName = "FecMov", NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.FecEntrada, 12, typeof(DateTime), esSystemType.DateTime) { PropertyName = "FecEntrada", NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.CantEntrada, 13, typeof(decimal), esSystemType.Decimal) { PropertyName = "CantEntrada", NumericPrecision = 18, NumericScale = 6, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.FecSalida, 14, typeof(DateTime), esSystemType.DateTime) { PropertyName = "FecSalida", NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.CantSalida, 15, typeof(decimal), esSystemType.Decimal) { PropertyName = "CantSalida", NumericPrecision = 18, NumericScale = 6, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.TMovi, 16, typeof(string), esSystemType.String) { PropertyName = "TMovi", CharacterMaxLength = 1, NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.Destino, 17, typeof(string), esSystemType.String) { PropertyName = "Destino", CharacterMaxLength = 200, NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.Origen, 18, typeof(string), esSystemType.String) { PropertyName = "Origen", CharacterMaxLength = 260, NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.Comentario, 19, typeof(string), esSystemType.String) { PropertyName = "Comentario", CharacterMaxLength = 1073741823, NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.Documento, 20, typeof(string), esSystemType.String) { PropertyName = "Documento", CharacterMaxLength = 50, NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.Ejercicio, 21, typeof(string), esSystemType.String) { PropertyName = "Ejercicio", CharacterMaxLength = 50, NumericPrecision = 0, IsNullable = true} );
		this._columns.Add( new esColumnMetadata(ErpVistaVidaLoteMetadata.ColumnNames.IdEntrada, 22, typeof(int), esSystemType.Int32) { PropertyName = "IdEntrada", NumericPrecision = 10, IsNullable = true} );
		}
		#endregion
		
		/// <summary>
		/// Returns the singleton that RegisterDelegateesDefault creates during static
		/// initialization.
		/// </summary>
		static public ErpVistaVidaLoteMetadata Meta()
		{
			return meta;
		}	
		

		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// Always false, so only the single "esDefault" map is expected.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return this._columns;	}
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, which are case-sensitive keys in the type map: CantLinea maps to
		/// "Cant_linea" and Documento to lowercase "documento", matching the AddTypeMap calls in
		/// esDefault.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string NumLote = "Num_Lote";
			 public const string CantLote = "Cant_Lote";
			 public const string Ubicacion = "Ubicacion";
			 public const string Cajas = "Cajas";
			 public const string FecCad = "Fec_Cad";
			 public const string IdAlb = "Id_Alb";
			 public const string CantLinea = "Cant_linea";
			 public const string Articulo = "Articulo";
			 public const string Descripcion = "Descripcion";
			 public const string MovId = "MovId";
			 public const string Almacen = "Almacen";
			 public const string FecMov = "Fec_Mov";
			 public const string FecEntrada = "Fec_Entrada";
			 public const string CantEntrada = "Cant_Entrada";
			 public const string FecSalida = "Fec_Salida";
			 public const string CantSalida = "Cant_Salida";
			 public const string TMovi = "T_Movi";
			 public const string Destino = "Destino";
			 public const string Origen = "Origen";
			 public const string Comentario = "Comentario";
			 public const string Documento = "documento";
			 public const string Ejercicio = "Ejercicio";
			 public const string IdEntrada = "IdEntrada";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names as exposed on the entity, e.g. CantLinea and Documento, which differ in
		/// case from their column names.
		/// </summary>
		public class PropertyNames
		{
			 public const string NumLote = "NumLote";
			 public const string CantLote = "CantLote";
			 public const string Ubicacion = "Ubicacion";
			 public const string Cajas = "Cajas";
			 public const string FecCad = "FecCad";
			 public const string IdAlb = "IdAlb";
			 public const string CantLinea = "CantLinea";
			 public const string Articulo = "Articulo";
			 public const string Descripcion = "Descripcion";
			 public const string MovId = "MovId";
			 public const string Almacen = "Almacen";
			 public const string FecMov = "FecMov";
			 public const string FecEntrada = "FecEntrada";
			 public const string CantEntrada = "CantEntrada";
			 public const string FecSalida = "FecSalida";
			 public const string CantSalida = "CantSalida";
			 public const string TMovi = "TMovi";
			 public const string Destino = "Destino";
			 public const string Origen = "Origen";
			 public const string Comentario = "Comentario";
			 public const string Documento = "Documento";
			 public const string Ejercicio = "Ejercicio";
			 public const string IdEntrada = "IdEntrada";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for an unregistered mapName. Null
			// is returned only if the stored delegate itself is null.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
			    return null;
		}
		
		#region MAP esDefault
			
		/// <summary>
		/// Runs from the initializer of _esDefault. Static fields initialize in textual order and
		/// meta and mapDelegates have no initializers, so both are still null here and are created
		/// under the lock. Dictionary.Add throws ArgumentException on a duplicate key, so a second
		/// registration of "esDefault" would throw. The delegate is invoked once immediately to
		/// build and cache the provider map. The returned 0 only gives _esDefault a value.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaVidaLoteMetadata))
			{
				if(ErpVistaVidaLoteMetadata.mapDelegates == null)
				{
					ErpVistaVidaLoteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpVistaVidaLoteMetadata.meta == null)
				{
					ErpVistaVidaLoteMetadata.meta = new ErpVistaVidaLoteMetadata();
				}
				
				// The delegate is bound to the singleton instance, so the map is cached in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the map only when mapName is absent, but always stores and returns it under the
		/// key "esDefault", so calling with "esDefault" builds it once and then reuses it.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Keys are the database column names from ColumnNames, each paired with its SQL
				// type and .NET type.
				meta.AddTypeMap("Num_Lote", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cant_Lote", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ubicacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cajas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fec_Cad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Id_Alb", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cant_linea", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("MovId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fec_Mov", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fec_Entrada", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Cant_Entrada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Fec_Salida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Cant_Salida", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("T_Movi", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("Destino", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Origen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comentario", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("documento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("IdEntrada", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both target the same view name.
				meta.Source = "ERP_VISTA_VIDA_LOTE";
				meta.Destination = "ERP_VISTA_VIDA_LOTE";
				
				// Stored-procedure names for each operation. LoadAll on the collection requests
				// DynamicSQL instead.
				meta.spInsert = "proc_ERP_VISTA_VIDA_LOTEInsert";				
				meta.spUpdate = "proc_ERP_VISTA_VIDA_LOTEUpdate";		
				meta.spDelete = "proc_ERP_VISTA_VIDA_LOTEDelete";
				meta.spLoadAll = "proc_ERP_VISTA_VIDA_LOTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_VIDA_LOTELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Singleton returned by Meta; assigned inside RegisterDelegateesDefault.
		/// </summary>
		static private ErpVistaVidaLoteMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Exists only so its initializer triggers registration when the class is first used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

	}
}
