/*
 * Describes the TAGS table for the EntitySpaces runtime. It has two columns, an auto-incremented
 * int key and a non-nullable string tag, plus one "esDefault" provider map naming the TAGS table
 * and its stored procedures. The static field initializer at the bottom calls
 * RegisterDelegateesDefault. That call creates the single instance and registers and runs the map
 * builder; query classes then reach the instance through Meta().
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class TagsMetadata : esMetadata, IMetadata
	{
		#region Meta Construction

		static private TagsMetadata meta;

		static protected Dictionary<string, MapToMeta> mapDelegates;

		static public TagsMetadata Meta()
		{
			return meta;
		}

		protected TagsMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			 
			// The column is the lower-case "id" while the property is "Id". Entity property
			// lookups use "Id", while query items and type maps use "id", so each caller must pick
			// the matching constant.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// The Tag column is not marked nullable and its length is capped at 50.
			c = new esColumnMetadata("Tag", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Tag";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
		}
		#endregion
		
		
		#region Properties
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
		#endregion
		

		#region ColumnNames
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string Tag = "Tag";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string Tag = "Tag";
		}
		#endregion
		
		#region MultiProviderMaps
		/// <summary>
		/// A map name that was never registered throws KeyNotFoundException from the dictionary
		/// indexer.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
        /// <summary>
        /// Runs once, through the _esDefault initializer. A second call would throw on the
        /// duplicate "esDefault" key in mapDelegates.
        /// </summary>
        static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(TagsMetadata))
			{   
                if(TagsMetadata.mapDelegates == null)
				{
					TagsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (TagsMetadata.meta == null)
				{
					TagsMetadata.meta = new TagsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;		
		}	

		/// <summary>
		/// Built on the first call, cached under "esDefault" in the inherited map, and returned
		/// from that cache afterwards.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				 	
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
					
				meta.AddTypeMap("Tag", new esTypeMap("nvarchar", "System.String"));
									
				meta.Source = "TAGS";
				meta.Destination = "TAGS";
				
				meta.spInsert = "proc_TAGSInsert";
				meta.spUpdate = "proc_TAGSUpdate";
				meta.spDelete = "proc_TAGSDelete";
				meta.spLoadAll = "proc_TAGSLoadAll";
				meta.spLoadByPrimaryKey = "proc_TAGSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
