/*
 * Describes the ERP_CLIENTES_LOG_ENVIOS table to EntitySpaces: seventeen columns with their
 * ordinals, CLR types, lengths and nullability, plus a provider map that gives each column its SQL
 * type and names the table and its insert, update, delete, load-all and load-by-key stored
 * procedures. A single instance is built during type initialization, when the _esDefault field
 * initializer calls RegisterDelegateesDefault. That call creates the delegate dictionary and the
 * instance, registers esDefault under the name "esDefault" and runs it once, so the map is already
 * cached before Meta() reads the instance. GetProviderMetadata then finds the delegate by map name
 * and returns that cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClientesLogEnviosMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance; it stays null until RegisterDelegateesDefault runs from the
		/// _esDefault initializer, and Meta() returns it as is.
		/// </summary>
		private static ErpClientesLogEnviosMetadata meta;
		/// <summary>
		/// Keyed by map name; RegisterDelegateesDefault creates it and adds the single "esDefault"
		/// entry.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault or from subclasses. Columns
		/// are added in ordinal order 0 to 16. The nested ColumnNames and PropertyNames classes
		/// repeat the same strings, so renaming a column here means changing the matching constant
		/// too.
		/// </summary>
		protected ErpClientesLogEnviosMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The key column, marked as the auto-increment primary key; id and id_cliente are the
			// only two columns not marked nullable.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			c = new esColumnMetadata("id_cliente", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCliente";
			c.NumericPrecision = 10;
			_columns.Add(c);
			c = new esColumnMetadata("Nombre_Cliente", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreCliente";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Fecha_Envio", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaEnvio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Direccion_Envio", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "DireccionEnvio";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("CC", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cc";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("CCO", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cco";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Asunto", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "Asunto";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// Mensaje and Msg_Completo are byte arrays whose CharacterMaxLength is Int32.MaxValue
			// (2147483647); the provider map types both as varbinary.
			c = new esColumnMetadata("Mensaje", 8, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "Mensaje";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("adjuntos", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "Adjuntos";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("id_campanya", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCampanya";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Nombre_Campanya", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreCampanya";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("enviado", 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Enviado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("error", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "Error";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Entidad", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "Entidad";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Msg_Completo", 15, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "MsgCompleto";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Email_envia", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "EmailEnvia";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		/// <summary>
		/// Returns the shared instance without creating it; the instance is set during type
		/// initialization through _esDefault.
		/// </summary>
		static public ErpClientesLogEnviosMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: this metadata exposes only the esDefault provider map.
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
            public const string IdCliente = "id_cliente";
            public const string NombreCliente = "Nombre_Cliente";
            public const string FechaEnvio = "Fecha_Envio";
            public const string DireccionEnvio = "Direccion_Envio";
            public const string Cc = "CC";
            public const string Cco = "CCO";
            public const string Asunto = "Asunto";
            public const string Mensaje = "Mensaje";
            public const string Adjuntos = "adjuntos";
            public const string IdCampanya = "id_campanya";
            public const string NombreCampanya = "Nombre_Campanya";
            public const string Enviado = "enviado";
            public const string Error = "error";
            public const string Entidad = "Entidad";
            public const string MsgCompleto = "Msg_Completo";
            public const string EmailEnvia = "Email_envia";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string IdCliente = "IdCliente";
            public const string NombreCliente = "NombreCliente";
            public const string FechaEnvio = "FechaEnvio";
            public const string DireccionEnvio = "DireccionEnvio";
            public const string Cc = "Cc";
            public const string Cco = "Cco";
            public const string Asunto = "Asunto";
            public const string Mensaje = "Mensaje";
            public const string Adjuntos = "Adjuntos";
            public const string IdCampanya = "IdCampanya";
            public const string NombreCampanya = "NombreCampanya";
            public const string Enviado = "Enviado";
            public const string Error = "Error";
            public const string Entidad = "Entidad";
            public const string MsgCompleto = "MsgCompleto";
            public const string EmailEnvia = "EmailEnvia";
		}
		#endregion
		
		/// <summary>
		/// Only "esDefault" is ever registered, so any other map name makes the Dictionary indexer
		/// throw KeyNotFoundException. For "esDefault" the delegate returns the map cached in
		/// _providerMetadataMaps.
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
		/// Runs as the initializer of _esDefault; the lock on the type object guards the null
		/// checks. A second call would throw ArgumentException, because "esDefault" is already a
		/// key in mapDelegates. The returned 0 exists only so the call can initialize an int field.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpClientesLogEnviosMetadata))
			{
				if(ErpClientesLogEnviosMetadata.mapDelegates == null)
				{
					ErpClientesLogEnviosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpClientesLogEnviosMetadata.meta == null)
				{
					ErpClientesLogEnviosMetadata.meta = new ErpClientesLogEnviosMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate at once builds and caches the esDefault map, so later
				// GetProviderMetadata calls find it already stored.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and stores it under "esDefault"; later calls
		/// skip the build and return the stored map. With mapName "esDefault", as registered, the
		/// key checked and the key stored agree, so the map is built only once.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata mapMeta = new esProviderSpecificMetadata();


				// Each entry pairs a column name with its SQL type and CLR type, keyed by the same
				// column names as the constructor's esColumnMetadata entries.
				mapMeta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				mapMeta.AddTypeMap("id_cliente", new esTypeMap("int", "System.Int32"));
				mapMeta.AddTypeMap("Nombre_Cliente", new esTypeMap("nvarchar", "System.String"));
				mapMeta.AddTypeMap("Fecha_Envio", new esTypeMap("datetime", "System.DateTime"));
				mapMeta.AddTypeMap("Direccion_Envio", new esTypeMap("nvarchar", "System.String"));
				mapMeta.AddTypeMap("CC", new esTypeMap("nvarchar", "System.String"));
				mapMeta.AddTypeMap("CCO", new esTypeMap("nvarchar", "System.String"));
				mapMeta.AddTypeMap("Asunto", new esTypeMap("nvarchar", "System.String"));
				mapMeta.AddTypeMap("Mensaje", new esTypeMap("varbinary", "System.Byte[]"));
				mapMeta.AddTypeMap("adjuntos", new esTypeMap("nvarchar", "System.String"));
				mapMeta.AddTypeMap("id_campanya", new esTypeMap("int", "System.Int32"));
				mapMeta.AddTypeMap("Nombre_Campanya", new esTypeMap("nvarchar", "System.String"));
				mapMeta.AddTypeMap("enviado", new esTypeMap("bit", "System.Boolean"));
				mapMeta.AddTypeMap("error", new esTypeMap("nvarchar", "System.String"));
				mapMeta.AddTypeMap("Entidad", new esTypeMap("nvarchar", "System.String"));
				mapMeta.AddTypeMap("Msg_Completo", new esTypeMap("varbinary", "System.Byte[]"));
				mapMeta.AddTypeMap("Email_envia", new esTypeMap("nvarchar", "System.String"));			


				// The read source and the write destination name the same table.
				mapMeta.Source = "ERP_CLIENTES_LOG_ENVIOS";
				mapMeta.Destination = "ERP_CLIENTES_LOG_ENVIOS";
				
				// Stored procedure names, used when the connection works through stored procedures
				// instead of dynamic SQL.
				mapMeta.spInsert = "proc_ERP_CLIENTES_LOG_ENVIOSInsert";				
				mapMeta.spUpdate = "proc_ERP_CLIENTES_LOG_ENVIOSUpdate";		
				mapMeta.spDelete = "proc_ERP_CLIENTES_LOG_ENVIOSDelete";
				mapMeta.spLoadAll = "proc_ERP_CLIENTES_LOG_ENVIOSLoadAll";
				mapMeta.spLoadByPrimaryKey = "proc_ERP_CLIENTES_LOG_ENVIOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = mapMeta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Initializing this field runs RegisterDelegateesDefault during type initialization, which
		/// sets meta and mapDelegates; the stored 0 carries no information.
		/// </summary>
		static private int _esDefault = ErpClientesLogEnviosMetadata.RegisterDelegateesDefault();
		#endregion
	}
}
