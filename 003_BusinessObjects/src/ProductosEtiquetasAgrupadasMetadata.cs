/*
 * Describes the productos_etiquetas_agrupadas table to the EntitySpaces runtime. It holds two
 * columns, their SQL and .NET types, and the stored procedures used for saves and loads. As with
 * the other metadata classes, the initializer of the static field _esDefault creates the shared
 * instance, registers the "esDefault" delegate and builds the provider map once. Meta() then
 * returns that instance to the entity, the collection and the query.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ProductosEtiquetasAgrupadasMetadata : esMetadata, IMetadata
	{
		private static ProductosEtiquetasAgrupadasMetadata meta;


		#region MapToMeta Delegates

		static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#endregion
		
		/// <summary>
		/// idProducto is not flagged nullable, primary key or auto-increment; no column in this
		/// metadata is flagged primary key.
		/// </summary>
		protected ProductosEtiquetasAgrupadasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("idProducto", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdProducto";
			c.NumericPrecision = 10;
			this._columns.Add(c);
			
			// Nullable string column whose CharacterMaxLength is 1073741823.
			c = new esColumnMetadata("etiquetas", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Etiquetas";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
		}
		
		static public ProductosEtiquetasAgrupadasMetadata Meta()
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
		
	
		#region Properties Declaration
		
	
		public class ColumnNames
		{ 
			
			public const string IdProducto = "idProducto";
			public const string Etiquetas = "etiquetas";
		}
		
		public class PropertyNames
		{
			public const string IdProducto = "IdProducto";
			public const string Etiquetas = "Etiquetas";
		}
		#endregion	
	
		#region esProviderSpecificMetadata
		
		/// <summary>
		/// Any name other than "esDefault" makes the dictionary indexer throw KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#region esDefault
		
		/// <summary>
		/// Runs under a lock on the type; it creates the dictionary and instance if missing,
		/// registers esDefault and invokes it once, and a second run would throw on the duplicate
		/// key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ProductosEtiquetasAgrupadasMetadata))
			{
                if (ProductosEtiquetasAgrupadasMetadata.mapDelegates == null)
				{
					ProductosEtiquetasAgrupadasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ProductosEtiquetasAgrupadasMetadata.meta == null)
				{
					ProductosEtiquetasAgrupadasMetadata.meta = new ProductosEtiquetasAgrupadasMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}	
	
		/// <summary>
		/// Builds the provider metadata on first call, stores it under "esDefault", and returns the
		/// cached object on later calls.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("idProducto", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("etiquetas", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// The same table serves as both the read source and the write destination.
				meta.Source = "productos_etiquetas_agrupadas";
                meta.Destination = "productos_etiquetas_agrupadas";
				
				meta.spInsert = "proc_productos_etiquetas_agrupadasInsert";				
				meta.spUpdate = "proc_productos_etiquetas_agrupadasUpdate";		
				meta.spDelete = "proc_productos_etiquetas_agrupadasDelete";
				meta.spLoadAll = "proc_productos_etiquetas_agrupadasLoadAll";
				meta.spLoadByPrimaryKey = "proc_productos_etiquetas_agrupadasLoadByPrimaryKey";	
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Static initializer that runs registration when the type initializes; its value is
		/// unused.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
	
	
}
