/*
 * Describes the ERP_EXPEDIENTES_RECURSOS table to the EntitySpaces framework: its seven columns
 * with their types and sizes, and one provider map that names the source table and its stored
 * procedures. A static field initializer builds the single metadata instance and registers the
 * esDefault map, so Meta() and GetProviderMetadata rely on class initialization having run.
 * ColumnNames and PropertyNames hold the database and .NET spellings that the constructor pairs
 * up.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpExpedientesRecursosMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance, created in RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		private static ErpExpedientesRecursosMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; this class adds only
		/// esDefault.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected so that the instance comes from the static registration; each column's ordinal
		/// (0 to 6) follows the order in which it is added to _columns.
		/// </summary>
		protected ErpExpedientesRecursosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

            c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
			_columns.Add(c);
			
            c = new esColumnMetadata("nombre", 1, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("precio", 2, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "Precio";
            // Precision 18 with scale 6 leaves 12 digits before the decimal point, so values up to
            // 999999999999.999999 fit; base, imp_iva and iva use the same sizes.
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
			_columns.Add(c);
			
            // This column name is capitalized, unlike the others; ColumnNames.Tipo and the
            // AddTypeMap key use the same spelling, so they must change together.
            c = new esColumnMetadata("Tipo", 3, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "Tipo";
            c.NumericPrecision = 10;
            c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("base", 4, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "Base";
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("imp_iva", 5, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "ImpIva";
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
			_columns.Add(c);
			
            c = new esColumnMetadata("iva", 6, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "Iva";
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
			_columns.Add(c);
			
		}
		
		public static ErpExpedientesRecursosMetadata Meta()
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
		

		/// <summary>
		/// Looks up the builder delegate for mapName and runs it; a name missing from mapDelegates
		/// makes the Dictionary indexer throw KeyNotFoundException before the null check is
		/// reached.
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
		/// Called from the _esDefault initializer; a second call would make mapDelegates.Add throw
		/// ArgumentException on the duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
			lock (typeof(ErpExpedientesRecursosMetadata))
			{
                if (ErpExpedientesRecursosMetadata.mapDelegates == null)
                {
                    ErpExpedientesRecursosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpExpedientesRecursosMetadata.meta == null)
				{
					ErpExpedientesRecursosMetadata.meta = new ErpExpedientesRecursosMetadata();
				}
			
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once fills _providerMetadataMaps up front, so later
				// lookups return the cached map.
				mapMethod("esDefault");
			}
			return 0;
		}
	
		/// <summary>
		/// Builds the esDefault provider map on the first request and caches it in
		/// _providerMetadataMaps, so later calls return the same object; inside the block, the
		/// local named meta hides the static field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
			
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("base", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_iva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("iva", new esTypeMap("decimal", "System.Decimal"));			
				
				meta.Source = "ERP_EXPEDIENTES_RECURSOS";
				meta.Destination = "ERP_EXPEDIENTES_RECURSOS";
				
				meta.spInsert = "proc_ERP_EXPEDIENTES_RECURSOSInsert";				
				meta.spUpdate = "proc_ERP_EXPEDIENTES_RECURSOSUpdate";		
				meta.spDelete = "proc_ERP_EXPEDIENTES_RECURSOSDelete";
				meta.spLoadAll = "proc_ERP_EXPEDIENTES_RECURSOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_EXPEDIENTES_RECURSOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Static initializers run in declaration order, and meta and mapDelegates have none, so
		/// this call sets up both during class initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
		/// <summary>
		/// Database column spellings, matching the names passed to esColumnMetadata and AddTypeMap.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string Nombre = "nombre";
            public const string Precio = "precio";
            public const string Tipo = "Tipo";
            public const string Base = "base";
            public const string ImpIva = "imp_iva";
            public const string Iva = "iva";
		}
		
		/// <summary>
		/// .NET property spellings, matching the PropertyName that the constructor gives each
		/// column.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string Nombre = "Nombre";
            public const string Precio = "Precio";
            public const string Tipo = "Tipo";
            public const string Base = "Base";
            public const string ImpIva = "ImpIva";
            public const string Iva = "Iva";
		}
	}
}
