/*
 * Describes the ERP_TICKET_CALIDAD table for EntitySpaces. The private constructor builds the
 * column metadata, nested classes hold the column and property name constants, and provider maps
 * are kept by name. The static initializer of _esDefault runs RegisterDelegateesDefault. That
 * method creates the single instance that Meta returns, registers the "esDefault" delegate and
 * calls it once, so the map is built up front. GetProviderMetadata later looks up the delegate by
 * map name.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections.Generic;
		
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	
	[Serializable]
	public class ErpTicketCalidadMetadata : esMetadata, IMetadata
	{
		#region Constructor

		/// <summary>
		/// Ordinals 0 to 5 follow the column order. Id is the only key column and is
		/// auto-increment, so its value comes from the database on insert.
		/// </summary>
		protected ErpTicketCalidadMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			
			c = new esColumnMetadata(ErpTicketCalidadMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTicketCalidadMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketCalidadMetadata.ColumnNames.Codigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTicketCalidadMetadata.PropertyNames.Codigo;
			// The 50 and 250 character limits on codigo and descripcion go with the nvarchar type
			// maps in esDefault.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketCalidadMetadata.ColumnNames.Descripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTicketCalidadMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketCalidadMetadata.ColumnNames.Defecto, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTicketCalidadMetadata.PropertyNames.Defecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketCalidadMetadata.ColumnNames.Color, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTicketCalidadMetadata.PropertyNames.Color;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketCalidadMetadata.ColumnNames.Fuente, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTicketCalidadMetadata.PropertyNames.Fuente;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		static public ErpTicketCalidadMetadata Meta()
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
		/// Holds the lower-case database column names used by queries and DataRow access.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Codigo = "codigo";
			public const string Descripcion = "descripcion";
			public const string Defecto = "defecto";
			public const string Color = "color";
			public const string Fuente = "fuente";
		}
		#endregion	

		#region PropertyNames

		/// <summary>
		/// Holds the entity property names that SetProperty switches on and that FindByPropertyName
		/// matches.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Descripcion = "Descripcion";
			public const string Defecto = "Defecto";
			public const string Color = "Color";
			public const string Fuente = "Fuente";
		}
		#endregion	
		

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that is not
			// registered. The null branch therefore only covers a registered null delegate, and
			// only "esDefault" is registered.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Called from the static field initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// Just in-case this is called more then once?
			System.Type t = typeof(ErpTicketCalidadMetadata);
				
			// The null checks keep existing instances if this runs again. Dictionary.Add throws on
			// a duplicate key, so "esDefault" can be registered only once.
			lock (t)
			{		
				if (ErpTicketCalidadMetadata.mapDelegates == null)
				{
					ErpTicketCalidadMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpTicketCalidadMetadata.meta == null)
				{
					ErpTicketCalidadMetadata.meta = new ErpTicketCalidadMetadata();
				}
				
				// The delegate is bound to the singleton's esDefault method, and calling it right
				// away builds and caches the provider map.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on the first call and is then served from
			// _providerMetadataMaps.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Each column is paired with a SQL Server type and a CLR type, for example
				// nvarchar with String and bit with Boolean.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("color", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fuente", new esTypeMap("bit", "System.Boolean"));			
				
				
				// Source is the table read from and Destination the table written to. The stored
				// procedure names are used when SqlAccessType is not DynamicSQL; for example,
				// spLoadByPrimaryKey is used by LoadByPrimaryKeyStoredProcedure.
				meta.Source = "ERP_TICKET_CALIDAD";
				meta.Destination = "ERP_TICKET_CALIDAD";
                meta.spInsert = "proc_ERP_TICKET_CALIDADInsert";                
                meta.spUpdate = "proc_ERP_TICKET_CALIDADUpdate";         
                meta.spDelete = "proc_ERP_TICKET_CALIDADDelete";
                meta.spLoadAll = "proc_ERP_TICKET_CALIDADLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_TICKET_CALIDADLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpTicketCalidadMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The initializer exists only to run the registration when the type is initialized. The
		/// value 0 is unused.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
