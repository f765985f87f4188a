/*
 * Describes the ERP_VISTA_VIDA_LOTE_SIMPLE source to the EntitySpaces framework: its seventeen
 * columns with their types, lengths and nullability, a database type map, the source and
 * destination name, and stored procedure names. When the type is initialized, a static field
 * initializer runs RegisterDelegateesDefault. That method creates the one shared instance, records
 * its esDefault builder under the key "esDefault", and calls the builder once so the provider map
 * is already cached. Meta() hands out that shared instance. GetProviderMetadata looks up a map
 * name and runs the matching builder, which returns the cached map on later calls. ColumnNames and
 * PropertyNames pair each database column name with its property name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaVidaLoteSimpleMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance, created inside RegisterDelegateesDefault during type initialization and
		/// returned by Meta().
		/// </summary>
		private static ErpVistaVidaLoteSimpleMetadata meta;
		/// <summary>
		/// Map name to builder delegate; the shown code registers only "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected so instances come from RegisterDelegateesDefault. Columns are added in ordinal
		/// order 0 to 16, and each database name here must match ColumnNames and the type map keys
		/// in esDefault.
		/// </summary>
		protected ErpVistaVidaLoteSimpleMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// Column names keep the database spelling, so this is lowercase "almacen" while the
			// property is "Almacen".
			c = new esColumnMetadata("almacen", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cod_art", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodArt";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Des_art", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "DesArt";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Num_Lote", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "NumLote";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 20 with scale 6 allows 14 digits before the point and 6 after, e.g.
			// 12345678901234.123456.
			c = new esColumnMetadata("Cant_Lote", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CantLote";
			c.NumericPrecision = 20;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Ubicacion", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Ubicacion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cajas", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Cajas";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fec_Cad", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FecCad";
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fecha", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Documento", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "Documento";
			c.CharacterMaxLength = 156;
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Codigo", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Nombre", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);
				
			// Unlike the columns above, Tipo_Opera, Tipo_Doc, tipo and id_doc do not set
			// IsNullable, so they keep esColumnMetadata's own default.
			c = new esColumnMetadata("Tipo_Opera", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoOpera";
			c.CharacterMaxLength = 7;
			c.NumericPrecision = 0; 
			_columns.Add(c);
				
			c = new esColumnMetadata("Tipo_Doc", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoDoc";
			c.CharacterMaxLength = 18;
			c.NumericPrecision = 0; 
			_columns.Add(c);
				
			c = new esColumnMetadata("IdEntrada", 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdEntrada";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipo", 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Tipo";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_doc", 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDoc";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
		}
		
		public static ErpVistaVidaLoteSimpleMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so lookups go through the single map registered under "esDefault".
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
		/// Database spellings, in the same order as the constructor's columns, for building queries
		/// by column name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Almacen = "almacen";
			public const string CodArt = "Cod_art";
			public const string DesArt = "Des_art";
			public const string NumLote = "Num_Lote";
			public const string CantLote = "Cant_Lote";
			public const string Ubicacion = "Ubicacion";
			public const string Cajas = "Cajas";
			public const string FecCad = "Fec_Cad";
			public const string Fecha = "Fecha";
			public const string Documento = "Documento";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string TipoOpera = "Tipo_Opera";
			public const string TipoDoc = "Tipo_Doc";
			public const string IdEntrada = "IdEntrada";
			public const string Tipo = "tipo";
			public const string IdDoc = "id_doc";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names in the same order as ColumnNames; each pair describes one column.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Almacen = "Almacen";
			public const string CodArt = "CodArt";
			public const string DesArt = "DesArt";
			public const string NumLote = "NumLote";
			public const string CantLote = "CantLote";
			public const string Ubicacion = "Ubicacion";
			public const string Cajas = "Cajas";
			public const string FecCad = "FecCad";
			public const string Fecha = "Fecha";
			public const string Documento = "Documento";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string TipoOpera = "TipoOpera";
			public const string TipoDoc = "TipoDoc";
			public const string IdEntrada = "IdEntrada";
			public const string Tipo = "Tipo";
			public const string IdDoc = "IdDoc";
		}
		#endregion
		
		/// <summary>
		/// An unknown mapName makes the Dictionary indexer throw KeyNotFoundException before the
		/// null check is reached, so the null branch applies only to a registered null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);  // This will load it into the Dictionary
			else
				return null;
    	}		
		
		/// <summary>
		/// Reached from the _esDefault initializer. The lock covers the lazy creation of both
		/// statics. A second call would make Dictionary.Add throw ArgumentException, because
		/// "esDefault" is already a key.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaVidaLoteSimpleMetadata))
			{
				if (ErpVistaVidaLoteSimpleMetadata.mapDelegates == null)
				{
					ErpVistaVidaLoteSimpleMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaVidaLoteSimpleMetadata.meta == null)
				{
					ErpVistaVidaLoteSimpleMetadata.meta = new ErpVistaVidaLoteSimpleMetadata();
				}
				
				// Bound to the shared instance, so the map is cached in that instance's
				// _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);		
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the builder now fills the cache before any caller asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}	
				
		/// <summary>
		/// Builds the map only when mapName is not yet cached. It always stores and returns the map
		/// under the fixed key "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{																											
			if(!base._providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta shadows the static field; it is the provider map, not the shared
				// instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a database type with its .NET type, keyed by the exact column
				// name used in the constructor.
				meta.AddTypeMap("almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cod_art", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Des_art", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Num_Lote", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cant_Lote", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ubicacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cajas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fec_Cad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Documento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tipo_Opera", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Tipo_Doc", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("IdEntrada", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_doc", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both address the same object name.
				meta.Source = "ERP_VISTA_VIDA_LOTE_SIMPLE";
				meta.Destination = "ERP_VISTA_VIDA_LOTE_SIMPLE";
				
				// Procedure names follow proc_<source name><action>.
				meta.spInsert = "proc_ERP_VISTA_VIDA_LOTE_SIMPLEInsert";				
				meta.spUpdate = "proc_ERP_VISTA_VIDA_LOTE_SIMPLEUpdate";		
				meta.spDelete = "proc_ERP_VISTA_VIDA_LOTE_SIMPLEDelete";
				meta.spLoadAll = "proc_ERP_VISTA_VIDA_LOTE_SIMPLELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_VIDA_LOTE_SIMPLELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Assigning the return value forces registration at type initialization, before Meta() or
		/// GetProviderMetadata can run. The stored 0 is not read here.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
	}
}
