/*
 * Describes one database table for EntitySpaces: its 28 columns with ordinals, CLR types, lengths
 * and key flags, plus provider settings that map each column to a SQL type and name the table and
 * its stored procedures. A static field initializer runs RegisterDelegateesDefault once when the
 * type initializes. That call creates the single instance through the protected constructor,
 * registers esDefault under the name "esDefault" and calls it at once, so the provider metadata is
 * built and cached. Meta() hands out that instance, and GetProviderMetadata looks up the
 * registered delegate by map name to return the cached settings.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpArmasMetadata : esMetadata, IMetadata
	{
		#region Static Variable Declarations
		/// <summary>
		/// Single shared instance, set only by RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		private static ErpArmasMetadata meta;
		/// <summary>
		/// Maps a map name to the method that builds provider metadata for it; only "esDefault" is
		/// ever added, so any other name passed to GetProviderMetadata makes the dictionary indexer
		/// throw KeyNotFoundException.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		#endregion

        #region Protected Compiler Generated Constructor
        /// <summary>
        /// Protected so the only instance comes from RegisterDelegateesDefault. Builds the column
        /// list in ordinal order 0 to 27. Each column name and PropertyName must stay consistent
        /// with ColumnNames, PropertyNames and the type maps in esDefault, since they all refer to
        /// the same columns by these strings.
        /// </summary>
        protected ErpArmasMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
		
			// One variable reused for every column; it is reassigned to a fresh esColumnMetadata
			// before each Add, so no column object is shared between entries.
			esColumnMetadata c;

			// id is the only column marked as primary key and auto-increment; together with
			// Asiento it is one of two columns not marked nullable, while the other 26 all set
			// IsNullable.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Asiento gets no IsNullable setting, so it keeps whatever the esColumnMetadata
			// default is, unlike every column after it.
			c = new esColumnMetadata("Asiento", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Asiento";
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("Ejercicio", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Ejercicio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Property names drop the underscores of the column name and may change case, e.g.
			// column "F_Ent" becomes property "FEnt" and "FE_L" becomes "FeL"; entities find
			// columns by PropertyName, while the first argument is the name in the table.
			c = new esColumnMetadata("F_Ent", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FEnt";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Procede", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Procede";
			// Only string columns get a CharacterMaxLength (50 here, 10 for Num_Gi, 5 for Contra);
			// date and integer columns get none.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Num_Gi", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "NumGi";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("F_Gi", 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FGi";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("L_Impor", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "LImpor";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("F_Impor", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FImpor";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Canti", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Canti";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Clase", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "Clase";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Marca", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "Marca";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Calibre", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Calibre";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Num_Serie", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "NumSerie";
			c.CharacterMaxLength = 25;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Contra", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "Contra";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Deposito", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "Deposito";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Obse", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "Obse";
			c.CharacterMaxLength = 30;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("F_Salida", 17, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FSalida";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Nombre", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 30;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Apellidos", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "Apellidos";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Poblacion", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "Poblacion";
			c.CharacterMaxLength = 40;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Direccion", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = "Direccion";
			c.CharacterMaxLength = 60;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Provincia", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = "Provincia";
			c.CharacterMaxLength = 30;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("P_A_L", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "PAL";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FE_L", 24, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FeL";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("P_A_R", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "PAR";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FE_R", 26, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FeR";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Last column, ordinal 27, making 28 in all; a new column would take ordinal 28 and
			// needs matching entries in ColumnNames, PropertyNames and esDefault.
			c = new esColumnMetadata("Cantidad", 27, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
	
        /// <summary>
        /// Returns the shared instance. Reading the static field meta first runs the type's static
        /// field initializers, including _esDefault at the end of the class that creates the
        /// instance, so callers get it already set up.
        /// </summary>
        static public ErpArmasMetadata Meta()
		{
			return meta;
		}

        /// <summary>
        /// Identifier held by the esMetadata base class; this class only exposes it.
        /// </summary>
        public Guid DataID
        {
            get { return base._dataID; }
        }

        /// <summary>
        /// Always false: this metadata serves the single provider map esDefault.
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }

        /// <summary>
        /// The column list filled in by the constructor.
        /// </summary>
        public esColumnMetadataCollection Columns
        {
            get { return base._columns; }
        }
	
		#region ColumnNames
		/// <summary>
		/// Table column names, matching the first argument of each esColumnMetadata in the
		/// constructor, for code that needs the raw column name.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string Asiento = "Asiento";
            public const string Ejercicio = "Ejercicio";
            public const string FEnt = "F_Ent";
            public const string Procede = "Procede";
            public const string NumGi = "Num_Gi";
            public const string FGi = "F_Gi";
            public const string LImpor = "L_Impor";
            public const string FImpor = "F_Impor";
            public const string Canti = "Canti";
            public const string Clase = "Clase";
            public const string Marca = "Marca";
            public const string Calibre = "Calibre";
            public const string NumSerie = "Num_Serie";
            public const string Contra = "Contra";
            public const string Deposito = "Deposito";
            public const string Obse = "Obse";
            public const string FSalida = "F_Salida";
            public const string Nombre = "Nombre";
            public const string Apellidos = "Apellidos";
            public const string Poblacion = "Poblacion";
            public const string Direccion = "Direccion";
            public const string Provincia = "Provincia";
            public const string PAL = "P_A_L";
            public const string FeL = "FE_L";
            public const string PAR = "P_A_R";
            public const string FeR = "FE_R";
            public const string Cantidad = "Cantidad";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, matching each PropertyName set in the constructor, e.g. PAL for
		/// column P_A_L.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string Asiento = "Asiento";
            public const string Ejercicio = "Ejercicio";
            public const string FEnt = "FEnt";
            public const string Procede = "Procede";
            public const string NumGi = "NumGi";
            public const string FGi = "FGi";
            public const string LImpor = "LImpor";
            public const string FImpor = "FImpor";
            public const string Canti = "Canti";
            public const string Clase = "Clase";
            public const string Marca = "Marca";
            public const string Calibre = "Calibre";
            public const string NumSerie = "NumSerie";
            public const string Contra = "Contra";
            public const string Deposito = "Deposito";
            public const string Obse = "Obse";
            public const string FSalida = "FSalida";
            public const string Nombre = "Nombre";
            public const string Apellidos = "Apellidos";
            public const string Poblacion = "Poblacion";
            public const string Direccion = "Direccion";
            public const string Provincia = "Provincia";
            public const string PAL = "PAL";
            public const string FeL = "FeL";
            public const string PAR = "PAR";
            public const string FeR = "FeR";
            public const string Cantidad = "Cantidad";
		}
		#endregion
		
		#region Properties

        /// <summary>
        /// Finds the delegate registered for mapName and calls it, which returns the cached
        /// provider metadata. GetProviderMetadata("esDefault") works; any other name throws from
        /// the dictionary lookup before the null check is reached.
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
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs through the static field _esDefault. Under a lock on the type, it creates the
		/// dictionary and the instance if they are still null. It then registers the instance's
		/// esDefault method under "esDefault" and invokes it once, so the provider metadata exists
		/// before any query asks for it. Dictionary.Add throws ArgumentException when the key is
		/// already present, so a second call would fail at that line. Returns 0 only so it can
		/// initialize a static int field.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpArmasMetadata))
			{
                if(ErpArmasMetadata.mapDelegates == null)
                {
                    ErpArmasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpArmasMetadata.meta == null)
                {
                    ErpArmasMetadata.meta = new ErpArmasMetadata();
                }
				
				// Bound to the instance now held in meta, so every later call through the delegate
				// fills and reads that instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds and caches the metadata now; the returned object is not needed here.
				mapDelegate("esDefault");
			}
			return 0;
		}
       
		/// <summary>
		/// On its first call, builds provider metadata: each column name mapped to its SQL type
		/// name and CLR type, Source and Destination both set to ERP_ARMAS, and five stored
		/// procedure names. The result is stored under "esDefault", and later calls return it from
		/// that cache.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		    // The check uses mapName, but the store and the return both use the key "esDefault";
		    // with only that name registered, the two are the same.
		    if(!_providerMetadataMaps.ContainsKey(mapName))
		    {
		        // This local meta hides the static field of the same name; it is the new provider
		        // metadata object, not the shared ErpArmasMetadata instance.
		        esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
		            
            
            // SQL type names must agree with the constructor's types: int with Int32, datetime
            // with DateTime, nvarchar with String.
            meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));	
            meta.AddTypeMap("Asiento", new esTypeMap("int", "System.Int32"));	
            meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));	
            meta.AddTypeMap("F_Ent", new esTypeMap("datetime", "System.DateTime"));	
            meta.AddTypeMap("Procede", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("Num_Gi", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("F_Gi", new esTypeMap("datetime", "System.DateTime"));	
            meta.AddTypeMap("L_Impor", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("F_Impor", new esTypeMap("datetime", "System.DateTime"));	
            meta.AddTypeMap("Canti", new esTypeMap("int", "System.Int32"));	
            meta.AddTypeMap("Clase", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("Marca", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("Calibre", new esTypeMap("int", "System.Int32"));	
            meta.AddTypeMap("Num_Serie", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("Contra", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("Deposito", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("Obse", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("F_Salida", new esTypeMap("datetime", "System.DateTime"));	
            meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("Apellidos", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("Poblacion", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("Direccion", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("Provincia", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("P_A_L", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("FE_L", new esTypeMap("datetime", "System.DateTime"));	
            meta.AddTypeMap("P_A_R", new esTypeMap("nvarchar", "System.String"));	
            meta.AddTypeMap("FE_R", new esTypeMap("datetime", "System.DateTime"));	
            meta.AddTypeMap("Cantidad", new esTypeMap("int", "System.Int32"));	
            meta.Source = "ERP_ARMAS";
			meta.Destination = "ERP_ARMAS";
			
			// Names of the insert, update, delete, load-all and load-by-key procedures for this
			// table.
			meta.spInsert = "proc_ERP_ARMASInsert";				
			meta.spUpdate = "proc_ERP_ARMASUpdate";		
			meta.spDelete = "proc_ERP_ARMASDelete";
			meta.spLoadAll = "proc_ERP_ARMASLoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_ARMASLoadByPrimaryKey";
			
			this._providerMetadataMaps["esDefault"] = meta;
		}
 
		return this._providerMetadataMaps["esDefault"];
		}
 		
		#endregion
		
		/// <summary>
		/// Static field initializer that runs registration when the type initializes; its value
		/// only serves to trigger the call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
