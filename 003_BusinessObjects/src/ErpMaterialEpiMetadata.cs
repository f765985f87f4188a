/*
 * Describes the ERP_MATERIAL_EPI table to EntitySpaces. This covers six columns with their
 * database names, property names, types, lengths and key flags, plus a provider map with the
 * source table and the insert, update, delete and load procedure names. One shared instance is
 * made when the _esDefault initializer calls RegisterDelegateesDefault under a lock. That call
 * stores the instance in meta and registers its esDefault map in mapDelegates. Entities,
 * collections and queries reach the instance through Meta(), and GetProviderMetadata finds a map
 * by name.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMaterialEpiMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpMaterialEpiMetadata()
		{
			// Each column's index, 0 to 5, follows the order of the Add calls. ColumnNames holds
			// the database names and PropertyNames the entity property names.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpMaterialEpiMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = ErpMaterialEpiMetadata.PropertyNames.Id;
			// Id is the only primary key column and is marked auto-increment, so its value comes
			// from the database rather than from the entity.
			c.IsInPrimaryKey = true;	
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpMaterialEpiMetadata.ColumnNames.Descripcion, 1, typeof(System.String), esSystemType.String);			
			c.PropertyName = ErpMaterialEpiMetadata.PropertyNames.Descripcion;
			// All five string columns are nullable, with maximum lengths of 150, 50, 250, 10 and
			// 250 characters in order.
			c.CharacterMaxLength = 150;		
			c.NumericPrecision = 0;		
			c.IsNullable = true;  
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpMaterialEpiMetadata.ColumnNames.CodArticulo, 2, typeof(System.String), esSystemType.String);			
			c.PropertyName = ErpMaterialEpiMetadata.PropertyNames.CodArticulo;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;		
			c.IsNullable = true;  
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpMaterialEpiMetadata.ColumnNames.DescArticulo, 3, typeof(System.String), esSystemType.String);			
			c.PropertyName = ErpMaterialEpiMetadata.PropertyNames.DescArticulo;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;		
			c.IsNullable = true;  
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpMaterialEpiMetadata.ColumnNames.CodAlmacen, 4, typeof(System.String), esSystemType.String);			
			c.PropertyName = ErpMaterialEpiMetadata.PropertyNames.CodAlmacen;
			c.CharacterMaxLength = 10;		
			c.NumericPrecision = 0;		
			c.IsNullable = true;  
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpMaterialEpiMetadata.ColumnNames.DescAlmacen, 5, typeof(System.String), esSystemType.String);			
			c.PropertyName = ErpMaterialEpiMetadata.PropertyNames.DescAlmacen;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;		
			c.IsNullable = true;  
			_columns.Add(c);
				
		}
		#endregion
		
		static public ErpMaterialEpiMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}	
		
		public bool MultiProviderMode
		{
			// Always false; esDefault is the single map this class registers.
			get { return false; }
		}	
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string Id = "Id"; 
			 public const string Descripcion = "Descripcion"; 
			 public const string CodArticulo = "cod_articulo"; 
			 public const string DescArticulo = "desc_articulo"; 
			 public const string CodAlmacen = "cod_almacen"; 
			 public const string DescAlmacen = "desc_almacen"; 
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id"; 
			 public const string Descripcion = "Descripcion"; 
			 public const string CodArticulo = "CodArticulo"; 
			 public const string DescArticulo = "DescArticulo"; 
			 public const string CodAlmacen = "CodAlmacen"; 
			 public const string DescAlmacen = "DescAlmacen"; 
		}
		#endregion		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// "esDefault" is the only name registered in mapDelegates, so it is the one name that
			// resolves here.
			MapToMeta mapMethod = mapDelegates[mapName];
		
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// The _esDefault field initializer runs this before any static field is first read, so
		/// meta is set before Meta() can return it.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			
			lock (typeof(ErpMaterialEpiMetadata))
			{     
				if(ErpMaterialEpiMetadata.mapDelegates == null)
				{
					ErpMaterialEpiMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpMaterialEpiMetadata.meta == null)
				{
					ErpMaterialEpiMetadata.meta = new ErpMaterialEpiMetadata();
				}
				
				// The delegate is bound to the shared meta instance and called once right away, so
				// the provider map is built and cached during registration.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and stored under "esDefault". Later calls return
			// that same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
						
		
				
				// Keys are database column names. Each maps to its SQL type name and its .NET
				// type.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cod_articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("desc_articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cod_almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("desc_almacen", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// The stored-procedure path of esErpMaterialEpi.LoadByPrimaryKey reads the
				// load-by-key procedure name through es.spLoadByPrimaryKey.
				meta.Source = "ERP_MATERIAL_EPI";
				meta.Destination = "ERP_MATERIAL_EPI";
				
				meta.spInsert = "proc_ERP_MATERIAL_EPIInsert";				
				meta.spUpdate = "proc_ERP_MATERIAL_EPIUpdate";		
				meta.spDelete = "proc_ERP_MATERIAL_EPIDelete";
				meta.spLoadAll = "proc_ERP_MATERIAL_EPILoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_MATERIAL_EPILoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		static private ErpMaterialEpiMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The initializer's call performs the one-time registration. The field itself just holds
		/// the 0 that call returns.
		/// </summary>
		static private int _esDefault = ErpMaterialEpiMetadata.RegisterDelegateesDefault();
	}
}
