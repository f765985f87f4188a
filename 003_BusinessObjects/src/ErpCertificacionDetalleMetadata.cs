/*
 * Describes the detail table to the data layer: seven columns with their types, key and
 * nullability, plus the default provider map that sets the database types, the table name and the
 * stored procedure names. One shared instance is created during static initialization, when the
 * field initializer of _esDefault runs RegisterDelegateesDefault. That method builds the
 * singleton, stores a delegate under "esDefault" and calls it once, so the provider map is built
 * before Meta is first used. Entities, collections and queries all reach these definitions through
 * Meta. GetProviderMetadata looks up the delegate by map name.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	public class ErpCertificacionDetalleMetadata : esMetadata, IMetadata
	{		
		/// <summary>
		/// Shared by every entity, collection and query of this table; it is set inside
		/// RegisterDelegateesDefault.
		/// </summary>
		static private ErpCertificacionDetalleMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; only "esDefault" is
		/// ever added here.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

        #region Protected Constructor
        
        /// <summary>
        /// Each column gets an ordinal from 0 to 6. CertDetalleId is the auto-increment primary
        /// key, and CertDetalleCertid is the only other column not marked IsNullable.
        /// </summary>
        protected ErpCertificacionDetalleMetadata()
		{
		    _columns = new esColumnMetadataCollection();
		    esColumnMetadata c;

            c = new esColumnMetadata(ColumnNames.CertDetalleId, 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.CertDetalleId;
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.CertDetalleLineaFk, 1, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.CertDetalleLineaFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.CertDetallePorc, 2, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.CertDetallePorc;
            // Precision 18 with scale 2 leaves 16 digits before the decimal point, so the largest
            // value is 9999999999999999.99.
            c.NumericPrecision = 18;
            c.NumericScale = 2;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.CertDetalleUnidad, 3, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.CertDetalleUnidad;
            c.NumericPrecision = 18;
            c.NumericScale = 2;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.CertDetalleTotal, 4, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.CertDetalleTotal;
            c.NumericPrecision = 18;
            c.NumericScale = 2;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.CertDetalleDesc, 5, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.CertDetalleDesc;
            // Descriptions hold at most 150 characters.
            c.CharacterMaxLength = 150;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.CertDetalleCertid, 6, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.CertDetalleCertid;
            c.NumericPrecision = 10;
            _columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the instance built during static initialization; that setup runs before this
		/// static field is read.
		/// </summary>
		static public ErpCertificacionDetalleMetadata Meta()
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
		/// The dictionary indexer throws KeyNotFoundException for any name other than "esDefault";
		/// the null check only covers a stored null delegate.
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
		/// Runs once, from the _esDefault field initializer. The lock guards the shared statics,
		/// and Add would throw if "esDefault" were already registered.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCertificacionDetalleMetadata))
			{
                if(ErpCertificacionDetalleMetadata.mapDelegates == null)
                {
                    ErpCertificacionDetalleMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpCertificacionDetalleMetadata.meta == null)
                {
                    ErpCertificacionDetalleMetadata.meta = new ErpCertificacionDetalleMetadata();
                }
                
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Calling the delegate right away builds and caches the provider map during type
                // setup rather than on first query.
                mapMethod("esDefault");
			}
			
			return 0;
		}	
		
		/// <summary>
		/// Builds the map on the first call and stores it under "esDefault"; later calls return
		/// that same stored object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName) 
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
                // Each entry pairs a column with its database type and CLR type, such as nvarchar
                // with System.String for the description.
                meta.AddTypeMap("cert_detalle_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("cert_detalle_linea_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("cert_detalle_porc", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("cert_detalle_unidad", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("cert_detalle_total", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("cert_detalle_desc", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("cert_detalle_certid", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_CERTIFICACION_DETALLE";
				meta.Destination = "ERP_CERTIFICACION_DETALLE";
				
				// Names of the stored procedures used for insert, update, delete, full load and
				// load by key.
				meta.spInsert = "proc_ERP_CERTIFICACION_DETALLEInsert";				
				meta.spUpdate = "proc_ERP_CERTIFICACION_DETALLEUpdate";		
				meta.spDelete = "proc_ERP_CERTIFICACION_DETALLEDelete";
				meta.spLoadAll = "proc_ERP_CERTIFICACION_DETALLELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CERTIFICACION_DETALLELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The return value is unused; the initializer exists to run the registration when the type
		/// is first used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		#region Column and Property Names

		/// <summary>
		/// ColumnNames holds database column names and PropertyNames holds object property names;
		/// entries with the same constant name refer to the same column.
		/// </summary>
		public class ColumnNames
		{
			public const string CertDetalleId = "cert_detalle_id";
			public const string CertDetalleLineaFk = "cert_detalle_linea_fk";
			public const string CertDetallePorc = "cert_detalle_porc";
			public const string CertDetalleUnidad = "cert_detalle_unidad";
			public const string CertDetalleTotal = "cert_detalle_total";
			public const string CertDetalleDesc = "cert_detalle_desc";
			public const string CertDetalleCertid = "cert_detalle_certid";
		}

		public class PropertyNames
		{
			public const string CertDetalleId = "CertDetalleId";
			public const string CertDetalleLineaFk = "CertDetalleLineaFk";
			public const string CertDetallePorc = "CertDetallePorc";
			public const string CertDetalleUnidad = "CertDetalleUnidad";
			public const string CertDetalleTotal = "CertDetalleTotal";
			public const string CertDetalleDesc = "CertDetalleDesc";
			public const string CertDetalleCertid = "CertDetalleCertid";
		}

		#endregion
	}
}
