/*
 * Describes the ERP_PARTE_DETALLE_RECOGIDA table to EntitySpaces: eight Int32 columns with their
 * ordinals, and a provider map with type mappings, source and destination table and stored
 * procedure names. One instance is built during type initialization by RegisterDelegateesDefault,
 * which the static field _esDefault calls. Meta() returns that instance, and the entity,
 * collection and query classes read their metadata through it. The esDefault delegate is
 * registered under the name "esDefault" and invoked once at registration, so the map exists before
 * any lookup. GetProviderMetadata later resolves a map name through that delegate table.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpParteDetalleRecogidaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Protected, so outside code reaches the metadata through Meta() instead of constructing
		/// it. Ordinals 0 to 7 follow the order in which columns are added here. id_mov is the sole
		/// key and is auto-increment; every other column is nullable.
		/// </summary>
		protected ErpParteDetalleRecogidaMetadata()
		{	
			_columns = new esColumnMetadataCollection();
		
			#region IdMov
			{
				esColumnMetadata c;			
				c = new esColumnMetadata(ColumnNames.IdMov, 0, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.IdMov;
				c.IsInPrimaryKey = true;
				c.IsAutoIncrement = true;
				c.NumericPrecision = 10;
				_columns.Add(c);			
			}
			#endregion		
		
			#region IdContrato
			{
				esColumnMetadata c;			
				c = new esColumnMetadata(ColumnNames.IdContrato, 1, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.IdContrato;
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);			
			}
			#endregion
				
			#region Tipo
			{
				esColumnMetadata c;			
				c = new esColumnMetadata(ColumnNames.Tipo, 2, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.Tipo;
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);			
			}
			#endregion
				
			#region ParteFk
			{
				esColumnMetadata c;			
				c = new esColumnMetadata(ColumnNames.ParteFk, 3, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.ParteFk;
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);			
			}
			#endregion
				
			#region VencimientoFk
			{
				esColumnMetadata c;			
				c = new esColumnMetadata(ColumnNames.VencimientoFk, 4, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.VencimientoFk;
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);			
			}
			#endregion
				
			#region Estado
			{
				esColumnMetadata c;			
				c = new esColumnMetadata(ColumnNames.Estado, 5, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.Estado;
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);			
			}
			#endregion
				
			#region MovExtintor
			{
				esColumnMetadata c;			
				c = new esColumnMetadata(ColumnNames.MovExtintor, 6, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.MovExtintor;
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);			
			}
			#endregion
				
			#region IdMovAlmacen
			{
				esColumnMetadata c;			
				c = new esColumnMetadata(ColumnNames.IdMovAlmacen, 7, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.IdMovAlmacen;
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);			
			}
			#endregion
		}
		#endregion
		
		static public ErpParteDetalleRecogidaMetadata Meta()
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
		/// Database column names, used by the query items and by the entity's Get/Set calls.
		/// PropertyNames below holds the matching .NET property names, which FindByPropertyName and
		/// the SetProperty cases match against.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdMov = "id_mov";
			 public const string IdContrato = "id_contrato";
			 public const string Tipo = "tipo";
			 public const string ParteFk = "parte_fk";
			 public const string VencimientoFk = "vencimiento_fk";
			 public const string Estado = "estado";
			 public const string MovExtintor = "mov_extintor";
			 public const string IdMovAlmacen = "id_mov_almacen";
	
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string IdMov = "IdMov";
			public const string IdContrato = "IdContrato";
			public const string Tipo = "Tipo";
			public const string ParteFk = "ParteFk";
			public const string VencimientoFk = "VencimientoFk";
			public const string Estado = "Estado";
			public const string MovExtintor = "MovExtintor";
			public const string IdMovAlmacen = "IdMovAlmacen";
	
		}
		#endregion		
	
		/// <summary>
		/// Returns the Map delegate for the Provider and SourceName
		/// </summary>
		///<returns>esProviderSpecificMetadata or null if no entry exists</returns>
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
	/// Maps to ERP_PARTE_DETALLE_RECOGIDA
	/// </summary>
	static private int RegisterDelegateesDefault()
	{
		// Get the Singleton instance of the Hashtable
		Type t = typeof(ErpParteDetalleRecogidaMetadata);

		// Locks on the Type object so that the delegate table and the singleton are set up under
		// one lock. The null checks keep any instance that already exists.
		System.Threading.Monitor.Enter(t);	
		try 
		{
			if (mapDelegates == null)
			{
				mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();			
			}

			if (meta == null)
			{
				meta = new ErpParteDetalleRecogidaMetadata();
			}

			// This delegate "binds" the MAP function to the meta Hashtable
			MapToMeta mapMethod = new MapToMeta(meta.esDefault);
			// Add throws if the name is already present, so this registration must run exactly
			// once, which the static field initializer provides.
			mapDelegates.Add("esDefault", mapMethod);
			// Invoking the delegate now builds and caches the esDefault map in
			// _providerMetadataMaps before any query asks for it.
			mapMethod("esDefault");
		}
		finally
		{
			System.Threading.Monitor.Exit(t);	
		}
		
        // The return value exists only so the call can initialize the static field _esDefault.
        return 0;							
	}
		
	/// <summary>
	/// Called by RegisterDelegateesDefault when the Type is initialized
	/// </summary>
	private esProviderSpecificMetadata esDefault(string mapName)
	{
        // The map is built only on a call that finds no entry for the given name. It is stored and
        // returned under "esDefault", so later calls with that name get the cached instance.
        if (!_providerMetadataMaps.ContainsKey(mapName))
        {
            esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
																													                															
			// Each column name maps to the database type int and the .NET type System.Int32.
			meta.AddTypeMap("id_mov", new esTypeMap("int", "System.Int32"));								
			meta.AddTypeMap("id_contrato", new esTypeMap("int", "System.Int32"));								
			meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));								
			meta.AddTypeMap("parte_fk", new esTypeMap("int", "System.Int32"));								
			meta.AddTypeMap("vencimiento_fk", new esTypeMap("int", "System.Int32"));								
			meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));								
			meta.AddTypeMap("mov_extintor", new esTypeMap("int", "System.Int32"));								
			meta.AddTypeMap("id_mov_almacen", new esTypeMap("int", "System.Int32"));								
			meta.Source = "ERP_PARTE_DETALLE_RECOGIDA";
			meta.Destination = "ERP_PARTE_DETALLE_RECOGIDA";
			
			// Procedure names used when the connection works through stored procedures instead of
			// dynamic SQL, as in the entity's key load through spLoadByPrimaryKey.
			meta.spInsert = "proc_ERP_PARTE_DETALLE_RECOGIDAInsert";				
			meta.spUpdate = "proc_ERP_PARTE_DETALLE_RECOGIDAUpdate";		
			meta.spDelete = "proc_ERP_PARTE_DETALLE_RECOGIDADelete";
			meta.spLoadAll = "proc_ERP_PARTE_DETALLE_RECOGIDALoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_PARTE_DETALLE_RECOGIDALoadByPrimaryKey";
			
			_providerMetadataMaps["esDefault"] = meta;
        }

        return _providerMetadataMaps["esDefault"];
	}
	
	#endregion
		
	/// <summary>
	/// These static fields have no initializers and stay null until RegisterDelegateesDefault,
	/// called from the _esDefault initializer, fills them. Static initializers run in textual
	/// order, so _esDefault must stay after any field that is given an initializer.
	/// </summary>
	static private ErpParteDetalleRecogidaMetadata meta;
	static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	static private int _esDefault = RegisterDelegateesDefault();
	}
}
