/*
 * Describes the ERP_PAQUETE table to EntitySpaces. The constructor lists six columns with their
 * ordinals, types and property names. A static initializer builds the one shared instance,
 * registers its esDefault map under that name and builds the map once. Callers reach the instance
 * through Meta(), and GetProviderMetadata dispatches through the static delegate dictionary to
 * esDefault. The nested ColumnNames and PropertyNames constants repeat the strings used in the
 * constructor, so a rename must be made in both places.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPaqueteMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Protected, so the single instance is made by RegisterDelegateesDefault; ordinals 0 to 5
		/// follow the order in which columns are added.
		/// </summary>
		protected ErpPaqueteMetadata()
		{
			_columns = new esColumnMetadataCollection();
	
			esColumnMetadata c;
	
			// id_paquete is the only key column and is flagged auto-increment; every other column
			// is nullable.
			c				= new esColumnMetadata("id_paquete", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName	= "IdPaquete";
			c.IsInPrimaryKey	= true;
			c.IsAutoIncrement	= true;
			c.NumericPrecision	= 10;
			_columns.Add(c);

			c				= new esColumnMetadata("fecha_paquete", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName	= "FechaPaquete";
			c.NumericPrecision	= 0;
			c.IsNullable	= true;
			_columns.Add(c);

			c				= new esColumnMetadata("descripcion_paquete", 2, typeof(System.String), esSystemType.String);
			c.PropertyName	= "DescripcionPaquete";
			c.CharacterMaxLength	= 250;				
			c.NumericPrecision	= 0;
			c.IsNullable	= true;
			_columns.Add(c);

			c				= new esColumnMetadata("lote_paquete", 3, typeof(System.String), esSystemType.String);
			c.PropertyName	= "LotePaquete";
			c.CharacterMaxLength	= 150;				
			c.NumericPrecision	= 0;
			c.IsNullable	= true;
			_columns.Add(c);

			c				= new esColumnMetadata("estado", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName	= "Estado";
			c.NumericPrecision	= 10;
			c.IsNullable	= true;
			_columns.Add(c);

			c				= new esColumnMetadata("fecha_apertura", 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName	= "FechaApertura";
			c.NumericPrecision	= 0;
			c.IsNullable	= true;
			_columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// The static initializer runs before this field is read, so the value returned is the
		/// instance built there.
		/// </summary>
		static public ErpPaqueteMetadata Meta()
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

		
		/// <summary>
		/// Only "esDefault" is ever added to mapDelegates, so any other name makes the dictionary
		/// indexer throw KeyNotFoundException instead of reaching the null branch.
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
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPaqueteMetadata))
			{
                if(ErpPaqueteMetadata.mapDelegates == null)
				{
					ErpPaqueteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPaqueteMetadata.meta == null)
				{
					ErpPaqueteMetadata.meta = new ErpPaqueteMetadata();
				}
				
				// Binds the delegate to the shared instance and calls it once, so the provider map
				// already exists before the first query asks for it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the map only on the first call and caches it in _providerMetadataMaps. The key
		/// tested is mapName but the key written and read is "esDefault"; they agree because that
		/// is the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static singleton of the same name; it holds only the
				// provider map.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

					meta.AddTypeMap("id_paquete", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("fecha_paquete", new esTypeMap("datetime", "System.DateTime"));
					meta.AddTypeMap("descripcion_paquete", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("lote_paquete", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("fecha_apertura", new esTypeMap("datetime", "System.DateTime"));			
				
				
				meta.Source = "ERP_PAQUETE";
				meta.Destination = "ERP_PAQUETE";
				
				// Procedure names used for saves and loads when the connection uses stored
				// procedures rather than dynamic SQL.
				meta.spInsert = "proc_ERP_PAQUETEInsert";				
				meta.spUpdate = "proc_ERP_PAQUETEUpdate";		
				meta.spDelete = "proc_ERP_PAQUETEDelete";
				meta.spLoadAll = "proc_ERP_PAQUETELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PAQUETELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
        /// <summary>
        /// Static initializers run in textual order, so this call runs before the meta and
        /// mapDelegates declarations below; those have no initializers, so they keep the values it
        /// assigns.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
		static private ErpPaqueteMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		#region ColumnNames
		/// <summary>
		/// Must match the first argument of each esColumnMetadata in the constructor.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdPaquete = "id_paquete";
			public const string FechaPaquete = "fecha_paquete";
			public const string DescripcionPaquete = "descripcion_paquete";
			public const string LotePaquete = "lote_paquete";
			public const string Estado = "estado";
			public const string FechaApertura = "fecha_apertura";
		}
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string IdPaquete = "IdPaquete";
			public const string FechaPaquete = "FechaPaquete";
			public const string DescripcionPaquete = "DescripcionPaquete";
			public const string LotePaquete = "LotePaquete";
			public const string Estado = "Estado";
			public const string FechaApertura = "FechaApertura";
		}
		#endregion	
	}
}
