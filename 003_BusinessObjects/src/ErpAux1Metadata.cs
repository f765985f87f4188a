/*
 * Describes the ERP_AUX1 table to EntitySpaces: an auto-increment int id key, a nullable int
 * codigo and a nullable descripcion of up to 150 characters, with their SQL Server types and
 * stored procedure names. Type initialization creates the single instance, registers the esDefault
 * delegate and builds the provider metadata once. ErpAux1, ErpAux1Collection and esErpAux1Query
 * all obtain this instance through Meta().
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAux1Metadata : esMetadata, IMetadata
	{
		private static ErpAux1Metadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

			protected ErpAux1Metadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			// Because the column is auto-increment, the database assigns Id on insert, and
			// ErpAux1.ApplyPostSaveKeys copies that value into its children.
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("codigo", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Codigo";
			c.NumericPrecision = 10;
		 	c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("descripcion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
		 	c.IsNullable = true;
			_columns.Add(c);
	
		}

		public static ErpAux1Metadata Meta()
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
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string Codigo = "codigo";
            public const string Descripcion = "descripcion";
		}		
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string Codigo = "Codigo";
            public const string Descripcion = "Descripcion";
		}		
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Looks up the delegate by name; an unregistered name throws KeyNotFoundException from
			// the dictionary rather than returning null.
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
			lock (typeof(ErpAux1Metadata))
			{
                if (ErpAux1Metadata.mapDelegates == null)
				{
                    ErpAux1Metadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// The instance must exist before the next step, because the delegate is bound to
				// meta.esDefault.
				if (ErpAux1Metadata.meta == null)
				{
                    ErpAux1Metadata.meta = new ErpAux1Metadata();
				}

				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				// Builds the provider metadata immediately, so it is already cached before the
				// first lookup.
				map("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The first call fills the cache under esDefault; later calls go straight to the
			// return.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
			
				meta.Source = "ERP_AUX1";
				meta.Destination = "ERP_AUX1";
				
				meta.spInsert = "proc_ERP_AUX1Insert";				
				meta.spUpdate = "proc_ERP_AUX1Update";		
				meta.spDelete = "proc_ERP_AUX1Delete";
				meta.spLoadAll = "proc_ERP_AUX1LoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_AUX1LoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// This initializer performs the registration as a side effect; meta and mapDelegates have
		/// no initializers and are still null when it runs.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
