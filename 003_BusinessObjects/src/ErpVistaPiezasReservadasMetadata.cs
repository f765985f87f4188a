/*
 * Column and provider metadata shared by the entity and query classes, held in one instance built
 * during static initialization. The protected constructor lists 15 columns in position order with
 * their types, lengths and nullability. RegisterDelegateesDefault runs once from a static field
 * initializer: it creates the instance and the delegate dictionary, registers esDefault, and calls
 * it once to build and cache the provider map. GetProviderMetadata later finds that map by name.
 * The map ties database column names to SQL types, the view name and the stored procedure names.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPiezasReservadasMetadata : esMetadata, IMetadata
	{
        #region Protected Constructor
		/// <summary>
		/// Ordinals 0 to 14 follow the order of the Add calls, and each column is found by its
		/// ColumnNames value and exposed under its PropertyNames value.
		/// </summary>
		protected ErpVistaPiezasReservadasMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// The DateTime column carries no length; NumericPrecision 0 here only fills the field.
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Fecha, 0, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Int32 columns use precision 10, the digit count of the largest Int32 value.
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Idped, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Idped;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// String columns set CharacterMaxLength, for example 156 for Doc and 11 for
			// Tiposeccion and Estado.
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Doc, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Doc;
			c.CharacterMaxLength = 156;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Orden, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Orden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Codseccion, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Codseccion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Nomseccion, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Nomseccion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Tiposeccion and Estado are the only two columns that leave IsNullable unset.
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Tiposeccion, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Tiposeccion;
			c.CharacterMaxLength = 11;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadcodigo, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Prioridadcodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadnombre, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Prioridadnombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadcolor, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Prioridadcolor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Estado, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Estado;
			c.CharacterMaxLength = 11;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Codart, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Codart;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.Codalm, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.Codalm;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// The first argument is the database name "id_suborden", while PropertyName is
			// "IdSuborden"; lookups by property name and by column name must use the matching one.
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.IdSuborden, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.IdSuborden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaPiezasReservadasMetadata.ColumnNames.MedidaPieza, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasReservadasMetadata.PropertyNames.MedidaPieza;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Returns the single instance; it is assigned inside RegisterDelegateesDefault, which runs
		/// while this class's static fields initialize.
		/// </summary>
		static public ErpVistaPiezasReservadasMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// False means only the "esDefault" provider map is used.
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
		/// Database column names, used for DataRow access, query items and type maps; the last two
		/// differ from their property names.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Fecha = "Fecha";
			 public const string Idped = "Idped";
			 public const string Doc = "Doc";
			 public const string Orden = "Orden";
			 public const string Codseccion = "Codseccion";
			 public const string Nomseccion = "Nomseccion";
			 public const string Tiposeccion = "Tiposeccion";
			 public const string Prioridadcodigo = "Prioridadcodigo";
			 public const string Prioridadnombre = "Prioridadnombre";
			 public const string Prioridadcolor = "Prioridadcolor";
			 public const string Estado = "Estado";
			 public const string Codart = "Codart";
			 public const string Codalm = "Codalm";
			 public const string IdSuborden = "id_suborden";
			 public const string MedidaPieza = "medida_pieza";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Names used by SetProperty and FindByPropertyName; all match ColumnNames except
		/// IdSuborden and MedidaPieza.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Fecha = "Fecha";
			 public const string Idped = "Idped";
			 public const string Doc = "Doc";
			 public const string Orden = "Orden";
			 public const string Codseccion = "Codseccion";
			 public const string Nomseccion = "Nomseccion";
			 public const string Tiposeccion = "Tiposeccion";
			 public const string Prioridadcodigo = "Prioridadcodigo";
			 public const string Prioridadnombre = "Prioridadnombre";
			 public const string Prioridadcolor = "Prioridadcolor";
			 public const string Estado = "Estado";
			 public const string Codart = "Codart";
			 public const string Codalm = "Codalm";
			 public const string IdSuborden = "IdSuborden";
			 public const string MedidaPieza = "MedidaPieza";
		}
		#endregion		

        #region StaticMembers
		/// <summary>
		/// Looks up the delegate with the dictionary indexer, so a mapName with no registered
		/// delegate raises KeyNotFoundException before the null check runs. "esDefault" is the only
		/// name registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null; 
		}
		
		/// <summary>
		/// Returns 0 only so it can serve as the initializer of _esDefault, which makes it run
		/// during static initialization.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaPiezasReservadasMetadata))
			{
                // Each field is created only if it is still null, so the lock and the checks keep
                // a single dictionary and instance.
                if (ErpVistaPiezasReservadasMetadata.mapDelegates == null)
                {
                    ErpVistaPiezasReservadasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpVistaPiezasReservadasMetadata.meta == null)
				{
					ErpVistaPiezasReservadasMetadata.meta = new ErpVistaPiezasReservadasMetadata();
				}
				
				// The delegate is bound to the singleton's esDefault, so the cached map lives in
				// that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// This first call builds and caches the map up front; later calls return the
				// cached one.
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the map on the first call and returns the same cached object afterwards. Through
		/// the registered delegate mapName is always "esDefault", so the key it checks matches the
		/// key it stores under.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				// Type maps are keyed by database column name and give the SQL type and the CLR
				// type, for example "id_suborden" maps to int and System.Int32.
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Idped", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Doc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codseccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nomseccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tiposeccion", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Prioridadcodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Prioridadnombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Prioridadcolor", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Estado", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Codart", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codalm", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_suborden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("medida_pieza", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both target the same view name.
				meta.Source = "ERP_VISTA_PIEZAS_RESERVADAS";
				meta.Destination = "ERP_VISTA_PIEZAS_RESERVADAS";
				
				// Names of the stored procedures for insert, update, delete, load all and load by
				// primary key.
				meta.spInsert = "proc_ERP_VISTA_PIEZAS_RESERVADASInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PIEZAS_RESERVADASUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PIEZAS_RESERVADASDelete";
				meta.spLoadAll = "proc_ERP_VISTA_PIEZAS_RESERVADASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PIEZAS_RESERVADASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// The initializer comes before the declarations of meta and mapDelegates, but those two
		/// have no initializers of their own, so the values set inside RegisterDelegateesDefault
		/// are not reset afterwards.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		#region Private Constructor
		/// <summary>
		/// The shared instance that Meta() returns to the entity and query classes.
		/// </summary>
		private static ErpVistaPiezasReservadasMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		#endregion
	}
}
