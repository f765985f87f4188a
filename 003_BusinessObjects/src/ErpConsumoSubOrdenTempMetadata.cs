/*
 * Describes the ERP_CONSUMO_SUB_ORDEN_TEMP table for EntitySpaces: ten columns with their types,
 * keys and lengths, plus a provider map naming the table and its stored procedures. Assigning the
 * static field _esDefault calls RegisterDelegateesDefault once. That call creates the shared
 * instance that Meta() returns, registers esDefault under "esDefault" and runs it, so the provider
 * map exists before first use. Callers read columns through Columns and provider data through
 * GetProviderMetadata.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpConsumoSubOrdenTempMetadata : esMetadata, IMetadata
	{

		#region ErpConsumoSubOrdenTempMetadata

		/// <summary>
		/// The one shared instance, created inside RegisterDelegateesDefault and handed out by
		/// Meta().
		/// </summary>
		private static ErpConsumoSubOrdenTempMetadata meta;

		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; static initialization
		/// adds only the "esDefault" entry.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the only instance here is the one RegisterDelegateesDefault builds.
		/// Columns are added with ordinals 0 to 9, and each ties a database name to the
		/// PropertyName that entity code uses.
		/// </summary>
		protected ErpConsumoSubOrdenTempMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("id_consumo_temporal", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdConsumoTemporal";
			// The identity column is the sole primary key and is auto-incremented, so its value
			// comes from the database on insert; every other column is nullable.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("medida_pieza", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "MedidaPieza";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("consumo_pieza", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ConsumoPieza";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("sobrante_pieza", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SobrantePieza";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipo_sobrante", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoSobrante";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("paquete_fk", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PaqueteFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cantidad", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// String columns have a maximum length (50 here and for cod_almacen, 150 for llave)
			// and a precision of 0.
			c = new esColumnMetadata("cod_articulo", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodArticulo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cod_almacen", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodAlmacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("llave", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "Llave";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		/// <summary>
		/// C# runs the static field initializers before any static method is called, so the
		/// instance is already built when this is called.
		/// </summary>
		public static ErpConsumoSubOrdenTempMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// False: only the "esDefault" provider map is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames

		/// <summary>
		/// Database column names, the same strings given to each esColumnMetadata in the
		/// constructor.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdConsumoTemporal = "id_consumo_temporal";
			public const string MedidaPieza = "medida_pieza";
			public const string ConsumoPieza = "consumo_pieza";
			public const string SobrantePieza = "sobrante_pieza";
			public const string TipoSobrante = "tipo_sobrante";
			public const string PaqueteFk = "paquete_fk";
			public const string Cantidad = "cantidad";
			public const string CodArticulo = "cod_articulo";
			public const string CodAlmacen = "cod_almacen";
			public const string Llave = "llave";
		}
		#endregion
	
		#region PropertyNames

		/// <summary>
		/// Entity property names, matching the PropertyName assigned to each column in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string IdConsumoTemporal = "IdConsumoTemporal";
			public const string MedidaPieza = "MedidaPieza";
			public const string ConsumoPieza = "ConsumoPieza";
			public const string SobrantePieza = "SobrantePieza";
			public const string TipoSobrante = "TipoSobrante";
			public const string PaqueteFk = "PaqueteFk";
			public const string Cantidad = "Cantidad";
			public const string CodArticulo = "CodArticulo";
			public const string CodAlmacen = "CodAlmacen";
			public const string Llave = "Llave";
		}
		#endregion

		/// <summary>
		/// Looks up the delegate stored under mapName and invokes it to get that provider's
		/// metadata.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAPPING DELEGATE esDefault
		
		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// "esDefault", so later calls return that same object. Each column gets its SQL type (int
		/// or nvarchar) and .NET type. The table name serves as both read source and write
		/// destination, and five procedure names are used for stored-procedure access.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("id_consumo_temporal", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("medida_pieza", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("consumo_pieza", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("sobrante_pieza", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_sobrante", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("paquete_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cantidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cod_almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("llave", new esTypeMap("nvarchar", "System.String"));			
				meta.Source = "ERP_CONSUMO_SUB_ORDEN_TEMP";
				meta.Destination = "ERP_CONSUMO_SUB_ORDEN_TEMP";
				
				meta.spInsert = "proc_ERP_CONSUMO_SUB_ORDEN_TEMPInsert";				
				meta.spUpdate = "proc_ERP_CONSUMO_SUB_ORDEN_TEMPUpdate";		
				meta.spDelete = "proc_ERP_CONSUMO_SUB_ORDEN_TEMPDelete";
				meta.spLoadAll = "proc_ERP_CONSUMO_SUB_ORDEN_TEMPLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONSUMO_SUB_ORDEN_TEMPLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private int RegisterDelegateesDefault()
		{
			// Locks on the type object, so creating the instance and adding the delegate happen as
			// one step.
			lock (typeof(ErpConsumoSubOrdenTempMetadata))
			{
				if (ErpConsumoSubOrdenTempMetadata.mapDelegates == null)
				{
					ErpConsumoSubOrdenTempMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpConsumoSubOrdenTempMetadata.meta == null)
				{
					ErpConsumoSubOrdenTempMetadata.meta = new ErpConsumoSubOrdenTempMetadata();
				}

                // Binds the delegate to the shared instance, then calls it once so the provider
                // map is cached before any lookup.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}

		#endregion
		
		/// <summary>
		/// Assigning this static field is what triggers registration; the stored 0 carries no
		/// meaning.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
