/*
 * Describes the photo table for EntitySpaces: four columns with their property names, types and
 * key flags, plus a provider map naming the table and its stored procedures. The static field
 * initializer runs RegisterDelegateesDefault under a lock. That call creates the single metadata
 * instance, registers the esDefault map builder and builds the map once. Meta() returns the shared
 * instance to the entity, collection and query classes.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpSesionParteFotosMetadata : esMetadata, IMetadata
	{
		private static ErpSesionParteFotosMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
        
		protected ErpSesionParteFotosMetadata()
		{
		
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			
			// Ordinals 0 to 3 follow column order. Id is the primary key and is marked
			// auto-increment.
			c = new esColumnMetadata(ErpSesionParteFotosMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpSesionParteFotosMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;			


			_columns.Add(c);	
				
			// SesionFk is nullable, so a photo row can have no parent session; the entity's link
			// getter then loads nothing.
			c = new esColumnMetadata(ErpSesionParteFotosMetadata.ColumnNames.SesionFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpSesionParteFotosMetadata.PropertyNames.SesionFk;
			c.NumericPrecision = 10;					
			c.IsNullable = true;


			_columns.Add(c);	
				
			c = new esColumnMetadata(ErpSesionParteFotosMetadata.ColumnNames.Foto, 2, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpSesionParteFotosMetadata.PropertyNames.Foto;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;


			_columns.Add(c);	
				
			c = new esColumnMetadata(ErpSesionParteFotosMetadata.ColumnNames.Descripcion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpSesionParteFotosMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;


			_columns.Add(c);
		}
		#endregion
		static public ErpSesionParteFotosMetadata Meta()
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
		/// <summary>
		/// ColumnNames are the database column names used for row access and query items.
		/// PropertyNames are the matching .NET property names, which SetProperty finds through
		/// FindByPropertyName.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string SesionFk = "sesion_fk";
			 public const string Foto = "foto";
			 public const string Descripcion = "descripcion";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string SesionFk = "SesionFk";
			 public const string Foto = "Foto";
			 public const string Descripcion = "Descripcion";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The indexer throws KeyNotFoundException for a name that was never registered. Only
			// esDefault is registered here.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;	
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_SESION_PARTE_FOTOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpSesionParteFotosMetadata))
			{
                // Each field is created only if missing, so the lock and these checks keep one
                // shared metadata instance and dictionary.
                if (ErpSesionParteFotosMetadata.mapDelegates == null)
                {
                    ErpSesionParteFotosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpSesionParteFotosMetadata.meta == null)
                {
                    ErpSesionParteFotosMetadata.meta = new ErpSesionParteFotosMetadata();
                }
                
				// Calling the delegate once builds and caches the esDefault provider map right
				// away.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first request; later calls return the cached entry. The
			// entry is always stored and read under esDefault, whatever mapName is passed.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				// Each entry pairs a column with its SQL Server type and .NET type. For example,
				// foto maps to image and System.Byte[].
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("sesion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("foto", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("descripcion", new esTypeMap("ntext", "System.String"));				
				
				
				meta.Source = "ERP_SESION_PARTE_FOTOS";
				meta.Destination = "ERP_SESION_PARTE_FOTOS";
				
				// Stored procedure names this provider map supplies for insert, update, delete and
				// the two load operations.
				meta.spInsert = "proc_ERP_SESION_PARTE_FOTOSInsert";				
				meta.spUpdate = "proc_ERP_SESION_PARTE_FOTOSUpdate";		
				meta.spDelete = "proc_ERP_SESION_PARTE_FOTOSDelete";
				meta.spLoadAll = "proc_ERP_SESION_PARTE_FOTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_SESION_PARTE_FOTOSLoadByPrimaryKey";
				

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Runs registration when the class is first initialized; the returned value is never read.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
