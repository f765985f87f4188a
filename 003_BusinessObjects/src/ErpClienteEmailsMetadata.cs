/*
 * Describes the ERP_CLIENTE_EMAILS table to EntitySpaces: seven columns with their ordinals, .NET
 * types, lengths and key flags, plus the database types and stored procedure names of the default
 * provider map. A single instance is made during static initialization. The same step registers
 * the esDefault delegate and calls it once, caching the provider metadata in
 * _providerMetadataMaps. Entities, collections and queries all reach this shared instance through
 * Meta().
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpClienteEmailsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Adds the columns in ordinal order 0 to 6. Only Id is a key part, and it is not marked
		/// auto-increment, so no database-generated value is assumed for it. The four text columns
		/// are capped at 50 characters. Defecto is a one-digit Boolean carrying the default "0".
		/// </summary>
		protected ErpClienteEmailsMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata			c;	
		
			c = new esColumnMetadata(ErpClienteEmailsMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName		= ErpClienteEmailsMetadata.PropertyNames.Id;
			c.IsInPrimaryKey	= true;
			c.IsAutoIncrement	= false;
			c.NumericPrecision	= 10;
			this._columns.Add(c);
			c = new esColumnMetadata(ErpClienteEmailsMetadata.ColumnNames.CodCliente, 1, typeof(System.String), esSystemType.String);
			c.PropertyName		= ErpClienteEmailsMetadata.PropertyNames.CodCliente;
			c.CharacterMaxLength= 50;
			this._columns.Add(c);
			c = new esColumnMetadata(ErpClienteEmailsMetadata.ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName		= ErpClienteEmailsMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength= 50;
			this._columns.Add(c);
			c = new esColumnMetadata(ErpClienteEmailsMetadata.ColumnNames.Cargo, 3, typeof(System.String), esSystemType.String);
			c.PropertyName		= ErpClienteEmailsMetadata.PropertyNames.Cargo;
			c.CharacterMaxLength= 50;
			this._columns.Add(c);
			c = new esColumnMetadata(ErpClienteEmailsMetadata.ColumnNames.Email, 4, typeof(System.String), esSystemType.String);
			c.PropertyName		= ErpClienteEmailsMetadata.PropertyNames.Email;
			c.CharacterMaxLength= 50;
			this._columns.Add(c);
			c = new esColumnMetadata(ErpClienteEmailsMetadata.ColumnNames.Defecto, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName		= ErpClienteEmailsMetadata.PropertyNames.Defecto;
			c.IsInPrimaryKey	= false;
			c.IsAutoIncrement	= false;
			c.SetDefault("0");
			c.NumericPrecision	= 1;
			this._columns.Add(c);
			c = new esColumnMetadata(ErpClienteEmailsMetadata.ColumnNames.Tipo, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName		= ErpClienteEmailsMetadata.PropertyNames.Tipo;
			c.IsInPrimaryKey	= false;
			c.IsAutoIncrement	= false;
			c.NumericPrecision	= 10;
			this._columns.Add(c);
		}
		#endregion
		
		static public ErpClienteEmailsMetadata Meta()
		{
			return meta;
		}
		
		#region MultiProviderMode
		public Guid DataID
		{
			get { return base._dataID;}
		}
		
		public bool MultiProviderMode
		{
			get { return false; }
		}
		#endregion
		
		
		
		#region Columns Collection
		public esColumnMetadataCollection Columns 
		{
			get	{ return base._columns; }
		}
		#endregion

		#region ProviderMetadata
		/// <summary>
		/// Only "esDefault" is registered. Any other mapName makes the Dictionary indexer throw
		/// KeyNotFoundException rather than return null.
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
		/// Static initializers run in textual order, so this runs during type initialization. meta
		/// and mapDelegates below have no initializers; adding one would run afterwards and
		/// overwrite the instance and dictionary set here.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpClienteEmailsMetadata))
			{
				if (ErpClienteEmailsMetadata.mapDelegates == null)
				{
					ErpClienteEmailsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpClienteEmailsMetadata.meta == null)
				{
					ErpClienteEmailsMetadata.meta = new ErpClienteEmailsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add would throw on a second "esDefault", so this relies on type
				// initialization running once.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}
				
		/// <summary>
		/// Checks the cache under mapName but stores and returns under "esDefault"; the only caller
		/// passes "esDefault", so both keys agree. Each type map pairs a database column with its
		/// SQL and .NET type. Source and Destination name the table to read and write, and the sp
		/// names are the procedures used in stored-procedure mode.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{		
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_Cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cargo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Email", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Tipo", new esTypeMap("int", "System.Int32"));			
				
				
							
				meta.Source = "ERP_CLIENTE_EMAILS";
				meta.Destination = "ERP_CLIENTE_EMAILS";
				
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
		
		static public ErpClienteEmailsMetadata meta;
		
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region ColumnNames
		/// <summary>
		/// ColumnNames hold database names such as Cod_Cliente, which the query items and type maps
		/// use. PropertyNames hold .NET names such as CodCliente, which SetProperty looks up
		/// through FindByPropertyName.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string CodCliente = "Cod_Cliente";
			public const string Nombre = "Nombre";
			public const string Cargo = "Cargo";
			public const string Email = "Email";
			public const string Defecto = "Defecto";
			public const string Tipo = "Tipo";		
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string CodCliente = "CodCliente";
			public const string Nombre = "Nombre";
			public const string Cargo = "Cargo";
			public const string Email = "Email";
			public const string Defecto = "Defecto";
			public const string Tipo = "Tipo";		
		}
		#endregion
	}
}
