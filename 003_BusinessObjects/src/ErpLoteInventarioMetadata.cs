/*
 * Describes the ERP_LOTE_INVENTARIO table to EntitySpaces. It lists nine columns with their
 * ordinal, CLR type, key flags, nullability and size, holds the column and property name constants
 * that the entity and query classes use, and provides a provider map naming the table and its
 * stored procedures. One shared instance is created during type initialization, because the static
 * _esDefault field calls RegisterDelegateesDefault, which also registers and runs the esDefault
 * map method. Meta() returns that shared instance, and GetProviderMetadata looks up a map method
 * by name and returns its result.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
	public class ErpLoteInventarioMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpLoteInventarioMetadata()
		{	
			// Columns are added with ordinals 0 to 8 in the order below, each paired with a
			// ColumnNames and a PropertyNames constant.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// This is the only primary key column, so FindByPrimaryKey and LoadByPrimaryKey take a
			// single int; it is also marked auto-increment.
			c = new esColumnMetadata(ErpLoteInventarioMetadata.ColumnNames.IdLoteInventario, 0, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpLoteInventarioMetadata.PropertyNames.IdLoteInventario;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLoteInventarioMetadata.ColumnNames.Lote, 1, typeof(string), esSystemType.String);
			c.PropertyName = ErpLoteInventarioMetadata.PropertyNames.Lote;
			// Lote allows up to 100 characters; Ubicacion below allows 50.
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLoteInventarioMetadata.ColumnNames.Cantidad, 2, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = ErpLoteInventarioMetadata.PropertyNames.Cantidad;
			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after, for
			// example 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLoteInventarioMetadata.ColumnNames.FechaCaducidad, 3, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = ErpLoteInventarioMetadata.PropertyNames.FechaCaducidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLoteInventarioMetadata.ColumnNames.Ubicacion, 4, typeof(string), esSystemType.String);
			c.PropertyName = ErpLoteInventarioMetadata.PropertyNames.Ubicacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLoteInventarioMetadata.ColumnNames.Cajas, 5, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpLoteInventarioMetadata.PropertyNames.Cajas;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// This nullable int is the column the parent lookup in ErpLoteInventario filters on,
			// matching it against InventarioLineasId.
			c = new esColumnMetadata(ErpLoteInventarioMetadata.ColumnNames.LineaInventarioFk, 6, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpLoteInventarioMetadata.PropertyNames.LineaInventarioFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLoteInventarioMetadata.ColumnNames.IdEntrada, 7, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpLoteInventarioMetadata.PropertyNames.IdEntrada;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpLoteInventarioMetadata.ColumnNames.FechaEntrada, 8, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = ErpLoteInventarioMetadata.PropertyNames.FechaEntrada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion

		static public ErpLoteInventarioMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false; esDefault is the only map registered in this class.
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
			 public const string IdLoteInventario = "id_lote_inventario";
			 public const string Lote = "lote";
			 public const string Cantidad = "cantidad";
			 public const string FechaCaducidad = "fecha_caducidad";
			 public const string Ubicacion = "ubicacion";
			 public const string Cajas = "cajas";
			 public const string LineaInventarioFk = "linea_inventario_fk";
			 public const string IdEntrada = "id_entrada";
			 public const string FechaEntrada = "fecha_entrada";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string IdLoteInventario = "IdLoteInventario";
			 public const string Lote = "Lote";
			 public const string Cantidad = "Cantidad";
			 public const string FechaCaducidad = "FechaCaducidad";
			 public const string Ubicacion = "Ubicacion";
			 public const string Cajas = "Cajas";
			 public const string LineaInventarioFk = "LineaInventarioFk";
			 public const string IdEntrada = "IdEntrada";
			 public const string FechaEntrada = "FechaEntrada";
		}
		#endregion		
	
		/// <summary>
		/// The map method is looked up by name and called with that name; esDefault is the only
		/// name registered here.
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
		/// Maps to ERP_LOTE_INVENTARIO
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Holds the type lock while it creates the shared dictionary and the shared instance,
			// each only when still null.
			lock (typeof(ErpLoteInventarioMetadata))
			{
				if (ErpLoteInventarioMetadata.mapDelegates == null)
				{
					ErpLoteInventarioMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpLoteInventarioMetadata.meta == null)
				{
					ErpLoteInventarioMetadata.meta = new ErpLoteInventarioMetadata();
				}
				
				// The instance's esDefault method is registered and called once, so the provider
				// map is built and cached while the type initializes.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Called with esDefault, the first call builds and stores the map and later calls
			// return the stored one.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				
				// Each column is paired with its database type name and its CLR type name.
				meta.AddTypeMap("id_lote_inventario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("lote", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("fecha_caducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ubicacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cajas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("linea_inventario_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_entrada", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_entrada", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				// Reads and writes both use the same table.
				meta.Source = "ERP_LOTE_INVENTARIO";
				meta.Destination = "ERP_LOTE_INVENTARIO";
				
				// These procedure names apply to stored-procedure access; the base entity's
				// stored-procedure load calls es.spLoadByPrimaryKey with an id_lote_inventario
				// parameter.
				meta.spInsert = "proc_ERP_LOTE_INVENTARIOInsert";				
				meta.spUpdate = "proc_ERP_LOTE_INVENTARIOUpdate";		
				meta.spDelete = "proc_ERP_LOTE_INVENTARIODelete";		
				meta.spLoadAll = "proc_ERP_LOTE_INVENTARIOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_LOTE_INVENTARIOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpLoteInventarioMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The initializer runs RegisterDelegateesDefault once when the type initializes; the
		/// returned 0 only gives the call a place to run.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
