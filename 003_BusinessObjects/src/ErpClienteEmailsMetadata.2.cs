/*
 * Describes the ERP_CLIENTE_EMAILS table to EntitySpaces through column and property name
 * constants, per-column metadata built in the protected constructor, and a provider map. The map
 * names the source and destination table and the insert, update, delete and load procedures.
 * Static initialization of _esDefault runs RegisterDelegateesDefault, which creates the single
 * shared instance, registers its esDefault method under the key "esDefault" and calls it once so
 * the map is cached. Meta() hands out that instance, and GetProviderMetadata finds a map builder
 * by name and runs it.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections.Generic;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	
	[Serializable]
	public class ErpClienteEmailsMetadata : esMetadata, IMetadata
	{
		#region Column Names
		
		/// <summary>
		/// Database column names; Cod_Cliente is the one that differs from its property name.
		/// </summary>
		public class ColumnNames {
	
			public const string Id = "Id";
			public const string CodCliente = "Cod_Cliente";
			public const string Nombre = "Nombre";
			public const string Cargo = "Cargo";
			public const string Email = "Email";
			public const string Defecto = "Defecto";
			public const string Tipo = "Tipo";
		}
		#endregion
		
		#region Property Names
		
		/// <summary>
		/// Entity property names, tied to columns by the PropertyName each column gets in the
		/// constructor.
		/// </summary>
		public class PropertyNames {
	
			public const string Id = "Id";
			public const string CodCliente = "CodCliente";
			public const string Nombre = "Nombre";
			public const string Cargo = "Cargo";
			public const string Email = "Email";
			public const string Defecto = "Defecto";
			public const string Tipo = "Tipo";
		}
		#endregion		
	
		static public ErpClienteEmailsMetadata Meta()
		{
			// Set by RegisterDelegateesDefault during static initialization, so it is non-null
			// once the type has been initialized.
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
			// An unregistered name throws KeyNotFoundException from the dictionary indexer before
			// the null check; only "esDefault" is registered here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region ColumnsAttribute
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application

			lock(typeof(ErpClienteEmailsMetadata))
			{

				// Both checks keep an existing dictionary or instance rather than replacing it.
				if(ErpClienteEmailsMetadata.mapDelegates == null)
				{
					ErpClienteEmailsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpClienteEmailsMetadata.meta == null)
				{
					ErpClienteEmailsMetadata.meta = new ErpClienteEmailsMetadata();
				}

				// The delegate is bound to the shared instance, so the maps it caches live in that
				// object.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, which is why this must run only once
				// per type.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling it now builds and caches the map before any query asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}				

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call only; later calls return the cached "esDefault"
			// entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Each entry pairs a column with its database type and .NET type, e.g. Defecto is
				// bit and System.Boolean.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_Cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cargo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Email", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Tipo", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_CLIENTE_EMAILS";
				meta.Destination = "ERP_CLIENTE_EMAILS";
				
				// Procedure names used when the connection works through stored procedures.
				meta.spInsert = "proc_ERP_CLIENTE_EMAILSInsert";				
				meta.spUpdate = "proc_ERP_CLIENTE_EMAILSUpdate";		
				meta.spDelete = "proc_ERP_CLIENTE_EMAILSDelete";
				meta.spLoadAll = "proc_ERP_CLIENTE_EMAILSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CLIENTE_EMAILSLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}
	
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion		

		/// <summary>
		/// Initializing this field is what runs the registration, once, when the type is first
		/// initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// These fields have no initializers, so nothing after _esDefault resets what registration
		/// stored; giving either one an initializer would overwrite it.
		/// </summary>
		static ErpClienteEmailsMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		#region Construction
        /// <summary>
        /// Ordinals run 0 to 6 in column order.
        /// </summary>
        protected ErpClienteEmailsMetadata()
        {
			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Id is the only key column and is auto-increment, so the database supplies its value;
			// it is not marked nullable.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Cod_Cliente is the only non-key column not marked nullable; it holds up to 50
			// characters.
			c = new esColumnMetadata(ColumnNames.CodCliente, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nombre;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Cargo, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Cargo;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Email allows up to 150 characters, against 100 for Nombre and Cargo.
			c = new esColumnMetadata(ColumnNames.Email, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Email;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Defecto, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Defecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Tipo is a nullable 32-bit integer with the same precision 10 as Id.
			c = new esColumnMetadata(ColumnNames.Tipo, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Tipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}		
		#endregion
		
	}
}
