/*
 * Describes the ERP_VISTA_PAQUETES view to EntitySpaces. It holds the six columns with their
 * ordinals, CLR and framework types and nullability. It also holds the database type names, source
 * and destination name and stored procedure names for the default provider map. One instance is
 * built during type initialization, when the static field at the end calls
 * RegisterDelegateesDefault. That call also registers the esDefault delegate and runs it at once,
 * so the provider map is cached before first use. Callers get the instance through Meta() and ask
 * it for provider details through GetProviderMetadata.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPaquetesMetadata : esMetadata, IMetadata
	{
		#region Data Table related

		public const string TableName = "ERP_VISTA_PAQUETES";


		/// <summary>
		/// Database column names; PropertyNames below holds the matching entity property names in
		/// the same order.
		/// </summary>
		public class ColumnNames
		{
			public const string IdPaquete = "id_paquete";
			public const string FechaPaquete = "fecha_paquete";
			public const string DescripcionPaquete = "descripcion_paquete";
			public const string LotePaquete = "lote_paquete";
			public const string Estado = "estado";
			public const string FechaApertura = "fecha_apertura";
		}


		public class PropertyNames
		{
			public const string IdPaquete = "IdPaquete";
			public const string FechaPaquete = "FechaPaquete";
			public const string DescripcionPaquete = "DescripcionPaquete";
			public const string LotePaquete = "LotePaquete";
			public const string Estado = "Estado";
			public const string FechaApertura = "FechaApertura";
		}
		#endregion

		private static ErpVistaPaquetesMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the instance is created inside RegisterDelegateesDefault. Columns are
		/// added in ordinal order 0 to 5. IsNullable is set on every column except id_paquete.
		/// </summary>
		protected ErpVistaPaquetesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

            c = new esColumnMetadata("id_paquete", 0, typeof(System.Int32), 
                                     esSystemType.Int32);
			c.PropertyName = "IdPaquete";
			c.NumericPrecision = 10;
			_columns.Add(c);

            c = new esColumnMetadata("fecha_paquete", 1, typeof(System.DateTime), 
                                     esSystemType.DateTime);
			c.PropertyName = "FechaPaquete";
			c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata("descripcion_paquete", 2, typeof(System.String), 
                                     esSystemType.String);
			c.PropertyName = "DescripcionPaquete";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata("lote_paquete", 3, typeof(System.String), 
                                     esSystemType.String);
			c.PropertyName = "LotePaquete";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata("estado", 4, typeof(System.Int32), 
                                     esSystemType.Int32);
			c.PropertyName = "Estado";
			c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata("fecha_apertura", 5, typeof(System.DateTime), 
                                     esSystemType.DateTime);
			c.PropertyName = "FechaApertura";
			c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
		}

		/// <summary>
		/// Reading the static field makes the runtime run the static field initializers first, so
		/// the instance is already built by RegisterDelegateesDefault.
		/// </summary>
		public static ErpVistaPaquetesMetadata Meta()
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
			get { return base._columns; }
		}

		/// <summary>
		/// Runs from the _esDefault field initializer. It creates the dictionary and the instance
		/// if absent, registers "esDefault" and then calls the delegate once so the provider map is
		/// built eagerly. Dictionary.Add throws on an existing key, so this must run only once.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpVistaPaquetesMetadata))
			{
				if (ErpVistaPaquetesMetadata.mapDelegates == null)
				{
					ErpVistaPaquetesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ErpVistaPaquetesMetadata.meta == null)
				{
					ErpVistaPaquetesMetadata.meta = new ErpVistaPaquetesMetadata();
				}

                // The delegate is bound to the instance's esDefault method, so the map it builds
                // is cached in that instance's _providerMetadataMaps.
                esMetadata.MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

        /// <summary>
        /// Builds the provider map on the first call and stores it under "esDefault"; later calls
        /// return the cached object. Each column is paired with its database type name and CLR type
        /// name.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				
				meta.AddTypeMap("id_paquete", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_paquete", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("descripcion_paquete", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("lote_paquete", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_apertura", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "ERP_VISTA_PAQUETES";
				meta.Destination = "ERP_VISTA_PAQUETES";
				
		        meta.spInsert = "proc_ERP_VISTA_PAQUETESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PAQUETESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PAQUETESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_PAQUETESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PAQUETESLoadByPrimaryKey";				
				
				this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }

		/// <summary>
		/// Returns an instance of ProviderSpecificMetadata for the mapName passed in
		///	The ProviderSpecificMetadata is the ADO.NET provider specific information
		/// for things like the DbType for parameters and the TableMapping and ColumnMapping
		///	collections.
		/// </summary>
		/// <returns>the meta data for the mapping</returns>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered. The null check only covers a registered null delegate, and "esDefault"
			// is the one name registered here.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		/// <summary>
		/// The int result is just the value of a static field initializer; its role here is to run
		/// registration during type initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
