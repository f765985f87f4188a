/*
 * Describes one table's columns and its default provider mapping for the EntitySpaces runtime, and
 * keeps a single shared metadata instance for the type. A static field initializer calls
 * RegisterDelegateesDefault. That method creates the instance, registers the esDefault map
 * delegate and invokes it once, so the provider map is already cached. Meta() then hands out that
 * instance, and GetProviderMetadata resolves a map name through the registered delegate. Column
 * metadata is built in the constructor, while table, type and stored-procedure names live in the
 * provider map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{	

	[Serializable]
	public class ErpHojaCargaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Protected, so instances come only from the registration method. Each column gets its
		/// database name, its ordinal (0 to 4), its CLR type and its property name, added in
		/// ordinal order.
		/// </summary>
		protected ErpHojaCargaMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpHojaCargaMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpHojaCargaMetadata.PropertyNames.Id;
			// Id is the only primary key column and is generated by the database, so inserts do
			// not supply it.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpHojaCargaMetadata.ColumnNames.FechaCarga, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpHojaCargaMetadata.PropertyNames.FechaCarga;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpHojaCargaMetadata.ColumnNames.EmpGenera, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpHojaCargaMetadata.PropertyNames.EmpGenera;
			// Both Emp columns are capped at 50 characters; the provider map below types them as
			// nchar.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpHojaCargaMetadata.ColumnNames.EmpDestino, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpHojaCargaMetadata.PropertyNames.EmpDestino;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpHojaCargaMetadata.ColumnNames.RutaFk, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpHojaCargaMetadata.PropertyNames.RutaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the instance made during static initialization; the static initializers have run
		/// before this first reads meta, so it is set by then.
		/// </summary>
		static public ErpHojaCargaMetadata Meta()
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
			 public const string Id = "Id";
			 public const string FechaCarga = "Fecha_carga";
			 public const string EmpGenera = "Emp_genera";
			 public const string EmpDestino = "Emp_destino";
			 public const string RutaFk = "Ruta_fk";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string FechaCarga = "FechaCarga";
			 public const string EmpGenera = "EmpGenera";
			 public const string EmpDestino = "EmpDestino";
			 public const string RutaFk = "RutaFk";
		}
		#endregion
		
		/// <summary>
		/// Looks the delegate up by map name; an unregistered name makes the Dictionary indexer
		/// throw KeyNotFoundException rather than yield null.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Runs under a lock on the type object. The null checks keep an existing dictionary or
		/// instance, but Add throws ArgumentException if "esDefault" is already registered.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpHojaCargaMetadata))
			{
                if(ErpHojaCargaMetadata.mapDelegates == null)
                {
					ErpHojaCargaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpHojaCargaMetadata.meta == null)
                {
                    ErpHojaCargaMetadata.meta = new ErpHojaCargaMetadata();
                }
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate now builds and caches the provider map, so later
				// GetProviderMetadata calls only read the cache.
				mapMethod("esDefault");
			}
			return 0;
		}	

		/// <summary>
		/// Builds the map only when mapName is not cached yet; whatever name is passed, the map is
		/// stored and returned under "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha_carga", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Emp_genera", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("Emp_destino", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("Ruta_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_HOJA_CARGA";
				meta.Destination = "ERP_HOJA_CARGA";
				
				meta.spInsert = "proc_ERP_HOJA_CARGAInsert";				
				meta.spUpdate = "proc_ERP_HOJA_CARGAUpdate";		
				meta.spDelete = "proc_ERP_HOJA_CARGADelete";
				meta.spLoadAll = "proc_ERP_HOJA_CARGALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_HOJA_CARGALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		static private ErpHojaCargaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Initializing this field is what triggers registration; it comes after meta and
		/// mapDelegates in text order, and those start as null.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();	
	}
}
