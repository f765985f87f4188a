/*
 * Describes the ERP_FORMATOS_IMP_USUARIOS table to EntitySpaces: five columns with their CLR
 * types, nullability and sizes, plus one provider map named esDefault holding SQL types, source
 * and destination table, and stored procedure names. The static initializer builds a single
 * instance through RegisterDelegateesDefault. That method also registers the esDefault delegate
 * and runs it once, so the provider map is cached before any caller asks. Entities, collections
 * and queries reach the instance through Meta(), and GetProviderMetadata looks maps up by name
 * through the delegate dictionary.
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
	public class ErpFormatosImpUsuariosMetadata : esMetadata, IMetadata
	{
		private static ErpFormatosImpUsuariosMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the instance comes from the static registration below and Meta() hands out
		/// that one object.
		/// </summary>
		protected ErpFormatosImpUsuariosMetadata()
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
					
			// Column "Id_Usuario"
			col = new esColumnMetadata("Id_Usuario", 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "IdUsuario";
			col.NumericPrecision = 10;
			// Every column except id is marked nullable, which matches the Nullable<int> and
			// string properties on the entity.
			col.IsNullable = true;
	        _columns.Add(col);	
					
			// Column "Id_Formato"
			col = new esColumnMetadata("Id_Formato", 2, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "IdFormato";
			col.NumericPrecision = 10;
			col.IsNullable = true;
	        _columns.Add(col);	
					
			// Column "Tipo_Formato"
			col = new esColumnMetadata("Tipo_Formato", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "TipoFormato";
			
			// Strings are capped at 150 characters here and 50 for Centro. Numeric precision is 0
			// for strings and 10 for the Int32 columns.
			col.CharacterMaxLength = 150;
			col.NumericPrecision = 0;
			col.IsNullable = true;
	        _columns.Add(col);	
					
			// Column "Centro"
			col = new esColumnMetadata("Centro", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = "Centro";
			
			col.CharacterMaxLength = 50;
			col.NumericPrecision = 0;
			col.IsNullable = true;
	        _columns.Add(col);	
				
		}
		
		
		

		/// <summary>
		/// Reading the static field triggers type initialization, so RegisterDelegateesDefault has
		/// run before the instance is returned.
		/// </summary>
		public static ErpFormatosImpUsuariosMetadata Meta()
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
			// A name that was never registered makes the dictionary indexer throw
			// KeyNotFoundException. Only "esDefault" is added, so the null branch is reached only
			// for a key stored with a null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault

		/// <summary>
		/// Creates the dictionary and the singleton if they are still null, then adds the esDefault
		/// delegate. Add would throw ArgumentException for a duplicate key, and this runs from the
		/// static initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpFormatosImpUsuariosMetadata))
			{
                if (ErpFormatosImpUsuariosMetadata.mapDelegates == null)
                {
                    ErpFormatosImpUsuariosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpFormatosImpUsuariosMetadata.meta == null)
                {
                    ErpFormatosImpUsuariosMetadata.meta = new ErpFormatosImpUsuariosMetadata();
                }

				// The delegate is bound to the singleton, so the provider map is stored in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate once builds and caches the map now, so later
				// GetProviderMetadata calls only read the cache.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			// Builds the map only on the first call; every later call returns the map stored under
			// "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{				
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                // Each entry pairs a column name with its SQL Server type and CLR type, for
                // example id maps to int and System.Int32.
                meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Id_Usuario", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Id_Formato", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Tipo_Formato", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Centro", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_FORMATOS_IMP_USUARIOS";
				meta.Destination = "ERP_FORMATOS_IMP_USUARIOS";
				
				// Names of the stored procedures used for insert, update, delete, load-all and
				// load-by-key, such as LoadByPrimaryKeyStoredProcedure's call through
				// es.spLoadByPrimaryKey.
				meta.spInsert = "proc_ERP_FORMATOS_IMP_USUARIOSInsert";				
				meta.spUpdate = "proc_ERP_FORMATOS_IMP_USUARIOSUpdate";		
				meta.spDelete = "proc_ERP_FORMATOS_IMP_USUARIOSDelete";
				meta.spLoadAll = "proc_ERP_FORMATOS_IMP_USUARIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FORMATOS_IMP_USUARIOSLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// This static initializer's call is what creates the singleton and registers the map.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		/// <summary>
		/// Database column names. The entity properties and query items use these as keys into the
		/// row.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string IdUsuario = "Id_Usuario";
			public const string IdFormato = "Id_Formato";
			public const string TipoFormato = "Tipo_Formato";
			public const string Centro = "Centro";
		}
		
		/// <summary>
		/// Must match the PropertyName values set in the constructor, which are also the names
		/// SetProperty switches on.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string IdUsuario = "IdUsuario";
			public const string IdFormato = "IdFormato";
			public const string TipoFormato = "TipoFormato";
			public const string Centro = "Centro";
		}
    }
}
