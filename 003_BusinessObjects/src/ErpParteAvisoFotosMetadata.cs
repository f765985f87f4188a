/*
 * Describes ERP_PARTE_AVISO_FOTOS to EntitySpaces: four columns with ordinals, .NET types and
 * property names, plus a default provider map with SQL type names and stored procedure names. A
 * static initializer sets up the shared instance and the delegate dictionary and builds the map
 * once. Meta() returns that instance, and GetProviderMetadata dispatches through the dictionary to
 * esDefault, which caches the map. The entity, collection and query classes get their metadata
 * through Meta(), and they name columns with the ColumnNames constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpParteAvisoFotosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		protected ErpParteAvisoFotosMetadata()
		{
			_columns = new esColumnMetadataCollection();
	
			esColumnMetadata c;
	
			// id is the only key column and is flagged auto-increment; the other three columns are
			// nullable.
			c				= new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName	= "Id";
			c.IsInPrimaryKey	= true;
			c.IsAutoIncrement	= true;
			c.NumericPrecision	= 10;
			_columns.Add(c);

			c				= new esColumnMetadata("id_parte", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName	= "IdParte";
			c.NumericPrecision	= 10;
			c.IsNullable	= true;
			_columns.Add(c);

			c				= new esColumnMetadata("descripcion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName	= "Descripcion";
			c.CharacterMaxLength	= 500;				
			c.NumericPrecision	= 0;
			c.IsNullable	= true;
			_columns.Add(c);

			// Foto holds binary data mapped below to the SQL image type; 2147483647 is
			// Int32.MaxValue, the largest length this property can hold.
			c				= new esColumnMetadata("foto", 3, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName	= "Foto";
			c.CharacterMaxLength	= 2147483647;				
			c.NumericPrecision	= 0;
			c.IsNullable	= true;
			_columns.Add(c);

		}
		#endregion
		
		static public ErpParteAvisoFotosMetadata Meta()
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
			// Only "esDefault" is registered, so any other name throws KeyNotFoundException from
			// the indexer.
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
			lock (typeof(ErpParteAvisoFotosMetadata))
			{
                if(ErpParteAvisoFotosMetadata.mapDelegates == null)
				{
					ErpParteAvisoFotosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpParteAvisoFotosMetadata.meta == null)
				{
					ErpParteAvisoFotosMetadata.meta = new ErpParteAvisoFotosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calls the delegate once, so the provider map is built during type
				// initialization.
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Tested with mapName but stored and read under "esDefault"; these agree because only
			// that name reaches here. The local meta below hides the static field.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

					meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("id_parte", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("foto", new esTypeMap("image", "System.Byte[]"));			
				
				
				meta.Source = "ERP_PARTE_AVISO_FOTOS";
				meta.Destination = "ERP_PARTE_AVISO_FOTOS";
				
				meta.spInsert = "proc_ERP_PARTE_AVISO_FOTOSInsert";				
				meta.spUpdate = "proc_ERP_PARTE_AVISO_FOTOSUpdate";		
				meta.spDelete = "proc_ERP_PARTE_AVISO_FOTOSDelete";
				meta.spLoadAll = "proc_ERP_PARTE_AVISO_FOTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PARTE_AVISO_FOTOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
        /// <summary>
        /// Runs before the later static declarations in textual order; meta and mapDelegates have
        /// no initializers, so the values assigned here stay.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
		static private ErpParteAvisoFotosMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string IdParte = "id_parte";
			public const string Descripcion = "descripcion";
			public const string Foto = "foto";
		}
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string IdParte = "IdParte";
			public const string Descripcion = "Descripcion";
			public const string Foto = "Foto";
		}
		#endregion	
	}
}
