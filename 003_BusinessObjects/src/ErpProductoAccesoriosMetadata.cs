/*
 * Describes the ERP_PRODUCTO_ACCESORIOS table to EntitySpaces. The constructor lists its ten
 * columns with ordinals, .NET types, sizes and key flags, and esDefault adds the database type
 * names, the table name and the stored procedure names. The static field _esDefault is set by
 * RegisterDelegateesDefault during type initialization. That call builds the single shared
 * instance returned by Meta() and registers esDefault under the name "esDefault".
 * GetProviderMetadata resolves a map name through that delegate dictionary, and the provider map
 * is cached in _providerMetadataMaps once it is first built.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoAccesoriosMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance. It stays null until RegisterDelegateesDefault runs during type
		/// initialization, so Meta() relies on that having happened.
		/// </summary>
		private static ErpProductoAccesoriosMetadata meta;

		/// <summary>
		/// Maps a provider map name to the delegate that builds its provider-specific metadata;
		/// only "esDefault" is ever added here.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;



		/// <summary>
		/// Protected, so the only instance is the one created by the static registration below.
		/// Ordinals run from 0 to 9 in the same order the columns are added to _columns.
		/// </summary>
		protected ErpProductoAccesoriosMetadata()
		{
			_columns = new esColumnMetadataCollection();
		  
			  esColumnMetadata c;


			// Primary key generated by the database as an auto-increment value, so a new row has
			// no id until it is saved. Precision 10 is the digit count of an Int32.
			c = new esColumnMetadata("prod_accesorio_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProdAccesorioId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);



			c = new esColumnMetadata("prod_accesorio_IdArticulo", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProdAccesorioIdArticulo";
			c.NumericPrecision = 10;
			_columns.Add(c);



			c = new esColumnMetadata("prod_accesorio_Id_Accesorio", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProdAccesorioIdAccesorio";
			c.NumericPrecision = 10;
			_columns.Add(c);



			// String columns carry a maximum length matching their nvarchar size. From this column
			// on every column is marked nullable, while the first three never set IsNullable.
			c = new esColumnMetadata("prod_accesorio_cod_Accesorio", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProdAccesorioCodAccesorio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);



			c = new esColumnMetadata("prod_accesorio_nom_accesorio", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProdAccesorioNomAccesorio";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			
			c = new esColumnMetadata("prod_accesorio_web", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProdAccesorioWeb";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("prod_accesorio_aplicacion", 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProdAccesorioAplicacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("prod_accesorio_tarifa", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProdAccesorioTarifa";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);



			// Precision 18 with scale 2 leaves 16 digits before the decimal point and 2 after, so
			// 1234.56 fits and 1234.567 does not.
			c = new esColumnMetadata("prod_accesorio_cantidad", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProdAccesorioCantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			
			c = new esColumnMetadata("prod_accesorio_addpedidos", 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProdAccesorioAddpedidos";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		static public ErpProductoAccesoriosMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		
		/// <summary>
		/// Always false, matching the single "esDefault" map registered for this table.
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
		/// Database column names. Each matches the first argument given to esColumnMetadata above
		/// and the keys used in the type maps of esDefault.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ProdAccesorioId = "prod_accesorio_id";
			public const string ProdAccesorioIdArticulo = "prod_accesorio_IdArticulo";
			public const string ProdAccesorioIdAccesorio = "prod_accesorio_Id_Accesorio";
			public const string ProdAccesorioCodAccesorio = "prod_accesorio_cod_Accesorio";
			public const string ProdAccesorioNomAccesorio = "prod_accesorio_nom_accesorio";
			public const string ProdAccesorioWeb = "prod_accesorio_web";
			public const string ProdAccesorioAplicacion = "prod_accesorio_aplicacion";
			public const string ProdAccesorioTarifa = "prod_accesorio_tarifa";
			public const string ProdAccesorioCantidad = "prod_accesorio_cantidad";
			public const string ProdAccesorioAddpedidos = "prod_accesorio_addpedidos";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Entity property names, each matching the PropertyName set on its column in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string ProdAccesorioId = "ProdAccesorioId";
			public const string ProdAccesorioIdArticulo = "ProdAccesorioIdArticulo";
			public const string ProdAccesorioIdAccesorio = "ProdAccesorioIdAccesorio";
			public const string ProdAccesorioCodAccesorio = "ProdAccesorioCodAccesorio";
			public const string ProdAccesorioNomAccesorio = "ProdAccesorioNomAccesorio";
			public const string ProdAccesorioWeb = "ProdAccesorioWeb";
			public const string ProdAccesorioAplicacion = "ProdAccesorioAplicacion";
			public const string ProdAccesorioTarifa = "ProdAccesorioTarifa";
			public const string ProdAccesorioCantidad = "ProdAccesorioCantidad";
			public const string ProdAccesorioAddpedidos = "ProdAccesorioAddpedidos";
		}
		#endregion

		/// <summary>
		/// Looks the name up in mapDelegates and runs the delegate it finds, which for "esDefault"
		/// returns the cached provider map. A name that was never registered makes the Dictionary
		/// indexer throw KeyNotFoundException before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

            if (mapDelegate != null)
				return mapDelegate(mapName);
            
			return null;
		}
		
		/// <summary>
		/// Runs once, from the initializer of _esDefault. Under a lock it creates the delegate
		/// dictionary and the singleton, registers the singleton's esDefault, and then calls it so
		/// the provider map is built eagerly. A second call would make Dictionary.Add throw on the
		/// duplicate "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProductoAccesoriosMetadata))
			{
                if(ErpProductoAccesoriosMetadata.mapDelegates == null)
                {
					ErpProductoAccesoriosMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }

                if (ErpProductoAccesoriosMetadata.meta == null)
                {
                    ErpProductoAccesoriosMetadata.meta = new ErpProductoAccesoriosMetadata();
                }

                // Bound to the singleton meta, so every later lookup fills and reads that one
                // instance's _providerMetadataMaps.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
            // Builds the map only on the first call and returns the cached entry afterwards. The
            // result is stored under "esDefault", which is the only name registered for this
            // delegate.
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


		
				// Database type name for each column paired with its .NET type; these agree with
				// the types given to the columns in the constructor.
				meta.AddTypeMap("prod_accesorio_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("prod_accesorio_IdArticulo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("prod_accesorio_Id_Accesorio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("prod_accesorio_cod_Accesorio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("prod_accesorio_nom_accesorio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("prod_accesorio_web", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("prod_accesorio_aplicacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("prod_accesorio_tarifa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("prod_accesorio_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("prod_accesorio_addpedidos", new esTypeMap("bit", "System.Boolean"));			



				// Table that both reads and writes go to.
				meta.Source = "ERP_PRODUCTO_ACCESORIOS";
				meta.Destination = "ERP_PRODUCTO_ACCESORIOS";
				
				// Procedure names used for each operation when stored procedures are chosen over
				// dynamic SQL.
				meta.spInsert = "proc_ERP_PRODUCTO_ACCESORIOSInsert";				
				meta.spUpdate = "proc_ERP_PRODUCTO_ACCESORIOSUpdate";		
				meta.spDelete = "proc_ERP_PRODUCTO_ACCESORIOSDelete";
				meta.spLoadAll = "proc_ERP_PRODUCTO_ACCESORIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_ACCESORIOSLoadByPrimaryKey";
				
            
				
									
				this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Its value 0 is never read; the initializer exists so that registration happens during
		/// type initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
	}
}
