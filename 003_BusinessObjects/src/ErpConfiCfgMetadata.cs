/*
 * Describes the ERP_CONFI_CFG table for the entity, collection and query classes, which all reach
 * it through Meta(). The constructor lists the five columns with their types and limits.
 * ColumnNames holds the database column names, and PropertyNames holds the matching entity
 * property names. A static field initializer runs RegisterDelegateesDefault once, when the type is
 * first used; it creates the single instance and registers the "esDefault" map. That map supplies
 * the database type names, the table name and the stored procedure names.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapuslates the 'ERP_CONFI_CFG' table
	/// </summary>

	[Serializable]
	public class ErpConfiCfgMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpConfiCfgMetadata()
		{
			_columns = new esColumnMetadataCollection();
			
    		esColumnMetadata c;

			// Ordinal 0, primary key and auto-increment, so a new row gets its Id from the
			// database.
			c = new esColumnMetadata(ErpConfiCfgMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName				= ErpConfiCfgMetadata.PropertyNames.Id;
			c.IsInPrimaryKey			= true;
			c.IsAutoIncrement			= true;
			c.NumericPrecision			= 10;			
			_columns.Add(c);
				
			// The text columns have maximum lengths of 100, 1000 and 250 characters, and every
			// column except Id accepts null.
			c = new esColumnMetadata(ErpConfiCfgMetadata.ColumnNames.NombreCfg, 1, typeof(System.String), esSystemType.String);
			c.PropertyName				= ErpConfiCfgMetadata.PropertyNames.NombreCfg;
			c.CharacterMaxLength		= 100;			
			c.NumericPrecision			= 0;			
			c.IsNullable				= true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpConfiCfgMetadata.ColumnNames.Descripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName				= ErpConfiCfgMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength		= 1000;			
			c.NumericPrecision			= 0;			
			c.IsNullable				= true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpConfiCfgMetadata.ColumnNames.Activado, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName				= ErpConfiCfgMetadata.PropertyNames.Activado;
			c.NumericPrecision			= 0;			
			c.IsNullable				= true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpConfiCfgMetadata.ColumnNames.Contenido, 4, typeof(System.String), esSystemType.String);
			c.PropertyName				= ErpConfiCfgMetadata.PropertyNames.Contenido;
			c.CharacterMaxLength		= 250;			
			c.NumericPrecision			= 0;			
			c.IsNullable				= true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance built by RegisterDelegateesDefault.
		/// </summary>
		static public ErpConfiCfgMetadata Meta()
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
			public const string NombreCfg = "nombre_cfg";
			public const string Descripcion = "descripcion";
			public const string Activado = "activado";
			public const string Contenido = "contenido";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string NombreCfg = "NombreCfg";
			public const string Descripcion = "Descripcion";
			public const string Activado = "Activado";
			public const string Contenido = "Contenido";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Looks up the delegate registered under mapName, and that delegate builds or returns
			// the cached provider metadata.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}	
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_CONFI_CFG.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpConfiCfgMetadata))
			{				
				// The dictionary and the instance are created only if absent, under a lock on the
				// type, so concurrent first uses end up with one instance.
				if(ErpConfiCfgMetadata.mapDelegates == null)
				{
					ErpConfiCfgMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpConfiCfgMetadata.meta == null)
				{
					ErpConfiCfgMetadata.meta = new ErpConfiCfgMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate at once builds and caches the esDefault map during
				// registration.
				mapMethod("esDefault");
			}

			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on the first call, and later calls return the cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();				

				// Pairs each database column name with its database type and .NET type, for
				// example activado as bit mapped to System.Boolean.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("nombre_cfg", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("activado", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("contenido", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_CONFI_CFG";
				meta.Destination = "ERP_CONFI_CFG";
				
				meta.spInsert = "proc_ERP_CONFI_CFGInsert";				
				meta.spUpdate = "proc_ERP_CONFI_CFGUpdate";		
				meta.spDelete = "proc_ERP_CONFI_CFGDelete";
				meta.spLoadAll = "proc_ERP_CONFI_CFGLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONFI_CFGLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private ErpConfiCfgMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static fields initialize in textual order, so meta and mapDelegates are still null when
		/// this initializer calls RegisterDelegateesDefault, which fills them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
