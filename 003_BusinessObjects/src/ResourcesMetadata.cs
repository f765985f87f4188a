/*
 * Describes the Resources table for the EntitySpaces runtime. It records column names, ordinals,
 * CLR types, key flags and nullability. It also holds one provider map, "esDefault", with the
 * database type names, the source and destination table and the stored procedure names for insert,
 * update, delete and loads. The static field initializer at the bottom calls
 * RegisterDelegateesDefault. That call creates the single instance, registers its esDefault method
 * as a delegate and runs it once, so the map is cached before Meta() hands the instance to queries
 * and entities.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ResourcesMetadata : esMetadata, IMetadata
	{
		#region Meta Construction

		/// <summary>
		/// The single shared instance, assigned only inside RegisterDelegateesDefault; reading it
		/// through Meta() first runs the static field initializer that assigns it.
		/// </summary>
		static private ResourcesMetadata meta;

		/// <summary>
		/// Maps a provider map name to the method that builds that map; the shown code fills it
		/// with the single "esDefault" entry.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		static public ResourcesMetadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// Protected so the shared instance can only come from RegisterDelegateesDefault. Ordinals
		/// 0 to 5 follow the order of the adds below. UniqueID is the only primary-key column and
		/// is flagged auto-increment; ResourceID is the only other column not marked nullable.
		/// </summary>
		protected ResourcesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			 
			c = new esColumnMetadata("UniqueID", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "UniqueID";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("ResourceID", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ResourceID";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("ResourceName", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "ResourceName";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Color", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Color";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Image", 4, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "Image";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("CustomField1", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "CustomField1";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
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
            public const string UniqueID = "UniqueID";
            public const string ResourceID = "ResourceID";
            public const string ResourceName = "ResourceName";
            public const string Color = "Color";
            public const string Image = "Image";
            public const string CustomField1 = "CustomField1";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string UniqueID = "UniqueID";
            public const string ResourceID = "ResourceID";
            public const string ResourceName = "ResourceName";
            public const string Color = "Color";
            public const string Image = "Image";
            public const string CustomField1 = "CustomField1";
		}
		#endregion
		
		#region MultiProviderMaps
		/// <summary>
		/// Looks up the builder for mapName and runs it. A name that was never registered makes the
		/// Dictionary indexer throw KeyNotFoundException before the null test is reached.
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
        /// Returns an int only so it can initialize the static _esDefault field. The null checks
        /// keep meta and mapDelegates from being replaced, but a second call would throw
        /// ArgumentException from Add on the repeated "esDefault" key.
        /// </summary>
        static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ResourcesMetadata))
			{   
                if(ResourcesMetadata.mapDelegates == null)
				{
					ResourcesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ResourcesMetadata.meta == null)
				{
					ResourcesMetadata.meta = new ResourcesMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoked once here so the provider map is built and cached during static setup,
				// before any query asks for it.
				mapDelegate("esDefault");
			}
			return 0;		
		}	

		/// <summary>
		/// Builds the provider map on the first call and stores it in the inherited
		/// _providerMetadataMaps under "esDefault". Later calls return that same cached object.
		/// Type maps pair each column with a database type name and a CLR type name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				 	
				meta.AddTypeMap("UniqueID", new esTypeMap("int", "System.Int32"));
					
				meta.AddTypeMap("ResourceID", new esTypeMap("int", "System.Int32"));
					
				meta.AddTypeMap("ResourceName", new esTypeMap("nvarchar", "System.String"));
					
				meta.AddTypeMap("Color", new esTypeMap("int", "System.Int32"));
					
				meta.AddTypeMap("Image", new esTypeMap("image", "System.Byte[]"));
					
				meta.AddTypeMap("CustomField1", new esTypeMap("nvarchar", "System.String"));
									
				meta.Source = "Resources";
				meta.Destination = "Resources";
				
				meta.spInsert = "proc_ResourcesInsert";
				meta.spUpdate = "proc_ResourcesUpdate";
				meta.spDelete = "proc_ResourcesDelete";
				meta.spLoadAll = "proc_ResourcesLoadAll";
				meta.spLoadByPrimaryKey = "proc_ResourcesLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// The static initializer that triggers the one-time registration when the type is first
		/// used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
