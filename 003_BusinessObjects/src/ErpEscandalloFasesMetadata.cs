/*
 * Describes the five columns of the ERP_ESCANDALLO_FASES table to EntitySpaces, together with the
 * SQL Server type map, table name and stored procedure names used to read and write it. The static
 * field initializer calls RegisterDelegateesDefault during type initialization. That call builds
 * the one shared instance, registers the esDefault builder in mapDelegates and runs it once, so
 * the provider map is cached before anyone asks. Callers reach that instance through Meta() and
 * fetch provider data through GetProviderMetadata by map name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEscandalloFasesMetadata : esMetadata, IMetadata
	{

		/// <summary>
		/// Shared instance, set once by RegisterDelegateesDefault and handed out by Meta(); the
		/// constructor is protected, so outside code cannot create more.
		/// </summary>
		private static ErpEscandalloFasesMetadata meta;

		/// <summary>
		/// Map name to builder delegate, shared by every instance; this class registers only
		/// esDefault.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		protected ErpEscandalloFasesMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// The second argument fixes column order, 0 to 4. The code column is the sole primary
			// key, holds at most 50 characters and is the only column here not marked nullable.
			c = new esColumnMetadata(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseCodigo, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpEscandalloFasesMetadata.PropertyNames.EscandallofaseCodigo;
			c.IsInPrimaryKey = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseDescripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpEscandalloFasesMetadata.PropertyNames.EscandallofaseDescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEscandalloFasesMetadata.ColumnNames.EscandallofasePasiva, 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEscandalloFasesMetadata.PropertyNames.EscandallofasePasiva;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 6 leaves 12 digits before the point and 6 after, so
			// 123456789012.123456 is the widest value that fits.
			c = new esColumnMetadata(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseCostehora, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpEscandalloFasesMetadata.PropertyNames.EscandallofaseCostehora;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseDeCrecimiento, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEscandalloFasesMetadata.PropertyNames.EscandallofaseDeCrecimiento;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		#region Static Meta Properties

		public static ErpEscandalloFasesMetadata Meta()
		{
			return meta;
		}


		#endregion

		#region MetadataProperties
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

		#endregion

		#region ProviderMetadataMaps
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for an unregistered name, so the
			// null check only covers a key stored with a null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)            
				return mapMethod(mapName);            
			else            
				return null;                        
		}
		#endregion

		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application			
			lock (typeof(ErpEscandalloFasesMetadata))
			{
				if (ErpEscandalloFasesMetadata.mapDelegates == null)
				{
					ErpEscandalloFasesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpEscandalloFasesMetadata.meta == null)
				{
					ErpEscandalloFasesMetadata.meta = new ErpEscandalloFasesMetadata();
				}

				// The delegate is bound to the shared instance, so the cached map lives in that
				// instance's _providerMetadataMaps; calling it here builds the map during type
				// initialization.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this registration must run only
				// once.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and returns the cached copy after that; inside
		/// the block, meta is a local that hides the static field of the same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// Keys must match the ColumnNames strings exactly, including the mixed-case
				// escandallofase_deCrecimiento.
				meta.AddTypeMap("escandallofase_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallofase_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallofase_pasiva", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("escandallofase_costehora", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("escandallofase_deCrecimiento", new esTypeMap("bit", "System.Boolean"));			


				meta.Source = "ERP_ESCANDALLO_FASES";
				meta.Destination = "ERP_ESCANDALLO_FASES";
				
				// These procedure names are used when the connection works through stored
				// procedures, as in the entity's LoadByPrimaryKeyStoredProcedure.
				meta.spInsert = "proc_ERP_ESCANDALLO_FASESInsert";				
				meta.spUpdate = "proc_ERP_ESCANDALLO_FASESUpdate";		
				meta.spDelete = "proc_ERP_ESCANDALLO_FASESDelete";
				meta.spLoadAll = "proc_ERP_ESCANDALLO_FASESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ESCANDALLO_FASESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Static initializers run in declaration order, and meta and mapDelegates have none, so
		/// this first call finds both null and fills them.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion

		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys for the column metadata, the type maps and the
		/// entity's getters and setters.
		/// </summary>
		public class ColumnNames
		{						 
            public const string EscandallofaseCodigo = "escandallofase_codigo";
            public const string EscandallofaseDescripcion = "escandallofase_descripcion";
            public const string EscandallofasePasiva = "escandallofase_pasiva";
            public const string EscandallofaseCostehora = "escandallofase_costehora";
            public const string EscandallofaseDeCrecimiento = "escandallofase_deCrecimiento";			
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names looked up by FindByPropertyName and matched in the entity's SetProperty
		/// switch.
		/// </summary>
		public class PropertyNames
		{						
            public const string EscandallofaseCodigo = "EscandallofaseCodigo";
            public const string EscandallofaseDescripcion = "EscandallofaseDescripcion";
            public const string EscandallofasePasiva = "EscandallofasePasiva";
            public const string EscandallofaseCostehora = "EscandallofaseCostehora";
            public const string EscandallofaseDeCrecimiento = "EscandallofaseDeCrecimiento";			
		}		
		#endregion
	}
}
