/*
 * Describes the cvetVacunaciones table for the EntitySpaces layer. It holds the nine columns with
 * their ordinals, CLR types, nullability and sizes, and the database-to-property name pairs. It
 * also holds a default provider map with SQL type names, the table name and the stored procedures
 * for insert, update, delete, load-all and load-by-key. A single instance is built during static
 * initialization, and a delegate for the "esDefault" map is registered and invoked once then, so
 * the provider map is cached before any lookup.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	#region Data Structures

	[Serializable]
	public class CvetVacunacionesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Protected, so the only instance created is the one RegisterDelegateesDefault makes.
		/// Columns get consecutive unique IDs from 0 to 8 in table order. Only Id is primary key
		/// and auto-increment, and every other column is marked nullable.
		/// </summary>
		protected CvetVacunacionesMetadata()
		{
			_columns = new esColumnMetadataCollection();

			// ColumnMetadata(string columnName, int uniqueID, Type type, esSystemType systemType)
			esColumnMetadata m;

			m = new esColumnMetadata(CvetVacunacionesMetadata.ColumnNames.Id, 0, typeof(int), esSystemType.Int32);
			m.PropertyName = CvetVacunacionesMetadata.PropertyNames.Id;
			m.IsInPrimaryKey = true;
			m.IsAutoIncrement = true;
			m.NumericPrecision = 10;
			_columns.Add(m);

			m = new esColumnMetadata(CvetVacunacionesMetadata.ColumnNames.IdVisita, 1, typeof(int), esSystemType.Int32);
			m.PropertyName = CvetVacunacionesMetadata.PropertyNames.IdVisita;
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(CvetVacunacionesMetadata.ColumnNames.ProximaFecha, 2, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = CvetVacunacionesMetadata.PropertyNames.ProximaFecha;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(CvetVacunacionesMetadata.ColumnNames.FechaVacuna, 3, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = CvetVacunacionesMetadata.PropertyNames.FechaVacuna;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(CvetVacunacionesMetadata.ColumnNames.FechaModificacion, 4, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = CvetVacunacionesMetadata.PropertyNames.FechaModificacion;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(CvetVacunacionesMetadata.ColumnNames.IdAnimal, 5, typeof(int), esSystemType.Int32);
			m.PropertyName = CvetVacunacionesMetadata.PropertyNames.IdAnimal;
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(CvetVacunacionesMetadata.ColumnNames.Vacuna, 6, typeof(string), esSystemType.String);
			m.PropertyName = CvetVacunacionesMetadata.PropertyNames.Vacuna;
			m.CharacterMaxLength = 250;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(CvetVacunacionesMetadata.ColumnNames.Revacunado, 7, typeof(bool), esSystemType.Boolean);
			m.PropertyName = CvetVacunacionesMetadata.PropertyNames.Revacunado;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(CvetVacunacionesMetadata.ColumnNames.CadenciaDias, 8, typeof(int), esSystemType.Int32);
			m.PropertyName = CvetVacunacionesMetadata.PropertyNames.CadenciaDias;
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
		}
		
		/// <summary>
		/// Returns the shared instance assigned during type initialization, which completes before
		/// any static method runs, so callers get that instance rather than null.
		/// </summary>
		static public CvetVacunacionesMetadata Meta()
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
		/// Database column names, used to address row values and query items; note the lower-case
		/// id prefixes, which differ from the property names below.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string IdVisita = "idVisita";
			public const string ProximaFecha = "ProximaFecha";
			public const string FechaVacuna = "FechaVacuna";
			public const string FechaModificacion = "FechaModificacion";
			public const string IdAnimal = "idAnimal";
			public const string Vacuna = "Vacuna";
			public const string Revacunado = "Revacunado";
			public const string CadenciaDias = "CadenciaDias";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Entity property names, the ones FindByPropertyName matches in SetProperty; they differ
		/// from ColumnNames only in Id, IdVisita and IdAnimal.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdVisita = "IdVisita";
			public const string ProximaFecha = "ProximaFecha";
			public const string FechaVacuna = "FechaVacuna";
			public const string FechaModificacion = "FechaModificacion";
			public const string IdAnimal = "IdAnimal";
			public const string Vacuna = "Vacuna";
			public const string Revacunado = "Revacunado";
			public const string CadenciaDias = "CadenciaDias";
		}
		#endregion
		
		#region MAP esDefault

		/// <summary>
		/// Maps to cvetVacunaciones
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name never registered, so
			// the null branch covers only a stored null delegate; "esDefault" is the only key
			// registered.
			MapToMeta mapMethod = mapDelegates[mapName];
		
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built only on the first call; the result is stored under "esDefault", and later
			// calls return that same cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("idVisita", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ProximaFecha", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("FechaVacuna", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("FechaModificacion", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("idAnimal", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Vacuna", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Revacunado", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("CadenciaDias", new esTypeMap("int", "System.Int32"));			
				
				meta.Source = "cvetVacunaciones";
				meta.Destination = "cvetVacunaciones";
				
				// Procedure names for the stored-procedure access mode, in which the entity loads
				// by key with a single "id" parameter.
				meta.spInsert = "proc_cvetVacunacionesInsert";				
				meta.spUpdate = "proc_cvetVacunacionesUpdate";		
				meta.spDelete = "proc_cvetVacunacionesDelete";
				meta.spLoadAll = "proc_cvetVacunacionesLoadAll";
				meta.spLoadByPrimaryKey = "proc_cvetVacunacionesLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		

		#region MAP_To_MetaData ENUM
		#region MAP esDefault Delegates
		/// <summary>
		/// Runs as the initializer of _esDefault, so it executes once, when the type is
		/// initialized. It creates the delegate dictionary and the single instance, registers
		/// esDefault, and calls it immediately so the provider map is built up front. A second Add
		/// for the same key would throw.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CvetVacunacionesMetadata))
			{
                if (CvetVacunacionesMetadata.mapDelegates == null)
                {
                    CvetVacunacionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (CvetVacunacionesMetadata.meta == null)
                {
                    CvetVacunacionesMetadata.meta = new CvetVacunacionesMetadata();
                }
                
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		#endregion
		#endregion
		
		/// <summary>
		/// Static initializers run in textual order, and _esDefault comes last so these fields are
		/// settled before registration fills them. An initializer on either one placed after
		/// _esDefault would overwrite what registration stored.
		/// </summary>
		static private CvetVacunacionesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
	#endregion
}
