/*
 * Describes the ERP_MODULO table's thirteen columns to EntitySpaces and holds the one shared
 * metadata instance that esErpModuloQuery reads through Meta(). The first time the type is
 * touched, the static field _esDefault runs RegisterDelegateesDefault. That call creates the
 * instance, registers the "esDefault" map delegate and calls it once, so the provider map is built
 * up front. GetProviderMetadata then looks the delegate up by name and returns the cached type
 * maps, table name and stored procedure names. ColumnNames holds the database column names and
 * PropertyNames the matching .NET property names.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpModuloMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
			
		/// <summary>
		/// The constructor is protected, so the instance comes from RegisterDelegateesDefault. Each
		/// column is built with its ordinal, 0 to 12 in table order. The first argument is the
		/// database column name, and PropertyName is the name that SetProperty in esErpModulo
		/// matches through FindByPropertyName.
		/// </summary>
		protected ErpModuloMetadata()
		{
			_columns = new esColumnMetadataCollection();			
			
			esColumnMetadata _col;					
			
			_col = new esColumnMetadata(ColumnNames.ModuloId, 0, typeof(System.Int32), esSystemType.Int32);				
			_col.PropertyName = "ModuloId";
			// This is the only key column. IsNullable is left unset here, as it is for
			// ModuloCodigo and the two totals, while every other column is marked nullable.
			_col.IsInPrimaryKey = true; 
			_col.NumericPrecision = 10;
			_columns.Add(_col);
			
				
			_col = new esColumnMetadata(ColumnNames.ModuloCodigo, 1, typeof(System.String), esSystemType.String);
			_col.PropertyName = "ModuloCodigo";
			_col.CharacterMaxLength = 50;							
			_col.NumericPrecision = 0;			
			_columns.Add(_col);
			
				
			_col = new esColumnMetadata(ColumnNames.ModuloDesc, 2, typeof(System.String), esSystemType.String);
			_col.PropertyName = "ModuloDesc";
			// 2147483647 is Int32.MaxValue, used as the length of the description column that
			// esDefault maps to the "text" type.
			_col.CharacterMaxLength = 2147483647;							
			_col.NumericPrecision = 0;
			_col.IsNullable = true;			
			_columns.Add(_col);
			
				
			_col = new esColumnMetadata(ColumnNames.ModuloTitulo, 3, typeof(System.String), esSystemType.String);
			_col.PropertyName = "ModuloTitulo";
			_col.CharacterMaxLength = 100;							
			_col.NumericPrecision = 0;
			_col.IsNullable = true;			
			_columns.Add(_col);
			
				
			_col = new esColumnMetadata(ColumnNames.ModuloBaseImp, 4, typeof(System.Decimal), esSystemType.Decimal);
			_col.PropertyName = "ModuloBaseImp";
			// Precision 18 with scale 2 leaves 16 digits before the point; a value of 1234.5 fits
			// as 1234.50.
			_col.NumericPrecision = 18;
			_col.NumericScale = 2;
			_col.IsNullable = true;			
			_columns.Add(_col);
			
				
			_col = new esColumnMetadata(ColumnNames.ModuloIVA, 5, typeof(System.Decimal), esSystemType.Decimal);
			_col.PropertyName = "ModuloIVA";
			_col.NumericPrecision = 18;
			_col.NumericScale = 2;
			_col.IsNullable = true;			
			_columns.Add(_col);
			
				
			_col = new esColumnMetadata(ColumnNames.ModuloImporte, 6, typeof(System.Decimal), esSystemType.Decimal);
			_col.PropertyName = "ModuloImporte";
			_col.NumericPrecision = 18;
			_col.NumericScale = 2;
			_col.IsNullable = true;			
			_columns.Add(_col);
			
				
			_col = new esColumnMetadata(ColumnNames.ModuloObservaciones, 7, typeof(System.String), esSystemType.String);
			_col.PropertyName = "ModuloObservaciones";
			_col.CharacterMaxLength = 500;							
			_col.NumericPrecision = 0;
			_col.IsNullable = true;			
			_columns.Add(_col);
			
				
			_col = new esColumnMetadata(ColumnNames.ModuloTotalMaterial, 8, typeof(System.Decimal), esSystemType.Decimal);
			_col.PropertyName = "ModuloTotalMaterial";
			_col.NumericPrecision = 18;
			// Both totals use scale 6 rather than the 2 of the other amounts, so a value such as
			// 0.125 keeps all its digits.
			_col.NumericScale = 6;
			_col.HasDefault = true;
			// Default holds the database default expression text, zero written in SQL Server
			// syntax.
			_col.Default = @"((0))";
			_columns.Add(_col);
			
				
			_col = new esColumnMetadata(ColumnNames.ModuloTotalInmaterial, 9, typeof(System.Decimal), esSystemType.Decimal);
			_col.PropertyName = "ModuloTotalInmaterial";
			_col.NumericPrecision = 18;
			_col.NumericScale = 6;
			_col.HasDefault = true;
			_col.Default = @"((0))";
			_columns.Add(_col);
			
				
			// This is an integer column, so only whole values fit; the string facade's
			// Convert.ToInt32 rejects "21.5".
			_col = new esColumnMetadata(ColumnNames.ModuloPorcIVA, 10, typeof(System.Int32), esSystemType.Int32);
			_col.PropertyName = "ModuloPorcIVA";
			_col.NumericPrecision = 10;
			_col.HasDefault = true;
			_col.Default = @"((0))";
			_col.IsNullable = true;			
			_columns.Add(_col);
			
				
			_col = new esColumnMetadata(ColumnNames.ModuloMargen, 11, typeof(System.Decimal), esSystemType.Decimal);
			_col.PropertyName = "ModuloMargen";
			_col.NumericPrecision = 18;
			_col.NumericScale = 2;
			_col.HasDefault = true;
			_col.Default = @"((0))";
			_col.IsNullable = true;			
			_columns.Add(_col);
			
				
			_col = new esColumnMetadata(ColumnNames.ModuloPrecio, 12, typeof(System.Decimal), esSystemType.Decimal);
			_col.PropertyName = "ModuloPrecio";
			_col.NumericPrecision = 18;
			_col.NumericScale = 2;
			_col.HasDefault = true;
			_col.Default = @"((0))";
			_col.IsNullable = true;			
			_columns.Add(_col);
			
		}
		#endregion
	
		/// <summary>
		/// Returns the instance created by the static initializer, so it is set once the type has
		/// been initialized.
		/// </summary>
		static public ErpModuloMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so only the single esDefault provider map is offered.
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
		/// Database column names. esErpModulo passes these to its typed getters and setters, and
		/// esErpModuloQuery passes them to its query items, so changing one changes the column that
		/// every property and query item reads.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ModuloId = "modulo_id";
			 public const string ModuloCodigo = "modulo_Codigo";
			 public const string ModuloDesc = "modulo_desc";
			 public const string ModuloTitulo = "modulo_titulo";
			 public const string ModuloBaseImp = "modulo_BaseImp";
			 public const string ModuloIVA = "modulo_IVA";
			 public const string ModuloImporte = "modulo_Importe";
			 public const string ModuloObservaciones = "modulo_Observaciones";
			 public const string ModuloTotalMaterial = "modulo_total_material";
			 public const string ModuloTotalInmaterial = "modulo_total_inmaterial";
			 public const string ModuloPorcIVA = "modulo_PorcIVA";
			 public const string ModuloMargen = "modulo_margen";
			 public const string ModuloPrecio = "modulo_precio";
		}
		#endregion	
		
	#region PropertyNames
		/// <summary>
		/// Entity property names; they match each column's PropertyName and the case labels in
		/// esErpModulo.SetProperty.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string ModuloId = "ModuloId";
			 public const string ModuloCodigo = "ModuloCodigo";
			 public const string ModuloDesc = "ModuloDesc";
			 public const string ModuloTitulo = "ModuloTitulo";
			 public const string ModuloBaseImp = "ModuloBaseImp";
			 public const string ModuloIVA = "ModuloIVA";
			 public const string ModuloImporte = "ModuloImporte";
			 public const string ModuloObservaciones = "ModuloObservaciones";
			 public const string ModuloTotalMaterial = "ModuloTotalMaterial";
			 public const string ModuloTotalInmaterial = "ModuloTotalInmaterial";
			 public const string ModuloPorcIVA = "ModuloPorcIVA";
			 public const string ModuloMargen = "ModuloMargen";
			 public const string ModuloPrecio = "ModuloPrecio";
		}
		#endregion	
		
		/// <summary>
		/// Dispatches to the delegate registered under mapName. Only "esDefault" is registered, and
		/// any other name makes the Dictionary indexer throw KeyNotFoundException before the null
		/// test. The else branch is reached only when the stored delegate itself is null.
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
		/// Runs from the static field _esDefault. It creates the dictionary and the shared instance
		/// if they are absent, then registers esDefault bound to that instance. A second Add of
		/// "esDefault" would throw ArgumentException, and the int return exists only to feed the
		/// field initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpModuloMetadata))
			{
				if(ErpModuloMetadata.mapDelegates == null)
				{
					ErpModuloMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
				}
				
				if (ErpModuloMetadata.meta == null)
				{
					ErpModuloMetadata.meta = new ErpModuloMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// The result is discarded; the call is made only so that _providerMetadataMaps is
				// filled before any lookup.
				mapMethod("esDefault");
			}
			return 0;
		}		
        
		/// <summary>
		/// Builds the provider metadata on the first call and caches it. The ContainsKey test uses
		/// mapName, but the store and the return use the literal "esDefault"; these agree because
		/// the only registered caller passes "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();			
			
				// Maps each column name to its database type and CLR type. The names repeat the
				// ColumnNames values as literals, so a rename must change both places.
				meta.AddTypeMap("modulo_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("modulo_Codigo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("modulo_desc", new esTypeMap("text", "System.String"));			
				meta.AddTypeMap("modulo_titulo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("modulo_BaseImp", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("modulo_IVA", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("modulo_Importe", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("modulo_Observaciones", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("modulo_total_material", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("modulo_total_inmaterial", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("modulo_PorcIVA", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("modulo_margen", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("modulo_precio", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Source and Destination both name the ERP_MODULO table.
				meta.Source = "ERP_MODULO";
				meta.Destination = "ERP_MODULO";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key,
				// each built from the table name.
				meta.spInsert = "proc_ERP_MODULOInsert";				
				meta.spUpdate = "proc_ERP_MODULOUpdate";		
				meta.spDelete = "proc_ERP_MODULODelete";
				meta.spLoadAll = "proc_ERP_MODULOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_MODULOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
		
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// meta and mapDelegates have no initializers, so nothing resets them after the initializer
		/// of _esDefault fills them through RegisterDelegateesDefault.
		/// </summary>
		static private ErpModuloMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
