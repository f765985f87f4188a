/*
 * Describes the ERP_TRANSFORMACIONES table to the EntitySpaces runtime: id is an auto-incrementing
 * integer primary key and nombre is text of up to 50 characters. It also holds a provider map with
 * SQL types, source and destination table and stored procedure names. A single shared instance is
 * built during static initialization, when the _esDefault field initializer calls
 * RegisterDelegateesDefault. That call creates the delegate table and the instance, registers
 * esDefault under the name "esDefault" and invokes it once so the map is cached. Meta and
 * GetProviderMetadata then serve that instance and map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_TRANSFORMACIONES' table
	/// </summary>
	
	[Serializable]
	public class ErpTransformacionesMetadata : esMetadata, IMetadata
	{
		#region MetadataProvider Helpers
		protected ErpTransformacionesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The second argument is the column's ordinal: Id is 0 and Nombre is 1, matching the
			// order in which they are added.
			c = new esColumnMetadata(ErpTransformacionesMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTransformacionesMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTransformacionesMetadata.ColumnNames.Nombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTransformacionesMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns a static instance of this class.
		/// </summary>
		public static ErpTransformacionesMetadata Meta()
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

		/// <summary>	
		/// Returns collection of esQueryItem that represent the table's columns.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns;	}
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys into the metadata and row columns; PropertyNames
		/// below holds the matching entity property names.
		/// </summary>
		public class ColumnNames
		{ 
		
			public const string Id = "id";
			public const string Nombre = "nombre";
		}
		#endregion 
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Nombre = "Nombre";
		}
		#endregion 		
		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Looks up the delegate registered under mapName and invokes it; only "esDefault" is
			// registered by this class.
			MapToMeta mapDelegate = mapDelegates[mapName];
			return (mapDelegate != null) ? mapDelegate(mapName) : null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_TRANSFORMACIONES
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// Make sure our static singleton meta object is instantiated so we can initialize it
			lock (typeof(ErpTransformacionesMetadata))
			{
				if (ErpTransformacionesMetadata.mapDelegates == null)
				{
					ErpTransformacionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpTransformacionesMetadata.meta == null)
				{
					ErpTransformacionesMetadata.meta = new ErpTransformacionesMetadata();
				}
					
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so registration must run only once;
				// the static field initializer below provides that.
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and stored under "esDefault"; later calls return
			// the same object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_TRANSFORMACIONES";
				meta.Destination = "ERP_TRANSFORMACIONES";
				
				// Stored procedure names used for insert, update, delete and the two load
				// operations.
				meta.spInsert = "proc_ERP_TRANSFORMACIONESInsert";				
				meta.spUpdate = "proc_ERP_TRANSFORMACIONESUpdate";		
				meta.spDelete = "proc_ERP_TRANSFORMACIONESDelete";
				meta.spLoadAll = "proc_ERP_TRANSFORMACIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TRANSFORMACIONESLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpTransformacionesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Runs RegisterDelegateesDefault once when the type is initialized, so Meta returns a
		/// ready instance with its default map already built.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
