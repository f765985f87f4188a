/*
 * Describes the columns of the ERP_CERTIFICACION_LINEAS table to EntitySpaces and holds the
 * provider map that names its table and stored procedures. The static field _esDefault runs
 * RegisterDelegateesDefault during type initialization. That call creates the one instance
 * returned by Meta(), registers the esDefault delegate in mapDelegates and calls it once, so the
 * provider map is built and cached before any lookup. The constructor fills the column collection,
 * and GetProviderMetadata later finds a delegate by map name and returns the cached
 * esProviderSpecificMetadata.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Instances come from the protected constructor, which RegisterDelegateesDefault calls once;
	/// callers reach that shared instance through Meta().
	/// </summary>
	[Serializable]
	public class ErpCertificacionLineasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpCertificacionLineasMetadata()
		{
			// Column ordinals run from 0 to 10 in the order the columns are added here, so each
			// ordinal matches the column's position in _columns; a column added later would take
			// ordinal 11 to keep that match.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// The key column is the only one marked primary key and auto increment, and the only
			// one not flagged nullable.
			c = new esColumnMetadata(ErpCertificacionLineasMetadata.ColumnNames.CertLineaId, 0, typeof(System.Int32), esSystemType.Int32 );
			c.PropertyName = ErpCertificacionLineasMetadata.PropertyNames.CertLineaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			// Precision 18 with scale 2 allows 16 digits before the point and 2 after, e.g.
			// 1234.56.
			c = new esColumnMetadata(ErpCertificacionLineasMetadata.ColumnNames.CertLineaOrden, 1, typeof(System.Decimal), esSystemType.Decimal );
			c.PropertyName = ErpCertificacionLineasMetadata.PropertyNames.CertLineaOrden;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCertificacionLineasMetadata.ColumnNames.CertLineaOfer, 2, typeof(System.Decimal), esSystemType.Decimal );
			c.PropertyName = ErpCertificacionLineasMetadata.PropertyNames.CertLineaOfer;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCertificacionLineasMetadata.ColumnNames.CertLineaMont, 3, typeof(System.Decimal), esSystemType.Decimal );
			c.PropertyName = ErpCertificacionLineasMetadata.PropertyNames.CertLineaMont;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCertificacionLineasMetadata.ColumnNames.CertLineaPorc, 4, typeof(System.Decimal), esSystemType.Decimal );
			c.PropertyName = ErpCertificacionLineasMetadata.PropertyNames.CertLineaPorc;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			// String columns carry CharacterMaxLength 250 and NumericPrecision 0; the type map in
			// esDefault gives them nvarchar.
			c = new esColumnMetadata(ErpCertificacionLineasMetadata.ColumnNames.CertLineaDesc, 5, typeof(System.String), esSystemType.String );
			c.PropertyName = ErpCertificacionLineasMetadata.PropertyNames.CertLineaDesc;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Unidad and Total use scale 6 instead of 2, which allows 12 digits before the point
			// and six after, e.g. 1.234567.
			c = new esColumnMetadata(ErpCertificacionLineasMetadata.ColumnNames.CertLineaUnidad, 6, typeof(System.Decimal), esSystemType.Decimal );
			c.PropertyName = ErpCertificacionLineasMetadata.PropertyNames.CertLineaUnidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCertificacionLineasMetadata.ColumnNames.CertLineaTotal, 7, typeof(System.Decimal), esSystemType.Decimal );
			c.PropertyName = ErpCertificacionLineasMetadata.PropertyNames.CertLineaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCertificacionLineasMetadata.ColumnNames.CertLineaCertFk, 8, typeof(System.Int32), esSystemType.Int32 );
			c.PropertyName = ErpCertificacionLineasMetadata.PropertyNames.CertLineaCertFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCertificacionLineasMetadata.ColumnNames.CertLineaCapitulo, 9, typeof(System.String), esSystemType.String );
			c.PropertyName = ErpCertificacionLineasMetadata.PropertyNames.CertLineaCapitulo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCertificacionLineasMetadata.ColumnNames.CertLineaCert, 10, typeof(System.Decimal), esSystemType.Decimal );
			c.PropertyName = ErpCertificacionLineasMetadata.PropertyNames.CertLineaCert;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created in RegisterDelegateesDefault. Because _esDefault is set
		/// during type initialization, the field is already filled by the time this static method
		/// runs.
		/// </summary>
		static public ErpCertificacionLineasMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Reports false; esDefault is the only map registered for this type.
		/// </summary>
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
            public const string CertLineaId = "certLinea_id";
            public const string CertLineaOrden = "certLinea_orden";
            public const string CertLineaOfer = "certLinea_ofer";
            public const string CertLineaMont = "certLinea_mont";
            public const string CertLineaPorc = "certLinea_porc";
            public const string CertLineaDesc = "certLinea_desc";
            public const string CertLineaUnidad = "certLinea_unidad";
            public const string CertLineaTotal = "certLinea_total";
            public const string CertLineaCertFk = "certLinea_cert_fk";
            public const string CertLineaCapitulo = "certLinea_capitulo";
            public const string CertLineaCert = "certLinea_cert";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string CertLineaId = "CertLineaId";
            public const string CertLineaOrden = "CertLineaOrden";
            public const string CertLineaOfer = "CertLineaOfer";
            public const string CertLineaMont = "CertLineaMont";
            public const string CertLineaPorc = "CertLineaPorc";
            public const string CertLineaDesc = "CertLineaDesc";
            public const string CertLineaUnidad = "CertLineaUnidad";
            public const string CertLineaTotal = "CertLineaTotal";
            public const string CertLineaCertFk = "CertLineaCertFk";
            public const string CertLineaCapitulo = "CertLineaCapitulo";
            public const string CertLineaCert = "CertLineaCert";
		}
		#endregion		
		
		/// <summary>
		/// An unknown name makes the Dictionary indexer throw KeyNotFoundException before the null
		/// test is reached, so a null return only follows a null delegate stored under that key.
		/// With "esDefault" it returns the map cached by esDefault.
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
		/// Maps to ERP_CERTIFICACION_LINEAS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCertificacionLineasMetadata))
			{
				// The lock on the type object serializes callers, and the null tests keep any
				// values already present in the fields.
				if (ErpCertificacionLineasMetadata.mapDelegates == null)
				{
					ErpCertificacionLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpCertificacionLineasMetadata.meta == null)
				{
					ErpCertificacionLineasMetadata.meta = new ErpCertificacionLineasMetadata();
				}
				
				// Add throws ArgumentException if esDefault is already registered, so this relies
				// on running once through the static initializer. Calling the delegate right away
				// builds and caches the provider map.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
		
			return 0;
		}		
				
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on the first call and is stored and read back under the key
			// esDefault, the only key registered in mapDelegates, so later calls return the same
			// object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


			// Each entry pairs a column name with its database type and .NET type; the names are
			// literal strings rather than the ColumnNames constants, so they have to match those
			// values exactly.
			meta.AddTypeMap("certLinea_id", new esTypeMap("int", "System.Int32"));												
			meta.AddTypeMap("certLinea_orden", new esTypeMap("decimal", "System.Decimal"));												
			meta.AddTypeMap("certLinea_ofer", new esTypeMap("decimal", "System.Decimal"));												
			meta.AddTypeMap("certLinea_mont", new esTypeMap("decimal", "System.Decimal"));												
			meta.AddTypeMap("certLinea_porc", new esTypeMap("decimal", "System.Decimal"));												
			meta.AddTypeMap("certLinea_desc", new esTypeMap("nvarchar", "System.String"));												
			meta.AddTypeMap("certLinea_unidad", new esTypeMap("decimal", "System.Decimal"));												
			meta.AddTypeMap("certLinea_total", new esTypeMap("decimal", "System.Decimal"));												
			meta.AddTypeMap("certLinea_cert_fk", new esTypeMap("int", "System.Int32"));												
			meta.AddTypeMap("certLinea_capitulo", new esTypeMap("nvarchar", "System.String"));												
			meta.AddTypeMap("certLinea_cert", new esTypeMap("decimal", "System.Decimal"));			
				
				// Source and Destination both name the same table.
				meta.Source = "ERP_CERTIFICACION_LINEAS";
				meta.Destination = "ERP_CERTIFICACION_LINEAS";
				
				// These are the stored procedure names used for insert, update, delete, load-all
				// and load-by-key.
				meta.spInsert = "proc_ERP_CERTIFICACION_LINEASInsert";				
				meta.spUpdate = "proc_ERP_CERTIFICACION_LINEASUpdate";		
				meta.spDelete = "proc_ERP_CERTIFICACION_LINEASDelete";
				meta.spLoadAll = "proc_ERP_CERTIFICACION_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CERTIFICACION_LINEASLoadByPrimaryKey";
				
								
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static field initializers run once per type, in textual order. This one runs before meta
		/// and mapDelegates are read, and because those two fields declare no initializer, the
		/// values it sets are not overwritten.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		static private ErpCertificacionLineasMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
	}
}
