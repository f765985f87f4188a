/*
 * Describes the ERP_RESUMEN_FACTURAS table to EntitySpaces. One shared instance holds 38 column
 * descriptions at ordinals 0 to 37, plus a provider map of database types, the source and
 * destination table, and stored procedure names. The static initializer of _esDefault creates that
 * instance when the type is initialized. It then registers the esDefault builder under the key
 * "esDefault" and runs it once, so the provider map is cached before any caller asks.
 * GetProviderMetadata later finds the builder by key and returns the cached map. PropertyNames and
 * ColumnNames hold the property and column name strings that the constructor and the type map use.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
    [Serializable]
	public class ErpResumenFacturasMetadata : esMetadata, IMetadata
	{

		#region Constructors
	
		/// <summary>
		/// The single shared instance returned by Meta(). It stays null until
		/// RegisterDelegateesDefault runs during type initialization.
		/// </summary>
		private static ErpResumenFacturasMetadata meta;
		/// <summary>
		/// Map builders keyed by map name; this class adds only "esDefault". The dictionary is
		/// created inside the lock in RegisterDelegateesDefault, not by an initializer.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Reading the static field meta makes the static field initializers run first, so the
		/// _esDefault initializer has already created the instance when this returns.
		/// </summary>
		public static ErpResumenFacturasMetadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// Protected, so only this class or a subclass can create one; the shown code builds one in
		/// RegisterDelegateesDefault. Each entry pairs a table column name and ordinal with its CLR
		/// type and the property name from PropertyNames.
		/// </summary>
		protected ErpResumenFacturasMetadata()
		{
			
			// The ordinals passed below run 0 to 37 without gaps, in the same order the columns
			// are added.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The key column is in the primary key and auto-increments, and it is the only column
			// not marked nullable here. Precision 10 covers the ten digits of Int32, whose maximum
			// is 2147483647.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			// String columns carry CharacterMaxLength in characters: 250 here and for nombre_cli,
			// 30 for docini and docfin, 40 for Serie. NumericPrecision is 0 on every non-numeric
			// column.
			c = new esColumnMetadata("Descripcion", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// fecha and contabilizado map to DateTime and Boolean, with no length or scale set;
			// both may be null.
			c = new esColumnMetadata("fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("docini", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Docini;
			c.CharacterMaxLength = 30;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("docfin", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Docfin;
			c.CharacterMaxLength = 30;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("contabilizado", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Contabilizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// cod_cliente, Numero and Ejercicio are nullable Int32 columns with the same precision
			// 10 as the key, but they are not part of the key.
			c = new esColumnMetadata("cod_cliente", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.CodCliente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("nombre_cli", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.NombreCli;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Serie", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Serie;
			c.CharacterMaxLength = 40;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Numero", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Numero;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Ejercicio", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Ejercicio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Every decimal column from here to the end uses precision 18 and scale 6. That allows
			// 12 digits before the point and 6 after: 123456789012.123456 fits, while
			// 1234567890123 has 13 integer digits and does not.
			c = new esColumnMetadata("base1", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Base1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("base2", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Base2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("base3", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Base3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Slots 1 to 3 are grouped by kind: base at 11–13, iva at 14–16, imp_iva at 17–19, rec
			// at 20–22 and imp_rec at 23–25.
			c = new esColumnMetadata("iva1", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Iva1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("iva2", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Iva2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("iva3", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Iva3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("imp_iva1", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.ImpIva1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("imp_iva2", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.ImpIva2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("imp_iva3", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.ImpIva3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("rec1", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Rec1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("rec2", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Rec2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("rec3", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Rec3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("imp_rec1", 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.ImpRec1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("imp_rec2", 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.ImpRec2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("imp_rec3", 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.ImpRec3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Exenta (26) and total (27) sit between the slot-3 group and slot 4. Any code that
			// reads columns by ordinal must allow for that break.
			c = new esColumnMetadata("Exenta", 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Exenta;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("total", 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Total;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Slot 4 is grouped by slot, not by kind: base4, iva4, imp_iva4, rec4 and imp_rec4
			// take ordinals 28 to 32.
			c = new esColumnMetadata("base4", 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Base4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("iva4", 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Iva4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("imp_iva4", 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.ImpIva4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("rec4", 31, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Rec4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("imp_rec4", 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.ImpRec4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Slot 5 repeats the slot-4 layout at ordinals 33 to 37. imp_rec5 is the last entry,
			// which gives 38 columns, the same count as the constants in PropertyNames and
			// ColumnNames.
			c = new esColumnMetadata("base5", 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Base5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("iva5", 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Iva5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("imp_iva5", 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.ImpIva5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("rec5", 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.Rec5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("imp_rec5", 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResumenFacturasMetadata.PropertyNames.ImpRec5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			
		}
		#endregion
	
		#region ShortProperties
		
		/// <summary>
		/// Returns the _dataID kept by the esMetadata base; nothing in this class assigns it.
		/// </summary>
		public System.Guid DataID
		{
			get { return _dataID;  }
		}
		
		/// <summary>
		/// Fixed at false; this class registers only the single "esDefault" provider map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		/// <summary>
		/// Returns the collection built by the constructor. Every call gets the same instance, so a
		/// change made through it is seen by every user of Meta().
		/// </summary>
		public esColumnMetadataCollection Columns	
		{
			get	{ return _columns; }
		}
		#endregion

		#region MAP esDefault

        /// <summary>
		/// Maps to ERP_RESUMEN_FACTURAS
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only when the key is missing, so later calls return the cached
			// object. The only caller passes "esDefault", which is also the key used to store and
			// read the map below.
			if (!this._providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field of the same name. It is the provider map,
				// not the metadata singleton.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Type maps are keyed by table column name (the ColumnNames values), not by
				// property name. Each pairs the database type with the CLR type, for the same 38
				// columns the constructor lists.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("docini", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("docfin", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contabilizado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cod_cliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_cli", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Numero", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("base1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("base2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("base3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Exenta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("base4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("iva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_iva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("rec4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_rec4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("base5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("iva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_iva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("rec5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_rec5", new esTypeMap("decimal", "System.Decimal"));
				// Reads and writes both target the same table, ERP_RESUMEN_FACTURAS.
				meta.Source = "ERP_RESUMEN_FACTURAS";
				meta.Destination = "ERP_RESUMEN_FACTURAS";
				
				// Procedure names for insert, update, delete, load-all and load-by-key.
				meta.spInsert = "proc_ERP_RESUMEN_FACTURASInsert";				
				meta.spUpdate = "proc_ERP_RESUMEN_FACTURASUpdate";		
				meta.spDelete = "proc_ERP_RESUMEN_FACTURASDelete";
				meta.spLoadAll = "proc_ERP_RESUMEN_FACTURASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_RESUMEN_FACTURASLoadByPrimaryKey";
									
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map; on every call after the first, this is the only step that
			// runs.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Holds a lock on the type object while it creates the dictionary and the instance, each
		/// only if still null, and registers the builder. It returns 0 only so it can serve as the
		/// initializer of _esDefault.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpResumenFacturasMetadata))
			{
                if (ErpResumenFacturasMetadata.mapDelegates == null)
                {
                    ErpResumenFacturasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpResumenFacturasMetadata.meta == null)
                {
                    ErpResumenFacturasMetadata.meta = new ErpResumenFacturasMetadata();
                }

                // The delegate is bound to the singleton's esDefault, so every call through
                // mapDelegates uses that instance's _providerMetadataMaps. Dictionary.Add throws
                // ArgumentException if "esDefault" is already present, so this must run only once
                // per type initialization.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapDelegate);
				// Called once here to build and cache the provider map ahead of time; the returned
				// map is discarded.
				mapDelegate("esDefault");
			}
			return 0;
		}

		
		
		
		/// <summary>
		/// Static field initializers run in text order when the type is initialized. meta and
		/// mapDelegates are declared above with no initializer, so they are still null at that
		/// point and get their values from this call.
		/// </summary>
		private static int _esDefault = ErpResumenFacturasMetadata.RegisterDelegateesDefault();
	
		/// <summary>
		/// Finds the builder by name and runs it; for "esDefault" this returns the map cached at
		/// type initialization. An unregistered name makes the indexer throw KeyNotFoundException
		/// before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
		}		

		#region MAP Friendly PropertyNames
		
		/// <summary>
		/// Property names the constructor assigns as PropertyName. Each is the PascalCase form of a
		/// column, e.g. CodCliente for cod_cliente or ImpIva1 for imp_iva1.
		/// </summary>
		public class PropertyNames
		{
            public const string Id = "Id";
            public const string Descripcion = "Descripcion";
            public const string Fecha = "Fecha";
            public const string Docini = "Docini";
            public const string Docfin = "Docfin";
            public const string Contabilizado = "Contabilizado";
            public const string CodCliente = "CodCliente";
            public const string NombreCli = "NombreCli";
            public const string Serie = "Serie";
            public const string Numero = "Numero";
            public const string Ejercicio = "Ejercicio";
            public const string Base1 = "Base1";
            public const string Base2 = "Base2";
            public const string Base3 = "Base3";
            public const string Iva1 = "Iva1";
            public const string Iva2 = "Iva2";
            public const string Iva3 = "Iva3";
            public const string ImpIva1 = "ImpIva1";
            public const string ImpIva2 = "ImpIva2";
            public const string ImpIva3 = "ImpIva3";
            public const string Rec1 = "Rec1";
            public const string Rec2 = "Rec2";
            public const string Rec3 = "Rec3";
            public const string ImpRec1 = "ImpRec1";
            public const string ImpRec2 = "ImpRec2";
            public const string ImpRec3 = "ImpRec3";
            public const string Exenta = "Exenta";
            public const string Total = "Total";
            public const string Base4 = "Base4";
            public const string Iva4 = "Iva4";
            public const string ImpIva4 = "ImpIva4";
            public const string Rec4 = "Rec4";
            public const string ImpRec4 = "ImpRec4";
            public const string Base5 = "Base5";
            public const string Iva5 = "Iva5";
            public const string ImpIva5 = "ImpIva5";
            public const string Rec5 = "Rec5";
            public const string ImpRec5 = "ImpRec5";
		}
		#endregion
		
		#region MAP Friendly ColumnNames
		
		/// <summary>
		/// Column names exactly as used in the type map and the column metadata. The case is mixed,
		/// e.g. Exenta and Serie are capitalized but total and base1 are not, so the strings must
		/// be kept as written.
		/// </summary>
		public class ColumnNames
		{
            public const string Id = "id";
            public const string Descripcion = "Descripcion";
            public const string Fecha = "fecha";
            public const string Docini = "docini";
            public const string Docfin = "docfin";
            public const string Contabilizado = "contabilizado";
            public const string CodCliente = "cod_cliente";
            public const string NombreCli = "nombre_cli";
            public const string Serie = "Serie";
            public const string Numero = "Numero";
            public const string Ejercicio = "Ejercicio";
            public const string Base1 = "base1";
            public const string Base2 = "base2";
            public const string Base3 = "base3";
            public const string Iva1 = "iva1";
            public const string Iva2 = "iva2";
            public const string Iva3 = "iva3";
            public const string ImpIva1 = "imp_iva1";
            public const string ImpIva2 = "imp_iva2";
            public const string ImpIva3 = "imp_iva3";
            public const string Rec1 = "rec1";
            public const string Rec2 = "rec2";
            public const string Rec3 = "rec3";
            public const string ImpRec1 = "imp_rec1";
            public const string ImpRec2 = "imp_rec2";
            public const string ImpRec3 = "imp_rec3";
            public const string Exenta = "Exenta";
            public const string Total = "total";
            public const string Base4 = "base4";
            public const string Iva4 = "iva4";
            public const string ImpIva4 = "imp_iva4";
            public const string Rec4 = "rec4";
            public const string ImpRec4 = "imp_rec4";
            public const string Base5 = "base5";
            public const string Iva5 = "iva5";
            public const string ImpIva5 = "imp_iva5";
            public const string Rec5 = "rec5";
            public const string ImpRec5 = "imp_rec5";
         }
		#endregion		
		
	}
}
