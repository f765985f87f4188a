/*
 * Describes the ERP_LINEADOC_MEDIDA table to EntitySpaces: six columns with their ordinals, types,
 * precision and nullability, plus a default provider map of SQL types, table name and stored
 * procedure names. A single shared instance is created by the static initializer _esDefault. That
 * initializer runs RegisterDelegateesDefault when the type is initialised, building the instance,
 * registering the esDefault map delegate and calling it at once so the map is ready. Meta() hands
 * that instance to the entity, collection and query classes. GetProviderMetadata looks up maps by
 * name through the registered delegates.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpLineadocMedidaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Instance returned by Meta(); it is assigned only inside RegisterDelegateesDefault.
		/// </summary>
		private static ErpLineadocMedidaMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds that provider's metadata; it is filled under
		/// the type lock.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor Methods
		/// <summary>
		/// Protected, so outside code reaches the instance through Meta(); the columns are added in
		/// ordinal order 0 to 5.
		/// </summary>
		protected ErpLineadocMedidaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("lineamedida_id", 0, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = "LineamedidaId";
			// The id is the primary key and auto-incremented, so the database assigns it on
			// insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("lineamedida_detallemedidafk", 1, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = "LineamedidaDetallemedidafk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("lineamedida_lineadoc", 2, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = "LineamedidaLineadoc";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("lineamedida_cantidad", 3, typeof(System.Decimal), esSystemType.Decimal);			
			c.PropertyName = "LineamedidaCantidad";
			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after, for
			// example 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("lineamedida_multiplo", 4, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = "LineamedidaMultiplo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("lineamedida_tipo", 5, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = "LineamedidaTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		static public ErpLineadocMedidaMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// Always false: only the esDefault map is registered.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
        #region ColumnNames
		public class ColumnNames
		{ 
            public const string LineamedidaId = "lineamedida_id";
            public const string LineamedidaDetallemedidafk = "lineamedida_detallemedidafk";
            public const string LineamedidaLineadoc = "lineamedida_lineadoc";
            public const string LineamedidaCantidad = "lineamedida_cantidad";
            public const string LineamedidaMultiplo = "lineamedida_multiplo";
            public const string LineamedidaTipo = "lineamedida_tipo";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string LineamedidaId = "LineamedidaId";
            public const string LineamedidaDetallemedidafk = "LineamedidaDetallemedidafk";
            public const string LineamedidaLineadoc = "LineamedidaLineadoc";
            public const string LineamedidaCantidad = "LineamedidaCantidad";
            public const string LineamedidaMultiplo = "LineamedidaMultiplo";
            public const string LineamedidaTipo = "LineamedidaTipo";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name makes the dictionary indexer throw KeyNotFoundException; the
			// null branch covers only a stored null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// Locking on the type serialises registration, and the null checks create the
			// dictionary and the instance only when they are still missing.
			lock (typeof(ErpLineadocMedidaMetadata))
			{
				if (ErpLineadocMedidaMetadata.mapDelegates == null)
				{
					ErpLineadocMedidaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpLineadocMedidaMetadata.meta == null)
				{
					ErpLineadocMedidaMetadata.meta = new ErpLineadocMedidaMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once builds and caches the provider map now rather than on
				// the first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call and caches it under esDefault, so later calls
			// return the same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

                // Each type map pairs a column with its SQL type and the .NET type its values are
                // read into.
                meta.AddTypeMap("lineamedida_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("lineamedida_detallemedidafk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("lineamedida_lineadoc", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("lineamedida_cantidad", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("lineamedida_multiplo", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("lineamedida_tipo", new esTypeMap("int", "System.Int32"));			
				
				
				
				// The same table is used as both source and destination.
				meta.Source = "ERP_LINEADOC_MEDIDA";
				meta.Destination = "ERP_LINEADOC_MEDIDA";
				
				// Stored procedure names for insert, update, delete, loading all rows and loading
				// by primary key.
				meta.spInsert = "proc_ERP_LINEADOC_MEDIDAInsert";				
				meta.spUpdate = "proc_ERP_LINEADOC_MEDIDAUpdate";		
				meta.spDelete = "proc_ERP_LINEADOC_MEDIDADelete";
				meta.spLoadAll = "proc_ERP_LINEADOC_MEDIDALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_LINEADOC_MEDIDALoadByPrimaryKey";
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Because meta and mapDelegates have no initializers of their own, nothing overwrites what
		/// this call sets during static initialisation.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
