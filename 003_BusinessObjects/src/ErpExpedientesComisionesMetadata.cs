/*
 * Describes the ERP_EXPEDIENTES_COMISIONES table to EntitySpaces: column ordinals, CLR types, key
 * and nullability, plus a provider map with database types, table name and stored procedure names.
 * A static field initializer runs RegisterDelegateesDefault during type initialization. That
 * creates the single shared instance returned by Meta, registers the esDefault builder in
 * mapDelegates and runs it at once, so the map is cached inside the instance. GetProviderMetadata
 * later finds a builder by map name and returns what it gives back.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpExpedientesComisionesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		protected ErpExpedientesComisionesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			
			
			// Id is the sole primary-key column and is marked auto-increment; precision 10 is the
			// digit count of the largest 32-bit int.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				
				
			c = new esColumnMetadata(ColumnNames.IdPlataforma, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdPlataforma;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// The length of 50 characters matches the nvarchar column in the provider map.
			c = new esColumnMetadata(ColumnNames.CodArt, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodArt;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Precision 18 with scale 6 leaves 12 digits before the point and 6 after, e.g.
			// 123456789012.123456.
			c = new esColumnMetadata(ColumnNames.Comision, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Comision;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
		}
		#endregion
		
		/// <summary>
		/// Reading the static meta field first runs the static field initializers, so the instance
		/// already exists on the first call.
		/// </summary>
		static public ErpExpedientesComisionesMetadata Meta()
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
			 public const string IdPlataforma = "id_plataforma";
			 public const string CodArt = "cod_art";
			 public const string Comision = "comision";
		};
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string IdPlataforma = "IdPlataforma";
			 public const string CodArt = "CodArt";
			 public const string Comision = "Comision";
		};
		#endregion	
		
		/// <summary>
		/// The map name is a key registered by RegisterDelegateesDefault; only esDefault is
		/// registered in this class.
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
		/// Maps to ERP_EXPEDIENTES_COMISIONES
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			
			Type t = typeof(ErpExpedientesComisionesMetadata);
			
			// The lock on the type object makes creating the shared dictionary and instance and
			// registering the builder run on one thread at a time.
			lock (t)
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (meta == null)
				{
					meta = new ErpExpedientesComisionesMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so each map name can be registered
				// only once.
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the builder now stores the esDefault map in the instance before any
				// lookup asks for it.
				mapDelegate("esDefault");
			}
			
			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on the first call; it is stored under esDefault and every call
			// returns that cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_plataforma", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_art", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("comision", new esTypeMap("decimal", "System.Decimal"));
				

				
				meta.Source = "ERP_EXPEDIENTES_COMISIONES";
				meta.Destination = "ERP_EXPEDIENTES_COMISIONES";
				
				// Procedure names used for insert, update, delete, load-all and load-by-key when
				// access goes through stored procedures.
				meta.spInsert = "proc_ERP_EXPEDIENTES_COMISIONESInsert";				
				meta.spUpdate = "proc_ERP_EXPEDIENTES_COMISIONESUpdate";		
				meta.spDelete = "proc_ERP_EXPEDIENTES_COMISIONESDelete";
				meta.spLoadAll = "proc_ERP_EXPEDIENTES_COMISIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_EXPEDIENTES_COMISIONESLoadByPrimaryKey";
				

				
				
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private ErpExpedientesComisionesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The initializer of this int runs RegisterDelegateesDefault during type initialization;
		/// meta and mapDelegates have no initializers, so they are null until that call fills them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
