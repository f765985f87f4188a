/*
 * Describes the ErpSeccionesOt table to the entity framework: six columns with ordinals, types,
 * lengths and nullability. It also defines a provider map named esDefault that holds database
 * types, the table name and stored procedure names. A single instance is created by the static
 * initializer of _esDefault, which also registers and runs the esDefault delegate, so Meta()
 * returns that instance and GetProviderMetadata looks maps up by name. ColumnNames holds the
 * database column names used by queries and row access. PropertyNames holds the entity property
 * names used by SetProperty.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpSeccionesOtMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		protected ErpSeccionesOtMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
				
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.Id;
			// Id is the only key column and is auto-increment, so the database assigns it on
			// insert. That is why related objects copy it in ApplyPreSaveKeys and
			// ApplyPostSaveKeys.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
		
			_columns.Add(c);				
				
			c = new esColumnMetadata(ColumnNames.Codigo, 1, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.Codigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
		
			_columns.Add(c);				
				
			c = new esColumnMetadata(ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.Nombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
		
			_columns.Add(c);				
				
			c = new esColumnMetadata(ColumnNames.Tipo, 3, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.Tipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
		
			_columns.Add(c);				
				
			c = new esColumnMetadata(ColumnNames.Defecto, 4, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = PropertyNames.Defecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
		
			_columns.Add(c);				
				
			c = new esColumnMetadata(ColumnNames.Operario, 5, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.Operario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
		
			_columns.Add(c);				
		}
		#endregion

		static public ErpSeccionesOtMetadata Meta()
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
		
		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only esDefault is registered in this class.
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
			lock (typeof(ErpSeccionesOtMetadata))
			{
				if(ErpSeccionesOtMetadata.mapDelegates == null)
				{
					ErpSeccionesOtMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpSeccionesOtMetadata.meta == null)
				{
					ErpSeccionesOtMetadata.meta = new ErpSeccionesOtMetadata();
				}
				
				// The delegate is bound to the singleton, and calling it once builds and caches
				// the provider metadata up front.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built only on the first call; later calls return the cached map from
			// _providerMetadataMaps.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
					// Each column name maps to a database type and a CLR type; for example, codigo
					// is nvarchar read as System.String.
					meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));				
					meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));				
					meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));				
					meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));				
					meta.AddTypeMap("defecto", new esTypeMap("bit", "System.Boolean"));				
					meta.AddTypeMap("operario", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_SECCIONES_OT";
				meta.Destination = "ERP_SECCIONES_OT";
				
				// These names are used when the connection works through stored procedures, as
				// LoadByPrimaryKeyStoredProcedure does with spLoadByPrimaryKey.
				meta.spInsert = "proc_ERP_SECCIONES_OTInsert";				
				meta.spUpdate = "proc_ERP_SECCIONES_OTUpdate";		
				meta.spDelete = "proc_ERP_SECCIONES_OTDelete";
				meta.spLoadAll = "proc_ERP_SECCIONES_OTLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_SECCIONES_OTLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private ErpSeccionesOtMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// meta and mapDelegates are declared above without initializers, so this initializer is
		/// what fills them when the static fields are set up.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
		public class ColumnNames
		{
			public const string Id = "id";
			public const string Codigo = "codigo";
			public const string Nombre = "nombre";
			public const string Tipo = "tipo";
			public const string Defecto = "defecto";
			public const string Operario = "operario";
		}
	
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string Tipo = "Tipo";
			public const string Defecto = "Defecto";
			public const string Operario = "Operario";
		}
	}
}
