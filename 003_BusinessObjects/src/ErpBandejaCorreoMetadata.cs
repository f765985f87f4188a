/*
 * Describes the mail-tray table for the data layer. It lists nine columns with their ordinal, CLR
 * type, key, auto-increment, nullability and length settings. A provider map names the table and
 * its stored procedures. One shared instance is created when the static field _esDefault is
 * initialized: RegisterDelegateesDefault creates mapDelegates and meta if absent, then registers
 * esDefault under "esDefault" and invokes it once. GetProviderMetadata looks up a map by name and
 * runs its delegate. ColumnNames holds database column names, PropertyNames the entity property
 * names, and the constructor pairs them per column.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpBandejaCorreoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Protected, so the instance comes from the static registration and is handed out by
		/// Meta().
		/// </summary>
		protected ErpBandejaCorreoMetadata()
		{
			_columns = new esColumnMetadataCollection();
	
			esColumnMetadata c;

			// Ordinals 0 to 8 give the column positions. Id is the only primary key column and is
			// auto-increment, so the entity copies it into child rows after save.
			c = new esColumnMetadata(ErpBandejaCorreoMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpBandejaCorreoMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpBandejaCorreoMetadata.ColumnNames.IdCorreo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpBandejaCorreoMetadata.PropertyNames.IdCorreo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpBandejaCorreoMetadata.ColumnNames.CorreoFrom, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpBandejaCorreoMetadata.PropertyNames.CorreoFrom;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpBandejaCorreoMetadata.ColumnNames.CorreoTo, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpBandejaCorreoMetadata.PropertyNames.CorreoTo;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpBandejaCorreoMetadata.ColumnNames.CorreoAsunto, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpBandejaCorreoMetadata.PropertyNames.CorreoAsunto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpBandejaCorreoMetadata.ColumnNames.CorreoFecha, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpBandejaCorreoMetadata.PropertyNames.CorreoFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpBandejaCorreoMetadata.ColumnNames.CorreoCopia, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpBandejaCorreoMetadata.PropertyNames.CorreoCopia;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpBandejaCorreoMetadata.ColumnNames.CorreoCopiaOculta, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpBandejaCorreoMetadata.PropertyNames.CorreoCopiaOculta;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpBandejaCorreoMetadata.ColumnNames.CorreoCuerpo, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpBandejaCorreoMetadata.PropertyNames.CorreoCuerpo;
			// The body column allows a far larger length than the other string columns, whose
			// limits are 50 to 250.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		#region Properties	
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
		#endregion
	    #region ColumnNames
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string IdCorreo = "id_correo";
			public const string CorreoFrom = "correo_from";
			public const string CorreoTo = "correo_to";
			public const string CorreoAsunto = "correo_asunto";
			public const string CorreoFecha = "correo_fecha";
			public const string CorreoCopia = "correo_copia";
			public const string CorreoCopiaOculta = "correo_copia_oculta";
			public const string CorreoCuerpo = "correo_cuerpo";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string IdCorreo = "IdCorreo";
			public const string CorreoFrom = "CorreoFrom";
			public const string CorreoTo = "CorreoTo";
			public const string CorreoAsunto = "CorreoAsunto";
			public const string CorreoFecha = "CorreoFecha";
			public const string CorreoCopia = "CorreoCopia";
			public const string CorreoCopiaOculta = "CorreoCopiaOculta";
			public const string CorreoCuerpo = "CorreoCuerpo";
		}
		#endregion	
		
		static public ErpBandejaCorreoMetadata Meta()
		{
			return meta;
		}	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name never registered. This
			// class registers only "esDefault".
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
				
		/// <summary>
		/// Called from the initializer of _esDefault during type initialization. The lock and null
		/// checks keep a single meta and mapDelegates. A second Add for "esDefault" would throw
		/// ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpBandejaCorreoMetadata))
			{
				if(ErpBandejaCorreoMetadata.mapDelegates == null)
				{
					ErpBandejaCorreoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpBandejaCorreoMetadata.meta == null)
				{
					ErpBandejaCorreoMetadata.meta = new ErpBandejaCorreoMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);				
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate right away builds and caches the esDefault map before any
				// entity asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call; later calls return the stored instance.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a column name with its database type name and CLR type. Here id
				// is the only int and correo_fecha the only datetime.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_correo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("correo_from", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("correo_to", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("correo_asunto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("correo_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("correo_copia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("correo_copia_oculta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("correo_cuerpo", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source is the table read from and Destination the table written to; both are the
				// same table.
				meta.Source = "ERP_BANDEJA_CORREO";
				meta.Destination = "ERP_BANDEJA_CORREO";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key. The
				// entity's stored-procedure load by key passes its id parameter to
				// spLoadByPrimaryKey.
				meta.spInsert = "proc_ERP_BANDEJA_CORREOInsert";				
				meta.spUpdate = "proc_ERP_BANDEJA_CORREOUpdate";		
				meta.spDelete = "proc_ERP_BANDEJA_CORREODelete";
				meta.spLoadAll = "proc_ERP_BANDEJA_CORREOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_BANDEJA_CORREOLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion

		/// <summary>
		/// The single shared metadata instance that Meta() returns.
		/// </summary>
		static private ErpBandejaCorreoMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds that map.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
