/*
 * Describes the nineteen columns of the ERP_VISTA_GESTIONCOBROS source to EntitySpaces and keeps
 * one shared instance of that description. When the type is initialized, the _esDefault field
 * initializer runs RegisterDelegateesDefault. That creates the singleton and the delegate table,
 * registers esDefault, and calls it once so the provider map is ready before any query. Meta()
 * returns the singleton, Columns exposes the list built in the constructor, and
 * GetProviderMetadata finds a registered map by name. ColumnNames holds database names and
 * PropertyNames holds entity property names; the two differ only for Pte_Cobro, Tipo_Cobro and
 * orden.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaGestioncobrosMetadata : esMetadata, IMetadata
	{
		#region Constructor

		/// <summary>
		/// Protected, so only this class or a subclass can create an instance; registration builds
		/// the single shared one. Each column gets its database name, its zero-based position and
		/// its CLR type, then a property name and size facts. Positions run from 0 to 18 in the
		/// order the columns are added.
		/// </summary>
		protected ErpVistaGestioncobrosMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			c = new esColumnMetadata("Fecha", 0, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Serie", 1, typeof(string), esSystemType.String);
			c.PropertyName = "Serie";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Num", 2, typeof(int), esSystemType.Int32);
			c.PropertyName = "Num";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Ejercicio", 3, typeof(int), esSystemType.Int32);
			c.PropertyName = "Ejercicio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CodCliente", 4, typeof(int), esSystemType.Int32);
			c.PropertyName = "CodCliente";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 20 with scale 6 allows 14 digits before the decimal point and 6 after, so
			// 12345678901234.123456 is the widest value that fits.
			c = new esColumnMetadata("TotalDoc", 5, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "TotalDoc";
			c.NumericPrecision = 20;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 22 at scale 6 leaves 16 integer digits, two more than TotalDoc.
			c = new esColumnMetadata("Cobrado", 6, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "Cobrado";
			c.NumericPrecision = 22;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Facturado", 7, typeof(int), esSystemType.Int32);
			c.PropertyName = "Facturado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Descripcion", 8, typeof(string), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Tipo does not set IsNullable, and neither do IdOriginal, Tipo_Cobro or orden below,
			// so these keep the esColumnMetadata default.
			c = new esColumnMetadata("Tipo", 9, typeof(string), esSystemType.String);
			c.PropertyName = "Tipo";
			c.CharacterMaxLength = 14;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata("IdOriginal", 10, typeof(int), esSystemType.Int32);
			c.PropertyName = "IdOriginal";
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("FacCobrado", 11, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "FacCobrado";
			c.NumericPrecision = 23;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The database column is Pte_Cobro but the property is PteCobro; code that works by
			// column name must use the underscored form, as the esDefault type map does.
			c = new esColumnMetadata("Pte_Cobro", 12, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "PteCobro";
			c.NumericPrecision = 22;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Tipo_Cobro", 13, typeof(int), esSystemType.Int32);
			c.PropertyName = "TipoCobro";
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("orden", 14, typeof(int), esSystemType.Int32);
			c.PropertyName = "Orden";
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("ReciboDevuelto", 15, typeof(bool), esSystemType.Boolean);
			c.PropertyName = "ReciboDevuelto";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("EstadoReciboNombre", 16, typeof(string), esSystemType.String);
			c.PropertyName = "EstadoReciboNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// ClaveCobro holds at most one character.
			c = new esColumnMetadata("ClaveCobro", 17, typeof(string), esSystemType.String);
			c.PropertyName = "ClaveCobro";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FormaPago", 18, typeof(string), esSystemType.String);
			c.PropertyName = "FormaPago";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion

		#region Static Members
		
		/// <summary>
		/// Returns the singleton created during type initialization. Accessing this static member
		/// forces that initialization first, so registration has already filled meta.
		/// </summary>
		static public ErpVistaGestioncobrosMetadata Meta()
		{
			
			return meta;
		}
		#endregion
		
		#region Properties
		public Guid DataID 
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, because the class registers a single map, esDefault.
		/// </summary>
		public bool MultiProviderMode 
		{
			get { return false; }
		}
			
		/// <summary>
		/// The collection filled by the constructor, in column-position order.
		/// </summary>
		public esColumnMetadataCollection Columns 
		{
			get { return base._columns; }
		}
		#endregion
		

		#region ColumnNames
		/// <summary>
		/// Database column names, for queries or for reading DataRow columns directly.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Fecha = "Fecha";
            public const string Serie = "Serie";
            public const string Num = "Num";
            public const string Ejercicio = "Ejercicio";
            public const string CodCliente = "CodCliente";
            public const string TotalDoc = "TotalDoc";
            public const string Cobrado = "Cobrado";
            public const string Facturado = "Facturado";
            public const string Descripcion = "Descripcion";
            public const string Tipo = "Tipo";
            public const string IdOriginal = "IdOriginal";
            public const string FacCobrado = "FacCobrado";
            public const string PteCobro = "Pte_Cobro";
            public const string TipoCobro = "Tipo_Cobro";
            public const string Orden = "orden";
            public const string ReciboDevuelto = "ReciboDevuelto";
            public const string EstadoReciboNombre = "EstadoReciboNombre";
            public const string ClaveCobro = "ClaveCobro";
            public const string FormaPago = "FormaPago";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names; use these, not ColumnNames, wherever a property name is expected.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Fecha = "Fecha";
            public const string Serie = "Serie";
            public const string Num = "Num";
            public const string Ejercicio = "Ejercicio";
            public const string CodCliente = "CodCliente";
            public const string TotalDoc = "TotalDoc";
            public const string Cobrado = "Cobrado";
            public const string Facturado = "Facturado";
            public const string Descripcion = "Descripcion";
            public const string Tipo = "Tipo";
            public const string IdOriginal = "IdOriginal";
            public const string FacCobrado = "FacCobrado";
            public const string PteCobro = "PteCobro";
            public const string TipoCobro = "TipoCobro";
            public const string Orden = "Orden";
            public const string ReciboDevuelto = "ReciboDevuelto";
            public const string EstadoReciboNombre = "EstadoReciboNombre";
            public const string ClaveCobro = "ClaveCobro";
            public const string FormaPago = "FormaPago";
		}
		#endregion	


		/// <summary>
		/// Returns the provider map registered under mapName by calling its delegate. Only
		/// "esDefault" is registered, and for any other name the Dictionary indexer throws
		/// KeyNotFoundException before the null test runs.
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
		/// Maps to ERP_VISTA_GESTIONCOBROS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			// Delegate Management
			System.Type type = typeof(ErpVistaGestioncobrosMetadata);

			// Locks on the Type object so concurrent registration runs one thread at a time; the
			// finally block releases the lock even if building the metadata throws.
			System.Threading.Monitor.Enter(type);
			try
			{
				// meta and mapDelegates have no initializers, so they are still null when this
				// runs from the _esDefault initializer; these checks create them.
				if (ErpVistaGestioncobrosMetadata.mapDelegates == null)
				{
					ErpVistaGestioncobrosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaGestioncobrosMetadata.meta == null)
				{
					ErpVistaGestioncobrosMetadata.meta = new ErpVistaGestioncobrosMetadata();
				}

				// The delegate is bound to the singleton, so each later lookup builds into and
				// reads from that instance's map cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so
				// this runs only once per delegate table.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate here builds and caches the provider map eagerly rather than
				// on first use.
				mapMethod("esDefault");
			}
			finally
			{
				System.Threading.Monitor.Exit(type);
			}
			
			// The return value means nothing; it exists so the method can serve as a static field
			// initializer.
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps; later
		/// calls return the cached object. The check uses mapName and the store uses "esDefault";
		/// registration passes "esDefault", so both refer to the same entry.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Type maps are keyed by database column name and pair each database type with its
				// CLR type. They must stay in step with the columns built in the constructor.
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CodCliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("TotalDoc", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cobrado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Facturado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tipo", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("IdOriginal", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("FacCobrado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pte_Cobro", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tipo_Cobro", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ReciboDevuelto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("EstadoReciboNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ClaveCobro", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FormaPago", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_VISTA_GESTIONCOBROS";
				meta.Destination = "ERP_VISTA_GESTIONCOBROS";
				
				// Stored procedure names the provider uses for insert, update, delete and the two
				// load operations.
				meta.spInsert = "proc_ERP_VISTA_GESTIONCOBROSInsert";				
				meta.spUpdate = "proc_ERP_VISTA_GESTIONCOBROSUpdate";		
				meta.spDelete = "proc_ERP_VISTA_GESTIONCOBROSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_GESTIONCOBROSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_GESTIONCOBROSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// The shared instance created by RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		static private ErpVistaGestioncobrosMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds that provider metadata; filled during
		/// registration.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// This initializer runs registration once, when the type is initialized; the stored 0 is
		/// not read in this class.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	}
}
