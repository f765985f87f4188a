/*
 * Describes the ERP_CODIGO_ENTIDAD table to EntitySpaces: five string columns with their property
 * names, lengths and nullability, plus a provider map naming the table and its stored procedures.
 * During type initialization, RegisterDelegateesDefault builds the single instance, registers the
 * esDefault builder and runs it at once. As a result, Meta() returns a ready object and
 * GetProviderMetadata finds the "esDefault" map already cached.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public class ErpCodigoEntidadMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(). It is null until the _esDefault initializer sets it,
		/// which happens before this field is first read.
		/// </summary>
		private  static ErpCodigoEntidadMetadata meta;
		/// <summary>
		/// Maps each name to its builder delegate. Only RegisterDelegateesDefault fills it, with
		/// the single key "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;



		/// <summary>
		/// Ordinals 0 to 4 give each column's position. Only Entidad is in the primary key, and
		/// only Ultimo_asignado and Descripcion allow null.
		/// </summary>
		protected ErpCodigoEntidadMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("Entidad", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "Entidad";
			c.IsInPrimaryKey = true;

			c.CharacterMaxLength = 50;

			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata("NombreColumna", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreColumna";


			c.CharacterMaxLength = 50;

			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata("Mascara", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Mascara";


			c.CharacterMaxLength = 50;

			c.NumericPrecision = 0;
			_columns.Add(c);

			// The column name Ultimo_asignado differs from the property name UltimoAsignado, so
			// ColumnNames and PropertyNames disagree for this column only.
			c = new esColumnMetadata("Ultimo_asignado", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "UltimoAsignado";


			c.CharacterMaxLength = 50;

			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Descripcion", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";


			c.CharacterMaxLength = 250;

			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		static public ErpCodigoEntidadMetadata Meta()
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
			get { return base._columns; }
		}

#region ColumnNames
		public class ColumnNames
		{ 
			public const string Entidad = "Entidad";
			public const string NombreColumna = "NombreColumna";
			public const string Mascara = "Mascara";
			public const string UltimoAsignado = "Ultimo_asignado";
			public const string Descripcion = "Descripcion";
		}
#endregion

#region PropertyNames
		public class PropertyNames
		{ 
			public const string Entidad = "Entidad";
			public const string NombreColumna = "NombreColumna";
			public const string Mascara = "Mascara";
			public const string UltimoAsignado = "UltimoAsignado";
			public const string Descripcion = "Descripcion";
		}
#endregion

		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for an unregistered name, so only
		/// "esDefault" yields metadata.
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
		/// Called from the _esDefault initializer. Under the lock, the dictionary and the instance
		/// are created only if still null. A repeated Add of "esDefault" would throw
		/// ArgumentException.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCodigoEntidadMetadata))
			{
				if(ErpCodigoEntidadMetadata.mapDelegates == null)
				{
					ErpCodigoEntidadMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpCodigoEntidadMetadata.meta == null)
				{
					ErpCodigoEntidadMetadata.meta = new ErpCodigoEntidadMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Running the builder here fills _providerMetadataMaps before the first
				// GetProviderMetadata call.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map once and caches it under "esDefault". Every column maps to nvarchar and
		/// System.String, and both reads and writes use ERP_CODIGO_ENTIDAD and the named
		/// procedures.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("Entidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("NombreColumna", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Mascara", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Ultimo_asignado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));			
				
				
				meta.Source = "ERP_CODIGO_ENTIDAD";
				meta.Destination = "ERP_CODIGO_ENTIDAD";
				
				meta.spInsert = "proc_ERP_CODIGO_ENTIDADInsert";				
				meta.spUpdate = "proc_ERP_CODIGO_ENTIDADUpdate";		
				meta.spDelete = "proc_ERP_CODIGO_ENTIDADDelete";
				meta.spLoadAll = "proc_ERP_CODIGO_ENTIDADLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CODIGO_ENTIDADLoadByPrimaryKey";
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// The value 0 is never read; the call matters for its registration side effect.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();

		#endregion

		
	}
}
