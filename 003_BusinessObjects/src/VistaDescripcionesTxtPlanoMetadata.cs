/*
 * Describes the columns and provider mapping of the Vista_descripciones_Txt_Plano source for
 * EntitySpaces: five columns with their ordinals, .NET types, lengths and nullability, plus a
 * provider map naming the source, the destination and the insert, update, delete and load stored
 * procedures. A single shared instance is built during type initialization, when the static
 * _esDefault initializer calls RegisterDelegateesDefault. That call also registers the esDefault
 * map builder and runs it, so Meta() and GetProviderMetadata("esDefault") are ready as soon as the
 * type has been initialized.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	public class VistaDescripcionesTxtPlanoMetadata : esMetadata, IMetadata
	{	
		#region Protected Constructor

		/// <summary>
		/// Shared singleton returned by Meta(); it stays null until RegisterDelegateesDefault runs
		/// during type initialization.
		/// </summary>
		private static VistaDescripcionesTxtPlanoMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds it; GetProviderMetadata looks names
		/// up here, and the shown code adds only "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so the shared instance is created only by RegisterDelegateesDefault. Column
		/// ordinals 0 to 4 follow the order of the Add calls, and each column pairs a database name
		/// with the property name the entity exposes.
		/// </summary>
		protected VistaDescripcionesTxtPlanoMetadata()
		{
			_columns = new esColumnMetadataCollection();

            esColumnMetadata c;
            
            
            c	= new esColumnMetadata("producto_id", 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName	= "ProductoId";
            c.NumericPrecision = 10;
            _columns.Add(c);

            c = new esColumnMetadata("producto_codigo", 1, typeof(System.String), esSystemType.String);
            c.PropertyName	= "ProductoCodigo";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            _columns.Add(c);

            c = new esColumnMetadata("desc_larga", 2, typeof(System.String), esSystemType.String);
            c.PropertyName	= "DescLarga";
            // 2147483647 is Int32.MaxValue, the length recorded for the three description columns;
            // these are also the only columns marked nullable here.
            c.CharacterMaxLength = 2147483647;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata("desc_web", 3, typeof(System.String), esSystemType.String);
            c.PropertyName	= "DescWeb";
            c.CharacterMaxLength = 2147483647;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata("desc_resumen", 4, typeof(System.String), esSystemType.String);
            c.PropertyName	= "DescResumen";
            c.CharacterMaxLength = 2147483647;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            
		}		

		#endregion
		
		static public VistaDescripcionesTxtPlanoMetadata Meta()
		{
			return meta;
		}	
		
		#region Public Properties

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

		#endregion	

		#region Public Methods

		/// <summary>
		/// Looks mapName up in mapDelegates and invokes the stored builder. A name that was never
		/// registered makes the dictionary indexer throw KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#endregion
	
		#region Private Methods

		/// <summary>
		/// Creates the dictionary and the singleton if they are absent, registers esDefault under
		/// its own name and calls it once, so the provider map is built up front. Dictionary.Add
		/// throws on a duplicate key, so registering "esDefault" a second time would fail.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaDescripcionesTxtPlanoMetadata))
			{
                if(VistaDescripcionesTxtPlanoMetadata.mapDelegates == null)
                {
                    VistaDescripcionesTxtPlanoMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
                if (VistaDescripcionesTxtPlanoMetadata.meta == null)
                {
                    VistaDescripcionesTxtPlanoMetadata.meta = new VistaDescripcionesTxtPlanoMetadata();
                }
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// "esDefault"; later calls return the cached object. Inside the if block, the local named
		/// meta hides the static singleton field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();			

				
				// Pairs each column with its SQL type name and .NET type; producto_codigo is
				// nvarchar, while the description columns are varchar.
				meta.AddTypeMap("producto_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("desc_larga", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("desc_web", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("desc_resumen", new esTypeMap("varchar", "System.String"));
			
				
				
				meta.Source = "Vista_descripciones_Txt_Plano";
				meta.Destination = "Vista_descripciones_Txt_Plano";
				
				meta.spInsert = "proc_Vista_descripciones_Txt_PlanoInsert";				
				meta.spUpdate = "proc_Vista_descripciones_Txt_PlanoUpdate";		
				meta.spDelete = "proc_Vista_descripciones_Txt_PlanoDelete";
				meta.spLoadAll = "proc_Vista_descripciones_Txt_PlanoLoadAll";
				meta.spLoadByPrimaryKey = "proc_Vista_descripciones_Txt_PlanoLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Because this is a static field initializer, registration is tied to type initialization,
		/// which the runtime performs once per application domain.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames

		/// <summary>
		/// Database column names, matching the first argument of each esColumnMetadata in the
		/// constructor.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ProductoId = "producto_id";
			public const string ProductoCodigo = "producto_codigo";
			public const string DescLarga = "desc_larga";
			public const string DescWeb = "desc_web";
			public const string DescResumen = "desc_resumen";
		}

		#endregion

		#region PropertyNames

		/// <summary>
		/// Entity property names, matching the PropertyName assigned to each column in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ProductoId = "ProductoId";
			public const string ProductoCodigo = "ProductoCodigo";
			public const string DescLarga = "DescLarga";
			public const string DescWeb = "DescWeb";
			public const string DescResumen = "DescResumen";
		}

		#endregion
	}
}
