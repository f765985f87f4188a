/*
 * Metadata for the ERP_OPERADOR table. The constructor lists its eight columns with ordinals,
 * types, lengths and nullability, and the esDefault map records SQL Server type names, the source
 * and destination table and five stored procedure names. A static field initializer builds the one
 * shared instance, registers esDefault and runs it once to cache the map. Meta() hands that
 * instance to esErpOperadorQuery, and the ColumnNames constants are the names the entity and query
 * classes use to reach row columns.
 */
namespace BusinessObjects
{
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	using System.Collections.Generic;
	
	[Serializable]
	public class ErpOperadorMetadata : esMetadata, IMetadata
	{
		
		#region Protected Constructor

		/// <summary>
		/// Ordinals 0 to 7 follow the order of the adds. operador_codigo is the primary key without
		/// auto-increment, so a new row needs its key assigned. operador_nombre and operador_activo
		/// are not marked IsNullable, unlike the other five columns. String columns hold up to 50
		/// characters, except operador_grupo at 250.
		/// </summary>
		protected ErpOperadorMetadata(): base()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;			

			c = new esColumnMetadata("operador_codigo", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "OperadorCodigo";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;			
			this._columns.Add(c);

			c = new esColumnMetadata("operador_nombre", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "OperadorNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);

			c = new esColumnMetadata("operador_activo", 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "OperadorActivo";
			c.NumericPrecision = 0;
			this._columns.Add(c);

			c = new esColumnMetadata("clavedepaso", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Clavedepaso";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata("operador_grupo", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "OperadorGrupo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata("operador_codigoBarras", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "OperadorCodigoBarras";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata("numero1", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Numero1";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata("operador_dni", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "OperadorDni";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

		}
		#endregion
		
		static public ErpOperadorMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		
		public bool MultiProviderMode
		{
			get { return false;	}
		}
		

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		

		#region ColumnNames
		/// <summary>
		/// Database column names that the typed properties and query items use to reach the row's
		/// columns.
		/// </summary>
		public class ColumnNames
		{
			public const string OperadorCodigo = "operador_codigo";
			public const string OperadorNombre = "operador_nombre";
			public const string OperadorActivo = "operador_activo";
			public const string Clavedepaso = "clavedepaso";
			public const string OperadorGrupo = "operador_grupo";
			public const string OperadorCodigoBarras = "operador_codigoBarras";
			public const string Numero1 = "numero1";
			public const string OperadorDni = "operador_dni";
		}
		#endregion	
		
	
		#region PropertyNames
		/// <summary>
		/// Property names as SetProperty passes them to FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{
			public const string OperadorCodigo = "OperadorCodigo";
			public const string OperadorNombre = "OperadorNombre";
			public const string OperadorActivo = "OperadorActivo";
			public const string Clavedepaso = "Clavedepaso";
			public const string OperadorGrupo = "OperadorGrupo";
			public const string OperadorCodigoBarras = "OperadorCodigoBarras";
			public const string Numero1 = "Numero1";
			public const string OperadorDni = "OperadorDni";
		}
		#endregion	
		
		#region Properties
			/// <summary>
			/// An unknown map name throws KeyNotFoundException from the dictionary indexer; the
			/// registered esDefault delegate returns the map cached by esDefault.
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
		
		#region MAP esDefault
		
		/// <summary>
		/// Creates the shared dictionary and instance if they are absent, registers esDefault under
		/// that name and invokes it, so the map is built during type initialization rather than on
		/// the first lookup. A second call would throw on Add, because the key already exists.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpOperadorMetadata))
			{
				if (ErpOperadorMetadata.mapDelegates == null)
				{
					ErpOperadorMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpOperadorMetadata.meta == null)
				{
					ErpOperadorMetadata.meta = new ErpOperadorMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Caches under "esDefault". Since that is the only registered name, the first call builds
		/// the map and later calls return the same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// int maps to System.Int32 and bit to System.Boolean, matching the column types
				// declared in the constructor.
				meta.AddTypeMap("operador_codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("operador_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("operador_activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("clavedepaso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("operador_grupo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("operador_codigoBarras", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("numero1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("operador_dni", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_OPERADOR";
				meta.Destination = "ERP_OPERADOR";
				
				meta.spInsert = "proc_ERP_OPERADORInsert";				
				meta.spUpdate = "proc_ERP_OPERADORUpdate";		
				meta.spDelete = "proc_ERP_OPERADORDelete";
				meta.spLoadAll = "proc_ERP_OPERADORLoadAll";			
				meta.spLoadByPrimaryKey = "proc_ERP_OPERADORLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private ErpOperadorMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Its initializer triggers the registration. meta and mapDelegates have no initializer, so
		/// they are null when it runs and it fills them in.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
