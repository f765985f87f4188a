/*
 * Describes the ERP_ESTADISTICAS_ABC table for EntitySpaces: twenty column descriptions and one
 * provider map that holds database type names, the table name and stored procedure names. The
 * static field _esDefault calls RegisterDelegateesDefault when the type is initialized. That
 * method creates the shared instance, whose constructor builds the columns, and stores the
 * esDefault delegate under the key "esDefault" in a static dictionary. It then calls the delegate
 * once, so the provider map is built and cached before anyone asks for it. GetProviderMetadata
 * finds that delegate by name, Meta() returns the shared instance, and the two nested classes hold
 * the column and property names as constants.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Holds the metadata for one table and is used as a single shared instance. Column order, the
	/// names in ColumnNames and PropertyNames, and the keys passed to AddTypeMap must all stay in
	/// step when a column is added or renamed.
	/// </summary>
	[Serializable]
	public class ErpEstadisticasAbcMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single instance, created under the lock in RegisterDelegateesDefault; it stays null
		/// until the type initializer has run.
		/// </summary>
		private static ErpEstadisticasAbcMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds it. Only the key "esDefault" is ever
		/// added here.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
	
		/// <summary>
		/// Protected, and in the shown code called only from RegisterDelegateesDefault. Each column
		/// gets an ordinal (0 to 19) that matches the order in which it is added to _columns.
		/// </summary>
		protected ErpEstadisticasAbcMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// This is the only column that is part of the primary key and is auto-increment, so
			// the database supplies its value on insert. It is the only column left non-nullable.
			c = new esColumnMetadata("estadistica_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EstadisticaId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadistica_abc", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EstadisticaAbc";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The only text column, limited to 50 characters; its precision is set to 0 because it
			// is not numeric.
			c = new esColumnMetadata("estadistica_alm", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "EstadisticaAlm";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadistica_prod_fk", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EstadisticaProdFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadistica_operacion", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EstadisticaOperacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The twelve monthly columns (ordinals 5 to 16), precio and pacto all use precision 18
			// and scale 6. That leaves 12 digits before the point and 6 after, so the largest
			// value is 999999999999.999999.
			c = new esColumnMetadata("estadisticas_enero", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasEnero";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_febrero", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasFebrero";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_marzo", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasMarzo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_abril", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasAbril";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_mayo", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasMayo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_junio", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasJunio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_julio", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasJulio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_agosto", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasAgosto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_septiembre", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasSeptiembre";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_octubre", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasOctubre";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_noviembre", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasNoviembre";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_diciembre", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasDiciembre";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_precio", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasPrecio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadisticas_pacto", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EstadisticasPacto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Last column, ordinal 19, which brings the total to twenty columns.
			c = new esColumnMetadata("estadisticas_detalle_abc", 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EstadisticasDetalleAbc";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		#endregion
	
		#region Meta Data Properties
		
		/// <summary>
		/// Returns the identifier held by the base class in _dataID.
		/// </summary>
		public System.Guid DataID
		{
			get	{ return base._dataID; }
		}
		
		/// <summary>
		/// Always false, so only the single esDefault provider map applies.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
	    
		#endregion		

		#region MetaDataMap
		
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for any name other than "esDefault",
		/// and ArgumentNullException for a null name. The null branch is reached only if a null
		/// delegate had been stored under that name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the initializer of _esDefault. The lock on the type object serializes
		/// the creation of the dictionary and the instance. A second call would make Add throw
		/// ArgumentException, because "esDefault" would already be a key.
		/// </summary>
		private static int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpEstadisticasAbcMetadata))
            {
                if (ErpEstadisticasAbcMetadata.mapDelegates == null)
                {
                    ErpEstadisticasAbcMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpEstadisticasAbcMetadata.meta == null)
                {
                    ErpEstadisticasAbcMetadata.meta = new ErpEstadisticasAbcMetadata();
                }

				// The delegate is bound to the shared instance, so the map it builds is cached in
				// that instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Called once right away, so the map already exists before the first
				// GetProviderMetadata call.
				mapDelegate("esDefault");				
            }
			// The 0 only gives the static field _esDefault a value; the registration is the real
			// work.
			return 0;		
		}

		/// <summary>
		/// Builds the map only when the checked key is missing. Afterwards it always returns the
		/// entry stored under "esDefault", so repeated calls reuse one object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry pairs the database type name with the .NET type for one column. The
				// keys are the same column names used in the constructor.
				meta.AddTypeMap("estadistica_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estadistica_abc", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estadistica_alm", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estadistica_prod_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estadistica_operacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estadisticas_enero", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_febrero", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_marzo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_abril", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_mayo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_junio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_julio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_agosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_septiembre", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_octubre", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_noviembre", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_diciembre", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_pacto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("estadisticas_detalle_abc", new esTypeMap("int", "System.Int32"));			
				
				// Source and Destination name the same table, so reads and writes both go to
				// ERP_ESTADISTICAS_ABC.
				meta.Source = "ERP_ESTADISTICAS_ABC";
				meta.Destination = "ERP_ESTADISTICAS_ABC";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-primary-key, kept in the provider map.
				meta.spInsert = "proc_ERP_ESTADISTICAS_ABCInsert";				
				meta.spUpdate = "proc_ERP_ESTADISTICAS_ABCUpdate";		
				meta.spDelete = "proc_ERP_ESTADISTICAS_ABCDelete";
				meta.spLoadAll = "proc_ERP_ESTADISTICAS_ABCLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ESTADISTICAS_ABCLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Declared after meta and mapDelegates, and the only static field with an initializer. Its
		/// initializer triggers the one-time registration, and the returned 0 is never read in the
		/// shown code.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		/// <summary>
		/// Reading the static field meta forces the type initializer to run first, so the returned
		/// instance has already been created and its esDefault map registered.
		/// </summary>
		static public ErpEstadisticasAbcMetadata Meta()
		{
			return meta;
		}	
		
		
		/// <summary>
		/// Constants equal to the database column names passed to esColumnMetadata in the
		/// constructor, for use in place of string literals.
		/// </summary>
		public class ColumnNames
		{ 
			public const string EstadisticaId = "estadistica_id";
			public const string EstadisticaAbc = "estadistica_abc";
			public const string EstadisticaAlm = "estadistica_alm";
			public const string EstadisticaProdFk = "estadistica_prod_fk";
			public const string EstadisticaOperacion = "estadistica_operacion";
			public const string EstadisticasEnero = "estadisticas_enero";
			public const string EstadisticasFebrero = "estadisticas_febrero";
			public const string EstadisticasMarzo = "estadisticas_marzo";
			public const string EstadisticasAbril = "estadisticas_abril";
			public const string EstadisticasMayo = "estadisticas_mayo";
			public const string EstadisticasJunio = "estadisticas_junio";
			public const string EstadisticasJulio = "estadisticas_julio";
			public const string EstadisticasAgosto = "estadisticas_agosto";
			public const string EstadisticasSeptiembre = "estadisticas_septiembre";
			public const string EstadisticasOctubre = "estadisticas_octubre";
			public const string EstadisticasNoviembre = "estadisticas_noviembre";
			public const string EstadisticasDiciembre = "estadisticas_diciembre";
			public const string EstadisticasPrecio = "estadisticas_precio";
			public const string EstadisticasPacto = "estadisticas_pacto";
			public const string EstadisticasDetalleAbc = "estadisticas_detalle_abc";
		}
		
		/// <summary>
		/// Constants equal to the PropertyName values set in the constructor; each must change
		/// together with its column entry.
		/// </summary>
		public class PropertyNames
		{ 
			public const string EstadisticaId = "EstadisticaId";
			public const string EstadisticaAbc = "EstadisticaAbc";
			public const string EstadisticaAlm = "EstadisticaAlm";
			public const string EstadisticaProdFk = "EstadisticaProdFk";
			public const string EstadisticaOperacion = "EstadisticaOperacion";
			public const string EstadisticasEnero = "EstadisticasEnero";
			public const string EstadisticasFebrero = "EstadisticasFebrero";
			public const string EstadisticasMarzo = "EstadisticasMarzo";
			public const string EstadisticasAbril = "EstadisticasAbril";
			public const string EstadisticasMayo = "EstadisticasMayo";
			public const string EstadisticasJunio = "EstadisticasJunio";
			public const string EstadisticasJulio = "EstadisticasJulio";
			public const string EstadisticasAgosto = "EstadisticasAgosto";
			public const string EstadisticasSeptiembre = "EstadisticasSeptiembre";
			public const string EstadisticasOctubre = "EstadisticasOctubre";
			public const string EstadisticasNoviembre = "EstadisticasNoviembre";
			public const string EstadisticasDiciembre = "EstadisticasDiciembre";
			public const string EstadisticasPrecio = "EstadisticasPrecio";
			public const string EstadisticasPacto = "EstadisticasPacto";
			public const string EstadisticasDetalleAbc = "EstadisticasDetalleAbc";
		}
	}
}
