/*
 * Describes the VENCIMIENTO_RECIBIDAS table to EntitySpaces. A singleton holds 21 column
 * descriptors, and a provider map named esDefault adds the database type of each column, the table
 * as both source and destination, and five stored procedure names. The static field _esDefault
 * runs RegisterDelegateesDefault during type initialization. That call creates the delegate
 * dictionary and the singleton, registers the esDefault builder, and runs it once so the map is
 * cached in _providerMetadataMaps. Callers then get the singleton through Meta() and the cached
 * map through GetProviderMetadata("esDefault"). Column names and property names are kept as
 * separate constant sets, and they differ only for the three foreign key columns.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VencimientoRecibidasMetadata : esMetadata, IMetadata
	{
        /// <summary>
        /// Singleton assigned by RegisterDelegateesDefault; it stays null until type initialization
        /// has run.
        /// </summary>
        private static VencimientoRecibidasMetadata meta;
        /// <summary>
        /// Maps a map name to its builder delegate and is shared by all instances;
        /// RegisterDelegateesDefault adds only the esDefault entry.
        /// </summary>
        protected static Dictionary<string, MapToMeta> mapDelegates;
        
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault. The second argument of each
		/// descriptor is its ordinal, 0 through 20 in the order added. A new column needs the next
		/// ordinal plus matching entries in ColumnNames, PropertyNames and the esDefault type map.
		/// </summary>
		protected VencimientoRecibidasMetadata()
		{
            _columns = new esColumnMetadataCollection();
            esColumnMetadata c;
            	
            		
            // String columns carry a CharacterMaxLength; this one accepts up to 50 characters.
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.Proveedor, 0, typeof(System.String), esSystemType.String);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.Proveedor;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            // Int32 columns use precision 10, the number of digits in Int32.MaxValue (2147483647).
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.FacturaRegistro, 1, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.FacturaRegistro;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.FacturaEjercicio, 2, typeof(System.String), esSystemType.String);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.FacturaEjercicio;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.FacturaSerie, 3, typeof(System.String), esSystemType.String);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.FacturaSerie;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            // DateTime and Boolean columns get neither a length nor a scale.
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.Fecha, 4, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.Fecha;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            // Precision 18 with scale 6 leaves 12 digits before the decimal point:
            // 123456789012.123456 fits, but 1000000000000 does not.
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.Importe, 5, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.Importe;
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.Recibo, 6, typeof(System.String), esSystemType.String);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.Recibo;
            // Recibo is limited to 5 characters, far shorter than the other text columns.
            c.CharacterMaxLength = 5;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.Emitido, 7, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.Emitido;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.Efecto, 8, typeof(System.String), esSystemType.String);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.Efecto;
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.Cobrado, 9, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.Cobrado;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.Contabilizado, 10, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.Contabilizado;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.FechaLibramiento, 11, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.FechaLibramiento;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            // NumVto is the only primary key column and is generated by the database on insert; it
            // is the one column not marked nullable.
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.NumVto, 12, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.NumVto;
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.NumRecibo, 13, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.NumRecibo;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.FormaPago, 14, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.FormaPago;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.FormaPagoDesc, 15, typeof(System.String), esSystemType.String);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.FormaPagoDesc;
            c.CharacterMaxLength = 150;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.RazonSocial, 16, typeof(System.String), esSystemType.String);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.RazonSocial;
            c.CharacterMaxLength = 500;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.Observaciones, 17, typeof(System.String), esSystemType.String);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.Observaciones;
            c.CharacterMaxLength = 500;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            // From here on the column names are lower case with underscores, while PropertyName
            // uses the Pascal-case constants, so each lookup must use the right constant set.
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.BancoEmpresaFk, 18, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.BancoEmpresaFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.BancoProveedorFk, 19, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.BancoProveedorFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(VencimientoRecibidasMetadata.ColumnNames.RemesaProveedorFk, 20, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = VencimientoRecibidasMetadata.PropertyNames.RemesaProveedorFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
		}
		
		/// <summary>
		/// Reading meta here triggers the static initialization that assigns it, so callers receive
		/// the instance built by RegisterDelegateesDefault.
		/// </summary>
		static public VencimientoRecibidasMetadata Meta()
		{
			return meta;
		}	
		
        public Guid DataID
		{
			get { return base._dataID; }
		}	

        /// <summary>
        /// Always false; only the esDefault map is registered.
        /// </summary>
        public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The descriptors built in the constructor, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
        #region ColumnNames
        /// <summary>
        /// Database column names, used as descriptor names and as keys in the esDefault type map.
        /// </summary>
        public class ColumnNames
        { 
			 public const string Proveedor = "Proveedor";
			 public const string FacturaRegistro = "FacturaRegistro";
			 public const string FacturaEjercicio = "FacturaEjercicio";
			 public const string FacturaSerie = "FacturaSerie";
			 public const string Fecha = "Fecha";
			 public const string Importe = "Importe";
			 public const string Recibo = "Recibo";
			 public const string Emitido = "Emitido";
			 public const string Efecto = "Efecto";
			 public const string Cobrado = "Cobrado";
			 public const string Contabilizado = "Contabilizado";
			 public const string FechaLibramiento = "FechaLibramiento";
			 public const string NumVto = "NumVto";
			 public const string NumRecibo = "NumRecibo";
			 public const string FormaPago = "FormaPago";
			 public const string FormaPagoDesc = "FormaPagoDesc";
			 public const string RazonSocial = "RazonSocial";
			 public const string Observaciones = "Observaciones";
			 public const string BancoEmpresaFk = "banco_empresa_fk";
			 public const string BancoProveedorFk = "banco_proveedor_fk";
			 public const string RemesaProveedorFk = "remesa_proveedor_fk";
        }
        #endregion
        
        #region PropertyNames
        /// <summary>
        /// Entity property names; they equal the column names except for the three foreign keys,
        /// e.g. BancoEmpresaFk versus banco_empresa_fk.
        /// </summary>
        public class PropertyNames
        {
			 public const string Proveedor = "Proveedor";
			 public const string FacturaRegistro = "FacturaRegistro";
			 public const string FacturaEjercicio = "FacturaEjercicio";
			 public const string FacturaSerie = "FacturaSerie";
			 public const string Fecha = "Fecha";
			 public const string Importe = "Importe";
			 public const string Recibo = "Recibo";
			 public const string Emitido = "Emitido";
			 public const string Efecto = "Efecto";
			 public const string Cobrado = "Cobrado";
			 public const string Contabilizado = "Contabilizado";
			 public const string FechaLibramiento = "FechaLibramiento";
			 public const string NumVto = "NumVto";
			 public const string NumRecibo = "NumRecibo";
			 public const string FormaPago = "FormaPago";
			 public const string FormaPagoDesc = "FormaPagoDesc";
			 public const string RazonSocial = "RazonSocial";
			 public const string Observaciones = "Observaciones";
			 public const string BancoEmpresaFk = "BancoEmpresaFk";
			 public const string BancoProveedorFk = "BancoProveedorFk";
			 public const string RemesaProveedorFk = "RemesaProveedorFk";
        }
        #endregion

		/// <summary>
		/// Finds the builder registered under mapName and runs it, which returns the cached map.
		/// The dictionary indexer throws KeyNotFoundException for a name never registered, so the
		/// null branch is reached only for a key stored with a null delegate; of the names shown,
		/// only "esDefault" resolves.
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
		/// Called only from the _esDefault initializer. The null checks reuse a dictionary or
		/// singleton that already exists, but Dictionary.Add throws on a duplicate "esDefault" key,
		/// so a second call would fail.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
            lock (typeof(VencimientoRecibidasMetadata))
            {
                if (VencimientoRecibidasMetadata.mapDelegates == null)
                {
                    VencimientoRecibidasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (VencimientoRecibidasMetadata.meta == null)
                {
                    VencimientoRecibidasMetadata.meta = new VencimientoRecibidasMetadata();
                }
                
                // Binds the builder to the singleton, so the map is cached in that instance's
                // _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                VencimientoRecibidasMetadata.mapDelegates.Add("esDefault", mapMethod);
                // Builds the map eagerly, so later GetProviderMetadata calls only read the cache.
                mapMethod("esDefault");
            }
            // The value only serves as the initializer for the static field.
            return 0;
		}	
			
	    /// <summary>
	    /// Builds the provider map on the first call and caches it; the local meta here is the new
	    /// map, not the static singleton. It tests for mapName but stores and returns under
	    /// "esDefault", and these agree because that is the only name registered.
	    /// </summary>
	    private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                
					// Keyed by database column name, each entry pairs the SQL type with the CLR
					// type of the matching descriptor.
					meta.AddTypeMap("Proveedor", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("FacturaRegistro", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("FacturaEjercicio", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("FacturaSerie", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
					meta.AddTypeMap("Importe", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("Recibo", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("Emitido", new esTypeMap("bit", "System.Boolean"));
					meta.AddTypeMap("Efecto", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("Cobrado", new esTypeMap("bit", "System.Boolean"));
					meta.AddTypeMap("Contabilizado", new esTypeMap("bit", "System.Boolean"));
					meta.AddTypeMap("FechaLibramiento", new esTypeMap("datetime", "System.DateTime"));
					meta.AddTypeMap("NumVto", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("NumRecibo", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("FormaPago", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("FormaPagoDesc", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("RazonSocial", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("Observaciones", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("banco_empresa_fk", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("banco_proveedor_fk", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("remesa_proveedor_fk", new esTypeMap("int", "System.Int32"));			
				
				// Reads and writes both use the same table.
				meta.Source = "VENCIMIENTO_RECIBIDAS";
				meta.Destination = "VENCIMIENTO_RECIBIDAS";
				
				// Procedure names for insert, update, delete, load-all and load-by-key.
				meta.spInsert = "proc_VENCIMIENTO_RECIBIDASInsert";				
				meta.spUpdate = "proc_VENCIMIENTO_RECIBIDASUpdate";		
				meta.spDelete = "proc_VENCIMIENTO_RECIBIDASDelete";
				meta.spLoadAll = "proc_VENCIMIENTO_RECIBIDASLoadAll";
				meta.spLoadByPrimaryKey = "proc_VENCIMIENTO_RECIBIDASLoadByPrimaryKey";
				
                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }

        /// <summary>
        /// Runs registration during type initialization; the stored value is always 0 and is not
        /// read.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
	}
}
