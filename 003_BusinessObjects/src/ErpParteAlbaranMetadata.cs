/*
 * Describes the ERP_PARTE_ALBARAN table to EntitySpaces: an auto-increment key, id_parte_alb, and
 * two nullable int foreign keys, parte_fk and albaran_fk. The static initializer of _esDefault
 * creates the shared instance and caches the "esDefault" provider map. ErpParteAlbaran, its
 * collection and its query reach that metadata through Meta().
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpParteAlbaranMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Ordinals 0 to 2 and the property names here must agree with ColumnNames and
		/// PropertyNames, because esErpParteAlbaran.SetProperty finds columns by property name.
		/// </summary>
		protected ErpParteAlbaranMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("id_parte_alb", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdParteAlb";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision =10;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteFk";
			c.NumericPrecision =10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("albaran_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranFk";
			c.NumericPrecision =10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}

		static public ErpParteAlbaranMetadata Meta()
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
			get { return base._columns; }
		}

		/// <summary>
		/// Runs the delegate registered for the map name. With only "esDefault" registered, that
		/// returns the map cached by esDefault.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpParteAlbaranMetadata))
			{
                if(ErpParteAlbaranMetadata.mapDelegates == null)
				   {
					    ErpParteAlbaranMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				   }

				if (ErpParteAlbaranMetadata.meta == null)
				{
					ErpParteAlbaranMetadata.meta = new ErpParteAlbaranMetadata();
				}
								
				// Calling the delegate once here builds and caches the provider map before any
				// lookup.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id_parte_alb", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaran_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_PARTE_ALBARAN";
				meta.Destination = "ERP_PARTE_ALBARAN";
				
				// Procedure names for each operation on ERP_PARTE_ALBARAN. The load-by-key call in
				// esErpParteAlbaran passes the id_parte_alb parameter.
				meta.spInsert = "proc_ERP_PARTE_ALBARANInsert";
                meta.spUpdate = "proc_ERP_PARTE_ALBARANUpdate";
                meta.spDelete = "proc_ERP_PARTE_ALBARANDelete";
                meta.spLoadAll = "proc_ERP_PARTE_ALBARANLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_PARTE_ALBARANLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Registration runs here during static initialization. meta and mapDelegates are declared
		/// later without initializers, so nothing overwrites what it sets.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
		public class ColumnNames
		{ 
            public const string IdParteAlb = "id_parte_alb";
            public const string ParteFk = "parte_fk";
            public const string AlbaranFk = "albaran_fk";
		}

		public class PropertyNames
		{ 
            public const string IdParteAlb = "IdParteAlb";
            public const string ParteFk = "ParteFk";
            public const string AlbaranFk = "AlbaranFk";
		}

		#region Protected Members
		
		private static ErpParteAlbaranMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#endregion
	}
	
}
