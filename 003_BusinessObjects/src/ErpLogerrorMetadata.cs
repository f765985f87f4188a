/*
 * Describes the ERP_LOGERROR table to EntitySpaces: seven columns with property names, types,
 * sizes and key flags, and a provider map with database types, the source and destination table
 * and stored procedure names. The static field initializer builds the single shared instance,
 * registers the esDefault builder under "esDefault" and runs it once so the map is cached. Meta()
 * returns that instance to the entity, collection and query classes. GetProviderMetadata looks up
 * the builder by map name and returns the cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{

	[Serializable]
	public partial class ErpLogerrorMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Ordinals 0 to 6 follow the table order. id is the auto-incremented primary key and every
		/// other column may be null. N_Usuario holds at most 250 characters.
		/// </summary>
		protected ErpLogerrorMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

				
			c = new esColumnMetadata("Fecha_Hora", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaHora";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

				
			c = new esColumnMetadata("Usuario", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Usuario";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

				
			c = new esColumnMetadata("N_Usuario", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "NUsuario";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

				
			c = new esColumnMetadata("Error", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Error";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

				
			c = new esColumnMetadata("FuncionError", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "FuncionError";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

				
			c = new esColumnMetadata("PilaError", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "PilaError";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Returns the instance created during static initialization, so callers never construct
		/// this class themselves.
		/// </summary>
		static public ErpLogerrorMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, because only the esDefault map is offered.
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
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string FechaHora = "Fecha_Hora";
			public const string Usuario = "Usuario";
			public const string NUsuario = "N_Usuario";
			public const string Error = "Error";
			public const string FuncionError = "FuncionError";
			public const string PilaError = "PilaError";
		}
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string FechaHora = "FechaHora";
			public const string Usuario = "Usuario";
			public const string NUsuario = "NUsuario";
			public const string Error = "Error";
			public const string FuncionError = "FuncionError";
			public const string PilaError = "PilaError";
		}
		#endregion
	
		/// <summary>
		/// Only "esDefault" is registered. Any other name makes the dictionary indexer throw
		/// KeyNotFoundException, so the null branch is reached only if a null delegate was stored.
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
		/// Maps to ERP_LOGERROR
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpLogerrorMetadata))
			{
				if(ErpLogerrorMetadata.mapDelegates == null)
				{
					ErpLogerrorMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

                if (meta == null)
                {
                    meta = new ErpLogerrorMetadata();
                }
				
				esMetadata.MapToMeta mapMethod = new esMetadata.MapToMeta(meta.esDefault);
				ErpLogerrorMetadata.mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and caches it under "esDefault", and later
		/// calls return the cached map. The local meta hides the static field of the same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha_Hora", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("N_Usuario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Error", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FuncionError", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("PilaError", new esTypeMap("ntext", "System.String"));
				
				
				// Reads and writes use the same table. The sp names serve connections that load
				// and save through stored procedures.
				meta.Source = "ERP_LOGERROR";
				meta.Destination = "ERP_LOGERROR";
				
				meta.spInsert = "proc_ERP_LOGERRORInsert";				
				meta.spUpdate = "proc_ERP_LOGERRORUpdate";		
				meta.spDelete = "proc_ERP_LOGERRORDelete";
				meta.spLoadAll = "proc_ERP_LOGERRORLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_LOGERRORLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializers run in text order, so registration happens before the declarations
		/// below are reached. They must stay without initializers, or meta and mapDelegates would
		/// be reset after registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private ErpLogerrorMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	}
}
