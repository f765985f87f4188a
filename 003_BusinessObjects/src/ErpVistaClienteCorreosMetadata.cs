/*
 * Describes the ERP_VISTA_CLIENTE_CORREOS view to the persistence layer: five columns with
 * ordinals, types and sizes, plus a provider map giving type names, source and destination, and
 * stored procedure names. One instance is made while the type is initialised; Meta() returns it,
 * and entities, collections and queries all read their metadata from it. Provider maps are found
 * by name through a static delegate dictionary, whose esDefault entry builds its map on first call
 * and caches it on the instance.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaClienteCorreosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Column ordinals run 0 to 4 in the order they are added; CharacterMaxLength is set only
		/// for the two string columns (50 for CIF, 250 for Correo).
		/// </summary>
		protected ErpVistaClienteCorreosMetadata()
		{	
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata col;
				
			col = new esColumnMetadata(ColumnNames.Cif, 0, typeof(System.String), esSystemType.String);
				col.PropertyName		= PropertyNames.Cif;
				col.CharacterMaxLength	= 50;
				col.NumericPrecision	= 0;				
				col.IsNullable			= true;
				this._columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.Correo, 1, typeof(System.String), esSystemType.String);
				col.PropertyName		= PropertyNames.Correo;
				col.CharacterMaxLength	= 250;
				col.NumericPrecision	= 0;				
				col.IsNullable			= true;
				this._columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.Defecto, 2, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName		= PropertyNames.Defecto;
				col.NumericPrecision	= 10;				
				col.IsNullable			= true;
				this._columns.Add(col);
				
			// Orden is the one column here not marked IsNullable.
			col = new esColumnMetadata(ColumnNames.Orden, 3, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName		= PropertyNames.Orden;
				col.NumericPrecision	= 10;				
				this._columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.Tipo, 4, typeof(System.Int32), esSystemType.Int32);
				col.PropertyName		= PropertyNames.Tipo;
				col.NumericPrecision	= 10;				
				col.IsNullable			= true;
				this._columns.Add(col);

		}
		#endregion
		
		/// <summary>
		/// Returns the instance built by RegisterDelegateesDefault during type initialisation.
		/// </summary>
		static public ErpVistaClienteCorreosMetadata Meta()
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
		/// The name must already be registered: the Dictionary indexer throws KeyNotFoundException
		/// for a name that is absent. The one name this file registers is esDefault.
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
		/// Maps to ERP_VISTA_CLIENTE_CORREOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
		    // This is only executed once per the life of the application
		    lock (typeof(ErpVistaClienteCorreosMetadata))
		    {			
				if(ErpVistaClienteCorreosMetadata.mapDelegates == null)
				{
					ErpVistaClienteCorreosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaClienteCorreosMetadata.meta == null)
				{
					ErpVistaClienteCorreosMetadata.meta = new ErpVistaClienteCorreosMetadata();
				}
				
		        // The delegate is bound to the singleton, so every lookup fills and reads that
		        // instance's map cache.
		        MapToMeta mapMethod = new MapToMeta(meta.esDefault);
		        mapDelegates.Add("esDefault", mapMethod);
				// Invoking it once here builds the provider map eagerly, so the first
				// GetProviderMetadata call gets a map already cached.
				mapMethod("esDefault");
			}
			return 0;
		}		

		/// <summary>
		/// The check uses mapName but the map is stored and read under the literal esDefault key;
		/// for the registered name "esDefault" these are the same key, so the map is built once and
		/// reused.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				// Keys are database column names (ColumnNames), not property names, so CIF is
				// upper case here.
				meta.AddTypeMap("CIF", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Correo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Defecto", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Orden", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Tipo", new esTypeMap("int", "System.Int32"));			
				
				

				
				meta.Source = "ERP_VISTA_CLIENTE_CORREOS";
				meta.Destination = "ERP_VISTA_CLIENTE_CORREOS";
				
				// Insert, update, delete and load operations are bound to these procedure names
				// for this view.
				meta.spInsert = "proc_ERP_VISTA_CLIENTE_CORREOSInsert";				
				meta.spUpdate = "proc_ERP_VISTA_CLIENTE_CORREOSUpdate";		
				meta.spDelete = "proc_ERP_VISTA_CLIENTE_CORREOSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_CLIENTE_CORREOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_CLIENTE_CORREOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static initializers run in textual order, so this call sets meta and mapDelegates during
		/// type initialisation; those two fields have no initializer of their own, so nothing
		/// resets them afterwards.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private ErpVistaClienteCorreosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;


		#region ColumnNames
		/// <summary>
		/// Database column names, used for row access and query items; CIF differs in case from its
		/// property name.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Cif = "CIF";
			 public const string Correo = "Correo";
			 public const string Defecto = "Defecto";
			 public const string Orden = "Orden";
			 public const string Tipo = "Tipo";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names matched by SetProperty and Columns.FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Cif = "Cif";
			 public const string Correo = "Correo";
			 public const string Defecto = "Defecto";
			 public const string Orden = "Orden";
			 public const string Tipo = "Tipo";
		}
		#endregion	
	}
}
