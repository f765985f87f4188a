/*
 * Describes the ERP_ESCANDALLO_LINEAS table to the EntitySpaces runtime through a single shared
 * metadata instance. The constructor fills an ordered column list, giving each column's database
 * name, ordinal, .NET type, precision and nullability, and links it to a constant from the nested
 * PropertyNames class. The static _esDefault initializer calls RegisterDelegateesDefault once per
 * type. That call creates the instance, registers the esDefault map delegate and builds its
 * provider map of type maps, table names and stored procedure names. GetProviderMetadata later
 * finds that delegate by name and returns the cached map, while ColumnNames and PropertyNames give
 * callers fixed spellings.
 */
using System;
using System.Collections.Generic;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// The class declares no static constructor, so its static field initializers, including
	/// _esDefault, run before Meta() first reads the meta field, and Meta() therefore never sees
	/// the field unassigned.
	/// </summary>
	[Serializable]
	public class ErpEscandalloLineasMetadata : esMetadata, IMetadata
	{
		#region Meta Singleton Implementation

			/// <summary>
			/// The single shared instance; it is assigned only inside RegisterDelegateesDefault,
			/// under the type lock, and is handed out by Meta().
			/// </summary>
			private static ErpEscandalloLineasMetadata meta;

			/// <summary>
			/// Protected, so the instance comes from RegisterDelegateesDefault; the ordinals passed
			/// to esColumnMetadata run 0 to 17 in the same order the columns are added, and an
			/// inserted column has to keep the two in step.
			/// </summary>
			protected ErpEscandalloLineasMetadata()
			{   
				_columns = new esColumnMetadataCollection();
				esColumnMetadata c;

				// The key column is the only one marked IsInPrimaryKey and IsAutoIncrement, and it
				// is the only column not marked IsNullable.
				c = new esColumnMetadata("escandallolinea_id",0, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.EscandallolineaId;			
				c.IsInPrimaryKey = true;
				c.IsAutoIncrement = true;
				c.NumericPrecision = 10;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallolinea_escandallo_fk",1, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.EscandallolineaEscandalloFk;			
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallolinea_fase",2, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.EscandallolineaFase;			
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Precision 18 with scale 2 leaves 16 digits before the decimal point and 2 after,
				// so 1234.56 fits.
				c = new esColumnMetadata("escandallolinea_desfasehoras",3, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.EscandallolineaDesfasehoras;			
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Boolean and string columns both carry NumericPrecision 0; strings are bounded
				// only by CharacterMaxLength, which is 50 or 250 here.
				c = new esColumnMetadata("escandallolinea_controldetiempo",4, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = PropertyNames.EscandallolineaControldetiempo;			
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallolinea_controldeoperario",5, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = PropertyNames.EscandallolineaControldeoperario;			
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallolinea_autocompletar",6, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = PropertyNames.EscandallolineaAutocompletar;			
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallolinea_ordenenlafase",7, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.EscandallolineaOrdenenlafase;			
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallolinea_tipolinea",8, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.EscandallolineaTipolinea;			
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallolinea_codigo",9, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.EscandallolineaCodigo;			
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallolinea_nombre",10, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.EscandallolineaNombre;			
				c.CharacterMaxLength = 250;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Scale 6 here, unlike the scale-2 decimals: precision 18 leaves 12 integer digits
				// and 6 fractional, so 123456.123456 fits and a value needing a seventh fractional
				// digit exceeds the declared scale.
				c = new esColumnMetadata("escandallolinea_cantidad",11, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.EscandallolineaCantidad;			
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallolinea_porcentajemerma",12, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.EscandallolineaPorcentajemerma;			
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallolinea_multiplocantidad",13, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.EscandallolineaMultiplocantidad;			
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallolinea_simbolocantidad",14, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.EscandallolineaSimbolocantidad;			
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				// The last three columns use the escandallo_ prefix rather than escandallolinea_,
				// and their ColumnNames and PropertyNames constants follow that spelling, so
				// lookups must use it exactly.
				c = new esColumnMetadata("escandallo_idpadre",15, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.EscandalloIdpadre;			
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallo_esgasto",16, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = PropertyNames.EscandalloEsgasto;			
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("escandallo_almacen",17, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.EscandalloAlmacen;			
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
			}
			
			/// <summary>
			/// Returns the static field without building anything; reading the field first runs the
			/// type's static initializers, which create the instance through
			/// RegisterDelegateesDefault.
			/// </summary>
			public static ErpEscandalloLineasMetadata Meta()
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
			
		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps a map name to the delegate that builds or returns its provider metadata;
		/// RegisterDelegateesDefault fills it once, with the single key esDefault.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
			
			
		/// <summary>
		/// Runs once, from the _esDefault field initializer, and its return value only gives that
		/// initializer something to assign; a second call would throw from Dictionary.Add because
		/// esDefault is already a key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// Locking on the Type object makes this setup wait for any other code that locks the
			// same type.
			lock (typeof(ErpEscandalloLineasMetadata))
			{
				if (ErpEscandalloLineasMetadata.mapDelegates == null)
				{
					ErpEscandalloLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				// The singleton must exist before the next line binds a delegate to its esDefault
				// method.
				if (ErpEscandalloLineasMetadata.meta == null)
				{
					ErpEscandalloLineasMetadata.meta = new ErpEscandalloLineasMetadata();
				}
				
				// The delegate is bound to the singleton instance, so every later
				// GetProviderMetadata call fills and reads that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate now builds the provider map during type initialization
				// instead of on the first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider map on the first call and caches it, and later calls return the
		/// cached object; the local variable meta below hides the static singleton field of the
		/// same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName but the store and the return use the literal esDefault; the
			// two agree because the delegate is registered only under that name.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a column name, spelled as in the constructor's esColumnMetadata
				// calls, with its database type name and .NET type.
				meta.AddTypeMap("escandallolinea_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("escandallolinea_escandallo_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("escandallolinea_fase", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("escandallolinea_desfasehoras", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("escandallolinea_controldetiempo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("escandallolinea_controldeoperario", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("escandallolinea_autocompletar", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("escandallolinea_ordenenlafase", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("escandallolinea_tipolinea", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallolinea_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallolinea_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallolinea_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("escandallolinea_porcentajemerma", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("escandallolinea_multiplocantidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("escandallolinea_simbolocantidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallo_idpadre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("escandallo_esgasto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("escandallo_almacen", new esTypeMap("nvarchar", "System.String"));			

				
				
				meta.Source = "ERP_ESCANDALLO_LINEAS";
				meta.Destination = "ERP_ESCANDALLO_LINEAS";
				
				// Names of the insert, update, delete, load-all and load-by-key stored procedures
				// kept with this map.
				meta.spInsert = "proc_ERP_ESCANDALLO_LINEASInsert";				
				meta.spUpdate = "proc_ERP_ESCANDALLO_LINEASUpdate";		
				meta.spDelete = "proc_ERP_ESCANDALLO_LINEASDelete";
				meta.spLoadAll = "proc_ERP_ESCANDALLO_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ESCANDALLO_LINEASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Callers all receive this same cached object, one per metadata instance.
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Declared after meta and mapDelegates, which have no initializers, so the values
		/// registration assigns to them are not overwritten by later initializers.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	#endregion		
		
		/// <summary>
		/// Looks up the delegate by name; the dictionary indexer throws KeyNotFoundException for
		/// any name but esDefault, so the null branch is reached only if a null delegate is stored
		/// under a known key.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = ErpEscandalloLineasMetadata.mapDelegates[mapName];	
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, as passed to esColumnMetadata and used as keys in the provider
		/// type map.
		/// </summary>
		public class ColumnNames
		{ 
            public const string EscandallolineaId = "escandallolinea_id";
            public const string EscandallolineaEscandalloFk = "escandallolinea_escandallo_fk";
            public const string EscandallolineaFase = "escandallolinea_fase";
            public const string EscandallolineaDesfasehoras = "escandallolinea_desfasehoras";
            public const string EscandallolineaControldetiempo = "escandallolinea_controldetiempo";
            public const string EscandallolineaControldeoperario = "escandallolinea_controldeoperario";
            public const string EscandallolineaAutocompletar = "escandallolinea_autocompletar";
            public const string EscandallolineaOrdenenlafase = "escandallolinea_ordenenlafase";
            public const string EscandallolineaTipolinea = "escandallolinea_tipolinea";
            public const string EscandallolineaCodigo = "escandallolinea_codigo";
            public const string EscandallolineaNombre = "escandallolinea_nombre";
            public const string EscandallolineaCantidad = "escandallolinea_cantidad";
            public const string EscandallolineaPorcentajemerma = "escandallolinea_porcentajemerma";
            public const string EscandallolineaMultiplocantidad = "escandallolinea_multiplocantidad";
            public const string EscandallolineaSimbolocantidad = "escandallolinea_simbolocantidad";
            public const string EscandalloIdpadre = "escandallo_idpadre";
            public const string EscandalloEsgasto = "escandallo_esgasto";
            public const string EscandalloAlmacen = "escandallo_almacen";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Entity property names, which the constructor assigns to each column's PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
            public const string EscandallolineaId = "EscandallolineaId";
            public const string EscandallolineaEscandalloFk = "EscandallolineaEscandalloFk";
            public const string EscandallolineaFase = "EscandallolineaFase";
            public const string EscandallolineaDesfasehoras = "EscandallolineaDesfasehoras";
            public const string EscandallolineaControldetiempo = "EscandallolineaControldetiempo";
            public const string EscandallolineaControldeoperario = "EscandallolineaControldeoperario";
            public const string EscandallolineaAutocompletar = "EscandallolineaAutocompletar";
            public const string EscandallolineaOrdenenlafase = "EscandallolineaOrdenenlafase";
            public const string EscandallolineaTipolinea = "EscandallolineaTipolinea";
            public const string EscandallolineaCodigo = "EscandallolineaCodigo";
            public const string EscandallolineaNombre = "EscandallolineaNombre";
            public const string EscandallolineaCantidad = "EscandallolineaCantidad";
            public const string EscandallolineaPorcentajemerma = "EscandallolineaPorcentajemerma";
            public const string EscandallolineaMultiplocantidad = "EscandallolineaMultiplocantidad";
            public const string EscandallolineaSimbolocantidad = "EscandallolineaSimbolocantidad";
            public const string EscandalloIdpadre = "EscandalloIdpadre";
            public const string EscandalloEsgasto = "EscandalloEsgasto";
            public const string EscandalloAlmacen = "EscandalloAlmacen";
		}
		#endregion
		
	}
}
