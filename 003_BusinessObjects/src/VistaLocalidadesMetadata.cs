/*
 * Metadata for the VISTA_LOCALIDADES view: four columns with ordinals, types and sizes, plus an
 * "esDefault" provider map that pairs the columns with SQL types and names the view and its stored
 * procedures. A static field initializer calls RegisterDelegateesDefault once during type
 * initialization. That call creates the one instance kept in meta, registers esDefault in
 * mapDelegates and runs it so the map is cached. Meta() returns that instance to the entity and
 * query classes, and GetProviderMetadata retrieves the map through the registered delegate.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class VistaLocalidadesMetadata : esMetadata, IMetadata
	{
		private static VistaLocalidadesMetadata meta;
		
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// localidad_codigo is the only column not marked nullable. Column names are the lower-case
		/// database names and property names are Pascal case, as localidad_nombre becomes
		/// LocalidadNombre.
		/// </summary>
		protected VistaLocalidadesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("localidad_codigo", 0, typeof(System.String),esSystemType.String);
			c.PropertyName = "LocalidadCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;			
			_columns.Add(c);
				
			
			c = new esColumnMetadata("localidad_nombre", 1, typeof(System.String),esSystemType.String);
			c.PropertyName = "LocalidadNombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("provincia", 2, typeof(System.String),esSystemType.String);
			c.PropertyName = "Provincia";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			// pais is the one numeric column: Int32 with precision 10, the digit count of Int32's
			// largest value.
			c = new esColumnMetadata("pais", 3, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "Pais";
			c.NumericPrecision = 10;
			c.IsNullable = true;		
			_columns.Add(c);
				
		}
		
		#region ColumnNames
		public class ColumnNames
		{
			public const string LocalidadCodigo = "localidad_codigo";
			public const string LocalidadNombre = "localidad_nombre";
			public const string Provincia = "provincia";
			public const string Pais = "pais";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string LocalidadCodigo = "LocalidadCodigo";
			public const string LocalidadNombre = "LocalidadNombre";
			public const string Provincia = "Provincia";
			public const string Pais = "Pais";
		}
		#endregion	
		
		public static VistaLocalidadesMetadata Meta()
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
	
		public esColumnMetadataCollection  Columns
		{
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// The indexer throws KeyNotFoundException for any name but "esDefault", the only key
		/// registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region Protected Methods
			
		/// <summary>
		/// Locks the Type object while creating mapDelegates and meta. Add rejects a second
		/// "esDefault" key, so this runs once, from the _esDefault initializer. The immediate
		/// delegate call builds the cached map.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
		    Type objType = typeof(VistaLocalidadesMetadata);
		    System.Threading.Monitor.Enter(objType);
			try
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				if (meta == null)
				{
					meta = new VistaLocalidadesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			finally
			{
			    System.Threading.Monitor.Exit(objType);
			}
			return 0;
		}
		

		#endregion
		
		#region Mash Up
		static private int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// Builds the map only when mapName is not yet cached, always storing it under "esDefault";
		/// later calls return the cached map. The local meta hides the static field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		    if (!_providerMetadataMaps.ContainsKey(mapName))
		    {
				esProviderSpecificMetadata meta;

				meta = new esProviderSpecificMetadata();
				
				meta.AddTypeMap("localidad_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("localidad_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pais", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "VISTA_LOCALIDADES";
				meta.Destination = "VISTA_LOCALIDADES";
				
				meta.spInsert = "proc_VISTA_LOCALIDADESInsert";				
				meta.spUpdate = "proc_VISTA_LOCALIDADESUpdate";		
				meta.spDelete = "proc_VISTA_LOCALIDADESDelete";
				meta.spLoadAll = "proc_VISTA_LOCALIDADESLoadAll";
				meta.spLoadByPrimaryKey = "proc_VISTA_LOCALIDADESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		

		
	}
}
