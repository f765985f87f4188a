/*
 * Describes the ERP_MAESTRO_REGLAS table: four columns, with id as the auto-increment key and the
 * rest nullable, plus a provider map naming the table and its procedures. The static _esDefault
 * initializer runs RegisterDelegateesDefault during type initialization. That call builds the
 * single instance kept in meta, registers esDefault under "esDefault" and calls it once to cache
 * the map. Meta() returns that instance, which ErpMaestroReglas, its collection and its query
 * classes all read.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;


namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_MAESTRO_REGLAS' table
	/// </summary>

	[Serializable]
	public class ErpMaestroReglasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		protected ErpMaestroReglasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpMaestroReglasMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpMaestroReglasMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroReglasMetadata.ColumnNames.NombreRegla, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpMaestroReglasMetadata.PropertyNames.NombreRegla;
			// NombreRegla holds at most 50 characters.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroReglasMetadata.ColumnNames.RecalcularRegla, 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpMaestroReglasMetadata.PropertyNames.RecalcularRegla;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroReglasMetadata.ColumnNames.NoAutomatica, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpMaestroReglasMetadata.PropertyNames.NoAutomatica;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);		
		}
		#endregion
		
		static public ErpMaestroReglasMetadata Meta()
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

		/// <summary>
		/// Resolves the named map through its delegate; only "esDefault" is registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	
		#region ColumnNames
		/// <summary>
		/// Column names exactly as in the table, including Nombre_Regla's casing, which the type
		/// map in esDefault repeats.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string NombreRegla = "Nombre_Regla";
			 public const string RecalcularRegla = "recalcular_regla";
			 public const string NoAutomatica = "no_automatica";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string NombreRegla = "NombreRegla";
			 public const string RecalcularRegla = "RecalcularRegla";
			 public const string NoAutomatica = "NoAutomatica";
		}
		#endregion

		#region Mapping Functions	
		/// <summary>
		/// Creates the shared instance and registers and invokes esDefault once; a second call
		/// would throw at Add on the existing key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{			
			// This is only executed once per the life of the application
			lock (typeof(ErpMaestroReglasMetadata))
			{
				if(ErpMaestroReglasMetadata.mapDelegates == null)
				{
					ErpMaestroReglasMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if(meta == null)
				{
					meta = new ErpMaestroReglasMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);			
				ErpMaestroReglasMetadata.mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");				
			}
			return 0;
		}

		/// <summary>
		/// Builds and caches the map on the first call and returns the cached copy afterward.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre_Regla", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("recalcular_regla", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("no_automatica", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				meta.Source = "ERP_MAESTRO_REGLAS";
				meta.Destination = "ERP_MAESTRO_REGLAS";
				
				meta.spInsert = "proc_ERP_MAESTRO_REGLASInsert";				
				meta.spUpdate = "proc_ERP_MAESTRO_REGLASUpdate";		
				meta.spDelete = "proc_ERP_MAESTRO_REGLASDelete";
				meta.spLoadAll = "proc_ERP_MAESTRO_REGLASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_MAESTRO_REGLASLoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];
		}
		#endregion


		static ErpMaestroReglasMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		static int _esDefault = RegisterDelegateesDefault();

	}
}
