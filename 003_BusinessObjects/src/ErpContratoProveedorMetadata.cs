/*
 * Describes the ERP_CONTRATO_PROVEEDOR table to EntitySpaces. The constructor lists nine columns
 * with their ordinals, types, sizes and nullability. A static initializer builds one shared
 * instance and an 'esDefault' provider map that holds SQL type names, the table name and
 * stored-procedure names. Callers reach the shared instance through Meta(), then read Columns or
 * ask GetProviderMetadata for a map by name. The static fields meta and mapDelegates stay null
 * until RegisterDelegateesDefault fills them during type initialization, and ColumnNames and
 * PropertyNames mirror the strings given to each column.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpContratoProveedorMetadata : esMetadata, IMetadata
	{	
		/// <summary>
		/// Singleton that Meta() returns; RegisterDelegateesDefault assigns it once under the type
		/// lock.
		/// </summary>
		private static ErpContratoProveedorMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds that map; RegisterDelegateesDefault
		/// creates it if it is still null.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the shared instance comes from RegisterDelegateesDefault; the ordinal
		/// given to each esColumnMetadata runs from 0 to 8 in the order the columns are added.
		/// </summary>
		protected ErpContratoProveedorMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			c = new esColumnMetadata("contrato_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ContratoId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Precision 10 matches the ten digits of Int32's largest value, 2147483647.
			c.NumericPrecision = 10;
			_columns.Add(c);

				c = new esColumnMetadata("contrato_nombre", 1, typeof(System.String), esSystemType.String);
				c.PropertyName = "ContratoNombre";
				c.CharacterMaxLength = 250;
				c.NumericScale = 0;
				c.IsNullable = true;
				c.NumericPrecision = 0;
				_columns.Add(c);
				
				c = new esColumnMetadata("contrato_observacion", 2, typeof(System.String), esSystemType.String);
				c.PropertyName = "ContratoObservacion";
				c.CharacterMaxLength = 1073741823;
				c.NumericScale = 0;
				c.IsNullable = true;
				c.NumericPrecision = 0;
				_columns.Add(c);
				
				// Precision 18 with scale 2 leaves 16 digits before the decimal point, so 1234.56
				// fits while a third decimal place exceeds the declared scale.
				c = new esColumnMetadata("contrato_importe", 3, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "ContratoImporte";
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("contrato_aviso", 4, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "ContratoAviso";
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("contrato_proveedor_fk", 5, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "ContratoProveedorFk";
				c.NumericScale = 0;
				c.IsNullable = true;
				c.NumericPrecision = 10;
				_columns.Add(c);
				
				c = new esColumnMetadata("contrato_desactivado", 6, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = "ContratoDesactivado";
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("contrato_fecha_ini", 7, typeof(System.DateTime), esSystemType.DateTime);
				c.PropertyName = "ContratoFechaIni";				
				c.IsNullable = true;
				c.NumericPrecision = 0;
				_columns.Add(c);
				
				c = new esColumnMetadata("contrato_fecha_fin", 8, typeof(System.DateTime), esSystemType.DateTime);
				c.PropertyName = "ContratoFechaFin";				
				c.IsNullable = true;
				c.NumericPrecision = 0;
				_columns.Add(c);
					
		}
		
		/// <summary>
		/// Reading the static field forces type initialization first, so the instance built by
		/// RegisterDelegateesDefault is in place when this returns.
		/// </summary>
		public static ErpContratoProveedorMetadata Meta()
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
		/// A mapName that was never registered makes the dictionary indexer throw
		/// KeyNotFoundException; for 'esDefault' the stored delegate runs esDefault, which returns
		/// the cached map.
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
		/// Runs from the _esDefault static initializer. It creates the dictionary and the singleton
		/// if they are missing, binds esDefault to that singleton and registers it under
		/// 'esDefault'. It then calls the delegate once so the provider map is built up front;
		/// Dictionary.Add would throw ArgumentException if the key were already present.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpContratoProveedorMetadata))
			{
                if(ErpContratoProveedorMetadata.mapDelegates == null)
				{
					ErpContratoProveedorMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpContratoProveedorMetadata.meta == null)
				{
					ErpContratoProveedorMetadata.meta = new ErpContratoProveedorMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}				

		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps; later
		/// calls return the cached object. The check uses mapName but the store uses the literal
		/// 'esDefault', and these agree because the delegate is registered under that key alone.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local hides the static singleton field named meta for the rest of the
				// block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				meta.AddTypeMap("contrato_id", new esTypeMap("int", "System.Int32"));									
				meta.AddTypeMap("contrato_nombre", new esTypeMap("nvarchar", "System.String"));									
				meta.AddTypeMap("contrato_observacion", new esTypeMap("nvarchar", "System.String"));									
				meta.AddTypeMap("contrato_importe", new esTypeMap("decimal", "System.Decimal"));									
				meta.AddTypeMap("contrato_aviso", new esTypeMap("decimal", "System.Decimal"));									
				meta.AddTypeMap("contrato_proveedor_fk", new esTypeMap("int", "System.Int32"));									
				meta.AddTypeMap("contrato_desactivado", new esTypeMap("bit", "System.Boolean"));									
				meta.AddTypeMap("contrato_fecha_ini", new esTypeMap("datetime", "System.DateTime"));									
				meta.AddTypeMap("contrato_fecha_fin", new esTypeMap("datetime", "System.DateTime"));						
				
				
				
				meta.Source = "ERP_CONTRATO_PROVEEDOR";
				meta.Destination = "ERP_CONTRATO_PROVEEDOR";
				
				meta.spInsert = "proc_ERP_CONTRATO_PROVEEDORInsert";				
				meta.spUpdate = "proc_ERP_CONTRATO_PROVEEDORUpdate";		
				meta.spDelete = "proc_ERP_CONTRATO_PROVEEDORDelete";
				meta.spLoadAll = "proc_ERP_CONTRATO_PROVEEDORLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONTRATO_PROVEEDORLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// This static field initializer exists to run RegisterDelegateesDefault during type
		/// initialization; the stored 0 carries no meaning.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
	
		/// <summary>
		/// Database column names, matching the first argument of each esColumnMetadata in the
		/// constructor.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ContratoId = "contrato_id";
			public const string ContratoNombre = "contrato_nombre";
			public const string ContratoObservacion = "contrato_observacion";
			public const string ContratoImporte = "contrato_importe";
			public const string ContratoAviso = "contrato_aviso";
			public const string ContratoProveedorFk = "contrato_proveedor_fk";
			public const string ContratoDesactivado = "contrato_desactivado";
			public const string ContratoFechaIni = "contrato_fecha_ini";
			public const string ContratoFechaFin = "contrato_fecha_fin";
		}
		
		/// <summary>
		/// Entity property names, matching the PropertyName set on each column.
		/// </summary>
		public class PropertyNames
		{
			public const string ContratoId = "ContratoId";
			public const string ContratoNombre = "ContratoNombre";
			public const string ContratoObservacion = "ContratoObservacion";
			public const string ContratoImporte = "ContratoImporte";
			public const string ContratoAviso = "ContratoAviso";
			public const string ContratoProveedorFk = "ContratoProveedorFk";
			public const string ContratoDesactivado = "ContratoDesactivado";
			public const string ContratoFechaIni = "ContratoFechaIni";
			public const string ContratoFechaFin = "ContratoFechaFin";
		}
	}
}
