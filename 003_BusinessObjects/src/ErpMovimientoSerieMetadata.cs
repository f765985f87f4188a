/*
 * Describes the ERP_MOVIMIENTO_SERIE table to EntitySpaces through one shared metadata instance.
 * It defines four columns with ordinals, .NET types, key and nullability. It also holds an
 * esDefault provider map with SQL types, the source and destination table and the stored procedure
 * names. The static initializer of _esDefault runs RegisterDelegateesDefault when the class is
 * first used; that call creates the singleton, registers the esDefault delegate and builds the map
 * at once, so Meta() and GetProviderMetadata need no separate setup call.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMovimientoSerieMetadata : esMetadata, IMetadata
	{
		#region Meta
			/// <summary>
			/// Returns the instance built during static initialization, so every caller shares the
			/// same column and provider metadata.
			/// </summary>
			public static ErpMovimientoSerieMetadata Meta()
			{
				return meta;
			}
		#endregion

		#region Constructor
			protected ErpMovimientoSerieMetadata()
			{
				// Each column sits in its own brace block so the local c can be declared again;
				// the second constructor argument is the ordinal, counting 0 to 3 in the order the
				// columns are added.
				_columns = new esColumnMetadataCollection();
					{
						esColumnMetadata c;  
						c = new esColumnMetadata(ColumnNames.SeriemovimientoId, 0, typeof(int), esSystemType.Int32);
						c.PropertyName = PropertyNames.SeriemovimientoId;
						// The only key column, marked auto-increment, and the only one of the four
						// not marked nullable.
						c.IsInPrimaryKey = true;
						c.IsAutoIncrement = true;
						c.NumericPrecision = 10;
						_columns.Add(c);
					}

					{
						esColumnMetadata c;  
						c = new esColumnMetadata(ColumnNames.SeriemovimientoNum, 1, typeof(string), esSystemType.String);
						c.PropertyName = PropertyNames.SeriemovimientoNum;
						c.CharacterMaxLength = 1073741823;
						c.NumericPrecision = 0;
						c.IsNullable = true;
						_columns.Add(c);
					}
					
					{
						esColumnMetadata c;  
						c = new esColumnMetadata(ColumnNames.SeriemovimientoNumser, 2, typeof(string), esSystemType.String);
						c.PropertyName = PropertyNames.SeriemovimientoNumser;
						c.CharacterMaxLength = 50;
						c.NumericPrecision = 0;
						c.IsNullable = true;
						_columns.Add(c);
					}

					{
						esColumnMetadata c;  
						c = new esColumnMetadata(ColumnNames.SeriemovimientoMovFk, 3, typeof(int), esSystemType.Int32);
						c.PropertyName = PropertyNames.SeriemovimientoMovFk;
						c.NumericPrecision = 10;
						c.IsNullable = true;
						_columns.Add(c);
					}

			 
		}
		#endregion
	
		/// <summary>
		/// Neither static has an initializer, so each keeps the value RegisterDelegateesDefault
		/// assigns when _esDefault, declared further down, is initialized.
		/// </summary>
		static private ErpMovimientoSerieMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Properties
			public  Guid DataID
			{
				get
				{
					return base._dataID;
				}
			}

			public  bool MultiProviderMode
			{
				get
				{
					return false;
				}
			}

			public esColumnMetadataCollection Columns
			{
				get
				{
					return	base._columns;
				}
			}
		#endregion	
		
		#region ColumnNames
			public class ColumnNames
			{ 
				public const string SeriemovimientoId = "seriemovimiento_id";
				public const string SeriemovimientoNum = "seriemovimiento_num";
				public const string SeriemovimientoNumser = "seriemovimiento_numser";
				public const string SeriemovimientoMovFk = "seriemovimiento_mov_fk";
			}
		#endregion	
		
		#region PropertyNames
			public class PropertyNames
			{ 
				public const string SeriemovimientoId = "SeriemovimientoId";
				public const string SeriemovimientoNum = "SeriemovimientoNum";
				public const string SeriemovimientoNumser = "SeriemovimientoNumser";
				public const string SeriemovimientoMovFk = "SeriemovimientoMovFk";
			}
		#endregion
		
		#region Properties															
			public esProviderSpecificMetadata GetProviderMetadata(string mapName)
			{
				// Only "esDefault" is ever registered, so any other name makes the Dictionary
				// indexer throw KeyNotFoundException.
				MapToMeta mapMethod = mapDelegates[mapName];

				if (mapMethod != null)
					return mapMethod(mapName);
				else
					return null;
			}
		#endregion		
		
		#region MAP esDefault
		
		/// <summary>
		/// Returns 0 only so it can serve as the initializer of _esDefault. It runs under a lock on
		/// the type object, and a second run would make Add throw ArgumentException for the
		/// duplicate "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpMovimientoSerieMetadata))
			{
				if (ErpMovimientoSerieMetadata.mapDelegates == null)
				{
					ErpMovimientoSerieMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpMovimientoSerieMetadata.meta == null)
				{
					ErpMovimientoSerieMetadata.meta = new ErpMovimientoSerieMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once builds and caches the map now, before any
				// GetProviderMetadata call.
				mapMethod("esDefault");
			}
			return 0;
		}		

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only when absent and then cached in _providerMetadataMaps, so later
			// calls return the same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				meta.AddTypeMap("seriemovimiento_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("seriemovimiento_num", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("seriemovimiento_numser", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("seriemovimiento_mov_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_MOVIMIENTO_SERIE";
				meta.Destination = "ERP_MOVIMIENTO_SERIE";
				
				// Stored procedure names for each operation, used on the stored procedure access
				// path instead of generated SQL.
				meta.spInsert = "proc_ERP_MOVIMIENTO_SERIEInsert";				
				meta.spUpdate = "proc_ERP_MOVIMIENTO_SERIEUpdate";		
				meta.spDelete = "proc_ERP_MOVIMIENTO_SERIEDelete";
				meta.spLoadAll = "proc_ERP_MOVIMIENTO_SERIELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_MOVIMIENTO_SERIELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		static private int _esDefault = RegisterDelegateesDefault();
	}
}
