/*
 * Describes the ERP_PROVEEDOR_PACTO table to EntitySpaces in two parts. A query class exposes each
 * column as a typed query item for building filters. A metadata singleton lists the sixteen
 * columns with their types, sizes, nullability and defaults. Type initialization of the metadata
 * class runs a registration routine that creates the single metadata instance, stores an
 * "esDefault" mapping delegate and calls it once. That way the provider map, with SQL types, table
 * name and stored procedure names, exists before any query asks for it, and queries reach it
 * through Meta().
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{		
	/// <summary>
	/// Abstract base for queries on this table; a concrete query type derives from it and inherits
	/// the column items below.
	/// </summary>
	[Serializable]
	abstract public class esErpProveedorPactoQuery : esDynamicQuery
	{
		/// <summary>
		/// Every query instance shares the one metadata object built during static registration, so
		/// column names and types come from a single place.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpProveedorPactoMetadata.Meta(); }
		}	
	
		#region QueryItem Properties
		/// <summary>
		/// Each getter builds a fresh esQueryItem bound to this query, pairing the database column
		/// name with its type, so an expression such as query.IdPacto == 5 turns into a filter on
		/// id_pacto.
		/// </summary>
		public esQueryItem ProveedorCodigo
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.ProveedorCodigo, esSystemType.String); }
		} 
		
		public esQueryItem ProductoCodigo
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.ProductoCodigo, esSystemType.String); }
		} 
		
		public esQueryItem ReferenciaProveedor
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.ReferenciaProveedor, esSystemType.String); }
		} 
		
		public esQueryItem UnidadesCaja
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.UnidadesCaja, esSystemType.Decimal); }
		} 
		
		public esQueryItem PrecioCompra
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.PrecioCompra, esSystemType.Decimal); }
		} 
		
		public esQueryItem Dto1
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.Dto1, esSystemType.Decimal); }
		} 
		
		public esQueryItem Dto2
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.Dto2, esSystemType.Decimal); }
		} 
		
		public esQueryItem Dto3
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.Dto3, esSystemType.Decimal); }
		} 
		
		public esQueryItem DtoEuros
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.DtoEuros, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoDescripcion
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.ProductoDescripcion, esSystemType.String); }
		} 
		
		public esQueryItem ProveedorNombre
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.ProveedorNombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// Integer key column, the primary key in the metadata below.
		/// </summary>
		public esQueryItem IdPacto
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.IdPacto, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Start and end dates are separate DateTime items, so a date range is filtered by
		/// comparing each one on its own.
		/// </summary>
		public esQueryItem FechaPactoIni
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.FechaPactoIni, esSystemType.DateTime); }
		} 
		
		public esQueryItem FechaPactoFin
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.FechaPactoFin, esSystemType.DateTime); }
		} 
		
		public esQueryItem Observaciones
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.Observaciones, esSystemType.String); }
		} 
		
		/// <summary>
		/// Boolean item backed by a bit column.
		/// </summary>
		public esQueryItem PactoDefecto
		{
			get { return new esQueryItem(this, ErpProveedorPactoMetadata.ColumnNames.PactoDefecto, esSystemType.Boolean); }
		} 
		#endregion
		
	}
	

	/// <summary>
	/// Holds the column and provider description for the table; the protected constructor means the
	/// only instance is the one created by the static registration routine.
	/// </summary>
	[Serializable]
	 public class ErpProveedorPactoMetadata : esMetadata, IMetadata
	{

		#region Protected Constructor
		/// <summary>
		/// Builds the column list once per instance; the ordinal passed to each esColumnMetadata is
		/// its position, running 0 to 15 in the order the columns are added.
		/// </summary>
		protected ErpProveedorPactoMetadata()
		{
			// Fills the base class field, which the Columns property returns.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
						
			// String columns record a maximum character length (50 here) and precision 0, and all
			// except id_pacto are marked nullable.
			c = new esColumnMetadata(ColumnNames.ProveedorCodigo, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			c = new esColumnMetadata(ColumnNames.ProductoCodigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			c = new esColumnMetadata(ColumnNames.ReferenciaProveedor, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReferenciaProveedor;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			// unidadesCaja keeps 4 decimal places (precision 18, scale 4), while the price and
			// discount columns below keep 6.
			c = new esColumnMetadata(ColumnNames.UnidadesCaja, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.UnidadesCaja;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			c = new esColumnMetadata(ColumnNames.PrecioCompra, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PrecioCompra;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			// The default is kept as the SQL expression text, not as a number.
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			c = new esColumnMetadata(ColumnNames.Dto1, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Dto1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			c = new esColumnMetadata(ColumnNames.Dto2, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Dto2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			c = new esColumnMetadata(ColumnNames.Dto3, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Dto3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			c = new esColumnMetadata(ColumnNames.DtoEuros, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.DtoEuros;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			c = new esColumnMetadata(ColumnNames.ProductoDescripcion, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoDescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			c = new esColumnMetadata(ColumnNames.ProveedorNombre, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			// id_pacto is the primary key and auto-increment, and unlike every other column it is
			// not marked nullable.
			c = new esColumnMetadata(ColumnNames.IdPacto, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdPacto;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				
;
						
			c = new esColumnMetadata(ColumnNames.FechaPactoIni, 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaPactoIni;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			c = new esColumnMetadata(ColumnNames.FechaPactoFin, 13, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaPactoFin;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			// A length of 2147483647 is Int32.MaxValue; it matches the "text" SQL type given to
			// observaciones in the provider map.
			c = new esColumnMetadata(ColumnNames.Observaciones, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Observaciones;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
;
						
			// pacto_defecto is a nullable Boolean, so it can be true, false or unset.
			c = new esColumnMetadata(ColumnNames.PactoDefecto, 15, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PactoDefecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
;
		
		}		
		#endregion
		
		/// <summary>
		/// Returns the shared instance set by RegisterDelegateesDefault during type initialization.
		/// </summary>
		static public ErpProveedorPactoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false: only the single "esDefault" mapping is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
	
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		

		/// <summary>
		/// Looks up the delegate registered under mapName and runs it, which builds or returns the
		/// cached provider metadata for that map.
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
		/// Maps to ERP_PROVEEDOR_PACTO
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
            lock (typeof(ErpProveedorPactoMetadata))
            {
                // Creates the delegate dictionary on first use; it is static, so one table of
                // mappings serves the whole type.
                if(ErpProveedorPactoMetadata.mapDelegates == null)
                {
                    ErpProveedorPactoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                // Creates the singleton only if none exists; esDefault is an instance method, so
                // meta must exist before the delegate is made from it.
                if (ErpProveedorPactoMetadata.meta == null)
                {
                    ErpProveedorPactoMetadata.meta = new ErpProveedorPactoMetadata();
                }
                
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws if "esDefault" is already present, so this routine relies
                // on running once.
                mapDelegates.Add("esDefault", mapMethod);
                // Calls the delegate straight away so the provider map is built and cached during
                // type initialization rather than on the first query.
                mapMethod("esDefault");
            }
			// The return value only exists so the routine can be used as a static field
			// initializer.
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider metadata the first time and caches it; later calls find it in
		/// _providerMetadataMaps and return the stored object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                

				// Each type map links a physical column name to its SQL Server type and CLR type;
				// these names match the ColumnNames constants below.
				meta.AddTypeMap("proveedor_codigo", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("producto_codigo", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("referenciaProveedor", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("unidadesCaja", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("precioCompra", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("dto1", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("dto2", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("dto3", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("dtoEuros", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("proveedor_nombre", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("id_pacto", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("fecha_pacto_ini", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("fecha_pacto_fin", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("observaciones", new esTypeMap("text", "System.String"));				
				meta.AddTypeMap("pacto_defecto", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Source is the table read from and Destination the table written to; both are
				// ERP_PROVEEDOR_PACTO.
				meta.Source = "ERP_PROVEEDOR_PACTO";
				meta.Destination = "ERP_PROVEEDOR_PACTO";
				
				// Stored procedure names used when an entity works in stored procedure mode
				// instead of dynamic SQL.
				meta.spInsert = "proc_ERP_PROVEEDOR_PACTOInsert";				
				meta.spUpdate = "proc_ERP_PROVEEDOR_PACTOUpdate";		
				meta.spDelete = "proc_ERP_PROVEEDOR_PACTODelete";
				meta.spLoadAll = "proc_ERP_PROVEEDOR_PACTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PROVEEDOR_PACTOLoadByPrimaryKey";
				
				// Stored under "esDefault", which is the key read back on the next line.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static field initializers run in textual order during type initialization, and this one
		/// runs the whole registration. Giving meta or mapDelegates below an initializer would run
		/// it after this line and overwrite what it set.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region Column Names
		
		public class ColumnNames
		{ 
			/// <summary>
			/// Represents the column name "proveedor_codigo".
			/// </summary>
			public const string ProveedorCodigo = "proveedor_codigo";
			/// <summary>
			/// Represents the column name "producto_codigo".
			/// </summary>
			public const string ProductoCodigo = "producto_codigo";
			/// <summary>
			/// Represents the column name "referenciaProveedor".
			/// </summary>
			public const string ReferenciaProveedor = "referenciaProveedor";
			/// <summary>
			/// Represents the column name "unidadesCaja".
			/// </summary>
			public const string UnidadesCaja = "unidadesCaja";
			/// <summary>
			/// Represents the column name "precioCompra".
			/// </summary>
			public const string PrecioCompra = "precioCompra";
			/// <summary>
			/// Represents the column name "dto1".
			/// </summary>
			public const string Dto1 = "dto1";
			/// <summary>
			/// Represents the column name "dto2".
			/// </summary>
			public const string Dto2 = "dto2";
			/// <summary>
			/// Represents the column name "dto3".
			/// </summary>
			public const string Dto3 = "dto3";
			/// <summary>
			/// Represents the column name "dtoEuros".
			/// </summary>
			public const string DtoEuros = "dtoEuros";
			/// <summary>
			/// Represents the column name "producto_descripcion".
			/// </summary>
			public const string ProductoDescripcion = "producto_descripcion";
			/// <summary>
			/// Represents the column name "proveedor_nombre".
			/// </summary>
			public const string ProveedorNombre = "proveedor_nombre";
			/// <summary>
			/// Represents the column name "id_pacto".
			/// </summary>
			public const string IdPacto = "id_pacto";
			/// <summary>
			/// Represents the column name "fecha_pacto_ini".
			/// </summary>
			public const string FechaPactoIni = "fecha_pacto_ini";
			/// <summary>
			/// Represents the column name "fecha_pacto_fin".
			/// </summary>
			public const string FechaPactoFin = "fecha_pacto_fin";
			/// <summary>
			/// Represents the column name "observaciones".
			/// </summary>
			public const string Observaciones = "observaciones";
			/// <summary>
			/// Represents the column name "pacto_defecto".
			/// </summary>
			public const string PactoDefecto = "pacto_defecto";
		}
		#endregion
		
		#region Property Names
		
		/// <summary>
		/// C# property names for the columns; the constructor puts them on the column metadata,
		/// which links ColumnNames to the properties.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ProveedorCodigo = "ProveedorCodigo";
			public const string ProductoCodigo = "ProductoCodigo";
			public const string ReferenciaProveedor = "ReferenciaProveedor";
			public const string UnidadesCaja = "UnidadesCaja";
			public const string PrecioCompra = "PrecioCompra";
			public const string Dto1 = "Dto1";
			public const string Dto2 = "Dto2";
			public const string Dto3 = "Dto3";
			public const string DtoEuros = "DtoEuros";
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string ProveedorNombre = "ProveedorNombre";
			public const string IdPacto = "IdPacto";
			public const string FechaPactoIni = "FechaPactoIni";
			public const string FechaPactoFin = "FechaPactoFin";
			public const string Observaciones = "Observaciones";
			public const string PactoDefecto = "PactoDefecto";
		}
		#endregion

		/// <summary>
		/// Set once by RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		static private ErpProveedorPactoMetadata meta;
		
		/// <summary>
		/// Map name to delegate table filled during registration and read by GetProviderMetadata.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
	}
}
