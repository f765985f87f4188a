/*
 * Singleton metadata describing the ERP_VISTA_VIDA_SERIE source. It lists sixteen columns with
 * their types, lengths and nullability, and maps each column name to its property name. A static
 * initializer creates the one instance and registers and runs the "esDefault" provider map. That
 * map adds the SQL type mappings, the source and destination names, and the stored procedure
 * names. Entities, collections and queries all reach this data through Meta(), and
 * GetProviderMetadata looks maps up by name in the shared delegate table.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	public class ErpVistaVidaSerieMetadata : esMetadata, IMetadata
	{
		#region CTOR & SINGLETON & MAPS
	
		/// <summary>
		/// Ordinals run from 0 to 15 in the order the columns are added. Each column's PropertyName
		/// comes from PropertyNames, and its database name must match ColumnNames and the esDefault
		/// type map keys exactly, including case.
		/// </summary>
		protected ErpVistaVidaSerieMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("Num_Serie", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.NumSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("Id_Alb", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.IdAlb;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("Articulo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.Articulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("Descripcion", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			// MovId is the only column that does not set IsNullable to true.
			c = new esColumnMetadata("MovId", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.MovId;
			c.NumericPrecision = 10;
			this._columns.Add(c);
			c = new esColumnMetadata("Almacen", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.Almacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("Fec_Entrada", 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.FecEntrada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("Cant_Entrada", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.CantEntrada;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("Fec_Salida", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.FecSalida;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("Cant_Salida", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.CantSalida;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("T_Movi", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.TMovi;
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("Destino", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.Destino;
			c.CharacterMaxLength = 200;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("Origen", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.Origen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			// The largest length in the table goes with Comentario, which esDefault maps to ntext.
			c = new esColumnMetadata("Comentario", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.Comentario;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			// The database name here is lowercase "documento", while the property is "Documento",
			// and both spellings are kept in the constants below.
			c = new esColumnMetadata("documento", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.Documento;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("Ejercicio", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVidaSerieMetadata.PropertyNames.Ejercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);			
		}
		
		#endregion
		
		static public ErpVistaVidaSerieMetadata Meta()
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
		
		/// <summary>
		/// Looks the name up with the dictionary indexer. An unregistered name throws
		/// KeyNotFoundException before the null check is reached, so null is returned only if a
		/// null delegate was stored under that name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used by the query items when they build SQL.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string NumSerie = "Num_Serie";
			 public const string IdAlb = "Id_Alb";
			 public const string Articulo = "Articulo";
			 public const string Descripcion = "Descripcion";
			 public const string MovId = "MovId";
			 public const string Almacen = "Almacen";
			 public const string FecEntrada = "Fec_Entrada";
			 public const string CantEntrada = "Cant_Entrada";
			 public const string FecSalida = "Fec_Salida";
			 public const string CantSalida = "Cant_Salida";
			 public const string TMovi = "T_Movi";
			 public const string Destino = "Destino";
			 public const string Origen = "Origen";
			 public const string Comentario = "Comentario";
			 public const string Documento = "documento";
			 public const string Ejercicio = "Ejercicio";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Property names, matched against each column's PropertyName when the metadata is searched
		/// by property.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string NumSerie = "NumSerie";
			 public const string IdAlb = "IdAlb";
			 public const string Articulo = "Articulo";
			 public const string Descripcion = "Descripcion";
			 public const string MovId = "MovId";
			 public const string Almacen = "Almacen";
			 public const string FecEntrada = "FecEntrada";
			 public const string CantEntrada = "CantEntrada";
			 public const string FecSalida = "FecSalida";
			 public const string CantSalida = "CantSalida";
			 public const string TMovi = "TMovi";
			 public const string Destino = "Destino";
			 public const string Origen = "Origen";
			 public const string Comentario = "Comentario";
			 public const string Documento = "Documento";
			 public const string Ejercicio = "Ejercicio";
		}
		#endregion	
		
		static private ErpVistaVidaSerieMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Runs once, from the static field initializer below. It locks on the type, creates the
		/// delegate table and the singleton if they are missing, and registers "esDefault". Calling
		/// it a second time would throw, because Dictionary.Add rejects a duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
		    lock (typeof(ErpVistaVidaSerieMetadata))
			{
				if (ErpVistaVidaSerieMetadata.mapDelegates == null)
				{
					ErpVistaVidaSerieMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
			
				if (ErpVistaVidaSerieMetadata.meta == null)
				{
					ErpVistaVidaSerieMetadata.meta = new ErpVistaVidaSerieMetadata();
				}
			
				MapToMeta mapMethod = new MapToMeta(ErpVistaVidaSerieMetadata.meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invokes the map once right away, so the provider metadata is built during type
				// initialization and not on first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider metadata on the first call and caches it. The presence check uses
		/// mapName, but the value is stored and returned under "esDefault"; the two agree because
		/// "esDefault" is the only registered name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			 
			 	meta.AddTypeMap("Num_Serie", new esTypeMap("nvarchar", "System.String"));
			 	meta.AddTypeMap("Id_Alb", new esTypeMap("int", "System.Int32"));
			 	meta.AddTypeMap("Articulo", new esTypeMap("nvarchar", "System.String"));
			 	meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
			 	meta.AddTypeMap("MovId", new esTypeMap("int", "System.Int32"));
			 	meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
			 	meta.AddTypeMap("Fec_Entrada", new esTypeMap("datetime", "System.DateTime"));
			 	meta.AddTypeMap("Cant_Entrada", new esTypeMap("decimal", "System.Decimal"));
			 	meta.AddTypeMap("Fec_Salida", new esTypeMap("datetime", "System.DateTime"));
			 	meta.AddTypeMap("Cant_Salida", new esTypeMap("decimal", "System.Decimal"));
			 	meta.AddTypeMap("T_Movi", new esTypeMap("nchar", "System.String"));
			 	meta.AddTypeMap("Destino", new esTypeMap("nvarchar", "System.String"));
			 	meta.AddTypeMap("Origen", new esTypeMap("nvarchar", "System.String"));
			 	meta.AddTypeMap("Comentario", new esTypeMap("ntext", "System.String"));
			 	meta.AddTypeMap("documento", new esTypeMap("nvarchar", "System.String"));
			 	meta.AddTypeMap("Ejercicio", new esTypeMap("nvarchar", "System.String"));			
				
			 
			 	// Reads and writes use the same object name, and inserts, updates, deletes and
			 	// stored-procedure loads go through the procedures named below.
			 	meta.Source = "ERP_VISTA_VIDA_SERIE";
			 	meta.Destination = "ERP_VISTA_VIDA_SERIE";
			 	
			 	meta.spInsert = "proc_ERP_VISTA_VIDA_SERIEInsert";				
			 	meta.spUpdate = "proc_ERP_VISTA_VIDA_SERIEUpdate";		
			 	meta.spDelete = "proc_ERP_VISTA_VIDA_SERIEDelete";
			 	meta.spLoadAll = "proc_ERP_VISTA_VIDA_SERIELoadAll";
			 	meta.spLoadByPrimaryKey = "proc_ERP_VISTA_VIDA_SERIELoadByPrimaryKey";
			 	
									
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// This initializer exists only to run the registration; its return value of 0 is never
		/// read. Because meta and mapDelegates have no initializers of their own, they are still
		/// null when it runs, and the registration fills them in.
		/// </summary>
		static private int _esDefault = ErpVistaVidaSerieMetadata.RegisterDelegateesDefault();
	}
}
