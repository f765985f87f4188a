/*
 * Describes the ERP_EMBALAJE table to EntitySpaces: eight columns with their ordinals, CLR types,
 * sizes, nullability and key flag, plus a default provider map. That map pairs each column with
 * its SQL type, names the table as source and destination, and names the insert, update, delete,
 * load-all and load-by-key stored procedures. The single instance is created during type
 * initialization, when RegisterDelegateesDefault runs as the initializer of _esDefault. That call
 * registers esDefault under the name "esDefault" and invokes it once, so the map is built before
 * any lookup. Meta() hands out the shared instance, and GetProviderMetadata resolves a map name
 * through the registered delegates.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEmbalajeMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Protected, so the only instance is the one RegisterDelegateesDefault creates; the
		/// ordinal given to each column follows the order of Add, 0 through 7.
		/// </summary>
		protected ErpEmbalajeMetadata()
		{
			_columns = new esColumnMetadataCollection();
	
			esColumnMetadata c;
			
			// The only column with IsInPrimaryKey set; esErpEmbalaje.LoadByPrimaryKey takes this
			// value as its single key.
			c = new esColumnMetadata("embalaje_codigo", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmbalajeCodigo";
			c.IsInPrimaryKey = true;	
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("embalaje_nombre", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "EmbalajeNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			// Precision 18 with scale 6 leaves 12 digits before the point and 6 after, so
			// 123456789012.123456 fits; the next three decimal columns use the same sizing.
			c = new esColumnMetadata("embalaje_ancho", 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EmbalajeAncho";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("embalaje_largo", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EmbalajeLargo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("embalaje_alto", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EmbalajeAlto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("embalaje_pesomax", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EmbalajePesomax";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("embalaje_codigoproducto", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "EmbalajeCodigoproducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("embalaje_numero_subdivisiones", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmbalajeNumeroSubdivisiones";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Reading the static field forces type initialization first, so the instance built by
		/// RegisterDelegateesDefault is already in place when this returns.
		/// </summary>
		static public ErpEmbalajeMetadata Meta()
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
	
		#region ColumnNames
		/// <summary>
		/// Database column names, the same strings given to esColumnMetadata and AddTypeMap;
		/// esErpEmbalajeQuery builds its query items from them.
		/// </summary>
		public class ColumnNames
		{ 
            public const string EmbalajeCodigo = "embalaje_codigo";
            public const string EmbalajeNombre = "embalaje_nombre";
            public const string EmbalajeAncho = "embalaje_ancho";
            public const string EmbalajeLargo = "embalaje_largo";
            public const string EmbalajeAlto = "embalaje_alto";
            public const string EmbalajePesomax = "embalaje_pesomax";
            public const string EmbalajeCodigoproducto = "embalaje_codigoproducto";
            public const string EmbalajeNumeroSubdivisiones = "embalaje_numero_subdivisiones";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Values of each column's PropertyName; SetProperty in esErpEmbalaje switches on these
		/// same strings.
		/// </summary>
		public class PropertyNames
		{ 
            public const string EmbalajeCodigo = "EmbalajeCodigo";
            public const string EmbalajeNombre = "EmbalajeNombre";
            public const string EmbalajeAncho = "EmbalajeAncho";
            public const string EmbalajeLargo = "EmbalajeLargo";
            public const string EmbalajeAlto = "EmbalajeAlto";
            public const string EmbalajePesomax = "EmbalajePesomax";
            public const string EmbalajeCodigoproducto = "EmbalajeCodigoproducto";
            public const string EmbalajeNumeroSubdivisiones = "EmbalajeNumeroSubdivisiones";
		}
		#endregion
		
		#region Properties		
		/// <summary>
		/// Finds the delegate registered for mapName and calls it with that name; this class
		/// registers only "esDefault".
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_EMBALAJE.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{ 
			// The map is built on the first call for this name and stored under "esDefault"; after
			// the priming call in RegisterDelegateesDefault, a lookup of "esDefault" returns the
			// cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("embalaje_codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("embalaje_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("embalaje_ancho", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("embalaje_largo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("embalaje_alto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("embalaje_pesomax", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("embalaje_codigoproducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("embalaje_numero_subdivisiones", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_EMBALAJE";
				meta.Destination = "ERP_EMBALAJE";
				
				// Procedure names for the stored-procedure path; esErpEmbalaje passes the
				// load-by-key procedure its key in a parameter named embalaje_codigo.
				meta.spInsert = "proc_ERP_EMBALAJEInsert";				
				meta.spUpdate = "proc_ERP_EMBALAJEUpdate";		
				meta.spDelete = "proc_ERP_EMBALAJEDelete";
				meta.spLoadAll = "proc_ERP_EMBALAJELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_EMBALAJELoadByPrimaryKey";
				
				

				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Both start null and are filled by RegisterDelegateesDefault; static field initializers
		/// run in text order, so _esDefault must stay declared after them.
		/// </summary>
		static private ErpEmbalajeMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();

		#region Static Constructor
		/// <summary>
		/// Locks on the Type object so registrations run one at a time, and creates the delegate
		/// table and the singleton only if they are still null. It then registers and primes the
		/// esDefault map. Dictionary.Add throws on a second "esDefault" key, so this must run only
		/// once, as the _esDefault initializer. The returned 0 only gives that field a value.
		/// </summary>
		static int RegisterDelegateesDefault()
		{
			// Make sure the static field 'meta' is initialized before Register is called.
			System.Type t = typeof(ErpEmbalajeMetadata);

			lock (t)
			{
				if (ErpEmbalajeMetadata.mapDelegates == null)
				{
					ErpEmbalajeMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpEmbalajeMetadata.meta == null)
				{
					ErpEmbalajeMetadata.meta = new ErpEmbalajeMetadata();
				}
			
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}

			return 0;
		}		
		#endregion
		
	}
}
