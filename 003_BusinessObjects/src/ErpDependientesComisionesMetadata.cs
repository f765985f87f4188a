/*
 * Describes the ERP_DEPENDIENTES_COMISIONES table to the EntitySpaces runtime. It holds fifteen
 * columns with their ordinal, CLR type, precision, length and nullability, the mapping between
 * property names and column names, and the native types, table and stored procedure names used for
 * data access. The type is a singleton set up by the static field initializer at the end, which
 * calls RegisterDelegateesDefault. That method creates the one instance, registers its esDefault
 * builder under the name "esDefault" and runs it once, so the provider metadata is cached before
 * Meta() or GetProviderMetadata can be reached.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public class ErpDependientesComisionesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance. It is assigned only inside RegisterDelegateesDefault, so
		/// Meta() returns it once the static initializer has run.
		/// </summary>
		private static ErpDependientesComisionesMetadata meta;
		/// <summary>
		/// Maps a provider map name to the builder for its provider metadata. It is filled only
		/// with the "esDefault" entry.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected so that instances come only from RegisterDelegateesDefault. It builds the
		/// column list in table order, and each column's second constructor argument is its ordinal
		/// (0 through 14), which matches the position at which it is added.
		/// </summary>
		protected ErpDependientesComisionesMetadata()
		{
			_columns = new esColumnMetadataCollection();
		
			esColumnMetadata c;
			
			// idLiq is the primary key and is auto-increment, so its value is produced on insert
			// rather than supplied by the caller.
			c = new esColumnMetadata("idLiq", 0, typeof(System.Int32),	esSystemType.Int32);
			c.PropertyName = "IdLiq";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			
			// idDep is the only column besides the key that is not marked nullable.
			c = new esColumnMetadata("idDep", 1, typeof(System.Int32),	esSystemType.Int32);
			c.PropertyName = "IdDep";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			
			c = new esColumnMetadata("idAlbaran", 2, typeof(System.Int32),	esSystemType.Int32);
			c.PropertyName = "IdAlbaran";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			// String columns carry their maximum length: 20 here, 1 for Comision_Sobre, 25 for
			// Tipo_Comision and 150 for comentarios_comision.
			c = new esColumnMetadata("Num_Albaran", 3, typeof(System.String),	esSystemType.String);
			c.PropertyName = "NumAlbaran";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Comision_Sobre", 4, typeof(System.String),	esSystemType.String);
			c.PropertyName = "ComisionSobre";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Tipo_Comision", 5, typeof(System.String),	esSystemType.String);
			c.PropertyName = "TipoComision";
			c.CharacterMaxLength = 25;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Fecha_Albaran", 6, typeof(System.DateTime),	esSystemType.DateTime);
			c.PropertyName = "FechaAlbaran";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			// The money columns share precision 18 and scale 2, so a value holds up to 16 digits
			// before the decimal point and two after it.
			c = new esColumnMetadata("Total_Albaran", 7, typeof(System.Decimal),	esSystemType.Decimal);
			c.PropertyName = "TotalAlbaran";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Base_Imponible", 8, typeof(System.Decimal),	esSystemType.Decimal);
			c.PropertyName = "BaseImponible";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Total_Costo", 9, typeof(System.Decimal),	esSystemType.Decimal);
			c.PropertyName = "TotalCosto";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Beneficio", 10, typeof(System.Decimal),	esSystemType.Decimal);
			c.PropertyName = "Beneficio";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Comision", 11, typeof(System.Decimal),	esSystemType.Decimal);
			c.PropertyName = "Comision";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Liquidado", 12, typeof(System.Decimal),	esSystemType.Decimal);
			c.PropertyName = "Liquidado";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			// IdLiquidacion is a nullable integer and, unlike idLiq, is neither a key nor
			// auto-increment.
			c = new esColumnMetadata("IdLiquidacion", 13, typeof(System.Int32),	esSystemType.Int32);
			c.PropertyName = "IdLiquidacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata("comentarios_comision", 14, typeof(System.String),	esSystemType.String);
			c.PropertyName = "ComentariosComision";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		
		static public ErpDependientesComisionesMetadata Meta() 
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, because only the single esDefault provider map is registered.
		/// </summary>
		public bool MultiProviderMode
		{															
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{															 
			get { return base._columns; }
		}
		
		
		 
		/* ErpDependientesComisionesMetadata.PropertyNames Class */
		
		public class PropertyNames
		{ 	
			/// <summary>
			/// Property names as exposed on the entity. ColumnNames below gives the database column
			/// for each one, for example NumAlbaran maps to Num_Albaran.
			/// </summary>
			public const string IdLiq = "IdLiq";
			public const string IdDep = "IdDep";
			public const string IdAlbaran = "IdAlbaran";
			public const string NumAlbaran = "NumAlbaran";
			public const string ComisionSobre = "ComisionSobre";
			public const string TipoComision = "TipoComision";
			public const string FechaAlbaran = "FechaAlbaran";
			public const string TotalAlbaran = "TotalAlbaran";
			public const string BaseImponible = "BaseImponible";
			public const string TotalCosto = "TotalCosto";
			public const string Beneficio = "Beneficio";
			public const string Comision = "Comision";
			public const string Liquidado = "Liquidado";
			public const string IdLiquidacion = "IdLiquidacion";
			public const string ComentariosComision = "ComentariosComision";
			
		}
		 
		/* ErpDependientesComisionesMetadata.ColumnNames Class */
		
		public class ColumnNames
		{
	        /// <summary>
	        /// Database column spellings, which differ from the property names in case and
	        /// underscores, for example idLiq and comentarios_comision.
	        /// </summary>
	        public const string IdLiq = "idLiq";
	        public const string IdDep = "idDep";
	        public const string IdAlbaran = "idAlbaran";
	        public const string NumAlbaran = "Num_Albaran";
	        public const string ComisionSobre = "Comision_Sobre";
	        public const string TipoComision = "Tipo_Comision";
	        public const string FechaAlbaran = "Fecha_Albaran";
	        public const string TotalAlbaran = "Total_Albaran";
	        public const string BaseImponible = "Base_Imponible";
	        public const string TotalCosto = "Total_Costo";
	        public const string Beneficio = "Beneficio";
	        public const string Comision = "Comision";
	        public const string Liquidado = "Liquidado";
	        public const string IdLiquidacion = "IdLiquidacion";
	        public const string ComentariosComision = "comentarios_comision";
		}
		
		
		/// <summary>
		/// Looks up the builder registered for mapName and runs it. Only "esDefault" is registered,
		/// and the dictionary indexer throws KeyNotFoundException for any other name.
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
		/// MAP esDefault Delegate
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDependientesComisionesMetadata))
			{
				// mapDelegates and meta are created only if still null. The lock on the type
				// object keeps two threads from creating them at the same time.
				if(ErpDependientesComisionesMetadata.mapDelegates == null)
				{
					ErpDependientesComisionesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpDependientesComisionesMetadata.meta == null)
				{
					ErpDependientesComisionesMetadata.meta = new ErpDependientesComisionesMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);	
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so
				// this registration can succeed only once.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate right away builds and caches the esDefault provider
				// metadata during type initialization.
				mapDelegate("esDefault");
			}
			return 0;
		}	
				
		/// <summary>
		/// Builds the provider metadata on the first call and stores it in the inherited
		/// _providerMetadataMaps; later calls return the stored object. The cache entry is keyed by
		/// "esDefault", the only name registered for this builder.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
							
							
				// Each column name is paired with its native database type and CLR type, keyed by
				// the same column names the constructor uses.
				meta.AddTypeMap("idLiq", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("idDep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("idAlbaran", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Num_Albaran", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comision_Sobre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tipo_Comision", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha_Albaran", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Total_Albaran", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Base_Imponible", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Total_Costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Beneficio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Comision", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Liquidado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("IdLiquidacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("comentarios_comision", new esTypeMap("nvarchar", "System.String"));

				
				
				// Source and Destination both name the same table.
				meta.Source = "ERP_DEPENDIENTES_COMISIONES";
				meta.Destination = "ERP_DEPENDIENTES_COMISIONES";
				
				// Named procedures for each operation, used when data access goes through stored
				// procedures rather than dynamic SQL.
				meta.spInsert = "proc_ERP_DEPENDIENTES_COMISIONESInsert";				
				meta.spUpdate = "proc_ERP_DEPENDIENTES_COMISIONESUpdate";		
				meta.spDelete = "proc_ERP_DEPENDIENTES_COMISIONESDelete";
				meta.spLoadAll = "proc_ERP_DEPENDIENTES_COMISIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DEPENDIENTES_COMISIONESLoadByPrimaryKey";
				

				
				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];

		}
		
		#endregion
		
		/// <summary>
		/// The stored value is never read. The assignment exists to run RegisterDelegateesDefault
		/// during type initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
