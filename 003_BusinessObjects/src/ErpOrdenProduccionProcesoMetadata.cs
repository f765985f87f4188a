/*
 * Describes the ERP_ORDEN_PRODUCCION_PROCESO table to EntitySpaces. The constructor lists each
 * column with its ordinal, type, key and nullability, and a provider map adds database type names,
 * the source and destination table, and the stored procedure names. A single instance is built by
 * a static field initializer when the type is initialized. That initializer also registers the
 * "esDefault" map and runs it at once, so Meta() returns a ready instance and GetProviderMetadata
 * can look the map up by name.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public class ErpOrdenProduccionProcesoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance returned by Meta(); it is assigned in RegisterDelegateesDefault.
		/// </summary>
		private static ErpOrdenProduccionProcesoMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds it; only "esDefault" is registered here.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor

		protected ErpOrdenProduccionProcesoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The second argument is the column's ordinal position; the key column is marked
			// auto-increment, so its value comes from the database.
			c = new esColumnMetadata("ordenproceso_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "OrdenprocesoId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("ordenproceso_ordenid", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "OrdenprocesoOrdenid";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenproceso_faseid", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "OrdenprocesoFaseid";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenproceso_proceso", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "OrdenprocesoProceso";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 2 allows up to 16 digits before the decimal point and 2
			// after, e.g. 12345678901234.56.
			c = new esColumnMetadata("ordenproceso_tiempototal", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "OrdenprocesoTiempototal";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

				
			c = new esColumnMetadata("ordenproceso_finalizado", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "OrdenprocesoFinalizado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		static public ErpOrdenProduccionProcesoMetadata Meta()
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
			public const string OrdenprocesoId = "ordenproceso_id";
			public const string OrdenprocesoOrdenid = "ordenproceso_ordenid";
			public const string OrdenprocesoFaseid = "ordenproceso_faseid";
			public const string OrdenprocesoProceso = "ordenproceso_proceso";
			public const string OrdenprocesoTiempototal = "ordenproceso_tiempototal";
			public const string OrdenprocesoFinalizado = "ordenproceso_finalizado";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string OrdenprocesoId = "OrdenprocesoId";
			public const string OrdenprocesoOrdenid = "OrdenprocesoOrdenid";
			public const string OrdenprocesoFaseid = "OrdenprocesoFaseid";
			public const string OrdenprocesoProceso = "OrdenprocesoProceso";
			public const string OrdenprocesoTiempototal = "OrdenprocesoTiempototal";
			public const string OrdenprocesoFinalizado = "OrdenprocesoFinalizado";
		}
		#endregion
		
		/// <summary>
		/// Looks up the builder by map name and runs it; the result carries the type maps, table
		/// names and procedure names.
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
		/// Maps to ERP_ORDEN_PRODUCCION_PROCESO
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Locking on the type serializes registration; Dictionary.Add throws if "esDefault" is
			// already present, so this must run only once for the type.
			lock (typeof(ErpOrdenProduccionProcesoMetadata))
			{
				if (ErpOrdenProduccionProcesoMetadata.mapDelegates == null)
				{
					ErpOrdenProduccionProcesoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpOrdenProduccionProcesoMetadata.meta == null)
				{
					ErpOrdenProduccionProcesoMetadata.meta = new ErpOrdenProduccionProcesoMetadata();
				}
				
				// Running the delegate immediately fills the cached provider map before any caller
				// asks for it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	

		/// <summary>
		/// Builds the map only when none is cached under the given name, then returns the entry
		/// stored under "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Database type names on the left and .NET types on the right; they must agree
				// with the column metadata in the constructor.
				meta.AddTypeMap("ordenproceso_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ordenproceso_ordenid", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ordenproceso_faseid", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ordenproceso_proceso", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ordenproceso_tiempototal", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("ordenproceso_finalizado", new esTypeMap("bit", "System.Boolean"));			
				meta.Source = "ERP_ORDEN_PRODUCCION_PROCESO";
				meta.Destination = "ERP_ORDEN_PRODUCCION_PROCESO";
				
				// Procedure names the framework calls for insert, update, delete and loads when
				// stored-procedure access is used.
				meta.spInsert = "proc_ERP_ORDEN_PRODUCCION_PROCESOInsert";				
				meta.spUpdate = "proc_ERP_ORDEN_PRODUCCION_PROCESOUpdate";		
				meta.spDelete = "proc_ERP_ORDEN_PRODUCCION_PROCESODelete";
				meta.spLoadAll = "proc_ERP_ORDEN_PRODUCCION_PROCESOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ORDEN_PRODUCCION_PROCESOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// This initializer makes RegisterDelegateesDefault run during type initialization, before
		/// Meta() can be called; the returned 0 is never read.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
