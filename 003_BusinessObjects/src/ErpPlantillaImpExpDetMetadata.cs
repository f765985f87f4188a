/*
 * Describes the detail table to the data layer. It gives three columns (id, id_cab_fk, relacion)
 * with their types, keys and sizes, plus a SQL Server type map, the table name and the
 * stored-procedure names. One instance is created when the class is first initialized, through the
 * static _esDefault field, and is reached through Meta(). GetProviderMetadata then hands out the
 * cached esDefault map.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillaImpExpDetMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so outside code obtains the instance through Meta() instead of constructing
		/// one; each column gets its ordinal position, 0 to 2.
		/// </summary>
		protected ErpPlantillaImpExpDetMetadata()
		{
			_columns = new esColumnMetadataCollection();
		
			esColumnMetadata c;

			// id is the sole primary-key column and is flagged auto-increment; FindByPrimaryKey
			// and LoadByPrimaryKey take this int.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;	
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_cab_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCabFk";
			c.NumericPrecision = 10;	
			c.IsNullable = true;		
			_columns.Add(c);
				
			// relacion holds up to 150 characters and, like id_cab_fk, may be null.
			c = new esColumnMetadata("relacion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Relacion";
			c.CharacterMaxLength = 150;		
			c.NumericPrecision = 0;		
			c.IsNullable = true;		
			_columns.Add(c);
			
		}

		#endregion
		
		static public ErpPlantillaImpExpDetMetadata Meta()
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
			 public const string IdCabFk = "id_cab_fk";
			 public const string Relacion = "relacion";
		};
		#endregion
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered mapName makes the dictionary indexer throw KeyNotFoundException.
			MapToMeta mapDelegate = mapDelegates[mapName] as MapToMeta;
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the static initializer of _esDefault. It creates the singleton and the
		/// delegate map, registers esDefault and calls it at once, so the provider map is built
		/// before first use. A second call would throw from Dictionary.Add on the duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPlantillaImpExpDetMetadata))
			{
                if(ErpPlantillaImpExpDetMetadata.mapDelegates == null)
                {
                    ErpPlantillaImpExpDetMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpPlantillaImpExpDetMetadata.meta == null)
                {
                    ErpPlantillaImpExpDetMetadata.meta = new ErpPlantillaImpExpDetMetadata();
                }
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}			
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call; later calls return the cached instance.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each column name maps to a database type and a .NET type, here int or nvarchar.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_cab_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("relacion", new esTypeMap("nvarchar", "System.String"));


				
				meta.Source = "ERP_PLANTILLA_IMP_EXP_DET";
				meta.Destination = "ERP_PLANTILLA_IMP_EXP_DET";
				meta.spInsert = "proc_ERP_PLANTILLA_IMP_EXP_DETInsert";				
				meta.spUpdate = "proc_ERP_PLANTILLA_IMP_EXP_DETUpdate";		
				meta.spDelete = "proc_ERP_PLANTILLA_IMP_EXP_DETDelete";
				meta.spLoadAll = "proc_ERP_PLANTILLA_IMP_EXP_DETLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PLANTILLA_IMP_EXP_DETLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static initializers run in textual order, so this call fills meta and mapDelegates;
		/// initializers added to those fields below would reset them after it.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		static private ErpPlantillaImpExpDetMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string IdCabFk = "IdCabFk";
			 public const string Relacion = "Relacion";
		}
		#endregion	
	}
}
