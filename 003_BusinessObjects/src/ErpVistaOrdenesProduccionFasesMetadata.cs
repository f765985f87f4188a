/*
 * Describes the columns of the ERP_VISTA_ORDENES_PRODUCCION_FASES source for EntitySpaces and maps
 * each one to a SQL Server type and a CLR type. The static field _esDefault runs
 * RegisterDelegateesDefault during type initialization. That call creates the shared instance,
 * registers its esDefault method as the only map delegate, and builds the provider map at once.
 * GetProviderMetadata later finds that delegate by map name and gets the cached map. ColumnNames
 * and PropertyNames repeat, as constants, the names that the constructor registers.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaOrdenesProduccionFasesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The shared instance, built only inside RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		private static ErpVistaOrdenesProduccionFasesMetadata meta;
		/// <summary>
		/// Maps a map name to the method that builds that provider's metadata; the only key
		/// registered is "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Each column gets its name, ordinal, CLR type and size limits; ordinals run 0 to 15 in
		/// the order the columns are added.
		/// </summary>
		protected ErpVistaOrdenesProduccionFasesMetadata()
		{		
			_columns = new esColumnMetadataCollection();	
			esColumnMetadata c;
			// orden_id is the only column that never sets IsNullable = true.
			c = new esColumnMetadata("orden_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "OrdenId";			
			c.NumericPrecision = 10;			
			_columns.Add(c);
			c = new esColumnMetadata("orden_codigoproducto", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "OrdenCodigoproducto";			
			c.CharacterMaxLength = 50;			
			c.NumericPrecision = 0;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("orden_descripcionproducto", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "OrdenDescripcionproducto";			
			c.CharacterMaxLength = 250;			
			c.NumericPrecision = 0;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("orden_fecha", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "OrdenFecha";			
			c.NumericPrecision = 0;			
			c.IsNullable = true;			
			_columns.Add(c);
			// Precision 18 with scale 2 allows 16 digits before the decimal point and 2 after, for
			// example 1234567.89.
			c = new esColumnMetadata("orden_cantidad", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "OrdenCantidad";			
			c.NumericPrecision = 18;			
			c.NumericScale = 2;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("orden_lote", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "OrdenLote";			
			c.CharacterMaxLength = 50;			
			c.NumericPrecision = 0;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("ordenfase_fase", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "OrdenfaseFase";			
			c.NumericPrecision = 10;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("ordenfase_codigofase", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "OrdenfaseCodigofase";			
			c.CharacterMaxLength = 50;			
			c.NumericPrecision = 0;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("ordenfase_descripcion", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "OrdenfaseDescripcion";			
			c.CharacterMaxLength = 250;			
			c.NumericPrecision = 0;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("ordenfase_pasiva", 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "OrdenfasePasiva";			
			c.NumericPrecision = 0;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("ordenfase_duraciontotalhoras", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "OrdenfaseDuraciontotalhoras";			
			c.NumericPrecision = 18;			
			c.NumericScale = 2;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("ordenfase_fechainicio", 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "OrdenfaseFechainicio";			
			c.NumericPrecision = 0;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("ordenfase_fechafin", 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "OrdenfaseFechafin";			
			c.NumericPrecision = 0;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("ordenfase_cantidadinicio", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "OrdenfaseCantidadinicio";			
			c.NumericPrecision = 18;			
			c.NumericScale = 2;			
			c.IsNullable = true;			
			_columns.Add(c);
			c = new esColumnMetadata("ordenfase_cantidadfin", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "OrdenfaseCantidadfin";			
			c.NumericPrecision = 18;			
			c.NumericScale = 2;			
			c.IsNullable = true;			
			_columns.Add(c);
			// The completion percentage is an Int32, so it holds whole numbers only.
			c = new esColumnMetadata("ordenfase_porcentajecompletado", 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "OrdenfasePorcentajecompletado";			
			c.NumericPrecision = 10;			
			c.IsNullable = true;			
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the instance created during static initialization, which runs before any static
		/// field of the class is read.
		/// </summary>
		public static ErpVistaOrdenesProduccionFasesMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Returning false tells EntitySpaces that only the single esDefault map applies.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
        public esColumnMetadataCollection Columns
		{
            get	{ return base._columns; }
		}
		
		#pragma warning disable 1591
		
		/// <summary>
		/// The Dictionary indexer throws KeyNotFoundException for any name that was never
		/// registered, so only "esDefault" succeeds.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
			    return mapMethod(mapName);
            else
                return null;
		}

        #pragma warning restore 1591

		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the initializer of _esDefault. Under the lock it creates the dictionary
		/// and the shared instance if they are missing, then registers and calls the esDefault
		/// delegate. A second call would throw ArgumentException because the key already exists.
		/// The returned 0 only gives the static field a value.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaOrdenesProduccionFasesMetadata))
			{
				if(ErpVistaOrdenesProduccionFasesMetadata.mapDelegates == null)
				{
					ErpVistaOrdenesProduccionFasesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpVistaOrdenesProduccionFasesMetadata.meta == null)
				{
					ErpVistaOrdenesProduccionFasesMetadata.meta = new ErpVistaOrdenesProduccionFasesMetadata();
				}

				// The delegate is bound to the shared instance, so every lookup reads that
				// instance's _providerMetadataMaps cache.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate now builds and caches the map, so later lookups only read
				// it.
				mapDelegate("esDefault");
			}
			
			return 0;
		}	

		/// <summary>
		/// Builds the provider map the first time and returns the cached one after that. It checks
		/// mapName but always stores and reads under "esDefault"; the only caller passes that same
		/// value.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry pairs a SQL Server type name with the CLR type that the constructor
				// declared for the same column.
				meta.AddTypeMap("orden_id", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("orden_codigoproducto", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("orden_descripcionproducto", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("orden_fecha", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("orden_cantidad", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("orden_lote", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("ordenfase_fase", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("ordenfase_codigofase", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("ordenfase_descripcion", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("ordenfase_pasiva", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("ordenfase_duraciontotalhoras", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("ordenfase_fechainicio", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("ordenfase_fechafin", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("ordenfase_cantidadinicio", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("ordenfase_cantidadfin", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("ordenfase_porcentajecompletado", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination are the same object, so reads and writes both target
				// ERP_VISTA_ORDENES_PRODUCCION_FASES.
				meta.Source = "ERP_VISTA_ORDENES_PRODUCCION_FASES";
				meta.Destination = "ERP_VISTA_ORDENES_PRODUCCION_FASES";
				
				// Stored procedure names follow the pattern proc_ plus the object name plus the
				// operation.
				meta.spInsert = "proc_ERP_VISTA_ORDENES_PRODUCCION_FASESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ORDENES_PRODUCCION_FASESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ORDENES_PRODUCCION_FASESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ORDENES_PRODUCCION_FASESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ORDENES_PRODUCCION_FASESLoadByPrimaryKey";
				
				// Caching under "esDefault" makes the ContainsKey check skip the build on every
				// later call.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The initializer runs before the first access to a static field. This is what fills meta
		/// and mapDelegates before Meta() or GetProviderMetadata can use them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
    
		#region ColumnNames
        /// <summary>
        /// Constants for the database column names, in the same order as the constructor's
        /// ordinals.
        /// </summary>
        public class ColumnNames
        { 
            public const string OrdenId = "orden_id";
            public const string OrdenCodigoproducto = "orden_codigoproducto";
            public const string OrdenDescripcionproducto = "orden_descripcionproducto";
            public const string OrdenFecha = "orden_fecha";
            public const string OrdenCantidad = "orden_cantidad";
            public const string OrdenLote = "orden_lote";
            public const string OrdenfaseFase = "ordenfase_fase";
            public const string OrdenfaseCodigofase = "ordenfase_codigofase";
            public const string OrdenfaseDescripcion = "ordenfase_descripcion";
            public const string OrdenfasePasiva = "ordenfase_pasiva";
            public const string OrdenfaseDuraciontotalhoras = "ordenfase_duraciontotalhoras";
            public const string OrdenfaseFechainicio = "ordenfase_fechainicio";
            public const string OrdenfaseFechafin = "ordenfase_fechafin";
            public const string OrdenfaseCantidadinicio = "ordenfase_cantidadinicio";
            public const string OrdenfaseCantidadfin = "ordenfase_cantidadfin";
            public const string OrdenfasePorcentajecompletado = "ordenfase_porcentajecompletado";
        }
		#endregion	
	
		#region PropertyNames
        /// <summary>
        /// Constants for the entity property names, pairing one to one with ColumnNames.
        /// </summary>
        public class PropertyNames
        { 
            public const string OrdenId = "OrdenId";
            public const string OrdenCodigoproducto = "OrdenCodigoproducto";
            public const string OrdenDescripcionproducto = "OrdenDescripcionproducto";
            public const string OrdenFecha = "OrdenFecha";
            public const string OrdenCantidad = "OrdenCantidad";
            public const string OrdenLote = "OrdenLote";
            public const string OrdenfaseFase = "OrdenfaseFase";
            public const string OrdenfaseCodigofase = "OrdenfaseCodigofase";
            public const string OrdenfaseDescripcion = "OrdenfaseDescripcion";
            public const string OrdenfasePasiva = "OrdenfasePasiva";
            public const string OrdenfaseDuraciontotalhoras = "OrdenfaseDuraciontotalhoras";
            public const string OrdenfaseFechainicio = "OrdenfaseFechainicio";
            public const string OrdenfaseFechafin = "OrdenfaseFechafin";
            public const string OrdenfaseCantidadinicio = "OrdenfaseCantidadinicio";
            public const string OrdenfaseCantidadfin = "OrdenfaseCantidadfin";
            public const string OrdenfasePorcentajecompletado = "OrdenfasePorcentajecompletado";
        }
		#endregion
	}
}
