/*
 * Describes one table's columns, SQL types, table name and stored procedure names for
 * EntitySpaces, held in a single shared metadata instance. Building happens during static
 * initialization: the _esDefault initializer calls RegisterDelegateesDefault. That method creates
 * the delegate dictionary and the instance, registers the esDefault map method and calls it once
 * to build the provider map. Meta() hands out the instance, and GetProviderMetadata looks up the
 * map by name. ColumnNames and PropertyNames pair each physical column with its property name.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

using EntitySpaces.SqlClientProvider;
														
namespace BusinessObjects
{
	/// <summary>
	/// metadata for erp_proveedores_log_envio columns. Useful for databinding.
	/// </summary>
	[Serializable]
	public class ErpProveedoresLogEnvioMetadata : esMetadata, IMetadata
	{
		#region Meta Factory Constructor

		/// <summary>
		/// Declared before _esDefault, so its null initializer runs first and the later
		/// registration call is not overwritten. Meta() reads this field, which makes static
		/// initialization run before the read.
		/// </summary>
		static private ErpProveedoresLogEnvioMetadata meta = null;
		
		/// <summary>
		/// Map-building delegates keyed by map name; "esDefault" is the only key registered here.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		protected ErpProveedoresLogEnvioMetadata()
		{
			// Columns are added in ordinal order 0 to 13, which must match their position in the
			// table.
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;

			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.Id;
			// The only key column. It is auto-incremented and not marked nullable, unlike every
			// other column.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("id_proveedor", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.IdProveedor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("Nombre_Proveedor", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.NombreProveedor;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("Fecha_Envio", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.FechaEnvio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("Direccion_Envio", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.DireccionEnvio;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("CC", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.Cc;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("CCO", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.Cco;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("Asunto", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.Asunto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			// Message bodies are stored as byte arrays, not strings, as is Msg_Completo at ordinal
			// 12.
			c = new esColumnMetadata("Mensaje", 8, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.Mensaje;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("adjuntos", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.Adjuntos;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("enviado", 10, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.Enviado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("Entidad", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.Entidad;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("Msg_Completo", 12, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.MsgCompleto;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			
			 
			
			c = new esColumnMetadata("error", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpProveedoresLogEnvioMetadata.PropertyNames.Error;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			




		}
		
		static public ErpProveedoresLogEnvioMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// Always false, so only the single esDefault map is in play.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		

		

		
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for any name other than a
			// registered one; the null check covers only a null delegate stored under an existing
			// key.
			MapToMeta mapMethod = mapDelegates[mapName];
			return (mapMethod != null) ? mapMethod(mapName) : null;
		}
		
		
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProveedoresLogEnvioMetadata))
			{
				if(ErpProveedoresLogEnvioMetadata.mapDelegates == null)
				{
					ErpProveedoresLogEnvioMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpProveedoresLogEnvioMetadata.meta == null)
				{
					ErpProveedoresLogEnvioMetadata.meta = new ErpProveedoresLogEnvioMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate right away builds the provider map during registration, not
				// on first lookup.
				mapMethod("esDefault");
			}

			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call for a name; later calls skip straight to
			// returning the stored esDefault map.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				_providerMetadataMaps[mapName] = new esProviderSpecificMetadata();


				// Pairs each column with its SQL Server type name and CLR type; the keys are
				// physical column names, matching ColumnNames.
				_providerMetadataMaps["esDefault"].AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				_providerMetadataMaps["esDefault"].AddTypeMap("id_proveedor", new esTypeMap("int", "System.Int32"));
				_providerMetadataMaps["esDefault"].AddTypeMap("Nombre_Proveedor", new esTypeMap("nvarchar", "System.String"));
				_providerMetadataMaps["esDefault"].AddTypeMap("Fecha_Envio", new esTypeMap("datetime", "System.DateTime"));
				_providerMetadataMaps["esDefault"].AddTypeMap("Direccion_Envio", new esTypeMap("nvarchar", "System.String"));
				_providerMetadataMaps["esDefault"].AddTypeMap("CC", new esTypeMap("nvarchar", "System.String"));
				_providerMetadataMaps["esDefault"].AddTypeMap("CCO", new esTypeMap("nvarchar", "System.String"));
				_providerMetadataMaps["esDefault"].AddTypeMap("Asunto", new esTypeMap("nvarchar", "System.String"));
				_providerMetadataMaps["esDefault"].AddTypeMap("Mensaje", new esTypeMap("varbinary", "System.Byte[]"));
				_providerMetadataMaps["esDefault"].AddTypeMap("adjuntos", new esTypeMap("nvarchar", "System.String"));
				_providerMetadataMaps["esDefault"].AddTypeMap("enviado", new esTypeMap("bit", "System.Boolean"));
				_providerMetadataMaps["esDefault"].AddTypeMap("Entidad", new esTypeMap("nvarchar", "System.String"));
				_providerMetadataMaps["esDefault"].AddTypeMap("Msg_Completo", new esTypeMap("varbinary", "System.Byte[]"));
				_providerMetadataMaps["esDefault"].AddTypeMap("error", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// The same table name serves as both read source and write destination.
				_providerMetadataMaps["esDefault"].Source = "ERP_PROVEEDORES_LOG_ENVIO";
				_providerMetadataMaps["esDefault"].Destination = "ERP_PROVEEDORES_LOG_ENVIO";
				
				// Procedure names used when access goes through stored procedures, for example the
				// primary key load that reads es.spLoadByPrimaryKey.
				_providerMetadataMaps["esDefault"].spInsert = "proc_ERP_PROVEEDORES_LOG_ENVIOInsert";				
				_providerMetadataMaps["esDefault"].spUpdate = "proc_ERP_PROVEEDORES_LOG_ENVIOUpdate";		
				_providerMetadataMaps["esDefault"].spDelete = "proc_ERP_PROVEEDORES_LOG_ENVIODelete";
				_providerMetadataMaps["esDefault"].spLoadAll = "proc_ERP_PROVEEDORES_LOG_ENVIOLoadAll";
				_providerMetadataMaps["esDefault"].spLoadByPrimaryKey = "proc_ERP_PROVEEDORES_LOG_ENVIOLoadByPrimaryKey";
				
			}
			
			return _providerMetadataMaps["esDefault"];
		}
	
		/// <summary>
		/// The returned 0 is not used; this initializer exists to run the registration when the
		/// class is initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	


				

		/// <summary>
		/// To get the names of the columns in the Metadata (e.g. AutoKeys(0).ToString()
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// Physical column names, which are also the keys of the type maps above.
			/// </summary>
			public const string Id = "id";
			public const string IdProveedor = "id_proveedor";
			public const string NombreProveedor = "Nombre_Proveedor";
			public const string FechaEnvio = "Fecha_Envio";
			public const string DireccionEnvio = "Direccion_Envio";
			public const string Cc = "CC";
			public const string Cco = "CCO";
			public const string Asunto = "Asunto";
			public const string Mensaje = "Mensaje";
			public const string Adjuntos = "adjuntos";
			public const string Enviado = "enviado";
			public const string Entidad = "Entidad";
			public const string MsgCompleto = "Msg_Completo";
			public const string Error = "error";
		}
		
		/// <summary>
		/// To get the names of the columns in the Metadata (e.g. AutoKeys(0).ToString()
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Property names stored in each column's PropertyName and used to look up columns by
			/// property.
			/// </summary>
			public const string Id = "Id";
			public const string IdProveedor = "IdProveedor";
			public const string NombreProveedor = "NombreProveedor";
			public const string FechaEnvio = "FechaEnvio";
			public const string DireccionEnvio = "DireccionEnvio";
			public const string Cc = "Cc";
			public const string Cco = "Cco";
			public const string Asunto = "Asunto";
			public const string Mensaje = "Mensaje";
			public const string Adjuntos = "Adjuntos";
			public const string Enviado = "Enviado";
			public const string Entidad = "Entidad";
			public const string MsgCompleto = "MsgCompleto";
			public const string Error = "Error";
		}
	}
}
