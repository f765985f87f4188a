/*
 * Describes the ERP_DIAS_FESTIVOS table to EntitySpaces. The constructor lists its five columns
 * with type, order, key and size, and the esDefault map adds database types, the table name and
 * stored procedure names. Type initialization of _esDefault creates the single shared instance,
 * registers esDefault as the only provider map and builds that map immediately. esErpDiasFestivos,
 * its collection and its query read this instance through Meta(). The nested ColumnNames and
 * PropertyNames hold the database and .NET names they use.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDiasFestivosMetadata : esMetadata, IMetadata
	{
		private static ErpDiasFestivosMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		protected ErpDiasFestivosMetadata()
		{	
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDiasFestivosMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			// id is the sole key, and the database assigns it on insert.
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				
			// A nullable date, mapped to the SQL Server datetime type in esDefault.
			c = new esColumnMetadata("fecha", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpDiasFestivosMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			// The database column name is Descripcion with a capital D, and the same spelling is
			// used in the type map, the query item and ColumnNames.
			c = new esColumnMetadata("Descripcion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDiasFestivosMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 300;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata("cod_localidad", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDiasFestivosMetadata.PropertyNames.CodLocalidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata("nombre_localidad", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDiasFestivosMetadata.PropertyNames.NombreLocalidad;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Valid once type initialization has run, which reading this static field triggers.
		/// </summary>
		static public ErpDiasFestivosMetadata Meta()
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
			get	{ return	this._columns;	}
		}
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// A name other than esDefault throws KeyNotFoundException from the dictionary indexer.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_DIAS_FESTIVOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDiasFestivosMetadata))
			{
                // Both statics are set here because their declarations carry no initializers.
                if (ErpDiasFestivosMetadata.mapDelegates == null)
				{
					ErpDiasFestivosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpDiasFestivosMetadata.meta == null)
				{
					ErpDiasFestivosMetadata.meta = new ErpDiasFestivosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Builds the esDefault provider map at once, so GetProviderMetadata only reads the
				// cache.
				mapMethod("esDefault");
			}
		
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Caches the map under esDefault; repeat calls return the stored object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cod_localidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_localidad", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_DIAS_FESTIVOS";
				meta.Destination = "ERP_DIAS_FESTIVOS";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-key.
				meta.spInsert = "proc_ERP_DIAS_FESTIVOSInsert";				
				meta.spUpdate = "proc_ERP_DIAS_FESTIVOSUpdate";		
				meta.spDelete = "proc_ERP_DIAS_FESTIVOSDelete";
				meta.spLoadAll = "proc_ERP_DIAS_FESTIVOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DIAS_FESTIVOSLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Running this initializer is what creates meta and registers the map; its value is always
		/// 0.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Database column names, passed to the base getters and setters in esErpDiasFestivos.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string Fecha = "fecha";
			 public const string Descripcion = "Descripcion";
			 public const string CodLocalidad = "cod_localidad";
			 public const string NombreLocalidad = "nombre_localidad";
		}
		 
		/// <summary>
		/// Property names, compared against the names given to SetProperty.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string Fecha = "Fecha";
			 public const string Descripcion = "Descripcion";
			 public const string CodLocalidad = "CodLocalidad";
			 public const string NombreLocalidad = "NombreLocalidad";
		}
	}
}
