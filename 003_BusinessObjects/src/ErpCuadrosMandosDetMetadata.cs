/*
 * Describes the ERP_CUADROS_MANDOS_DET table for EntitySpaces: column and property names,
 * per-column type, size, key and nullability settings, and a provider map with SQL types, source
 * table and stored procedure names. One shared instance is built during static initialization,
 * when the _esDefault initializer calls RegisterDelegateesDefault. That method registers the
 * esDefault map method in the static dictionary and calls it once, so the map is cached before
 * first use. GetProviderMetadata runs the delegate registered for a map name, and Meta returns the
 * shared instance that the query and collection classes read.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CUADROS_MANDOS_DET' table
	/// </summary>
	[Serializable]
	public class ErpCuadrosMandosDetMetadata : esMetadata, IMetadata
	{
	
		#region ColumnNames
		/// <summary>
		/// Database column names with their exact mixed casing; the entity getters and setters and
		/// the query items use them as keys.
		/// </summary>
		public class ColumnNames
		{
			 public const string Id = "id";
			 public const string IdCabeceraFk = "id_cabecera_fk";
			 public const string Descripcion = "Descripcion";
			 public const string ConsultaSql = "Consulta_Sql";
			 public const string Formato = "Formato";
			 public const string Visible = "visible";
			 public const string FormatoXml = "formato_xml";
			 public const string ResultadoAgenda = "Resultado_agenda";
			 public const string OkAgenda = "ok_agenda";
			 public const string Orden = "orden";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// CLR property names; SetProperty finds columns by these through FindByPropertyName, and
		/// its switch statements compare against the same strings.
		/// </summary>
		public class PropertyNames
		{
			 public const string Id = "Id";
			 public const string IdCabeceraFk = "IdCabeceraFk";
			 public const string Descripcion = "Descripcion";
			 public const string ConsultaSql = "ConsultaSql";
			 public const string Formato = "Formato";
			 public const string Visible = "Visible";
			 public const string FormatoXml = "FormatoXml";
			 public const string ResultadoAgenda = "ResultadoAgenda";
			 public const string OkAgenda = "OkAgenda";
			 public const string Orden = "Orden";
			 
		}
		#endregion	
		
		/// <summary>
		/// Each column gets an ordinal from 0 to 9 in table order. The constructor is protected, so
		/// the shared instance is built only by RegisterDelegateesDefault.
		/// </summary>
		protected ErpCuadrosMandosDetMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpCuadrosMandosDetMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCuadrosMandosDetMetadata.PropertyNames.Id;
			// Id is the only primary key and auto-increment column, and Id and IdCabeceraFk are
			// the only two columns not marked nullable.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCuadrosMandosDetMetadata.ColumnNames.IdCabeceraFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCuadrosMandosDetMetadata.PropertyNames.IdCabeceraFk;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCuadrosMandosDetMetadata.ColumnNames.Descripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpCuadrosMandosDetMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCuadrosMandosDetMetadata.ColumnNames.ConsultaSql, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpCuadrosMandosDetMetadata.PropertyNames.ConsultaSql;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCuadrosMandosDetMetadata.ColumnNames.Formato, 4, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpCuadrosMandosDetMetadata.PropertyNames.Formato;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCuadrosMandosDetMetadata.ColumnNames.Visible, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpCuadrosMandosDetMetadata.PropertyNames.Visible;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCuadrosMandosDetMetadata.ColumnNames.FormatoXml, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpCuadrosMandosDetMetadata.PropertyNames.FormatoXml;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCuadrosMandosDetMetadata.ColumnNames.ResultadoAgenda, 7, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpCuadrosMandosDetMetadata.PropertyNames.ResultadoAgenda;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCuadrosMandosDetMetadata.ColumnNames.OkAgenda, 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpCuadrosMandosDetMetadata.PropertyNames.OkAgenda;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCuadrosMandosDetMetadata.ColumnNames.Orden, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCuadrosMandosDetMetadata.PropertyNames.Orden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the instance created during static initialization. That initialization has
		/// finished before any static member of the class is used.
		/// </summary>
		static public ErpCuadrosMandosDetMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: only the esDefault map is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		#region Properties	
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		#endregion

		#region MetadataProviderFactory
		/// <summary>
		/// It must run only once, because Dictionary.Add throws when "esDefault" is already
		/// present. The lock and the type initializer keep it to a single call.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCuadrosMandosDetMetadata))
			{
				if (ErpCuadrosMandosDetMetadata.mapDelegates == null)
				{
					ErpCuadrosMandosDetMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpCuadrosMandosDetMetadata.meta == null)
				{
					ErpCuadrosMandosDetMetadata.meta = new ErpCuadrosMandosDetMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(ErpCuadrosMandosDetMetadata.meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the map once at registration builds the provider map and stores it in
				// _providerMetadataMaps.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the map on the first call and saves it under "esDefault". Later calls skip the
		/// block and return the saved map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
						
				
				// Each key must match a ColumnNames value. Each map pairs the SQL Server type with
				// the CLR type, for example "visible" to bit and System.Boolean.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_cabecera_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Consulta_Sql", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Formato", new esTypeMap("varbinary", "System.Byte[]"));
				meta.AddTypeMap("visible", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("formato_xml", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Resultado_agenda", new esTypeMap("varbinary", "System.Byte[]"));
				meta.AddTypeMap("ok_agenda", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));				

				
				
				// Source and Destination name the same table, so reads and writes both go to
				// ERP_CUADROS_MANDOS_DET.
				meta.Source = "ERP_CUADROS_MANDOS_DET";
				meta.Destination = "ERP_CUADROS_MANDOS_DET";
				
				// These procedure names are used for stored-procedure access. For example, the
				// entity's LoadByPrimaryKeyStoredProcedure calls the one in spLoadByPrimaryKey.
				meta.spInsert = "proc_ERP_CUADROS_MANDOS_DETInsert";				
				meta.spUpdate = "proc_ERP_CUADROS_MANDOS_DETUpdate";		
				meta.spDelete = "proc_ERP_CUADROS_MANDOS_DETDelete";
				meta.spLoadAll = "proc_ERP_CUADROS_MANDOS_DETLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CUADROS_MANDOS_DETLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Finds the delegate registered for mapName and runs it. Only "esDefault" is ever
			// registered here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion
		
		static private ErpCuadrosMandosDetMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in textual order. meta and mapDelegates have no initializers, so
		/// the values RegisterDelegateesDefault assigns to them are kept.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
