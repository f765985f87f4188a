/*
 * Describes the ERP_VISTA_CHAT view for EntitySpaces. It lists ten columns with their ordinals,
 * .NET types, lengths and nullability, and constants that tie column names to property names. An
 * esDefault provider map adds the SQL types, the source and destination, and the stored procedure
 * names. One instance is built during static initialization and returned by Meta(), which the
 * entity, collection and query classes all use. Provider maps are reached through delegates keyed
 * by map name, and esDefault is built once and then cached.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaChatMetadata : esMetadata, IMetadata
	{
		protected ErpVistaChatMetadata()
		{
			// The second argument of each column is its ordinal, from 0 for ID to 9 for ES_MIO,
			// and the add order here follows those ordinals.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// ID is the only column not marked nullable; precision 10 is the digit count of
			// Int32.MaxValue, 2147483647.
			c = new esColumnMetadata(ErpVistaChatMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaChatMetadata.PropertyNames.Id;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaChatMetadata.ColumnNames.IdSesion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaChatMetadata.PropertyNames.IdSesion;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaChatMetadata.ColumnNames.Mensaje, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaChatMetadata.PropertyNames.Mensaje;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaChatMetadata.ColumnNames.Adjunto, 3, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpVistaChatMetadata.PropertyNames.Adjunto;
			// 2147483647 is Int32.MaxValue, so the metadata gives the varbinary attachment no
			// practical length limit.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaChatMetadata.ColumnNames.ExtensionAdjunto, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaChatMetadata.PropertyNames.ExtensionAdjunto;
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaChatMetadata.ColumnNames.Fecha, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaChatMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaChatMetadata.ColumnNames.Leido, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaChatMetadata.PropertyNames.Leido;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaChatMetadata.ColumnNames.ClienteNif, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaChatMetadata.PropertyNames.ClienteNif;
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaChatMetadata.ColumnNames.ClienteNombre, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaChatMetadata.PropertyNames.ClienteNombre;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaChatMetadata.ColumnNames.EsMio, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaChatMetadata.PropertyNames.EsMio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
					}
		
		/// <summary>
		/// Returns the instance that the static initializer of _esDefault created, so it is
		/// non-null once the type is initialized.
		/// </summary>
		static public ErpVistaChatMetadata Meta()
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
			 public const string Id = "ID";
			 public const string IdSesion = "ID_SESION";
			 public const string Mensaje = "MENSAJE";
			 public const string Adjunto = "ADJUNTO";
			 public const string ExtensionAdjunto = "EXTENSION_ADJUNTO";
			 public const string Fecha = "FECHA";
			 public const string Leido = "LEIDO";
			 public const string ClienteNif = "CLIENTE_NIF";
			 public const string ClienteNombre = "CLIENTE_NOMBRE";
			 public const string EsMio = "ES_MIO";
		}
		#endregion	

	#region PropertyNames
		public class PropertyNames
		{
			 public const string Id = "Id";
			 public const string IdSesion = "IdSesion";
			 public const string Mensaje = "Mensaje";
			 public const string Adjunto = "Adjunto";
			 public const string ExtensionAdjunto = "ExtensionAdjunto";
			 public const string Fecha = "Fecha";
			 public const string Leido = "Leido";
			 public const string ClienteNif = "ClienteNif";
			 public const string ClienteNombre = "ClienteNombre";
			 public const string EsMio = "EsMio";
		}
		#endregion		
		
		/// <summary>
		/// Looks the name up in the static delegate table and runs the registered builder; a name
		/// never registered throws KeyNotFoundException from the dictionary indexer, so the null
		/// branch is not reached for it.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];
		
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Creates the dictionary and the singleton, registers esDefault, then calls the delegate
		/// once so the provider map is built eagerly. A second call would throw, because
		/// Dictionary.Add rejects a duplicate esDefault key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaChatMetadata))
			{
				if(ErpVistaChatMetadata.mapDelegates == null)
				{
					ErpVistaChatMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaChatMetadata.meta == null)
				{
					ErpVistaChatMetadata.meta = new ErpVistaChatMetadata();
				}
				
				// The delegate is bound to the singleton, so the map it builds lands in that
				// instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first request; later calls return the cached map stored
			// under esDefault.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each entry pairs a column name with its SQL Server type and .NET type, matching
				// the column metadata built in the constructor.
				meta.AddTypeMap("ID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ID_SESION", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("MENSAJE", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ADJUNTO", new esTypeMap("varbinary", "System.Byte[]"));
				meta.AddTypeMap("EXTENSION_ADJUNTO", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FECHA", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("LEIDO", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CLIENTE_NIF", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CLIENTE_NOMBRE", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ES_MIO", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// The view is both the read source and the write destination, and the insert,
				// update, delete, full-load and primary-key-load operations are mapped to the
				// named stored procedures.
				meta.Source = "ERP_VISTA_CHAT";
				meta.Destination = "ERP_VISTA_CHAT";
				
				meta.spInsert = "proc_ERP_VISTA_CHATInsert";				
				meta.spUpdate = "proc_ERP_VISTA_CHATUpdate";		
				meta.spDelete = "proc_ERP_VISTA_CHATDelete";
				meta.spLoadAll = "proc_ERP_VISTA_CHATLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_CHATLoadByPrimaryKey";
				

				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpVistaChatMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static field initializers run in textual order, so meta and mapDelegates exist as fields
		/// before this call fills them; the int result only forces the registration to run.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
	}
}
