/*
 * Describes the ERP_VISTA_ACUENTA columns for the entity and query classes, which reach this data
 * through Meta(). Static initialization runs RegisterDelegateesDefault, which creates the single
 * metadata instance, registers its esDefault map under "esDefault" and builds that map once.
 * GetProviderMetadata later looks the map up by name and returns the cached provider data:
 * database type names, source and destination names and stored procedure names. ColumnNames holds
 * the database column names and PropertyNames the matching .NET names, which SetProperty in
 * esErpVistaAcuenta resolves through each column's PropertyName.
 */
using System;
using System.Collections.Generic;

using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaAcuentaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Builds the column list once, for the singleton. Each entry gives the database name, an
		/// ordinal position from 0 to 13, the .NET type and the property name. acuenta_id is the
		/// only column not marked IsNullable.
		/// </summary>
		protected ErpVistaAcuentaMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// NumericPrecision 10 matches the ten digits of the largest Int32, 2147483647.
			c = new esColumnMetadata("acuenta_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AcuentaId";
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("acuenta_fecha", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AcuentaFecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);

			c = new esColumnMetadata("acuenta_presupuesto_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AcuentaPresupuestoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);

			c = new esColumnMetadata("acuenta_factura_fk", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AcuentaFacturaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);

			// CharacterMaxLength caps this text column at 50 characters; the other text columns
			// allow 250, 146 and 156.
			c = new esColumnMetadata("acuenta_dependiente", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "AcuentaDependiente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);

			// Precision 18 with scale 2 allows 16 digits before the decimal point and 2 after, so
			// 1234.56 fits as stored.
			c = new esColumnMetadata("acuenta_importe", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcuentaImporte";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
            _columns.Add(c);

			c = new esColumnMetadata("acuenta_iva", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcuentaIva";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
            _columns.Add(c);

			c = new esColumnMetadata("acuenta_comentario", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "AcuentaComentario";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);

			c = new esColumnMetadata("factura", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "Factura";
			c.CharacterMaxLength = 146;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);

			// Scale 6 keeps six fractional digits, as in 10.123456, where the importe and iva
			// columns keep two. pendiente below widens precision to 19.
			c = new esColumnMetadata("Total_Cobrar", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "TotalCobrar";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
            _columns.Add(c);

			c = new esColumnMetadata("Cobrado", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cobrado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
            _columns.Add(c);

			c = new esColumnMetadata("pendiente", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pendiente";
			c.NumericPrecision = 19;
			c.NumericScale = 6;
			c.IsNullable = true;
            _columns.Add(c);

			c = new esColumnMetadata("documento", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "Documento";
			c.CharacterMaxLength = 156;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Id", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the singleton set by RegisterDelegateesDefault during static initialization, so
		/// every caller shares one column collection.
		/// </summary>
		static public ErpVistaAcuentaMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Reports false; "esDefault" is the only map this class registers.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		
		/// <summary>
		/// Looks up the delegate registered under mapName and runs it, which returns the cached
		/// provider metadata for that map.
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
		/// Maps to ERP_VISTA_ACUENTA
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Locks on the type so two threads cannot each create a dictionary or a singleton. The
			// null checks let it run when either field already exists.
			lock(typeof(ErpVistaAcuentaMetadata))
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (meta == null)
				{
					meta = new ErpVistaAcuentaMetadata();
				}

				// A second Add of "esDefault" would throw, so this runs once, from the initializer
				// of _esDefault.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);		
				// Calling the delegate now builds and caches the provider metadata up front rather
				// than on the first lookup.
				mapMethod("esDefault");
			}
			// The return value exists only so that the call can initialize a static int field.
			return 0;
		}
		
		/// <summary>
		/// Builds the provider metadata on the first call and caches it in _providerMetadataMaps
		/// under "esDefault"; later calls return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Maps each column to its database type name and .NET type: nvarchar columns hold
				// strings, and decimal columns hold System.Decimal.
				meta.AddTypeMap("acuenta_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acuenta_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("acuenta_presupuesto_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acuenta_factura_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acuenta_dependiente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acuenta_importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acuenta_iva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acuenta_comentario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("factura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Total_Cobrar", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cobrado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pendiente", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("documento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Id", new esTypeMap("int", "System.Int32"));				
				
				
				// Source and Destination both name ERP_VISTA_ACUENTA. The stored procedure names
				// for insert, update, delete, load all and load by primary key follow.
				meta.Source = "ERP_VISTA_ACUENTA";
				meta.Destination = "ERP_VISTA_ACUENTA";
				
				meta.spInsert = "proc_ERP_VISTA_ACUENTAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ACUENTAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ACUENTADelete";
				meta.spLoadAll = "proc_ERP_VISTA_ACUENTALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ACUENTALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used by the typed properties and by the query items. Total_Cobrar
		/// and Cobrado keep their mixed case.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string AcuentaId = "acuenta_id";
			 public const string AcuentaFecha = "acuenta_fecha";
			 public const string AcuentaPresupuestoFk = "acuenta_presupuesto_fk";
			 public const string AcuentaFacturaFk = "acuenta_factura_fk";
			 public const string AcuentaDependiente = "acuenta_dependiente";
			 public const string AcuentaImporte = "acuenta_importe";
			 public const string AcuentaIva = "acuenta_iva";
			 public const string AcuentaComentario = "acuenta_comentario";
			 public const string Factura = "factura";
			 public const string TotalCobrar = "Total_Cobrar";
			 public const string Cobrado = "Cobrado";
			 public const string Pendiente = "pendiente";
			 public const string Documento = "documento";
			 public const string AlbaranClienteId = "albaranCliente_Id";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// .NET property names, matching the PropertyName set on each column in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string AcuentaId = "AcuentaId";
			 public const string AcuentaFecha = "AcuentaFecha";
			 public const string AcuentaPresupuestoFk = "AcuentaPresupuestoFk";
			 public const string AcuentaFacturaFk = "AcuentaFacturaFk";
			 public const string AcuentaDependiente = "AcuentaDependiente";
			 public const string AcuentaImporte = "AcuentaImporte";
			 public const string AcuentaIva = "AcuentaIva";
			 public const string AcuentaComentario = "AcuentaComentario";
			 public const string Factura = "Factura";
			 public const string TotalCobrar = "TotalCobrar";
			 public const string Cobrado = "Cobrado";
			 public const string Pendiente = "Pendiente";
			 public const string Documento = "Documento";
			 public const string AlbaranClienteId = "AlbaranClienteId";
		}
		#endregion

		/// <summary>
		/// Static field initializers run in textual order, so this call runs before Meta() reads
		/// meta. The meta and mapDelegates fields below have no initializers, so they keep the
		/// values it assigns; giving either one an initializer would reset it afterwards.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		static private ErpVistaAcuentaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
