/*
 * Describes ERP_CUADROS_MANDOS_PARAM to the data layer: five columns with types, ordinals, key and
 * size limits, plus a provider map of database types, table name and stored procedure names. One
 * instance is built during static initialization. RegisterDelegateesDefault creates it, registers
 * the esDefault mapping delegate and runs that delegate once, so the map is cached before first
 * use. Entities, collections and queries reach this shared instance through Meta(), and
 * GetProviderMetadata looks up mapping delegates by name.
 */
#region Using directives

using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpCuadrosMandosParamMetadata : esMetadata, IMetadata
	{		
		protected ErpCuadrosMandosParamMetadata()
		{			
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
			
			// Id is ordinal 0 and the only primary key column; it is also marked auto-increment.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;	
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdFormatoFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdFormatoFk;
			c.NumericPrecision = 10;	
			_columns.Add(c);
				
			// NombreParam is nullable and limited to 50 characters; ValorDefecto below is nullable
			// and limited to 200.
			c = new esColumnMetadata(ColumnNames.NombreParam, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NombreParam;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.TipoParam, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoParam;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ValorDefecto, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ValorDefecto;
			c.CharacterMaxLength = 200;		
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the instance that RegisterDelegateesDefault builds during static initialization.
		/// </summary>
		static public ErpCuadrosMandosParamMetadata Meta()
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
        /// <summary>
        /// Database column names, used as keys for row values; PropertyNames holds the matching
        /// entity property names, paired with these in the constructor.
        /// </summary>
        public class ColumnNames
        { 
			 public const string Id = "id";
			 public const string IdFormatoFk = "id_formato_fk";
			 public const string NombreParam = "nombre_param";
			 public const string TipoParam = "tipo_param";
			 public const string ValorDefecto = "valor_defecto";
        }
        #endregion
	
        #region PropertyNames
        public class PropertyNames
        {
			 public const string Id = "Id";
			 public const string IdFormatoFk = "IdFormatoFk";
			 public const string NombreParam = "NombreParam";
			 public const string TipoParam = "TipoParam";
			 public const string ValorDefecto = "ValorDefecto";
        }
        #endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for an unregistered name, so the
			// null check only covers a registered null delegate; esDefault is the only name
			// registered here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_PARAM
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCuadrosMandosParamMetadata))
			{
                if (ErpCuadrosMandosParamMetadata.mapDelegates == null)
                {
                    ErpCuadrosMandosParamMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpCuadrosMandosParamMetadata.meta == null)
                {
                    ErpCuadrosMandosParamMetadata.meta = new ErpCuadrosMandosParamMetadata();
                }

				// The delegate is bound to the singleton, so the map it builds is cached in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once builds and caches the esDefault map now, not on first
				// lookup.
				mapMethod("esDefault");
			}
            return 0;
		}	

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call; it is always stored and returned under
			// esDefault, whatever name is passed.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each column name maps to its database type and .NET type: int columns to
				// System.Int32, nvarchar columns to System.String.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_formato_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_param", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_param", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("valor_defecto", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_CUADROS_MANDOS_PARAM";
				meta.Destination = "ERP_CUADROS_MANDOS_PARAM";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-key on this table.
				meta.spInsert = "proc_ERP_CUADROS_MANDOS_PARAMInsert";				
				meta.spUpdate = "proc_ERP_CUADROS_MANDOS_PARAMUpdate";		
				meta.spDelete = "proc_ERP_CUADROS_MANDOS_PARAMDelete";
				meta.spLoadAll = "proc_ERP_CUADROS_MANDOS_PARAMLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CUADROS_MANDOS_PARAMLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];		
		}
		#endregion
		
		static private ErpCuadrosMandosParamMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in textual order, and the two fields above have no initializers,
		/// so nothing overwrites the values RegisterDelegateesDefault stores in them; the returned
		/// 0 only serves to trigger the call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
