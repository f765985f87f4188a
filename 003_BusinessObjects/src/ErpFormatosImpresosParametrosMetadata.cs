/*
 * Describes the ERP_FORMATOS_IMPRESOS_PARAMETROS table to EntitySpaces with six column descriptors
 * built in the constructor and one provider map named "esDefault". That map pairs each column with
 * its SQL type and names the source and destination table and five stored procedures. The static
 * initializer of _esDefault creates the one shared instance, registers the esDefault delegate and
 * calls it once, so the map is cached before anything asks for it. Meta() returns that instance,
 * and GetProviderMetadata runs the delegate stored for a map name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpFormatosImpresosParametrosMetadata : esMetadata, IMetadata
    {
        #region Delegates
        /// <summary>
        /// Static initializers run in textual order, so this one runs first; meta and mapDelegates
        /// below have no initializer, so the values it assigns are not reset afterwards.
        /// </summary>
        private static int _esDefault = RegisterDelegateesDefault();
        #endregion

        static private ErpFormatosImpresosParametrosMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Constructor
		/// <summary>
		/// Ordinals 0 to 5 give the column order, and the names match ColumnNames and the type map
		/// keys in esDefault.
		/// </summary>
		protected ErpFormatosImpresosParametrosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// id is the only primary-key column and is flagged auto-increment; every other column
			// is nullable.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("id_formato_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdFormatoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The 100 limit here and the 250 limit on valor_param go with the nvarchar type maps
			// in esDefault.
			c = new esColumnMetadata("nombre_param", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreParam";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipo_param", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoParam";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("valor_param", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "ValorParam";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipo_busqueda", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoBusqueda";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
	
		static public ErpFormatosImpresosParametrosMetadata Meta()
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
		public class ColumnNames
		{ 
            public const string Id = "id";
			public const string IdFormatoFk = "id_formato_fk";
			public const string NombreParam = "nombre_param";
			public const string TipoParam = "tipo_param";
			public const string ValorParam = "valor_param";
			public const string TipoBusqueda = "tipo_busqueda";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
            public const string Id = "Id";
			public const string IdFormatoFk = "IdFormatoFk";
			public const string NombreParam = "NombreParam";
			public const string TipoParam = "TipoParam";
			public const string ValorParam = "ValorParam";
			public const string TipoBusqueda = "TipoBusqueda";
		}
		#endregion
		
		#region Properties
		public  esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// A name that was never registered makes the dictionary indexer throw
			// KeyNotFoundException, so the null branch is reached only if a null delegate was
			// stored; only "esDefault" is added.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to dbo.ERP_FORMATOS_IMPRESOS_PARAMETROS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Get the delegate for this map
            lock (typeof(ErpFormatosImpresosParametrosMetadata))
            {
                // The lock serializes the null checks and the registration; Add would throw
                // ArgumentException for a second "esDefault", and the static initializer runs once
                // per type.
                if (ErpFormatosImpresosParametrosMetadata.mapDelegates == null)
                {
                    ErpFormatosImpresosParametrosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                if (ErpFormatosImpresosParametrosMetadata.meta == null)
                {
                    ErpFormatosImpresosParametrosMetadata.meta = new ErpFormatosImpresosParametrosMetadata();
                }


                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Invoking the delegate here builds and caches the esDefault map at once.
                mapMethod("esDefault");
            }
			return 0;
		}		

		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			// The check uses mapName but the map is stored and read under "esDefault"; the only
			// name passed is "esDefault", so the first call builds the map and later calls return
			// it.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_formato_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_param", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_param", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("valor_param", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_busqueda", new esTypeMap("int", "System.Int32"));
			
				
				// Source	   
				meta.Source = "ERP_FORMATOS_IMPRESOS_PARAMETROS";
				meta.Destination = "ERP_FORMATOS_IMPRESOS_PARAMETROS";
				
				meta.spInsert = "proc_ERP_FORMATOS_IMPRESOS_PARAMETROSInsert";				
				meta.spUpdate = "proc_ERP_FORMATOS_IMPRESOS_PARAMETROSUpdate";		
				meta.spDelete = "proc_ERP_FORMATOS_IMPRESOS_PARAMETROSDelete";
				meta.spLoadAll = "proc_ERP_FORMATOS_IMPRESOS_PARAMETROSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FORMATOS_IMPRESOS_PARAMETROSLoadByPrimaryKey";
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

	}
}
