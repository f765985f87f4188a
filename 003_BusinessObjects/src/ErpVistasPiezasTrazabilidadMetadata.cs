/*
 * Describes the thirteen columns of ERP_VISTAS_PIEZAS_TRAZABILIDAD to EntitySpaces. A single
 * static instance holds the column list (name, ordinal, CLR type, length, nullability). Under the
 * map name "esDefault" it also holds each column's database type plus the source and stored
 * procedure names. The instance is built during static initialization: RegisterDelegateesDefault
 * creates it, registers its esDefault method in mapDelegates and calls that method once, so the
 * provider map is cached. Entities, collections and queries reach it through Meta(), and provider
 * data is fetched by map name through GetProviderMetadata.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistasPiezasTrazabilidadMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

    	/// <summary>
    	/// Protected, so the only instance is the one made in RegisterDelegateesDefault. It fills
    	/// _columns in ordinal order 0 to 12, and the ordinal passed to each esColumnMetadata
    	/// matches its position in the list.
    	/// </summary>
    	protected ErpVistasPiezasTrazabilidadMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;


			
			// Each column is keyed by its database name from ColumnNames and carries the matching
			// name from PropertyNames; the entity's SetProperty searches by the latter through
			// FindByPropertyName.
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Fecha, 0, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
            c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			// String columns carry their maximum length: 50 here and for NombreAlm, 250 for Codart
			// and NomArt, 150 for Numpaq, 156 for Documento and 100 for Tipooperacion.
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Alm, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Alm";
			c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.NombreAlm, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreAlm";
			c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Codart, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codart";
			c.CharacterMaxLength = 250;
            c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.NomArt, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "NomArt";
			c.CharacterMaxLength = 250;
            c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			// Int32 columns record a precision of 10, the digit count of a 32-bit integer;
			// non-numeric columns record 0.
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Paquete, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Paquete";
            c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Numpaq, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Numpaq";
			c.CharacterMaxLength = 150;
            c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Medida, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Medida";
            c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Cantidad, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Cantidad";
            c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Documento, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "Documento";
			c.CharacterMaxLength = 156;
            c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.IdDoc, 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDoc";
            c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			
			// Tipo is the only column that doesn't set IsNullable to true, so it keeps the
			// esColumnMetadata default, although the entity still exposes it as Int32?.
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Tipo, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Tipo";
            c.NumericPrecision = 10;
			_columns.Add(c);

			
			c = new esColumnMetadata(ErpVistasPiezasTrazabilidadMetadata.ColumnNames.Tipooperacion, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "Tipooperacion";
			c.CharacterMaxLength = 100;
            c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
	
		/// <summary>
		/// Returns the shared instance. Reading the static field makes the static initializers,
		/// including _esDefault's, run first, so the instance exists by then.
		/// </summary>
		static public ErpVistasPiezasTrazabilidadMetadata Meta()
		{
			return meta;
		}	
		

		/// <summary>
		/// Exposes the identifier held by the esMetadata base.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false; only the esDefault map is registered here.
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
		/// Database column names. They key the esColumnMetadata entries and the type maps in
		/// esDefault, and the entity's typed properties use them to read and write the row.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Fecha = "fecha";
			public const string Alm = "alm";
			public const string NombreAlm = "nombre_alm";
			public const string Codart = "codart";
			public const string NomArt = "nom_art";
			public const string Paquete = "paquete";
			public const string Numpaq = "numpaq";
			public const string Medida = "medida";
			public const string Cantidad = "cantidad";
			public const string Documento = "documento";
			public const string IdDoc = "id_doc";
			public const string Tipo = "tipo";
			public const string Tipooperacion = "tipooperacion";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Names as exposed on the entity; SetProperty's switch and FindByPropertyName expect
		/// these, not the column names.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Fecha = "Fecha";
			public const string Alm = "Alm";
			public const string NombreAlm = "NombreAlm";
			public const string Codart = "Codart";
			public const string NomArt = "NomArt";
			public const string Paquete = "Paquete";
			public const string Numpaq = "Numpaq";
			public const string Medida = "Medida";
			public const string Cantidad = "Cantidad";
			public const string Documento = "Documento";
			public const string IdDoc = "IdDoc";
			public const string Tipo = "Tipo";
			public const string Tipooperacion = "Tipooperacion";
		}		
		#endregion
		
		#region Delegates

		/// <summary>
		/// Creates a new esPrefixMetadata carrying the table name on each read.
		/// </summary>
		static public esPrefixMetadata Prefix
		{
			get
			{
				return new esPrefixMetadata("ERP_VISTAS_PIEZAS_TRAZABILIDAD");
			}
		}

		#endregion		
		
		/// <summary>
		/// Exists so the registration below runs as part of static initialization; it stores the
		/// returned 0.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();

		static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistasPiezasTrazabilidadMetadata))
			{
				// These null checks create the dictionary and the instance here, although their
				// declarations come later in the class; those fields have no initializers, so
				// nothing overwrites them afterwards.
				if (ErpVistasPiezasTrazabilidadMetadata.mapDelegates == null)
				{
					ErpVistasPiezasTrazabilidadMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistasPiezasTrazabilidadMetadata.meta == null)
				{
					ErpVistasPiezasTrazabilidadMetadata.meta = new ErpVistasPiezasTrazabilidadMetadata();
				}
				
				// Registers esDefault under its own name, then calls it once so the provider map
				// is built and cached before first use; a second Add with the same key would
				// throw.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
	
		#region esDefault

		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// "esDefault"; later calls return the cached map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each column name is paired with a database type and a CLR type: datetime for
				// fecha, int for the five integer columns and nvarchar for the seven text columns.
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				
				meta.AddTypeMap("alm", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("nombre_alm", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("codart", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("nom_art", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("paquete", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("numpaq", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("medida", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("cantidad", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("documento", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("id_doc", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("tipooperacion", new esTypeMap("nvarchar", "System.String"));			
				

				
				// Reads and writes both target the same object name.
				meta.Source = "ERP_VISTAS_PIEZAS_TRAZABILIDAD";
				meta.Destination = "ERP_VISTAS_PIEZAS_TRAZABILIDAD";
                				
				// Stored procedure names for each operation; they apply only under
				// stored-procedure access, and the collection's LoadAll asks for dynamic SQL
				// instead.
				meta.spInsert = "proc_ERP_VISTAS_PIEZAS_TRAZABILIDADInsert";				
				meta.spUpdate = "proc_ERP_VISTAS_PIEZAS_TRAZABILIDADUpdate";		
				meta.spDelete = "proc_ERP_VISTAS_PIEZAS_TRAZABILIDADDelete";
				meta.spLoadAll = "proc_ERP_VISTAS_PIEZAS_TRAZABILIDADLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTAS_PIEZAS_TRAZABILIDADLoadByPrimaryKey";
				
                this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The single shared instance, set in RegisterDelegateesDefault.
		/// </summary>
		static private ErpVistasPiezasTrazabilidadMetadata meta;
		
		/// <summary>
		/// Maps each map name to its builder delegate; filled once during static initialization.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		#region MultiProviderSupport
	
		/// <summary>
		/// Looks up the delegate registered for mapName and runs it. Only "esDefault" is
		/// registered, and any other name throws KeyNotFoundException from the dictionary indexer.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion
	}
}
