/*
 * Describes the ERP_PROPUESTA_CARGA_CABECERA table to EntitySpaces. It lists eight columns, their
 * CLR types and limits, their database names and property names, and the stored procedures used
 * for insert, update, delete and loads. A single shared instance is built during static type
 * initialization. During that same step a map builder named esDefault is registered and run once.
 * Meta() then returns that instance to the entity, collection and query classes, and
 * GetProviderMetadata returns the cached provider map.
 */
#region Data using Directives

using System;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpPropuestaCargaCabeceraMetadata : esMetadata, IMetadata
	{
		#region Private Loader Methods

		/// <summary>
		/// Called by Meta() to build our metadata collections.
		/// </summary>
		/// <example>meta = new ErpPropuestaCargaCabeceraMetadata();</example>		
		protected ErpPropuestaCargaCabeceraMetadata()
		{
			// Each column is added with its ordinal (0 to 7) in table order. The later flags
			// adjust the same object c that was just added. Id is the auto-increment primary key
			// and is not marked nullable. Every other column is nullable, and the string columns
			// are capped at 100 and 50 characters.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			_columns.Add(c = new esColumnMetadata(ErpPropuestaCargaCabeceraMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32));
			c.PropertyName = ErpPropuestaCargaCabeceraMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c = new esColumnMetadata(ErpPropuestaCargaCabeceraMetadata.ColumnNames.Descripcion, 1, typeof(System.String), esSystemType.String));
			c.PropertyName = ErpPropuestaCargaCabeceraMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c = new esColumnMetadata(ErpPropuestaCargaCabeceraMetadata.ColumnNames.Fecha, 2, typeof(System.DateTime), esSystemType.DateTime));
			c.PropertyName = ErpPropuestaCargaCabeceraMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c = new esColumnMetadata(ErpPropuestaCargaCabeceraMetadata.ColumnNames.IdRutaFk, 3, typeof(System.Int32), esSystemType.Int32));
			c.PropertyName = ErpPropuestaCargaCabeceraMetadata.PropertyNames.IdRutaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c = new esColumnMetadata(ErpPropuestaCargaCabeceraMetadata.ColumnNames.RutaDesc, 4, typeof(System.String), esSystemType.String));
			c.PropertyName = ErpPropuestaCargaCabeceraMetadata.PropertyNames.RutaDesc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c = new esColumnMetadata(ErpPropuestaCargaCabeceraMetadata.ColumnNames.FechaVentas, 5, typeof(System.DateTime), esSystemType.DateTime));
			c.PropertyName = ErpPropuestaCargaCabeceraMetadata.PropertyNames.FechaVentas;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c = new esColumnMetadata(ErpPropuestaCargaCabeceraMetadata.ColumnNames.PropuestaCreada, 6, typeof(System.Boolean), esSystemType.Boolean));
			c.PropertyName = ErpPropuestaCargaCabeceraMetadata.PropertyNames.PropuestaCreada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c = new esColumnMetadata(ErpPropuestaCargaCabeceraMetadata.ColumnNames.Tipo, 7, typeof(System.Int32), esSystemType.Int32));
			c.PropertyName = ErpPropuestaCargaCabeceraMetadata.PropertyNames.Tipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created by RegisterDelegateesDefault during type initialization, so
		/// every caller shares one metadata object.
		/// </summary>
		static public ErpPropuestaCargaCabeceraMetadata Meta()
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
        /// <summary>
        /// ColumnNames holds the database column names used in queries and row access.
        /// PropertyNames holds the entity property names used when looking up columns by property.
        /// </summary>
        public class ColumnNames
        { 
			 public const string Id = "id";
			 public const string Descripcion = "descripcion";
			 public const string Fecha = "fecha";
			 public const string IdRutaFk = "id_ruta_fk";
			 public const string RutaDesc = "ruta_desc";
			 public const string FechaVentas = "fecha_ventas";
			 public const string PropuestaCreada = "propuesta_creada";
			 public const string Tipo = "tipo";
        }
    #endregion	
    	
    #region PropertyNames
        public class PropertyNames
        { 
			 public const string Id = "Id";
			 public const string Descripcion = "Descripcion";
			 public const string Fecha = "Fecha";
			 public const string IdRutaFk = "IdRutaFk";
			 public const string RutaDesc = "RutaDesc";
			 public const string FechaVentas = "FechaVentas";
			 public const string PropuestaCreada = "PropuestaCreada";
			 public const string Tipo = "Tipo";
        }
    #endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws for a map name that was never registered, and only
			// esDefault is registered.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}	
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_PROPUESTA_CARGA_CABECERA.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider map only on the first call and stores it under the key
			// esDefault. Later calls return that cached entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Pairs each database column with its SQL Server type (int, nvarchar, datetime,
				// bit) and the matching CLR type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_ruta_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ruta_desc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha_ventas", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("propuesta_creada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_PROPUESTA_CARGA_CABECERA";
				meta.Destination = "ERP_PROPUESTA_CARGA_CABECERA";
				
				meta.spInsert = "proc_ERP_PROPUESTA_CARGA_CABECERAInsert";				
				meta.spUpdate = "proc_ERP_PROPUESTA_CARGA_CABECERAUpdate";		
				meta.spDelete = "proc_ERP_PROPUESTA_CARGA_CABECERADelete";
				meta.spLoadAll = "proc_ERP_PROPUESTA_CARGA_CABECERALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PROPUESTA_CARGA_CABECERALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Runs once, from the static initializer of _esDefault. It creates the delegate dictionary
		/// and the shared instance if they are missing, then registers esDefault. Because it runs
		/// only once, the Add below never meets a duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpPropuestaCargaCabeceraMetadata))
			{
				if(ErpPropuestaCargaCabeceraMetadata.mapDelegates == null)
				{
					ErpPropuestaCargaCabeceraMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPropuestaCargaCabeceraMetadata.meta == null)
				{
					ErpPropuestaCargaCabeceraMetadata.meta = new ErpPropuestaCargaCabeceraMetadata();
				}

				// Invoking the delegate right away builds and caches the provider map during type
				// initialization, before any caller asks for it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}

		
		
		
		
		
		static private ErpPropuestaCargaCabeceraMetadata meta;
		
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Static initializers run in declaration order, so meta and mapDelegates are still null
		/// when this runs. The call fills them both. The int value exists only to trigger
		/// registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
