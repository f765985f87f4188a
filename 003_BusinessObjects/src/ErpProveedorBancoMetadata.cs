/*
 * Describes the ERP_PROVEEDOR_BANCO table to EntitySpaces. It lists ten columns with their
 * ordinals, .NET types, lengths and nullability, and defines one "esDefault" provider map that
 * holds the SQL types, the source and destination table, and the stored procedure names. The
 * static initializer builds one shared instance and registers the map delegate before any static
 * member is used. Meta() then hands that instance to the query and entity classes. Providers ask
 * GetProviderMetadata for a map by name; the first call to esDefault builds the map and later
 * calls return the cached one.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProveedorBancoMetadata : esMetadata, IMetadata
	{
	    #region Protected Constructor
			/// <summary>
			/// Protected, so instances come only from RegisterDelegateesDefault. It fills the
			/// inherited _columns collection in ordinal order 0 to 9, which is the same order as
			/// the type maps in esDefault.
			/// </summary>
			protected ErpProveedorBancoMetadata()
			{	
				_columns = new esColumnMetadataCollection();
				esColumnMetadata meta;
	
				// ProvBancoId is the only column in the primary key and the only auto-incremented
				// one, so the database supplies it on insert. It is also the one column not marked
				// nullable here.
				meta = new esColumnMetadata(ErpProveedorBancoMetadata.ColumnNames.ProvBancoId, 0, typeof(System.Int32), esSystemType.Int32);
				meta.PropertyName = ErpProveedorBancoMetadata.PropertyNames.ProvBancoId;
				meta.IsInPrimaryKey = true;
				meta.IsAutoIncrement = true;
				meta.NumericPrecision = 10;
				_columns.Add(meta);
				
				// The first argument is the database column name. PropertyName is the name that
				// SetProperty's FindByPropertyName matches.
				meta = new esColumnMetadata(ErpProveedorBancoMetadata.ColumnNames.ProvBancoProveedorFk, 1, typeof(System.Int32), esSystemType.Int32);
				meta.PropertyName = ErpProveedorBancoMetadata.PropertyNames.ProvBancoProveedorFk;
				meta.NumericPrecision = 10;
				meta.IsNullable = true;
				_columns.Add(meta);
				
				meta = new esColumnMetadata(ErpProveedorBancoMetadata.ColumnNames.ProvBancoBanco, 2, typeof(System.String), esSystemType.String);
				meta.PropertyName = ErpProveedorBancoMetadata.PropertyNames.ProvBancoBanco;
				meta.CharacterMaxLength = 50;
				meta.NumericPrecision = 0;
				meta.IsNullable = true;
				_columns.Add(meta);
				
				meta = new esColumnMetadata(ErpProveedorBancoMetadata.ColumnNames.ProvBancoOficina, 3, typeof(System.String), esSystemType.String);
				meta.PropertyName = ErpProveedorBancoMetadata.PropertyNames.ProvBancoOficina;
				meta.CharacterMaxLength = 50;
				meta.NumericPrecision = 0;
				meta.IsNullable = true;
				_columns.Add(meta);
				
				meta = new esColumnMetadata(ErpProveedorBancoMetadata.ColumnNames.ProvBancoDC, 4, typeof(System.String), esSystemType.String);
				meta.PropertyName = ErpProveedorBancoMetadata.PropertyNames.ProvBancoDC;
				meta.CharacterMaxLength = 50;
				meta.NumericPrecision = 0;
				meta.IsNullable = true;
				_columns.Add(meta);
				
				meta = new esColumnMetadata(ErpProveedorBancoMetadata.ColumnNames.ProvBancoCuenta, 5, typeof(System.String), esSystemType.String);
				meta.PropertyName = ErpProveedorBancoMetadata.PropertyNames.ProvBancoCuenta;
				meta.CharacterMaxLength = 50;
				meta.NumericPrecision = 0;
				meta.IsNullable = true;
				_columns.Add(meta);
				
				// The note column allows 500 characters and the description at ordinal 8 allows
				// 200; every other text column here stops at 50.
				meta = new esColumnMetadata(ErpProveedorBancoMetadata.ColumnNames.ProvBancoNota, 6, typeof(System.String), esSystemType.String);
				meta.PropertyName = ErpProveedorBancoMetadata.PropertyNames.ProvBancoNota;
				meta.CharacterMaxLength = 500;
				meta.NumericPrecision = 0;
				meta.IsNullable = true;
				_columns.Add(meta);
				
				// The only Boolean column. It maps to a SQL bit in esDefault and is nullable, so
				// it can hold true, false or null.
				meta = new esColumnMetadata(ErpProveedorBancoMetadata.ColumnNames.ProvBancoDefecto, 7, typeof(System.Boolean), esSystemType.Boolean);
				meta.PropertyName = ErpProveedorBancoMetadata.PropertyNames.ProvBancoDefecto;
				meta.NumericPrecision = 0;
				meta.IsNullable = true;
				_columns.Add(meta);
				
				meta = new esColumnMetadata(ErpProveedorBancoMetadata.ColumnNames.ProvBancoDesc, 8, typeof(System.String), esSystemType.String);
				meta.PropertyName = ErpProveedorBancoMetadata.PropertyNames.ProvBancoDesc;
				meta.CharacterMaxLength = 200;
				meta.NumericPrecision = 0;
				meta.IsNullable = true;
				_columns.Add(meta);
				
				meta = new esColumnMetadata(ErpProveedorBancoMetadata.ColumnNames.ProvBancoIban, 9, typeof(System.String), esSystemType.String);
				meta.PropertyName = ErpProveedorBancoMetadata.PropertyNames.ProvBancoIban;
				meta.CharacterMaxLength = 50;
				meta.NumericPrecision = 0;
				meta.IsNullable = true;
				_columns.Add(meta);
		}

		#endregion
		
		/// <summary>
		/// Returns the shared instance created during static initialization. Static initialization
		/// completes before this static member can run, so the instance is already set.
		/// </summary>
		static public ErpProveedorBancoMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false; this metadata declares only the single "esDefault" map.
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
		/// <summary>
		/// Database column names. They are the keys for row values, type maps, stored procedure
		/// parameters and query items.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ProvBancoId = "provBanco_id";
			 public const string ProvBancoProveedorFk = "provBanco_proveedor_fk";
			 public const string ProvBancoBanco = "provBanco_banco";
			 public const string ProvBancoOficina = "provBanco_oficina";
			 public const string ProvBancoDC = "provBanco_DC";
			 public const string ProvBancoCuenta = "provBanco_Cuenta";
			 public const string ProvBancoNota = "provBanco_Nota";
			 public const string ProvBancoDefecto = "provBanco_defecto";
			 public const string ProvBancoDesc = "provBanco_Desc";
			 public const string ProvBancoIban = "provBanco_iban";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// .NET property names, matched by FindByPropertyName and by the switch cases in
		/// SetProperty; renaming one means changing both places.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string ProvBancoId = "ProvBancoId";
			 public const string ProvBancoProveedorFk = "ProvBancoProveedorFk";
			 public const string ProvBancoBanco = "ProvBancoBanco";
			 public const string ProvBancoOficina = "ProvBancoOficina";
			 public const string ProvBancoDC = "ProvBancoDC";
			 public const string ProvBancoCuenta = "ProvBancoCuenta";
			 public const string ProvBancoNota = "ProvBancoNota";
			 public const string ProvBancoDefecto = "ProvBancoDefecto";
			 public const string ProvBancoDesc = "ProvBancoDesc";
			 public const string ProvBancoIban = "ProvBancoIban";
		}		
		#endregion		
	
		#region Properties
			/// <summary>
			/// Looks up the delegate by map name and invokes it. A name that was never registered
			/// makes the dictionary indexer throw KeyNotFoundException; only "esDefault" is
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
		#endregion

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_PROVEEDOR_BANCO.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProveedorBancoMetadata))
			{				
				// Both static fields are created, if still null, inside a lock on the type object,
				// so the dictionary and the shared instance are each made once.
				if(ErpProveedorBancoMetadata.mapDelegates == null)
				{
					ErpProveedorBancoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpProveedorBancoMetadata.meta == null)
				{
					ErpProveedorBancoMetadata.meta = new ErpProveedorBancoMetadata();
				}
				
				// The delegate is bound to the shared instance, and calling it once here builds
				// and caches the provider map up front. Dictionary.Add throws ArgumentException
				// for a key that is already present, so this registration must happen only once;
				// it runs only from the static initializer.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}		
		
		/// <summary>
		/// Builds the map only when mapName is not yet a key, always stores it under "esDefault",
		/// and returns the stored entry. The local named meta shadows the static field of the same
		/// name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				  
				// Each key must match a ColumnNames value exactly. The first string is the SQL
				// type and the second is the .NET type.
				meta.AddTypeMap("provBanco_id", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("provBanco_proveedor_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("provBanco_banco", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("provBanco_oficina", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("provBanco_DC", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("provBanco_Cuenta", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("provBanco_Nota", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("provBanco_defecto", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("provBanco_Desc", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("provBanco_iban", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes use the same table.
				meta.Source = "ERP_PROVEEDOR_BANCO";
				meta.Destination = "ERP_PROVEEDOR_BANCO";
				
				// Procedure names available to the framework when access is by stored procedure
				// instead of dynamic SQL.
				meta.spInsert = "proc_ERP_PROVEEDOR_BANCOInsert";				
				meta.spUpdate = "proc_ERP_PROVEEDOR_BANCOUpdate";		
				meta.spDelete = "proc_ERP_PROVEEDOR_BANCODelete";
				meta.spLoadAll = "proc_ERP_PROVEEDOR_BANCOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PROVEEDOR_BANCOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Field order matters. Static initializers run top to bottom, so meta and mapDelegates are
		/// still null when _esDefault's initializer calls RegisterDelegateesDefault, which creates
		/// both.
		/// </summary>
		static private ErpProveedorBancoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// This initializer runs the registration once, when the type is initialized; the returned
		/// 0 only gives the field a value.
		/// </summary>
		static private int _esDefault = ErpProveedorBancoMetadata.RegisterDelegateesDefault();		
	}
}
