/*
 * Describes the ERP_TRANSPORTISTAS table for EntitySpaces through a singleton built on the first
 * use of the type. It lists fifteen columns with their ordinals, key and nullability. A lazily
 * cached esDefault provider map adds the database type names plus the table and stored-procedure
 * names. ErpTransRemolque relies on the IdTrans key when it loads or links a transportista. The
 * ColumnNames and PropertyNames classes give the database names and the matching property names,
 * which differ in places.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Same singleton and provider-map pattern as ErpTransRemolqueMetadata, here with fifteen
	/// columns.
	/// </summary>
	[Serializable]
	public class ErpTransportistasMetadata : esMetadata, IMetadata
	{
		#region Private Loader Helper Methods
		#endregion

		static private ErpTransportistasMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Ordinals run from 0 to 14 in list order; only id_trans is the key and auto-increment,
		/// and every other column is nullable.
		/// </summary>
		protected ErpTransportistasMetadata()
		{
			_columns = new esColumnMetadataCollection();
            esColumnMetadata c;

			// Key column that trasportista_fk in ErpTransRemolque refers to.
			c = new esColumnMetadata("id_trans", 0, typeof(System.Int32),esSystemType.Int32 );
			c.PropertyName = "IdTrans";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
            _columns.Add(c);



			// Column names here are exact strings, so "Codigo", "Nombre" and "NIF" keep their
			// capital letters, unlike the snake_case columns.
			c = new esColumnMetadata("Codigo", 1, typeof(System.Int32),esSystemType.Int32 );
			c.PropertyName = "Codigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("Nombre", 2, typeof(System.String),esSystemType.String );
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("Direccion", 3, typeof(System.String),esSystemType.String );
			c.PropertyName = "Direccion";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);



			// The column is NIF but the property is Nif, and SetProperty looks values up by the
			// property name.
			c = new esColumnMetadata("NIF", 4, typeof(System.String),esSystemType.String );
			c.PropertyName = "Nif";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("Serie", 5, typeof(System.String),esSystemType.String );
			c.PropertyName = "Serie";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("proveedor_fk", 6, typeof(System.Int32),esSystemType.Int32 );
			c.PropertyName = "ProveedorFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("login_agenda", 7, typeof(System.String),esSystemType.String );
			c.PropertyName = "LoginAgenda";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("pass_agenda", 8, typeof(System.String),esSystemType.String );
			c.PropertyName = "PassAgenda";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("formato_alb", 9, typeof(System.Int32),esSystemType.Int32 );
			c.PropertyName = "FormatoAlb";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("plantilla_mail", 10, typeof(System.Int32),esSystemType.Int32 );
			c.PropertyName = "PlantillaMail";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("email_empresa", 11, typeof(System.String),esSystemType.String );
			c.PropertyName = "EmailEmpresa";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("email_copia", 12, typeof(System.String),esSystemType.String );
			c.PropertyName = "EmailCopia";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("password_correo", 13, typeof(System.String),esSystemType.String );
			c.PropertyName = "PasswordCorreo";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("email_oculto", 14, typeof(System.String),esSystemType.String );
			c.PropertyName = "EmailOculto";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);

		}
		
		/// <summary>
		/// Retrieves the singleton that was created and loaded from Meta().
		/// </summary>
		static public ErpTransportistasMetadata Meta()
		{
			// Set by RegisterDelegateesDefault through the _esDefault initializer on the first use
			// of the type.
			return meta;
		}
			
		public Guid DataID
		{
			get { return _dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false;	}
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return this._columns; }
		}


		#region MAP esDefault
			
		/// <summary>
		/// Unknown names throw KeyNotFoundException from the indexer; only "esDefault" is
		/// registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		// Ensures the singleton is initialized and static collections allocated
		private static int RegisterDelegateesDefault()
		{
			// This type may not be thread safe, and we're calling it from a static method
			System.Type t = typeof(ErpTransportistasMetadata);
		
			lock (t)
			{
				if (ErpTransportistasMetadata.mapDelegates == null)
				{
					ErpTransportistasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
		
				if (ErpTransportistasMetadata.meta == null)
				{
					ErpTransportistasMetadata.meta = new ErpTransportistasMetadata();
				}
		
				// Creates the builder delegate, registers it and runs it once so the map is
				// cached; a repeated Add under the same key would throw.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault",  mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Cached after the first call. The lookup uses mapName while storage uses the fixed
			// "esDefault" key, and these match because only that name is registered.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// One type map per column, giving the database type name and CLR type, keyed by
				// the same column names as the constructor.
				meta.AddTypeMap("id_trans", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Direccion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("NIF", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Serie", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("proveedor_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("login_agenda", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("pass_agenda", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("formato_alb", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("plantilla_mail", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("email_empresa", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("email_copia", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("password_correo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("email_oculto", new esTypeMap("nvarchar", "System.String"));			
								
				
				// Reads and writes both target ERP_TRANSPORTISTAS.
				meta.Source = "ERP_TRANSPORTISTAS";
				meta.Destination = "ERP_TRANSPORTISTAS";
				
				// Procedure names for the stored-procedure path, which ErpTransRemolque also uses
				// in LoadByPrimaryKeyStoredProcedure.
				meta.spInsert = "proc_ERP_TRANSPORTISTASInsert";				
				meta.spUpdate = "proc_ERP_TRANSPORTISTASUpdate";		
				meta.spDelete = "proc_ERP_TRANSPORTISTASDelete";
				meta.spLoadAll = "proc_ERP_TRANSPORTISTASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TRANSPORTISTASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Triggers registration when the type is initialized; the value 0 is not read.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region Properties


		/// <summary>
		/// Database column names, which mix capitalized names such as Nombre with snake_case names
		/// such as proveedor_fk.
		/// </summary>
		public class ColumnNames
		{ 
            public const string IdTrans = "id_trans";
            public const string Codigo = "Codigo";
            public const string Nombre = "Nombre";
            public const string Direccion = "Direccion";
            public const string Nif = "NIF";
            public const string Serie = "Serie";
            public const string ProveedorFk = "proveedor_fk";
            public const string LoginAgenda = "login_agenda";
            public const string PassAgenda = "pass_agenda";
            public const string FormatoAlb = "formato_alb";
            public const string PlantillaMail = "plantilla_mail";
            public const string EmailEmpresa = "email_empresa";
            public const string EmailCopia = "email_copia";
            public const string PasswordCorreo = "password_correo";
            public const string EmailOculto = "email_oculto";
        }
		
		/// <summary>
		/// Property names, which match the columns except in casing and underscores: NIF becomes
		/// Nif and proveedor_fk becomes ProveedorFk.
		/// </summary>
		public class PropertyNames
		{ 
            public const string IdTrans = "IdTrans";
            public const string Codigo = "Codigo";
            public const string Nombre = "Nombre";
            public const string Direccion = "Direccion";
            public const string Nif = "Nif";
            public const string Serie = "Serie";
            public const string ProveedorFk = "ProveedorFk";
            public const string LoginAgenda = "LoginAgenda";
            public const string PassAgenda = "PassAgenda";
            public const string FormatoAlb = "FormatoAlb";
            public const string PlantillaMail = "PlantillaMail";
            public const string EmailEmpresa = "EmailEmpresa";
            public const string EmailCopia = "EmailCopia";
            public const string PasswordCorreo = "PasswordCorreo";
            public const string EmailOculto = "EmailOculto";
        }
		#endregion
	}
}
