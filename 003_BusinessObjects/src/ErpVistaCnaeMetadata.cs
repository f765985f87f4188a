/*
 * Describes the ERP_VISTA_CNAE view: three columns with ordinals, types and sizes, and a provider
 * map holding type names, source and destination, and stored procedure names. A single instance is
 * made during type initialisation and returned by Meta(). Provider maps are found by name through
 * a static delegate dictionary; the esDefault delegate builds its map on first call and caches it
 * on that instance.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCnaeMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Ordinals 0 to 2 follow insertion order; string lengths are 25 for the code and 500 for
		/// the description, and cnae_id is the one column not marked nullable.
		/// </summary>
		protected ErpVistaCnaeMetadata()
		{	
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata col;
				
			col = new esColumnMetadata(ColumnNames.CnaeCodigo, 0, typeof(System.String), esSystemType.String);
				col.PropertyName		= PropertyNames.CnaeCodigo;
				col.CharacterMaxLength	= 25;
				col.NumericPrecision	= 0;				
				col.IsNullable			= true;
				this._columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.CnaeDescripcion, 1, typeof(System.String), esSystemType.String);
				col.PropertyName		= PropertyNames.CnaeDescripcion;
				col.CharacterMaxLength	= 500;
				col.NumericPrecision	= 0;				
				col.IsNullable			= true;
				this._columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.CnaeId, 2, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName		= PropertyNames.CnaeId;
				col.NumericPrecision	= 10;				
				this._columns.Add(col);

		}
		#endregion
		
		/// <summary>
		/// Returns the instance set up by the static initializer below.
		/// </summary>
		static public ErpVistaCnaeMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID { get { return base._dataID; } }
		public bool MultiProviderMode { get { return false; } }

		public esColumnMetadataCollection Columns	
		{ 
			get	{ return base._columns; }
		}
		
	
			
		/// <summary>
		/// A name that was never registered makes the Dictionary indexer throw
		/// KeyNotFoundException; this file registers only the name esDefault.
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
		
		/// <summary>
		/// Maps to ERP_VISTA_CNAE
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
		    // This is only executed once per the life of the application
		    lock (typeof(ErpVistaCnaeMetadata))
		    {			
				if(ErpVistaCnaeMetadata.mapDelegates == null)
				{
					ErpVistaCnaeMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaCnaeMetadata.meta == null)
				{
					ErpVistaCnaeMetadata.meta = new ErpVistaCnaeMetadata();
				}
				
		        // Bound to the singleton, so the map cache it fills belongs to that one instance.
		        MapToMeta mapMethod = new MapToMeta(meta.esDefault);
		        mapDelegates.Add("esDefault", mapMethod);
				// The first call builds and caches the provider map now, during type
				// initialisation.
				mapMethod("esDefault");
			}
			return 0;
		}		

		/// <summary>
		/// Checked by mapName but cached under the literal esDefault key; with "esDefault" as the
		/// name both refer to the same entry.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				// Keyed by database column names in lower case with underscores, as in
				// ColumnNames.
				meta.AddTypeMap("cnae_codigo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("cnae_descripcion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("cnae_id", new esTypeMap("int", "System.Int32"));			
				
				

				
				meta.Source = "ERP_VISTA_CNAE";
				meta.Destination = "ERP_VISTA_CNAE";
				
				meta.spInsert = "proc_ERP_VISTA_CNAEInsert";				
				meta.spUpdate = "proc_ERP_VISTA_CNAEUpdate";		
				meta.spDelete = "proc_ERP_VISTA_CNAEDelete";
				meta.spLoadAll = "proc_ERP_VISTA_CNAELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_CNAELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Runs in textual order during type initialisation and sets meta and mapDelegates, which
		/// have no initializers that could overwrite them later.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private ErpVistaCnaeMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;


		#region ColumnNames
		/// <summary>
		/// Database column names used in row access and query items.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string CnaeCodigo = "cnae_codigo";
			 public const string CnaeDescripcion = "cnae_descripcion";
			 public const string CnaeId = "cnae_id";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names that SetProperty looks up in the column metadata.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string CnaeCodigo = "CnaeCodigo";
			 public const string CnaeDescripcion = "CnaeDescripcion";
			 public const string CnaeId = "CnaeId";
		}
		#endregion	
	}
}
