/*
 * Describes the ERP_DEMONACT table to the EntitySpaces framework in two parts: a column list with
 * positions, types, key and nullability, and one provider map named "esDefault" holding database
 * type names, the table name and stored procedure names. The static field _esDefault triggers
 * RegisterDelegateesDefault during type initialization. That call creates the single shared
 * instance, registers the esDefault builder in mapDelegates and runs it once, so the map is cached
 * before use. Meta() hands that instance to the query class, and GetProviderMetadata looks
 * builders up by map name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDemonactMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance returned by Meta(); it is assigned only inside
		/// RegisterDelegateesDefault.
		/// </summary>
		private static ErpDemonactMetadata meta;
		/// <summary>
		/// Maps a map name to its builder delegate; the only entry ever added is "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Ordinals 0 to 5 follow the column order. Id is the only key and auto-increment column,
		/// and every other column is marked nullable.
		/// </summary>
		protected ErpDemonactMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata cols;					
			cols = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);			
			cols.PropertyName = "Id";
			cols.IsInPrimaryKey = true;
			cols.IsAutoIncrement = true;
			cols.NumericPrecision = 10;
			_columns.Add(cols);		
				
			cols = new esColumnMetadata(ColumnNames.IdOpcion, 1, typeof(System.Int32), esSystemType.Int32);			
			cols.PropertyName = "IdOpcion";
			cols.NumericPrecision = 10;
			cols.IsNullable = true;
			_columns.Add(cols);		
				
			cols = new esColumnMetadata(ColumnNames.Parametros, 2, typeof(System.String), esSystemType.String);			
			cols.PropertyName = "Parametros";
			cols.CharacterMaxLength = 250;
			cols.NumericPrecision = 0;
			cols.IsNullable = true;
			_columns.Add(cols);		
				
			cols = new esColumnMetadata(ColumnNames.FechaHoraInsercion, 3, typeof(System.DateTime), esSystemType.DateTime);			
			cols.PropertyName = "FechaHoraInsercion";
			cols.NumericPrecision = 0;
			cols.IsNullable = true;
			_columns.Add(cols);		
				
			cols = new esColumnMetadata(ColumnNames.FechaHoraProcesado, 4, typeof(System.DateTime), esSystemType.DateTime);			
			cols.PropertyName = "FechaHoraProcesado";
			cols.NumericPrecision = 0;
			cols.IsNullable = true;
			_columns.Add(cols);		
				
			cols = new esColumnMetadata(ColumnNames.Procesado, 5, typeof(System.Boolean), esSystemType.Boolean);			
			cols.PropertyName = "Procesado";
			cols.NumericPrecision = 0;
			cols.IsNullable = true;
			_columns.Add(cols);
		}
		
		/// <summary>
		/// Reading meta forces type initialization first, so the registration has already run and
		/// the result is non-null.
		/// </summary>
		public static ErpDemonactMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
			
		/// <summary>
		/// Returns false in every case; only the esDefault map is registered.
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
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string IdOpcion = "IdOpcion";
            public const string Parametros = "Parametros";
            public const string FechaHoraInsercion = "FechaHoraInsercion";
            public const string FechaHoraProcesado = "FechaHoraProcesado";
            public const string Procesado = "Procesado";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Holds the same strings as ColumnNames, because every property name here equals its
		/// column name.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string IdOpcion = "IdOpcion";
            public const string Parametros = "Parametros";
            public const string FechaHoraInsercion = "FechaHoraInsercion";
            public const string FechaHoraProcesado = "FechaHoraProcesado";
            public const string Procesado = "Procesado";
		}
		#endregion		
		
        /// <summary>
        /// Any map name other than "esDefault" makes the dictionary indexer throw
        /// KeyNotFoundException before the null check is reached.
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
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDemonactMetadata))
			{
                if(ErpDemonactMetadata.mapDelegates == null)
                {
                    ErpDemonactMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpDemonactMetadata.meta == null)
                {
                    ErpDemonactMetadata.meta = new ErpDemonactMetadata();
                }
			
				// The delegate is bound to the shared instance, so the map it builds is cached in
				// that instance's _providerMetadataMaps; calling it right away builds the map
				// eagerly.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the map on the first call and returns the cached one on later calls. The type
		/// maps pair each column with its database type and CLR type. The stored procedure names
		/// are used when the connection uses stored procedures, as esErpDemonact does with
		/// spLoadByPrimaryKey.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if (!_providerMetadataMaps.ContainsKey(mapName)) {
			esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			
			meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("IdOpcion", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Parametros", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("FechaHoraInsercion", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("FechaHoraProcesado", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("Procesado", new esTypeMap("bit", "System.Boolean"));
			
			
			meta.Source = "ERP_DEMONACT";
			meta.Destination = "ERP_DEMONACT";
			
			meta.spInsert = "proc_ERP_DEMONACTInsert";				
			meta.spUpdate = "proc_ERP_DEMONACTUpdate";		
			meta.spDelete = "proc_ERP_DEMONACTDelete";
			meta.spLoadAll = "proc_ERP_DEMONACTLoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_DEMONACTLoadByPrimaryKey";
				
			this._providerMetadataMaps["esDefault"] = meta;
            }
            return this._providerMetadataMaps["esDefault"];		
		}

		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}

}
