/*
 * Describes table ERP_TIPO_OBRA: an auto-increment Int32 key and two nullable nvarchar columns
 * limited to 250 and 50 characters. It gives the column-to-property name mapping and the stored
 * procedure names. A single instance and its "esDefault" provider map are created under a lock
 * during type initialization. Queries on the parent type, such as the TipoobraId lookup
 * ErpTipoObraDetalle makes, rely on this metadata.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTipoObraMetadata : esMetadata, IMetadata
	{
		private static ErpTipoObraMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		protected ErpTipoObraMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			// tipoobra_id is the auto-increment key, which is why ErpTipoObraDetalle copies it
			// back into its foreign key before saving.
			c = new esColumnMetadata("tipoobra_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName       = ErpTipoObraMetadata.PropertyNames.TipoobraId;
			c.IsInPrimaryKey     = true;
			c.IsAutoIncrement    = true;
			c.NumericPrecision   = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipoobra_nombre", 1, typeof(System.String), esSystemType.String);
			c.PropertyName       = ErpTipoObraMetadata.PropertyNames.TipoobraNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision   = 0;
			c.IsNullable         = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipoobra_codigo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName       = ErpTipoObraMetadata.PropertyNames.TipoobraCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision   = 0;
			c.IsNullable         = true;
			_columns.Add(c);
				
		}
		
		static public ErpTipoObraMetadata Meta()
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
            public const string TipoobraId = "tipoobra_id";
            public const string TipoobraNombre = "tipoobra_nombre";
            public const string TipoobraCodigo = "tipoobra_codigo";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string TipoobraId = "TipoobraId";
            public const string TipoobraNombre = "TipoobraNombre";
            public const string TipoobraCodigo = "TipoobraCodigo";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name throws KeyNotFoundException from the dictionary indexer.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_TIPO_OBRA
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built only on the first call, then returned from the cache under "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
					meta.AddTypeMap("tipoobra_id", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("tipoobra_nombre", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("tipoobra_codigo", new esTypeMap("nvarchar", "System.String"));		
				
				
				
				meta.Source = "ERP_TIPO_OBRA";
				meta.Destination = "ERP_TIPO_OBRA";
				
				meta.spInsert = "proc_ERP_TIPO_OBRAInsert";				
				meta.spUpdate = "proc_ERP_TIPO_OBRAUpdate";		
				meta.spDelete = "proc_ERP_TIPO_OBRADelete";
				meta.spLoadAll = "proc_ERP_TIPO_OBRALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TIPO_OBRALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Runs once during type initialization through _esDefault. It creates the singleton,
		/// registers the delegate and fills the provider map cache.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpTipoObraMetadata))
			{
				if(ErpTipoObraMetadata.mapDelegates == null)
				{
					ErpTipoObraMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpTipoObraMetadata.meta == null)
				{
					ErpTipoObraMetadata.meta = new ErpTipoObraMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		private static int _esDefault = RegisterDelegateesDefault();	
	}
}
