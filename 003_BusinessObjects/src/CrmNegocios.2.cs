/*
 * Describes the CRM_NEGOCIOS table to EntitySpaces. esCrmNegociosQuery exposes one query item per
 * column. CrmNegociosMetadata lists the thirteen columns with their CLR types, nullability,
 * precision and lengths, plus the SQL type map, the table name and the stored procedure names. The
 * metadata is a singleton: the static initializer of _esDefault calls RegisterDelegateesDefault,
 * which creates the instance, registers the "esDefault" map delegate and runs it once.
 * GetProviderMetadata later finds that delegate by name. Query items, column metadata and type
 * maps all use the database names in ColumnNames, while PropertyNames holds the entity-side names.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	#region CrmNegociosQuery
	
	/// <summary>
	/// Each property builds a new esQueryItem bound to this query, with the database column name
	/// from ColumnNames and its esSystemType, so an expression such as query.Estado == 2 filters on
	/// the "estado" column.
	/// </summary>
	[Serializable]
	abstract public class esCrmNegociosQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		
		/// <summary>
		/// Returns the shared singleton, so every query instance reads the same column and provider
		/// metadata.
		/// </summary>
		protected override IMetadata Meta { get{return CrmNegociosMetadata.Meta();} }
		public esQueryItem Id { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.Id, esSystemType.Int32);}} 
		public esQueryItem Codigo { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.Codigo, esSystemType.Int32);}} 
		public esQueryItem TipoCliente { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.TipoCliente, esSystemType.String);}} 
		public esQueryItem CodCliente { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.CodCliente, esSystemType.Int32);}} 
		public esQueryItem TipoNegocioFk { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.TipoNegocioFk, esSystemType.Int32);}} 
		public esQueryItem Descripcion { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.Descripcion, esSystemType.String);}} 
		public esQueryItem Peticion { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.Peticion, esSystemType.String);}} 
		public esQueryItem ComoConocioFk { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.ComoConocioFk, esSystemType.Int32);}} 
		public esQueryItem Estado { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.Estado, esSystemType.Int32);}} 
		public esQueryItem ProbabilidadAcepta { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.ProbabilidadAcepta, esSystemType.Decimal);}} 
		public esQueryItem ImporteAproximado { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.ImporteAproximado, esSystemType.Decimal);}} 
		public esQueryItem Fecha { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.Fecha, esSystemType.DateTime);}} 
		public esQueryItem FechaGanancia { get { return new esQueryItem(this, CrmNegociosMetadata.ColumnNames.FechaGanancia, esSystemType.DateTime);}} 
	}
	
	[Serializable]
	public class CrmNegociosQuery : esCrmNegociosQuery
	{
		public CrmNegociosQuery()
		{
		}
		
		/// <summary>
		/// The alias is stored in the query's es settings, for use when this query takes part in a
		/// join.
		/// </summary>
		public CrmNegociosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	#endregion
	
	#region CrmNegociosMetadata
	
	/// <summary>
	/// Encapsulates the 'CRM_NEGOCIOS' table
	/// </summary>
	
	[Serializable]
	public class CrmNegociosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. The integer argument
		/// runs from 0 through 12 in the same order as the Add calls.
		/// </summary>
		protected CrmNegociosMetadata()
		{
			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.Id, 0, typeof(Int32), esSystemType.Int32);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.Id;
			// Id is the only column marked as primary key and auto-increment, and the only one
			// this constructor does not mark nullable.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
							
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.Codigo, 1, typeof(Int32), esSystemType.Int32);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.Codigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.TipoCliente, 2, typeof(string), esSystemType.String);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.TipoCliente;
			// Tipo_cliente holds at most one character.
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.CodCliente, 3, typeof(Int32), esSystemType.Int32);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.CodCliente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
							
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.TipoNegocioFk, 4, typeof(Int32), esSystemType.Int32);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.TipoNegocioFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.Descripcion, 5, typeof(string), esSystemType.String);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.Peticion, 6, typeof(string), esSystemType.String);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.Peticion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.ComoConocioFk, 7, typeof(Int32), esSystemType.Int32);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.ComoConocioFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.Estado, 8, typeof(Int32), esSystemType.Int32);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.Estado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.ProbabilidadAcepta, 9, typeof(decimal), esSystemType.Decimal);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.ProbabilidadAcepta;
			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after, for
			// example 123456789012.123456. ImporteAproximado below uses the same bounds.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.ImporteAproximado, 10, typeof(decimal), esSystemType.Decimal);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.ImporteAproximado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.Fecha, 11, typeof(DateTime), esSystemType.DateTime);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(CrmNegociosMetadata.ColumnNames.FechaGanancia, 12, typeof(DateTime), esSystemType.DateTime);	
			c.PropertyName = CrmNegociosMetadata.PropertyNames.FechaGanancia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
		}
		#endregion		
	
		/// <summary>
		/// Returns the instance that RegisterDelegateesDefault created during static
		/// initialization. Queries and entities call this instead of constructing metadata.
		/// </summary>
		static public CrmNegociosMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID { get { return _dataID; } }
		/// <summary>
		/// Always false, so this metadata serves a single provider layout, the "esDefault" map.
		/// </summary>
		public bool MultiProviderMode { get { return false; } }		
		
		public esColumnMetadataCollection Columns	
		{
			get	{ return _columns; }
		}
		
		#region Property Names
		/// <summary>
		/// Entity-side names. They equal ColumnNames for Id, Codigo, Descripcion and Peticion and
		/// differ for the rest, for example TipoCliente versus "Tipo_cliente".
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string TipoCliente = "TipoCliente";
			public const string CodCliente = "CodCliente";
			public const string TipoNegocioFk = "TipoNegocioFk";
			public const string Descripcion = "Descripcion";
			public const string Peticion = "Peticion";
			public const string ComoConocioFk = "ComoConocioFk";
			public const string Estado = "Estado";
			public const string ProbabilidadAcepta = "ProbabilidadAcepta";
			public const string ImporteAproximado = "ImporteAproximado";
			public const string Fecha = "Fecha";
			public const string FechaGanancia = "FechaGanancia";
		}
		#endregion	
		
		#region Column Names
		/// <summary>
		/// Database column names. Query items, column metadata and the type-map keys in esDefault
		/// must use these exact strings.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string TipoCliente = "Tipo_cliente";
			public const string CodCliente = "Cod_cliente";
			public const string TipoNegocioFk = "Tipo_Negocio_fk";
			public const string Descripcion = "Descripcion";
			public const string Peticion = "Peticion";
			public const string ComoConocioFk = "como_conocio_fk";
			public const string Estado = "estado";
			public const string ProbabilidadAcepta = "probabilidad_acepta";
			public const string ImporteAproximado = "importe_aproximado";
			public const string Fecha = "fecha";
			public const string FechaGanancia = "fecha_ganancia";
		}
		#endregion	
		
		/// <summary>
		/// Runs the delegate registered under mapName. This class registers only "esDefault", and
		/// for any other name the Dictionary indexer throws KeyNotFoundException.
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
		/// Maps to CRM_NEGOCIOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CrmNegociosMetadata))
			{
                // Runs under a lock on the type. It creates the dictionary and the singleton if
                // they are absent, registers esDefault and calls it once. Dictionary.Add throws if
                // "esDefault" is added twice, so this runs only from the static initializer.
                if(CrmNegociosMetadata.mapDelegates == null)
                {
                    CrmNegociosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (CrmNegociosMetadata.meta == null)
                {
                    CrmNegociosMetadata.meta = new CrmNegociosMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Calling the delegate here fills _providerMetadataMaps at start-up instead of on
                // the first GetProviderMetadata call.
                mapMethod("esDefault");
			}
			// The return value exists only so that this method can initialize a static int field.
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and stores it under "esDefault". Later calls
		/// return the stored map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each key must equal a ColumnNames string. Each pair gives the SQL Server type
				// name and the CLR type it maps to.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Tipo_cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cod_cliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Tipo_Negocio_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Peticion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("como_conocio_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("probabilidad_acepta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("importe_aproximado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_ganancia", new esTypeMap("datetime", "System.DateTime"));

				
				
				meta.Source = "CRM_NEGOCIOS";
				meta.Destination = "CRM_NEGOCIOS";
				
				// These stored procedure names are used for insert, update, delete and loads when
				// access is not dynamic SQL.
				meta.spInsert = "proc_CRM_NEGOCIOSInsert";				
				meta.spUpdate = "proc_CRM_NEGOCIOSUpdate";		
				meta.spDelete = "proc_CRM_NEGOCIOSDelete";
				meta.spLoadAll = "proc_CRM_NEGOCIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_NEGOCIOSLoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private CrmNegociosMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// This field's initializer triggers registration. meta and mapDelegates have no
		/// initializers, so they stay null until RegisterDelegateesDefault sets them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
	#endregion
	
	
}
