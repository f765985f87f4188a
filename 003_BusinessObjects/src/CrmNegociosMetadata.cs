/*
 * Holds the singleton column and provider metadata for CRM_Negocios. A static field initializer
 * runs RegisterDelegateesDefault once; that call creates the instance, registers the esDefault
 * builder in mapDelegates and calls it, so the provider map is built and cached. The constructor
 * declares thirteen columns with ordinals 0 to 12, along with their .NET types, lengths, precision
 * and nullability. ColumnNames give database names such as Tipo_cliente, and PropertyNames give
 * entity property names such as TipoCliente. Entities, collections and queries reach this data
 * through Meta(), and GetProviderMetadata returns the cached map for a registered name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	public class CrmNegociosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Columns are added in ordinal order. Id is the only primary-key column and the only one
		/// not marked nullable.
		/// </summary>
		protected CrmNegociosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;		
			c.NumericPrecision = 10;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Codigo;
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.TipoCliente, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.TipoCliente;
			// Per this metadata, Tipo_cliente holds at most 20 characters and Descripcion holds at
			// most 250.
			c.CharacterMaxLength = 20;		
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.CodCliente, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CodCliente;
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.TipoNegocioFk, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoNegocioFk;
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.Descripcion, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;		
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.Peticion, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Peticion;
			// 2147483647 is Int32.MaxValue. This matches the text SQL type mapped for Peticion
			// below, which has no fixed length here.
			c.CharacterMaxLength = 2147483647;		
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.ComoConocioFk, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ComoConocioFk;
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.Estado, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Estado;
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
				

			
			// Both decimal columns declare a precision of 6, and no scale is set in this file.
			c = new esColumnMetadata(ColumnNames.ProbabilidadAcepta, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProbabilidadAcepta;
			c.NumericPrecision = 6;		
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.ImporteAproximado, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImporteAproximado;
			c.NumericPrecision = 6;		
			c.IsNullable = true;
			_columns.Add(c);
				

			
			// The DateTime columns set only their type and nullability, with no length or
			// precision.
			c = new esColumnMetadata(ColumnNames.Fecha, 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.FechaGanancia, 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaGanancia;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created by the static initializer, which runs before any outside
		/// code can reach this method.
		/// </summary>
		static public CrmNegociosMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		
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
	
		#region PropertyNames
		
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
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for an unregistered name, so only
			// a registered null delegate returns null here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CrmNegociosMetadata))
			{
                if(CrmNegociosMetadata.mapDelegates == null)
                {
                    CrmNegociosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
				// The null checks leave an existing dictionary or instance in place rather than
				// replacing it.
				if (CrmNegociosMetadata.meta == null)
				{
					CrmNegociosMetadata.meta = new CrmNegociosMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(CrmNegociosMetadata.meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this registration must run only
				// once. The static field initializer is what calls it.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The cache is checked by mapName but filled under the literal key esDefault. The two
			// match because esDefault is the only registered name.
			if(_providerMetadataMaps.ContainsKey(mapName))
			{
				return _providerMetadataMaps[mapName];
			}

			esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			
			
			// Type maps are keyed by database column names, as in ColumnNames, and each pairs a
			// SQL type with a .NET type.
			meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
			 
			meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
			 
			meta.AddTypeMap("Tipo_cliente", new esTypeMap("nvarchar", "System.String"));
			 
			meta.AddTypeMap("Cod_cliente", new esTypeMap("int", "System.Int32"));
			 
			meta.AddTypeMap("Tipo_Negocio_fk", new esTypeMap("int", "System.Int32"));
			 
			meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
			 
			// Peticion maps to text, matching the Int32.MaxValue length given to it in the
			// constructor.
			meta.AddTypeMap("Peticion", new esTypeMap("text", "System.String"));
			 
			meta.AddTypeMap("como_conocio_fk", new esTypeMap("int", "System.Int32"));
			 
			meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
			 
			meta.AddTypeMap("probabilidad_acepta", new esTypeMap("decimal", "System.Decimal"));
			 
			meta.AddTypeMap("importe_aproximado", new esTypeMap("decimal", "System.Decimal"));
			 
			meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
			 
			meta.AddTypeMap("fecha_ganancia", new esTypeMap("datetime", "System.DateTime"));
			

			

			// Source and Destination are the same table, so reads and writes both use
			// CRM_Negocios.
			meta.Source = "CRM_Negocios";
			meta.Destination = "CRM_Negocios";
			
			meta.spInsert = "proc_CRM_NegociosInsert";
			meta.spUpdate = "proc_CRM_NegociosUpdate";
			meta.spDelete = "proc_CRM_NegociosDelete";
			meta.spLoadAll = "proc_CRM_NegociosLoadAll";
			meta.spLoadByPrimaryKey = "proc_CRM_NegociosLoadByPrimaryKey";
			
			

			// The map is cached under esDefault, so later calls return this same object instead of
			// rebuilding it.
			this._providerMetadataMaps["esDefault"] = meta;
			return meta;
		}
		#endregion
		
		static private CrmNegociosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Declared last among the static fields, so meta and mapDelegates are still null when this
		/// call fills them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
