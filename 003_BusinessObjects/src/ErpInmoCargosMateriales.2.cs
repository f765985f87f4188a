/*
 * Describes the ERP_INMO_CARGOS_MATERIALES table to EntitySpaces and gives typed query and
 * collection access to its rows. ErpInmoCargosMaterialesMetadata holds the column list and the
 * provider map. A single static instance of it is built when the class is first used, and Meta()
 * hands that instance to the query, the collection and the entity. The query types expose one
 * esQueryItem per column for building criteria. The collection creates one query on first use,
 * passes it through InitQuery before loading, and turns each DataRow it receives into an
 * ErpInmoCargosMateriales object.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base query. Each property returns a new esQueryItem bound to this query, named by
	/// the database column rather than the property and tagged with its type, so that a comparison
	/// such as Query.Id == 5 can be turned into SQL.
	/// </summary>
	[Serializable]
	abstract public class esErpInmoCargosMaterialesQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the shared static metadata, so the query, the collection and the entity all read
		/// one column list.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpInmoCargosMaterialesMetadata.Meta(); }
		}
		
		#region QueryItemFromName
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		} 
		 
		/// <summary>
		/// The item uses the column name "Codigo_Art", which matches ColumnNames.CodigoArt rather
		/// than PropertyNames.CodigoArt; several other items differ from their property names in
		/// the same way.
		/// </summary>
		public esQueryItem CodigoArt
		{
			get { return new esQueryItem(this, "Codigo_Art", esSystemType.String); }
		} 
		 
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "Descripcion", esSystemType.String); }
		} 
		 
		public esQueryItem Comentario
		{
			get { return new esQueryItem(this, "Comentario", esSystemType.String); }
		} 
		 
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "Cantidad", esSystemType.Decimal); }
		} 
		 
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, "Precio", esSystemType.Decimal); }
		} 
		 
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 
		 
		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, "Almacen", esSystemType.String); }
		} 
		 
		public esQueryItem PrecioCosto
		{
			get { return new esQueryItem(this, "Precio_Costo", esSystemType.Decimal); }
		} 
		 
		public esQueryItem CodProveedor
		{
			get { return new esQueryItem(this, "Cod_Proveedor", esSystemType.Int32); }
		} 
		 
		public esQueryItem Facturar
		{
			get { return new esQueryItem(this, "Facturar", esSystemType.Boolean); }
		} 
		 
		public esQueryItem IdMov
		{
			get { return new esQueryItem(this, "idMov", esSystemType.Int32); }
		} 
		 
		public esQueryItem Facturado
		{
			get { return new esQueryItem(this, "Facturado", esSystemType.Boolean); }
		} 
		 
		public esQueryItem EsDesglose
		{
			get { return new esQueryItem(this, "es_desglose", esSystemType.Boolean); }
		} 
		 
		public esQueryItem IdAlbProv
		{
			get { return new esQueryItem(this, "id_alb_prov", esSystemType.Int32); }
		} 
		 
		public esQueryItem IdPadreTasa
		{
			get { return new esQueryItem(this, "id_padre_tasa", esSystemType.Int32); }
		} 
		 
		public esQueryItem PrecioCostoMedio
		{
			get { return new esQueryItem(this, "precio_costo_medio", esSystemType.Decimal); }
		} 
		 
		public esQueryItem InmoFk
		{
			get { return new esQueryItem(this, "inmo_fk", esSystemType.Int32); }
		} 
		 
		public esQueryItem AlbFk
		{
			get { return new esQueryItem(this, "alb_fk", esSystemType.Int32); }
		} 
		
		#endregion

		/// <summary>
		/// Protected, so only subclasses such as ErpInmoCargosMaterialesQuery can be created.
		/// </summary>
		protected esErpInmoCargosMaterialesQuery()
		{
		}
	}
	
	
	/// <summary>
	/// Typed collection of rows; it also implements IEnumerable&lt;ErpInmoCargosMateriales&gt; so
	/// that foreach and LINQ see typed items.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpInmoCargosMaterialesCollection")]
	public class ErpInmoCargosMaterialesCollection : esErpInmoCargosMaterialesCollection, IEnumerable<ErpInmoCargosMateriales>
	{
		public ErpInmoCargosMaterialesCollection()
		{
		}
		
		/// <summary>
		/// Copies each item reference into a new list, so an empty collection gives an empty list
		/// and a null collection throws NullReferenceException in the foreach. The cast to
		/// IEnumerable&lt;ErpInmoCargosMateriales&gt; selects the explicit typed enumerator below.
		/// </summary>
		public static implicit operator List<ErpInmoCargosMateriales>(ErpInmoCargosMaterialesCollection coll)
		{
			List<ErpInmoCargosMateriales> list = new List<ErpInmoCargosMateriales>();
			
			foreach (ErpInmoCargosMateriales emp in (IEnumerable<ErpInmoCargosMateriales>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get { return ErpInmoCargosMaterialesMetadata.Meta(); }
		}
		
		/// <summary>
		/// Uses the same field as the Query property, so whichever is touched first creates and
		/// initializes the single query that both return.
		/// </summary>
		override protected EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpInmoCargosMaterialesQuery();
				InitQuery(this.query);
			}
			return this.query;
		}

		#endregion
		
				
		/// <summary>
		/// Wraps one loaded DataRow in the entity type; the base collection calls it while
		/// populating.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpInmoCargosMateriales(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpInmoCargosMateriales();
		}

		#region Query Logic
		/// <summary>
		/// Created on first use. Null means the next access to Query or GetDynamicQuery builds and
		/// initializes a fresh query.
		/// </summary>
		ErpInmoCargosMaterialesQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpInmoCargosMaterialesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpInmoCargosMaterialesQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the current query and any criteria set on it; the next Query access starts from an
		/// empty query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the stored query with the caller's and passes it through InitQuery, as the
		/// query created on first use is, before loading. It returns the result of that Load.
		/// </summary>
		public bool Load(ErpInmoCargosMaterialesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		#region Explicit IEnumerable<> Interface implementation

		/// <summary>
		/// Wraps the non-generic enumerator. The 'as' cast yields null for any item that is not an
		/// ErpInmoCargosMateriales instead of throwing.
		/// </summary>
		IEnumerator<ErpInmoCargosMateriales> IEnumerable<ErpInmoCargosMateriales>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpInmoCargosMateriales;
		}
		#endregion
		
		public ErpInmoCargosMateriales AddNew()
		{
			ErpInmoCargosMateriales entity = base.AddNewEntity() as ErpInmoCargosMateriales;
			
			return entity;
		}

		/// <summary>
		/// Searches by Id, the only primary key column in the metadata. The 'as' cast gives null if
		/// the base result is not an ErpInmoCargosMateriales.
		/// </summary>
		public ErpInmoCargosMateriales FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpInmoCargosMateriales;
		}
		
		
	}



	[Serializable]
	public class ErpInmoCargosMaterialesQuery : esErpInmoCargosMaterialesQuery
	{
		public ErpInmoCargosMaterialesQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias this query carries when it is joined with other queries, so its columns
		/// can be told apart.
		/// </summary>
		public ErpInmoCargosMaterialesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}

	/// <summary>
	/// Column and provider description of the table. The single instance lives in the static meta
	/// field and is created through the static initializer of _esDefault.
	/// </summary>
	[Serializable]
	public class ErpInmoCargosMaterialesMetadata : esMetadata, IMetadata
	{

		/// <summary>
		/// Protected, so outside code reaches the instance only through Meta(). It builds 19 column
		/// entries with ordinals 0 to 18 in table order, and each entry maps a database column name
		/// to a property name and a type.
		/// </summary>
		protected ErpInmoCargosMaterialesMetadata()
		{
			_columns = new esColumnMetadataCollection();
		 	esColumnMetadata c;

 
			// Id is the primary key and is auto-increment. Unlike every other column here it is
			// not marked nullable.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
 
			
 
			c = new esColumnMetadata("Codigo_Art", 1, typeof(System.String), esSystemType.String);	
			c.PropertyName = "CodigoArt";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("Descripcion", 2, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("Comentario", 3, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Comentario";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
    
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, so the largest
			// value is 999999999999.999999. The same limits apply to Precio, Precio_Costo and
			// precio_costo_medio.
			c = new esColumnMetadata("Cantidad", 4, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("Precio", 5, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "Precio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("Fecha", 6, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("Almacen", 7, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("Precio_Costo", 8, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "PrecioCosto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("Cod_Proveedor", 9, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "CodProveedor";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("Facturar", 10, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = "Facturar";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("idMov", 11, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "IdMov";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("Facturado", 12, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = "Facturado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("es_desglose", 13, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = "EsDesglose";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("id_alb_prov", 14, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "IdAlbProv";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("id_padre_tasa", 15, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "IdPadreTasa";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("precio_costo_medio", 16, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "PrecioCostoMedio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("inmo_fk", 17, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "InmoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
    
			c = new esColumnMetadata("alb_fk", 18, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "AlbFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false; only the esDefault provider map is registered for this table.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, as used by the query items and the provider type map.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string CodigoArt = "Codigo_Art";
            public const string Descripcion = "Descripcion";
            public const string Comentario = "Comentario";
            public const string Cantidad = "Cantidad";
            public const string Precio = "Precio";
            public const string Fecha = "Fecha";
            public const string Almacen = "Almacen";
            public const string PrecioCosto = "Precio_Costo";
            public const string CodProveedor = "Cod_Proveedor";
            public const string Facturar = "Facturar";
            public const string IdMov = "idMov";
            public const string Facturado = "Facturado";
            public const string EsDesglose = "es_desglose";
            public const string IdAlbProv = "id_alb_prov";
            public const string IdPadreTasa = "id_padre_tasa";
            public const string PrecioCostoMedio = "precio_costo_medio";
            public const string InmoFk = "inmo_fk";
            public const string AlbFk = "alb_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, matching the PropertyName given to each column in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{ 
            
			/// <summary>
			/// The property name of Id
            /// </summary>
            public const string Id = "Id";
            
            /// <summary>
			/// The property name of CodigoArt
            /// </summary>
            public const string CodigoArt = "CodigoArt";
            
            /// <summary>
			/// The property name of Descripcion
            /// </summary>
            public const string Descripcion = "Descripcion";
            
            /// <summary>
			/// The property name of Comentario
            /// </summary>
            public const string Comentario = "Comentario";
            
            /// <summary>
			/// The property name of Cantidad
            /// </summary>
            public const string Cantidad = "Cantidad";
            
            /// <summary>
			/// The property name of Precio
            /// </summary>
            public const string Precio = "Precio";
            
            /// <summary>
			/// The property name of Fecha
            /// </summary>
            public const string Fecha = "Fecha";
            
            /// <summary>
			/// The property name of Almacen
            /// </summary>
            public const string Almacen = "Almacen";
            
            /// <summary>
			/// The property name of PrecioCosto
            /// </summary>
            public const string PrecioCosto = "PrecioCosto";
            
            /// <summary>
			/// The property name of CodProveedor
            /// </summary>
            public const string CodProveedor = "CodProveedor";
            
            /// <summary>
			/// The property name of Facturar
            /// </summary>
            public const string Facturar = "Facturar";
            
            /// <summary>
			/// The property name of IdMov
            /// </summary>
            public const string IdMov = "IdMov";
            
            /// <summary>
			/// The property name of Facturado
            /// </summary>
            public const string Facturado = "Facturado";
            
            /// <summary>
			/// The property name of EsDesglose
            /// </summary>
            public const string EsDesglose = "EsDesglose";
            
            /// <summary>
			/// The property name of IdAlbProv
            /// </summary>
            public const string IdAlbProv = "IdAlbProv";
            
            /// <summary>
			/// The property name of IdPadreTasa
            /// </summary>
            public const string IdPadreTasa = "IdPadreTasa";
            
            /// <summary>
			/// The property name of PrecioCostoMedio
            /// </summary>
            public const string PrecioCostoMedio = "PrecioCostoMedio";
            
            /// <summary>
			/// The property name of InmoFk
            /// </summary>
            public const string InmoFk = "InmoFk";
            
            /// <summary>
			/// The property name of AlbFk
            /// </summary>
            public const string AlbFk = "AlbFk";
		}
		#endregion
		
		/// <summary>
		/// Returns the single instance created by RegisterDelegateesDefault. Static field
		/// initializers run before any static method of the class, so the instance exists by the
		/// time this is called.
		/// </summary>
		static public ErpInmoCargosMaterialesMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Looks up the map builder registered under mapName and calls it. Only "esDefault" is
		/// registered in this class, and the Dictionary indexer throws KeyNotFoundException for any
		/// other name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		static private ErpInmoCargosMaterialesMetadata meta;
		/// <summary>
		/// Maps a map name to its builder delegate; RegisterDelegateesDefault is the only code here
		/// that fills it.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// A static initializer that runs RegisterDelegateesDefault the first time the class is
		/// used. The value 0 is not used anywhere else.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();


		/// <summary>
		/// Builds the provider metadata once and caches it in _providerMetadataMaps under
		/// "esDefault". The metadata holds a type map from each column to its database type and
		/// .NET type, the table read from and written to, and the stored procedure names for
		/// insert, update, delete, load-all and load-by-key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		
	        if (!_providerMetadataMaps.ContainsKey(mapName))
	        {
esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
meta.AddTypeMap("Codigo_Art", new esTypeMap("nvarchar", "System.String"));
meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
meta.AddTypeMap("Comentario", new esTypeMap("nvarchar", "System.String"));
meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));
meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
meta.AddTypeMap("Precio_Costo", new esTypeMap("decimal", "System.Decimal"));
meta.AddTypeMap("Cod_Proveedor", new esTypeMap("int", "System.Int32"));
meta.AddTypeMap("Facturar", new esTypeMap("bit", "System.Boolean"));
meta.AddTypeMap("idMov", new esTypeMap("int", "System.Int32"));
meta.AddTypeMap("Facturado", new esTypeMap("bit", "System.Boolean"));
meta.AddTypeMap("es_desglose", new esTypeMap("bit", "System.Boolean"));
meta.AddTypeMap("id_alb_prov", new esTypeMap("int", "System.Int32"));
meta.AddTypeMap("id_padre_tasa", new esTypeMap("int", "System.Int32"));
meta.AddTypeMap("precio_costo_medio", new esTypeMap("decimal", "System.Decimal"));
meta.AddTypeMap("inmo_fk", new esTypeMap("int", "System.Int32"));
meta.AddTypeMap("alb_fk", new esTypeMap("int", "System.Int32"));			
// Source and Destination name the same table, so reads and writes both go to
// ERP_INMO_CARGOS_MATERIALES.
meta.Source = "ERP_INMO_CARGOS_MATERIALES";
meta.Destination = "ERP_INMO_CARGOS_MATERIALES";

meta.spInsert = "proc_ERP_INMO_CARGOS_MATERIALESInsert";				
meta.spUpdate = "proc_ERP_INMO_CARGOS_MATERIALESUpdate";		
meta.spDelete = "proc_ERP_INMO_CARGOS_MATERIALESDelete";
meta.spLoadAll = "proc_ERP_INMO_CARGOS_MATERIALESLoadAll";
meta.spLoadByPrimaryKey = "proc_ERP_INMO_CARGOS_MATERIALESLoadByPrimaryKey";

	
	            _providerMetadataMaps["esDefault"] = meta;
	        }

            return _providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Creates the delegate dictionary and the metadata instance if they are absent. It then
		/// registers esDefault bound to that instance and calls it once, so the provider map is
		/// cached before first use. mapDelegates.Add throws ArgumentException if "esDefault" is
		/// already present.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpInmoCargosMaterialesMetadata))
			{
				if(ErpInmoCargosMaterialesMetadata.mapDelegates == null)
				{
					ErpInmoCargosMaterialesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// This must come before the delegate is created, because the delegate is bound to
				// the meta instance and creating it would throw if meta were null.
				if (ErpInmoCargosMaterialesMetadata.meta == null)
				{
					ErpInmoCargosMaterialesMetadata.meta = new ErpInmoCargosMaterialesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Builds and caches the provider map ahead of time; the returned value is
				// discarded.
				mapMethod("esDefault");
			}
			return 0;
		}		
	}
}
