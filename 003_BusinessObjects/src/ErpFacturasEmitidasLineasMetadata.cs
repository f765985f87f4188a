/*
 * Describes the ERP_FACTURAS_EMITIDAS_LINEAS table to EntitySpaces. The constructor lists 29
 * columns with their ordinals, .NET types, sizes and nullability. esDefault adds the SQL type
 * names, the table name and the stored procedure names. A single instance lives in the static meta
 * field. The initializer of _esDefault builds it, registers esDefault as the only provider map,
 * and runs that map once so its result is cached. Callers reach the instance through Meta() and
 * the provider map through GetProviderMetadata("esDefault"). The constructor, esDefault,
 * ColumnNames and PropertyNames each repeat the same 29 columns and must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// The base esMetadata fields _columns, _dataID and _providerMetadataMaps carry the state that
	/// the members below read and fill.
	/// </summary>
	[Serializable]
	public class ErpFacturasEmitidasLineasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance, set inside RegisterDelegateesDefault and returned by Meta(). It
		/// has no initializer, so the type initializer, which runs _esDefault further down, is the
		/// only place it is assigned.
		/// </summary>
		private static ErpFacturasEmitidasLineasMetadata meta;

		/// <summary>
		/// Map name to builder delegate. It is filled once at type initialization with the single
		/// "esDefault" entry.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;	

		/// <summary>
		/// Protected, so outside code cannot build extra instances; the registration below creates
		/// the one that Meta() hands out. Columns get ordinals 0 to 28 in table order. These
		/// ordinals, names and types must match the type maps in esDefault and the constants in
		/// ColumnNames and PropertyNames.
		/// </summary>
		protected ErpFacturasEmitidasLineasMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// The only column marked as primary key, and flagged auto-increment. With
			// Id_Cabecera_fk it is one of two columns that never set IsNullable, so both keep the
			// esColumnMetadata default.
			c = new esColumnMetadata("Id_Linea", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdLinea";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Id_Cabecera_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCabeceraFk";
			c.NumericPrecision = 10;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Cod_Articulo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodArticulo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Descripcion", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("LoteProducto", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "LoteProducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("NumSeria", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "NumSeria";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			
			// Every decimal column uses precision 18 and scale 6, which allows 12 digits before
			// the point and 6 after. The largest magnitude is 999999999999.999999, and a value
			// such as 1.2345678 is held to six decimals when stored.
			c = new esColumnMetadata("Precio", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Precio_Costo", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PrecioCosto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Cantidad", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Porc_Dto", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PorcDto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Porc_Iva", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PorcIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Dto_Cantidad", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DtoCantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			// Length 20 pairs with the nchar type map in esDefault, a fixed-length SQL type.
			// Shorter stored values come back padded with trailing spaces to 20 characters.
			c = new esColumnMetadata("Cod_Familia", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodFamilia";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Desc_Familia", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescFamilia";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			
			// Allows only 5 characters, the shortest string limit in this table.
			c = new esColumnMetadata("Almacen", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Almacen_Nombre", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenNombre";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			
			// The database name is lower case "orden" while the property is "Orden". Column
			// lookups must use the database spelling from ColumnNames.
			c = new esColumnMetadata("orden", 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Orden";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Cod_Barras", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodBarras";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Precio_Iva", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PrecioIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Cuota_Iva", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CuotaIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Cuota_Iva_Total", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CuotaIvaTotal";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Total", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Total";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("Total_Linea", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "TotalLinea";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			// Its CharacterMaxLength is far above every other string column and pairs with the
			// ntext type map, not nvarchar.
			c = new esColumnMetadata("Descripcion_Larga", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescripcionLarga";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("PorcentRet", 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PorcentRet";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("ImporteRet", 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImporteRet";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("cant_alquiler", 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CantAlquiler";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			
			// Held as a string of up to 20 characters rather than a date type, and listed as
			// nvarchar in the esDefault map as well.
			c = new esColumnMetadata("rios_fecha_desde", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "RiosFechaDesde";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			
			c = new esColumnMetadata("rios_fecha_hasta", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "RiosFechaHasta";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
		}		
		
		/// <summary>
		/// Reading the static meta field runs the type's static initializers first, so the instance
		/// from RegisterDelegateesDefault is already in place when this returns.
		/// </summary>
		public static ErpFacturasEmitidasLineasMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Fixed at false because only the single "esDefault" provider map is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}		
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		

		/// <summary>
		/// Looks up the builder registered for mapName and runs it. Only "esDefault" is ever added,
		/// so any other name makes the Dictionary indexer throw KeyNotFoundException before the
		/// null check is reached. The null branch covers only a null delegate stored under a known
		/// key.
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
		/// Called only from the initializer of _esDefault. The dictionary and the instance must
		/// exist before the delegate bound to meta.esDefault is made. A second call would throw
		/// ArgumentException, since Dictionary.Add rejects a duplicate "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpFacturasEmitidasLineasMetadata))
			{
				if(ErpFacturasEmitidasLineasMetadata.mapDelegates == null)
				{
					ErpFacturasEmitidasLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpFacturasEmitidasLineasMetadata.meta == null)
				{
					ErpFacturasEmitidasLineasMetadata.meta = new ErpFacturasEmitidasLineasMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Runs the builder once now, so the esDefault provider metadata is cached in
				// _providerMetadataMaps before any caller asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}	

		/// <summary>
		/// Builds the provider metadata on the first call and returns the cached copy afterwards.
		/// The local named meta hides the static field of the same name; it is a new
		/// esProviderSpecificMetadata, not the singleton.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName, while the store and the return use the literal "esDefault".
			// The two agree because "esDefault" is the only name registered and passed in.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();	
						
				meta. AddTypeMap("Id_Linea", new esTypeMap("int", "System.Int32"));							
				meta. AddTypeMap("Id_Cabecera_fk", new esTypeMap("int", "System.Int32"));							
				meta. AddTypeMap("Cod_Articulo", new esTypeMap("nvarchar", "System.String"));							
				meta. AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));							
				meta. AddTypeMap("LoteProducto", new esTypeMap("nvarchar", "System.String"));							
				meta. AddTypeMap("NumSeria", new esTypeMap("nvarchar", "System.String"));							
				meta. AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("Precio_Costo", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("Porc_Dto", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("Porc_Iva", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("Dto_Cantidad", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("Cod_Familia", new esTypeMap("nchar", "System.String"));							
				meta. AddTypeMap("Desc_Familia", new esTypeMap("nvarchar", "System.String"));							
				meta. AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));							
				meta. AddTypeMap("Almacen_Nombre", new esTypeMap("nvarchar", "System.String"));							
				meta. AddTypeMap("orden", new esTypeMap("int", "System.Int32"));							
				meta. AddTypeMap("Cod_Barras", new esTypeMap("nvarchar", "System.String"));							
				meta. AddTypeMap("Precio_Iva", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("Cuota_Iva", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("Cuota_Iva_Total", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("Total", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("Total_Linea", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("Descripcion_Larga", new esTypeMap("ntext", "System.String"));							
				meta. AddTypeMap("PorcentRet", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("ImporteRet", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("cant_alquiler", new esTypeMap("decimal", "System.Decimal"));							
				meta. AddTypeMap("rios_fecha_desde", new esTypeMap("nvarchar", "System.String"));							
				meta. AddTypeMap("rios_fecha_hasta", new esTypeMap("nvarchar", "System.String"));			
				
				meta.Source = "ERP_FACTURAS_EMITIDAS_LINEAS";
				meta.Destination = "ERP_FACTURAS_EMITIDAS_LINEAS";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				// Each is built from the table name with a proc_ prefix and an operation suffix.
				meta.spInsert = "proc_ERP_FACTURAS_EMITIDAS_LINEASInsert";				
				meta.spUpdate = "proc_ERP_FACTURAS_EMITIDAS_LINEASUpdate";		
				meta.spDelete = "proc_ERP_FACTURAS_EMITIDAS_LINEASDelete";
				meta.spLoadAll = "proc_ERP_FACTURAS_EMITIDAS_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FACTURAS_EMITIDAS_LINEASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Exists so that the type initializer calls RegisterDelegateesDefault. meta and
		/// mapDelegates are declared above without initializers, so nothing resets them after this
		/// runs.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// Database column names, matching the first argument of each esColumnMetadata in the
		/// constructor, including lower-case spellings such as "orden" and "cant_alquiler".
		/// </summary>
		public class ColumnNames
		{
            public const string IdLinea = "Id_Linea";
            public const string IdCabeceraFk = "Id_Cabecera_fk";
            public const string CodArticulo = "Cod_Articulo";
            public const string Descripcion = "Descripcion";
            public const string LoteProducto = "LoteProducto";
            public const string NumSeria = "NumSeria";
            public const string Precio = "Precio";
            public const string PrecioCosto = "Precio_Costo";
            public const string Cantidad = "Cantidad";
            public const string PorcDto = "Porc_Dto";
            public const string PorcIva = "Porc_Iva";
            public const string DtoCantidad = "Dto_Cantidad";
            public const string CodFamilia = "Cod_Familia";
            public const string DescFamilia = "Desc_Familia";
            public const string Almacen = "Almacen";
            public const string AlmacenNombre = "Almacen_Nombre";
            public const string Orden = "orden";
            public const string CodBarras = "Cod_Barras";
            public const string PrecioIva = "Precio_Iva";
            public const string CuotaIva = "Cuota_Iva";
            public const string CuotaIvaTotal = "Cuota_Iva_Total";
            public const string Total = "Total";
            public const string TotalLinea = "Total_Linea";
            public const string DescripcionLarga = "Descripcion_Larga";
            public const string PorcentRet = "PorcentRet";
            public const string ImporteRet = "ImporteRet";
            public const string CantAlquiler = "cant_alquiler";
            public const string RiosFechaDesde = "rios_fecha_desde";
            public const string RiosFechaHasta = "rios_fecha_hasta";
		}
		
		/// <summary>
		/// Property names, matching each PropertyName set in the constructor. They differ from
		/// ColumnNames where the database name has underscores or lower case, such as
		/// "Precio_Costo" against "PrecioCosto".
		/// </summary>
		public class PropertyNames
		{
            public const string IdLinea = "IdLinea";
            public const string IdCabeceraFk = "IdCabeceraFk";
            public const string CodArticulo = "CodArticulo";
            public const string Descripcion = "Descripcion";
            public const string LoteProducto = "LoteProducto";
            public const string NumSeria = "NumSeria";
            public const string Precio = "Precio";
            public const string PrecioCosto = "PrecioCosto";
            public const string Cantidad = "Cantidad";
            public const string PorcDto = "PorcDto";
            public const string PorcIva = "PorcIva";
            public const string DtoCantidad = "DtoCantidad";
            public const string CodFamilia = "CodFamilia";
            public const string DescFamilia = "DescFamilia";
            public const string Almacen = "Almacen";
            public const string AlmacenNombre = "AlmacenNombre";
            public const string Orden = "Orden";
            public const string CodBarras = "CodBarras";
            public const string PrecioIva = "PrecioIva";
            public const string CuotaIva = "CuotaIva";
            public const string CuotaIvaTotal = "CuotaIvaTotal";
            public const string Total = "Total";
            public const string TotalLinea = "TotalLinea";
            public const string DescripcionLarga = "DescripcionLarga";
            public const string PorcentRet = "PorcentRet";
            public const string ImporteRet = "ImporteRet";
            public const string CantAlquiler = "CantAlquiler";
            public const string RiosFechaDesde = "RiosFechaDesde";
            public const string RiosFechaHasta = "RiosFechaHasta";
		}
	}
}
