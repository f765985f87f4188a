/*
 * Describes the detail table: seven columns with their ordinal, CLR type, precision and
 * nullability, plus a provider map holding SQL type names, the source and destination table, and
 * stored-procedure names. One shared instance exists. It is created when the type initializes,
 * because the initializer of _esDefault calls RegisterDelegateesDefault. That method creates the
 * instance, registers esDefault under the name "esDefault" and invokes it once, so the provider
 * map is built up front. Meta() hands out the shared instance, and GetProviderMetadata resolves a
 * map name to its registered delegate.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpPlantillaCostoDetalleMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// The constructor is protected, so only the registration path creates the instance.
		/// Ordinals 0 to 6 follow the order in which the columns are added.
		/// </summary>
		protected ErpPlantillaCostoDetalleMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// This is the primary key and is marked auto-increment, so its value comes from the
			// database and not from the entity.
			c = new esColumnMetadata(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PcostoDetalleId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Percentage and unit have a precision of 18 but no scale is set here, unlike the
			// total column below.
			c = new esColumnMetadata(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetallePorc, 1, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PcostoDetallePorc";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleUnidad, 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PcostoDetalleUnidad";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The description holds at most 150 characters.
			c = new esColumnMetadata(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleDescripcion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "PcostoDetalleDescripcion";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleIdlineaFk, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PcostoDetalleIdlineaFk";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleNumcert, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PcostoDetalleNumcert";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Precision 18 with scale 2 allows up to 16 digits before the decimal point, for
			// example 1234.56. The database default expression ((0)) applies when no value is
			// supplied.
			c = new esColumnMetadata(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleTotal, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PcostoDetalleTotal";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		#region Static Meta Properties
		
		/// <summary>
		/// Never null once the type has initialized, because the _esDefault initializer creates the
		/// instance first.
		/// </summary>
		public static ErpPlantillaCostoDetalleMetadata Meta()
		{
			return meta;
		}
		
		#endregion
		
		#region IMetadata Members
		
		#region MyRegion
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
		#endregion

		/// <summary>
		/// An unknown map name makes the Dictionary indexer throw KeyNotFoundException. The null
		/// branch is reached only when the stored delegate itself is null.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#endregion
		
		static private ErpPlantillaCostoDetalleMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

        #region ColumnNames
        /// <summary>
        /// Database column names, used as keys for row access, query items and type maps.
        /// </summary>
        public class ColumnNames
        { 
			 public const string PcostoDetalleId = "pcosto_detalle_id";
			 public const string PcostoDetallePorc = "pcosto_detalle_porc";
			 public const string PcostoDetalleUnidad = "pcosto_detalle_unidad";
			 public const string PcostoDetalleDescripcion = "pcosto_detalle_descripcion";
			 public const string PcostoDetalleIdlineaFk = "pcosto_detalle_idlinea_fk";
			 public const string PcostoDetalleNumcert = "pcosto_detalle_numcert";
			 public const string PcostoDetalleTotal = "pcosto_detalle_total";
		}
		#endregion	
	
		#region PropertyNames
        /// <summary>
        /// .NET property names, as matched by SetProperty and FindByPropertyName.
        /// </summary>
        public class PropertyNames
        { 
			 public const string PcostoDetalleId = "PcostoDetalleId";
			 public const string PcostoDetallePorc = "PcostoDetallePorc";
			 public const string PcostoDetalleUnidad = "PcostoDetalleUnidad";
			 public const string PcostoDetalleDescripcion = "PcostoDetalleDescripcion";
			 public const string PcostoDetalleIdlineaFk = "PcostoDetalleIdlineaFk";
			 public const string PcostoDetalleNumcert = "PcostoDetalleNumcert";
			 public const string PcostoDetalleTotal = "PcostoDetalleTotal";
		}
		#endregion
		
		/// <summary>
		/// Runs under a lock on the type, from the _esDefault initializer. A second call would
		/// throw from Dictionary.Add because "esDefault" is already registered.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPlantillaCostoDetalleMetadata))
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpPlantillaCostoDetalleMetadata.meta == null)
				{
					ErpPlantillaCostoDetalleMetadata.meta = new ErpPlantillaCostoDetalleMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate right away builds and caches the provider map during type
				// initialization.
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map only when mapName is not yet cached, and always stores and returns it
		/// under "esDefault"; registration only ever uses that name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
					
					
				// Each entry pairs a column with its SQL type name and its CLR type.
				meta.AddTypeMap("pcosto_detalle_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pcosto_detalle_porc", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_detalle_unidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_detalle_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pcosto_detalle_idlinea_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pcosto_detalle_numcert", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pcosto_detalle_total", new esTypeMap("decimal", "System.Decimal"));
					

					
					
				// Reads and writes both target the same table.
				meta.Source = "ERP_PLANTILLA_COSTO_DETALLE";
				meta.Destination = "ERP_PLANTILLA_COSTO_DETALLE";
				
				// The stored procedures used for insert, update, delete, load-all and primary-key
				// load when access runs through stored procedures.
				meta.spInsert = "proc_ERP_PLANTILLA_COSTO_DETALLEInsert";				
				meta.spUpdate = "proc_ERP_PLANTILLA_COSTO_DETALLEUpdate";		
				meta.spDelete = "proc_ERP_PLANTILLA_COSTO_DETALLEDelete";
				meta.spLoadAll = "proc_ERP_PLANTILLA_COSTO_DETALLELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PLANTILLA_COSTO_DETALLELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Calling RegisterDelegateesDefault from this initializer makes registration run during
		/// type initialization, before Meta() can be used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
