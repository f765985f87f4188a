/*
 * Describes an opportunity-stage table to the EntitySpaces runtime. It has two columns: an
 * auto-increment Int32 primary key and a nullable string of up to 250 characters. It also has one
 * provider map, named esDefault. When the type is first initialized, the static field _esDefault
 * runs RegisterDelegateesDefault. That call creates the single shared instance, registers the
 * esDefault delegate and calls it once, so the provider map is built and cached in
 * _providerMetadataMaps. After that, Meta hands out the shared instance and GetProviderMetadata
 * turns a map name into its delegate's result.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	public class ErpOportunidadEtapaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The constructor is protected, so the only instance is the one RegisterDelegateesDefault
		/// creates. The ordinals 0 and 1 fix the column order in _columns.
		/// </summary>
		protected ErpOportunidadEtapaMetadata()
		{
			_columns = new esColumnMetadataCollection();
									
			esColumnMetadata oportEtapaId;
			oportEtapaId = new esColumnMetadata("oportEtapa_id", 0, typeof(System.Int32), esSystemType.Int32);
			oportEtapaId.PropertyName = "OportEtapaId";
			oportEtapaId.IsInPrimaryKey = true;
			oportEtapaId.IsAutoIncrement = true;
			oportEtapaId.NumericPrecision = 10;
			_columns.Add(oportEtapaId);
									
			esColumnMetadata oportEtapaNombre;
			oportEtapaNombre = new esColumnMetadata("oportEtapa_Nombre", 1, typeof(System.String), esSystemType.String);
			oportEtapaNombre.PropertyName = "OportEtapaNombre";
			oportEtapaNombre.CharacterMaxLength = 250;
			oportEtapaNombre.NumericPrecision = 0;
			oportEtapaNombre.IsNullable = true;
			_columns.Add(oportEtapaNombre);
									
		}



		/// <summary>
		/// Returns the shared instance, which the static initializer has already assigned before
		/// any static member can be reached.
		/// </summary>
		public static ErpOportunidadEtapaMetadata Meta()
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
			
			/// <summary>
			/// Construct a new instance of the ColumnNames class.
			/// </summary>
			public ColumnNames()
			{			
            }
        
 			public const string OportEtapaId = "oportEtapa_id";
 			public const string OportEtapaNombre = "oportEtapa_Nombre";
		 }
		 #endregion
		
		#region PropertyNames

        public class PropertyNames
        {
			
			/// <summary>
			/// Construct a new instance of the PropertyNames class.
			/// </summary>
			public PropertyNames()
			{
            }
        
 			public const string OportEtapaId = "OportEtapaId";
 			public const string OportEtapaNombre = "OportEtapaNombre";
		 }
		 #endregion
		
		#region MapToMeta
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // For an unregistered name, the Dictionary indexer throws KeyNotFoundException before
            // the null check runs; esDefault is the only key added here.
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
			lock (typeof(ErpOportunidadEtapaMetadata))
			{				
                if(ErpOportunidadEtapaMetadata.mapDelegates == null)
                {
					ErpOportunidadEtapaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpOportunidadEtapaMetadata.meta == null)
                {
                    ErpOportunidadEtapaMetadata.meta = new ErpOportunidadEtapaMetadata();
                }
            	
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate right away builds and caches the esDefault map during type
				// initialization rather than on first request.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			// Builds the map at most once. The cache is checked under mapName and written under
			// esDefault, which match because esDefault is the only registered name.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Pairs each column name with its database type name and CLR type name.
				meta.AddTypeMap("oportEtapa_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("oportEtapa_Nombre", new esTypeMap("nvarchar", "System.String"));

											

				meta.Source = "ERP_OPORTUNIDAD_ETAPA";				
				meta.Destination = "ERP_OPORTUNIDAD_ETAPA";
				
				meta.spInsert = "proc_ERP_OPORTUNIDAD_ETAPAInsert";
				meta.spUpdate = "proc_ERP_OPORTUNIDAD_ETAPAUpdate";
				meta.spDelete = "proc_ERP_OPORTUNIDAD_ETAPADelete";
				meta.spLoadAll = "proc_ERP_OPORTUNIDAD_ETAPALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OPORTUNIDAD_ETAPALoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		static private ErpOportunidadEtapaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in textual order. meta and mapDelegates have no initializer of
		/// their own, so nothing resets the values this call assigns to them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
