/*
 * Describes the ERP_VISTA_DEVOLUCION source to the entity framework. The constructor lists twenty
 * columns with their positions, .NET types, precision and nullability, and esDefault maps each
 * column to its database type and names the table and stored procedures. RegisterDelegateesDefault
 * creates one shared instance during type initialization, stores the esDefault builder in the
 * static delegate table and runs it once. Meta() hands that instance to the collection and query
 * classes, and GetProviderMetadata runs a builder chosen by map name. ColumnNames and
 * PropertyNames give the database and property spellings of each column, which differ in casing
 * and underscores.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpVistaDevolucionMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Protected, so outside code reaches the shared instance through Meta(). The first
		/// argument of each esColumnMetadata is the database column name, the second its ordinal
		/// from 0 to 19, and PropertyName is the name on the entity side.
		/// </summary>
		protected ErpVistaDevolucionMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;


			// Generic mappings for columns with constructor...
			c = new esColumnMetadata("seleccionado", 0, typeof(System.Boolean), esSystemType.Boolean);
			// Here PropertyName only changes the casing of the database name seleccionado.
			c.PropertyName = "Seleccionado";
			c.NumericPrecision =  0;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("Id", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.NumericPrecision =  10;
			c.IsNullable = true;			
			_columns.Add(c);

			// Unlike most columns, Idlinea never sets IsNullable and keeps the library default;
			// Seleccionada and total_linea do the same.
			c = new esColumnMetadata("Idlinea", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Idlinea";
			c.NumericPrecision =  10;			
			_columns.Add(c);

			c = new esColumnMetadata("Codigo", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision =  0;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("Descripcion", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision =  0;
			c.IsNullable = true;			
			_columns.Add(c);

			// Decimal columns carry the database precision and scale: precision 38 with scale 6
			// allows 32 digits before the decimal point and 6 after.
			c = new esColumnMetadata("Devuelto", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Devuelto";
			c.NumericPrecision =  38;
			c.NumericScale = 6;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("Cantidad", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision =  18;
			c.NumericScale = 6;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("Pendiente", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pendiente";
			c.NumericPrecision =  38;
			c.NumericScale = 6;
			c.IsNullable = true;			
			_columns.Add(c);

			// Precision 4 with scale 4 leaves no digits before the decimal point, so a value such
			// as 0.1234 fits but 1 does not.
			c = new esColumnMetadata("Seleccionada", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Seleccionada";
			c.NumericPrecision =  4;
			c.NumericScale = 4;			
			_columns.Add(c);

			// The database name has an underscore and the property drops it, so Total_unitario
			// becomes TotalUnitario. Total_unitario_iva, total_linea and Id_fac follow the same
			// pattern.
			c = new esColumnMetadata("Total_unitario", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "TotalUnitario";
			c.NumericPrecision =  18;
			c.NumericScale = 6;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("Total_unitario_iva", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "TotalUnitarioIva";
			c.NumericPrecision =  18;
			c.NumericScale = 6;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("Iva", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Iva";
			c.NumericPrecision =  18;
			c.NumericScale = 6;
			c.IsNullable = true;			
			_columns.Add(c);

			// Orden keeps 2 decimal places, while most decimal columns here use scale 6.
			c = new esColumnMetadata("Orden", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Orden";
			c.NumericPrecision =  18;
			c.NumericScale = 2;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("Dto", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Dto";
			c.NumericPrecision =  18;
			c.NumericScale = 6;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("Dtolineal", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Dtolineal";
			c.NumericPrecision =  18;
			c.NumericScale = 6;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("total_linea", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "TotalLinea";
			c.NumericPrecision =  2;
			c.NumericScale = 2;			
			_columns.Add(c);

			c = new esColumnMetadata("retencion", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Retencion";
			c.NumericPrecision =  18;
			c.NumericScale = 6;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("Id_fac", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdFac";
			c.NumericPrecision =  10;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("orderfac", 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Orderfac";
			c.NumericPrecision =  10;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata("almacen", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision =  0;
			c.IsNullable = true;			
			_columns.Add(c);

		}
		
		/// <summary>
		/// Returns the instance built during type initialization; calling this method first
		/// triggers that initialization, so the instance exists before it returns.
		/// </summary>
		static public ErpVistaDevolucionMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// _dataID and _columns are inherited fields; the constructor fills _columns.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Reports that multi-provider mode is off; esDefault is the only map registered here.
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
		/// <summary>
		/// Database column names used by the query items; each constant must match the name given
		/// to esColumnMetadata in the constructor and to AddTypeMap in esDefault.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Seleccionado = "seleccionado";
			public const string Id = "Id";
			public const string Idlinea = "Idlinea";
			public const string Codigo = "Codigo";
			public const string Descripcion = "Descripcion";
			public const string Devuelto = "Devuelto";
			public const string Cantidad = "Cantidad";
			public const string Pendiente = "Pendiente";
			public const string Seleccionada = "Seleccionada";
			public const string TotalUnitario = "Total_unitario";
			public const string TotalUnitarioIva = "Total_unitario_iva";
			public const string Iva = "Iva";
			public const string Orden = "Orden";
			public const string Dto = "Dto";
			public const string Dtolineal = "Dtolineal";
			public const string TotalLinea = "total_linea";
			public const string Retencion = "retencion";
			public const string IdFac = "Id_fac";
			public const string Orderfac = "orderfac";
			public const string Almacen = "almacen";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Entity property names, matching the PropertyName values set in the constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string Seleccionado = "Seleccionado";
			public const string Id = "Id";
			public const string Idlinea = "Idlinea";
			public const string Codigo = "Codigo";
			public const string Descripcion = "Descripcion";
			public const string Devuelto = "Devuelto";
			public const string Cantidad = "Cantidad";
			public const string Pendiente = "Pendiente";
			public const string Seleccionada = "Seleccionada";
			public const string TotalUnitario = "TotalUnitario";
			public const string TotalUnitarioIva = "TotalUnitarioIva";
			public const string Iva = "Iva";
			public const string Orden = "Orden";
			public const string Dto = "Dto";
			public const string Dtolineal = "Dtolineal";
			public const string TotalLinea = "TotalLinea";
			public const string Retencion = "Retencion";
			public const string IdFac = "IdFac";
			public const string Orderfac = "Orderfac";
			public const string Almacen = "Almacen";
		}
		#endregion	
		
		/// <summary>
		/// Looks up the builder delegate registered under mapName and runs it; esDefault is the
		/// only name that RegisterDelegateesDefault adds to mapDelegates.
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
		/// Runs from the initializer of _esDefault during type initialization. It creates the
		/// delegate table and the shared instance, registers esDefault, and calls it at once so the
		/// provider map exists before any query asks for it.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaDevolucionMetadata))
			{
				if(ErpVistaDevolucionMetadata.mapDelegates == null)
				{
					ErpVistaDevolucionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaDevolucionMetadata.meta == null)
				{
					ErpVistaDevolucionMetadata.meta = new ErpVistaDevolucionMetadata();
				}
				
				// Dictionary.Add throws on a repeated key, so this registration relies on the
				// method running a single time.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider-specific map on the first request and caches it in
		/// _providerMetadataMaps under esDefault, so later calls return the same object. Each
		/// column gets its database type (bit, int, nvarchar, decimal or numeric) and the .NET type
		/// it loads into.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				meta.AddTypeMap("seleccionado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Idlinea", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Devuelto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pendiente", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Seleccionada", new esTypeMap("numeric", "System.Decimal"));
				meta.AddTypeMap("Total_unitario", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Total_unitario_iva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dtolineal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("total_linea", new esTypeMap("numeric", "System.Decimal"));
				meta.AddTypeMap("retencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Id_fac", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("orderfac", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("almacen", new esTypeMap("nvarchar", "System.String"));			
				


				// The source and destination both name ERP_VISTA_DEVOLUCION, and the sp entries
				// name the stored procedures for insert, update, delete and the two load
				// operations.
				meta.Source = "ERP_VISTA_DEVOLUCION";
				meta.Destination = "ERP_VISTA_DEVOLUCION";
				
				meta.spInsert = "proc_ERP_VISTA_DEVOLUCIONInsert";				
				meta.spUpdate = "proc_ERP_VISTA_DEVOLUCIONUpdate";		
				meta.spDelete = "proc_ERP_VISTA_DEVOLUCIONDelete";
				meta.spLoadAll = "proc_ERP_VISTA_DEVOLUCIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_DEVOLUCIONLoadByPrimaryKey";
				

				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			
			

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// meta and mapDelegates have no initializers, so the values RegisterDelegateesDefault
		/// assigns while _esDefault is being initialized are not overwritten afterwards.
		/// </summary>
		static private ErpVistaDevolucionMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Initializing this field is what runs RegisterDelegateesDefault, once, when the type is
		/// first used; the returned 0 carries no meaning.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();				
		
		
	}
}
