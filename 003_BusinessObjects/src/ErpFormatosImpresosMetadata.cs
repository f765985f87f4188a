/*
 * Describes the ERP_FORMATOS_IMPRESOS table to EntitySpaces with ten columns: an auto-incremented
 * int key, a required format type, an optional file name, binary file content, a folder id, a text
 * query column and four nullable bit flags. As with the other metadata classes, a static field
 * initializer calls RegisterDelegateesDefault. That call creates the single instance, registers
 * the esDefault delegate and runs it once, so the provider map with SQL types, table names and
 * stored procedure names is cached before use. Callers get the instance from Meta() and the
 * provider map from GetProviderMetadata by name.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;




namespace BusinessObjects
{
	[Serializable]
	public class ErpFormatosImpresosMetadata : esMetadata, IMetadata
	{
		private static ErpFormatosImpresosMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the only instance is the one RegisterDelegateesDefault creates.
		/// </summary>
		protected ErpFormatosImpresosMetadata()
		{
            _columns = new esColumnMetadataCollection();		
					
			esColumnMetadata col;
			
			// Column "id"
			col = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Id";
 			col.IsInPrimaryKey = true;			
	 		col.IsAutoIncrement = true; 		
			col.NumericPrecision = 10;
			_columns.Add(col);	
					
			// Column "Tipo_Formato"
			col = new esColumnMetadata("Tipo_Formato", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "TipoFormato";
			
			col.CharacterMaxLength = 150;
			col.NumericPrecision = 0;
			_columns.Add(col);	
					
			// Column "nombre_archivo"
			col = new esColumnMetadata("nombre_archivo", 2, typeof(System.String), esSystemType.String);
			// Optional file name, up to 150 characters.
			col.PropertyName = "NombreArchivo";
			
			col.CharacterMaxLength = 150;
			col.NumericPrecision = 0;
			col.IsNullable = true;
	        _columns.Add(col);	
					
			// Column "archivo"
			col = new esColumnMetadata("archivo", 3, typeof(System.Byte[]), esSystemType.ByteArray);
			col.PropertyName = "Archivo";
			
			col.CharacterMaxLength = 2147483647;
			col.NumericPrecision = 0;
			col.IsNullable = true;
	        _columns.Add(col);	
					
			// Column "Id_Carpeta"
			col = new esColumnMetadata("Id_Carpeta", 4, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "IdCarpeta";
			col.NumericPrecision = 10;
			col.IsNullable = true;
	        _columns.Add(col);	
					
			// Column "Consulta"
			col = new esColumnMetadata("Consulta", 5, typeof(System.String), esSystemType.String);
			col.PropertyName = "Consulta";
			
			col.CharacterMaxLength = 1073741823;
			col.NumericPrecision = 0;
			col.IsNullable = true;
	        _columns.Add(col);	
					
			// Column "aviso_abierto"
			col = new esColumnMetadata("aviso_abierto", 6, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "AvisoAbierto";
			col.NumericPrecision = 0;
			col.IsNullable = true;
	        _columns.Add(col);	
					
			// Column "aviso_cerrado"
			col = new esColumnMetadata("aviso_cerrado", 7, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "AvisoCerrado";
			col.NumericPrecision = 0;
			col.IsNullable = true;
	        _columns.Add(col);	
					
			// Column "defecto_sin_detalle"
			col = new esColumnMetadata("defecto_sin_detalle", 8, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "DefectoSinDetalle";
			col.NumericPrecision = 0;
			col.IsNullable = true;
	        _columns.Add(col);	
					
			// Column "factura_sin_detalle"
			col = new esColumnMetadata("factura_sin_detalle", 9, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "FacturaSinDetalle";
			col.NumericPrecision = 0;
			col.IsNullable = true;
	        _columns.Add(col);	
				
		}
		
		
		

		/// <summary>
		/// Reading the static field forces type initialization first, so the returned instance has
		/// been built by the registration.
		/// </summary>
		public static ErpFormatosImpresosMetadata Meta()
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
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered map name throws KeyNotFoundException from the dictionary indexer.
			// Only "esDefault" is ever added.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault

		/// <summary>
		/// Runs inside a lock on the type. It creates the dictionary and the singleton if they are
		/// null, then adds the esDefault delegate. A second Add with the same key would throw
		/// ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpFormatosImpresosMetadata))
			{
                if (ErpFormatosImpresosMetadata.mapDelegates == null)
                {
                    ErpFormatosImpresosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpFormatosImpresosMetadata.meta == null)
                {
                    ErpFormatosImpresosMetadata.meta = new ErpFormatosImpresosMetadata();
                }

				// Bound to the singleton, so the map lands in that instance's
				// _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Builds and caches the provider map immediately.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			// Only the first call builds the map; later calls return the cached entry stored under
			// "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{				
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Tipo_Formato", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("nombre_archivo", new esTypeMap("nvarchar", "System.String"));
                // The binary column maps to varbinary and System.Byte[]; the four flags map to bit
                // and System.Boolean.
                meta.AddTypeMap("archivo", new esTypeMap("varbinary", "System.Byte[]"));
                meta.AddTypeMap("Id_Carpeta", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Consulta", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("aviso_abierto", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("aviso_cerrado", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("defecto_sin_detalle", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("factura_sin_detalle", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// The same table name serves as both read source and write destination.
				meta.Source = "ERP_FORMATOS_IMPRESOS";
				meta.Destination = "ERP_FORMATOS_IMPRESOS";
				
				// Stored procedure names used when the connection uses stored procedures rather
				// than dynamic SQL.
				meta.spInsert = "proc_ERP_FORMATOS_IMPRESOSInsert";				
				meta.spUpdate = "proc_ERP_FORMATOS_IMPRESOSUpdate";		
				meta.spDelete = "proc_ERP_FORMATOS_IMPRESOSDelete";
				meta.spLoadAll = "proc_ERP_FORMATOS_IMPRESOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FORMATOS_IMPRESOSLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// This static initializer's call is what creates the singleton and caches the esDefault
		/// map.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		/// <summary>
		/// Database column names, in the same order as the column ordinals 0 to 9.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string TipoFormato = "Tipo_Formato";
			public const string NombreArchivo = "nombre_archivo";
			public const string Archivo = "archivo";
			public const string IdCarpeta = "Id_Carpeta";
			public const string Consulta = "Consulta";
			public const string AvisoAbierto = "aviso_abierto";
			public const string AvisoCerrado = "aviso_cerrado";
			public const string DefectoSinDetalle = "defecto_sin_detalle";
			public const string FacturaSinDetalle = "factura_sin_detalle";
		}
		
		/// <summary>
		/// Property names matching the PropertyName set on each column in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string TipoFormato = "TipoFormato";
			public const string NombreArchivo = "NombreArchivo";
			public const string Archivo = "Archivo";
			public const string IdCarpeta = "IdCarpeta";
			public const string Consulta = "Consulta";
			public const string AvisoAbierto = "AvisoAbierto";
			public const string AvisoCerrado = "AvisoCerrado";
			public const string DefectoSinDetalle = "DefectoSinDetalle";
			public const string FacturaSinDetalle = "FacturaSinDetalle";
		}
    }
}
