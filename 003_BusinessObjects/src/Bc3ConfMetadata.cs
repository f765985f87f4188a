/*
 * Describes the BC3_CONF table to EntitySpaces. The constructor builds the column metadata once. A
 * provider map pairs each column with its SQL Server type and names the table and its insert,
 * update, delete and load procedures. A static field initializer calls RegisterDelegateesDefault
 * when the type is initialized. That call creates the single shared instance, registers the
 * esDefault map delegate and runs it, so the provider map is cached before Meta() or
 * GetProviderMetadata are used.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class Bc3ConfMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance, created inside RegisterDelegateesDefault under the type lock and
		/// handed out by Meta().
		/// </summary>
		private static Bc3ConfMetadata meta;

		/// <summary>
		/// Maps a map name to the delegate that builds that map's provider metadata. Type
		/// initialization fills it with one entry, "esDefault".
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		protected Bc3ConfMetadata()
		{
			// Columns are added in ordinal order, 0 through 4, matching the index passed to each
			// esColumnMetadata.
			_columns = new esColumnMetadataCollection();
			
			// Primary key marked auto-increment, so the database fills it on insert.
			esColumnMetadata col = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Id";	
			col.IsInPrimaryKey = true;
			col.IsAutoIncrement = true;
			col.NumericPrecision = 10;
			_columns.Add(col);
				
			col = new esColumnMetadata("raiz_nuevo", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "RaizNuevo";
			col.CharacterMaxLength = 10;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata("destino_actual", 2, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "DestinoActual";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata("iva_en_pecios", 3, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "IvaEnPecios";
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
			// Precision 18 with scale 6 allows up to 12 digits before the decimal point and 6
			// after it.
			col = new esColumnMetadata("porc_iva", 4, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "PorcIva";
			col.NumericPrecision = 18;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
				
		}
		
		public static Bc3ConfMetadata Meta()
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
			public const string Id = "id";
			public const string RaizNuevo = "raiz_nuevo";
			public const string DestinoActual = "destino_actual";
			public const string IvaEnPecios = "iva_en_pecios";
			public const string PorcIva = "porc_iva";
		}
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string RaizNuevo = "RaizNuevo";
			public const string DestinoActual = "DestinoActual";
			public const string IvaEnPecios = "IvaEnPecios";
			public const string PorcIva = "PorcIva";
		}
		#endregion
		
		/// <summary>
		/// The Dictionary indexer throws KeyNotFoundException for any name that was not registered,
		/// so only "esDefault" yields a result here.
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
		/// Maps to BC3_CONF.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(Bc3ConfMetadata))
			{
                if(Bc3ConfMetadata.mapDelegates == null)
                {
                    Bc3ConfMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                if (Bc3ConfMetadata.meta == null)
                {
                    Bc3ConfMetadata.meta = new Bc3ConfMetadata();
                }
				
				// Invoking the delegate right away builds and caches the provider map while the
				// lock is still held, so later callers only read it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider metadata on the first call and stores it under "esDefault". Later
		/// calls return that cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();			
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("raiz_nuevo", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("destino_actual", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("iva_en_pecios", new esTypeMap("bit", "System.Boolean"));
				
				meta.AddTypeMap("porc_iva", new esTypeMap("decimal", "System.Decimal"));
				
				
				// Source is the table read from and Destination the table written to; both are
				// BC3_CONF.
				meta.Source = "BC3_CONF";
				meta.Destination = "BC3_CONF";
				
				// Stored procedure names for each operation, used when an entity loads or saves
				// through stored procedures rather than dynamic SQL.
				meta.spInsert = "proc_BC3_CONFInsert";				
				meta.spUpdate = "proc_BC3_CONFUpdate";		
				meta.spDelete = "proc_BC3_CONFDelete";
				meta.spLoadAll = "proc_BC3_CONFLoadAll";
				meta.spLoadByPrimaryKey = "proc_BC3_CONFLoadByPrimaryKey";
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Exists only to run the registration during type initialization; the returned 0 is not
		/// otherwise used.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();

		#endregion		
	}
}
