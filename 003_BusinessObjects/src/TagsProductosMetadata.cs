/*
 * Describes the TAGS_PRODUCTOS table to the EntitySpaces runtime: two Int32 columns that together
 * form the primary key, and a provider map that names the table and its insert, update, delete,
 * load-all and load-by-key stored procedures. One shared instance is created during type
 * initialization by the _esDefault field initializer. That initializer registers the esDefault map
 * delegate and runs it once, so the map is cached before first use. Entities and queries reach the
 * instance through Meta(), and the framework asks for provider maps by name through
 * GetProviderMetadata.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable()]
	public class TagsProductosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Ordinals 0 and 1 follow the column order. Marking both columns as primary key means each
		/// row is identified by the pair idTag plus idProducto, which is why the entity loads by
		/// two values.
		/// </summary>
		protected TagsProductosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			c = new esColumnMetadata("idTag", 0, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = TagsProductosMetadata.PropertyNames.IdTag;
			c.IsInPrimaryKey = true;			
			// Ten digits covers the whole Int32 range, whose largest value, 2147483647, has ten
			// digits.
			c.NumericPrecision = 10;			
			this._columns.Add(c);
				
			c = new esColumnMetadata("idProducto", 1, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = TagsProductosMetadata.PropertyNames.IdProducto;
			c.IsInPrimaryKey = true;			
			c.NumericPrecision = 10;			
			this._columns.Add(c);
				
		}
		#endregion
	
		#region Shared Members

		private static TagsProductosMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		#endregion

		/// <summary>
		/// Calling this reads the static meta field, so the type's static initializers, including
		/// _esDefault, have already run and the instance exists when it is returned.
		/// </summary>
		static public TagsProductosMetadata Meta()
		{
			return meta;	
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get	{ return false;	}
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns;	}
		}

		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string IdTag = "idTag";
			 public const string IdProducto = "idProducto";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string IdTag = "IdTag";
			 public const string IdProducto = "IdProducto";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered, so any other name makes the dictionary indexer throw
			// KeyNotFoundException.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Maps to TAGS_PRODUCTOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(TagsProductosMetadata))
			{
				if (TagsProductosMetadata.mapDelegates == null)
				{
					TagsProductosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (TagsProductosMetadata.meta == null)
				{
					TagsProductosMetadata.meta = new TagsProductosMetadata();
				}
				
				// The delegate is bound to the shared instance and called once here, so its
				// provider map is built and cached during type initialization rather than on the
				// first query.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map only when none is cached for mapName, then returns the entry stored under
		/// "esDefault". With the registered name these are the same key, so every later call is a
		/// plain dictionary lookup.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		    if(!_providerMetadataMaps.ContainsKey(mapName))
		    {
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				
				meta.AddTypeMap("idTag", new esTypeMap("int", "System.Int32"));				
				
				
				
				meta.AddTypeMap("idProducto", new esTypeMap("int", "System.Int32"));				
				
				meta.Source = "TAGS_PRODUCTOS";
				meta.Destination = "TAGS_PRODUCTOS";
				
				meta.spInsert = "proc_TAGS_PRODUCTOSInsert";				
				meta.spUpdate = "proc_TAGS_PRODUCTOSUpdate";		
				meta.spDelete = "proc_TAGS_PRODUCTOSDelete";
				meta.spLoadAll = "proc_TAGS_PRODUCTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_TAGS_PRODUCTOSLoadByPrimaryKey";
				
								
				this._providerMetadataMaps["esDefault"] = meta;
		    }
		    
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// This static field initializer runs the registration as part of type initialization, once
		/// per application domain; the returned value carries nothing.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
