/*
 * Describes the ERP_CAJA table to EntitySpaces: the constructor builds the column list (database
 * name, ordinal, CLR type, length, precision, nullability, defaults), and a per-provider map adds
 * SQL type names, table names and stored procedure names. The static field initializer of
 * _esDefault runs RegisterDelegateesDefault when the type is first used. That call creates the
 * singleton returned by Meta(), registers the "esDefault" map delegate and builds that map at
 * once. GetProviderMetadata later looks the delegate up by name, and esDefault returns the cached
 * map.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCajaMetadata : esMetadata, IMetadata
	{
		#region Static Meta Properties
		
		/// <summary>
		/// Singleton set once inside RegisterDelegateesDefault; it has no initializer, so it starts
		/// as null until that call runs.
		/// </summary>
		private static ErpCajaMetadata meta;
		/// <summary>
		/// Map name to delegate that builds that map's provider-specific metadata; it is shared by
		/// the whole type and filled under the type lock.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Returns the singleton; the _esDefault initializer runs before any static method can be
		/// called, so the value is already set here.
		/// </summary>
		public static ErpCajaMetadata Meta()
		{
          return meta;
		}
		#endregion

		#region MultiProviderMode
		/// <summary>
		/// Fixed at false, so the single "esDefault" map serves whatever provider is in use.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		#endregion		

		#region esColumnMetadataCollection
		/// <summary>
		/// The collection filled by the constructor, one entry per column in ordinal order 0 to 16.
		/// </summary>
		public esColumnMetadataCollection Columns
		{        
			get {  return _columns; }
		}		
		#endregion	
			
		#region ColumnNames
		/// <summary>
		/// Database column names exactly as spelled in ERP_CAJA, mixed casing and the "tarjerta"
		/// spelling included; the type map keys and the column entries must match these strings.
		/// </summary>
		public class ColumnNames
		{ 
			public const string CajaId = "caja_id";
			public const string CajaCodigo = "caja_codigo";
			public const string CajaDescripcion = "caja_descripcion";
			public const string CajaAlmacen = "caja_almacen";
			public const string CajaFcreacion = "caja_fcreacion";
			public const string CajaFModificacion = "caja_fModificacion";
			public const string CajaUserAlta = "caja_userAlta";
			public const string CajaUserMod = "caja_userMod";
			public const string CajaSerie = "caja_serie";
			public const string CajaCodclientecontado = "caja_codclientecontado";
			public const string CajaDescuadrePermitido = "caja_descuadre_permitido";
			public const string CajaCodigoContable = "caja_codigo_contable";
			public const string CajaSerieCliente = "caja_serie_cliente";
			public const string CajaSerieRectificativa = "caja_serie_rectificativa";
			public const string CajaClaveCobroTarjerta = "caja_clave_cobro_tarjerta";
			public const string CajaClaveCobroBizum = "caja_clave_cobro_bizum";
			public const string CajaTextoProteccion = "caja_texto_proteccion";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// .NET property names paired with ColumnNames one for one through
		/// esColumnMetadata.PropertyName in the constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string CajaId = "CajaId";
			public const string CajaCodigo = "CajaCodigo";
			public const string CajaDescripcion = "CajaDescripcion";
			public const string CajaAlmacen = "CajaAlmacen";
			public const string CajaFcreacion = "CajaFcreacion";
			public const string CajaFModificacion = "CajaFModificacion";
			public const string CajaUserAlta = "CajaUserAlta";
			public const string CajaUserMod = "CajaUserMod";
			public const string CajaSerie = "CajaSerie";
			public const string CajaCodclientecontado = "CajaCodclientecontado";
			public const string CajaDescuadrePermitido = "CajaDescuadrePermitido";
			public const string CajaCodigoContable = "CajaCodigoContable";
			public const string CajaSerieCliente = "CajaSerieCliente";
			public const string CajaSerieRectificativa = "CajaSerieRectificativa";
			public const string CajaClaveCobroTarjerta = "CajaClaveCobroTarjerta";
			public const string CajaClaveCobroBizum = "CajaClaveCobroBizum";
			public const string CajaTextoProteccion = "CajaTextoProteccion";
		}
		#endregion	
		
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for an unregistered name such as
		/// "Oracle", so the null return below only covers a null delegate stored under a known key.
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
		/// Maps to ERP_CAJA
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCajaMetadata))
			{
                // Both null checks let this method run with fields that static initialization has
                // left at their default null.
                if(ErpCajaMetadata.mapDelegates == null)
                {
					ErpCajaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpCajaMetadata.meta == null)
				{
					ErpCajaMetadata.meta = new ErpCajaMetadata();
				}
				
				// Binds the delegate to the singleton instance, because esDefault reads the
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate key, so this registration must happen only once; the
				// static initializer is its only caller.
				mapDelegates.Add("esDefault", mapMethod);
				// Invokes the delegate straight away so that the map is built and cached before
				// any caller asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call; every later call skips to the return and gets
			// the same cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static singleton field of the same name inside this
				// block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
			
				// Each entry pairs a column with its SQL Server type name and CLR type; the keys
				// are the literal ColumnNames strings, so renaming a column means editing both
				// places.
				meta.AddTypeMap("caja_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("caja_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("caja_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("caja_almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("caja_fcreacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("caja_fModificacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("caja_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("caja_userMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("caja_serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("caja_codclientecontado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("caja_descuadre_permitido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("caja_codigo_contable", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("caja_serie_cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("caja_serie_rectificativa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("caja_clave_cobro_tarjerta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("caja_clave_cobro_bizum", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("caja_texto_proteccion", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_CAJA";
				meta.Destination = "ERP_CAJA";
				
				// Insert, update, delete and both loads go through these stored procedures, which
				// must exist in the database under these names.
				meta.spInsert = "proc_ERP_CAJAInsert";				
				meta.spUpdate = "proc_ERP_CAJAUpdate";		
				meta.spDelete = "proc_ERP_CAJADelete";
				meta.spLoadAll = "proc_ERP_CAJALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CAJALoadByPrimaryKey";
				
				// Stored under "esDefault", the key the return below reads back.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Its value is never read; the initializer exists to trigger the registration when the
		/// type is first used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region Properties	
		public Guid DataID
		{
			// Exposes the identifier held by the esMetadata base class.
			get { return base._dataID; }
		}
	
		#endregion	
		
		/// <summary>
		/// Protected, so outside code reaches the instance only through Meta();
		/// RegisterDelegateesDefault creates it once.
		/// </summary>
		protected ErpCajaMetadata()
		{
			// Each column entry receives its name, its ordinal position, its CLR type and the
			// EntitySpaces system type; the ordinals must follow the table's column order.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
		
            // Property: CajaId
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CajaId;
			// The only key column, generated by the database, so inserts do not supply a value for
			// it.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement=true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
		
            // Property: CajaCodigo
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaCodigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CajaCodigo;
			// Maximum length 50 characters; the lengths of the other string columns differ (500
			// for the two descriptive columns).
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaDescripcion
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaDescripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CajaDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaAlmacen
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaAlmacen, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CajaAlmacen;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaFcreacion
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaFcreacion, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.CajaFcreacion;
			c.NumericPrecision = 0;
			// The default is the SQL expression text; the server fills in the current date when an
			// insert omits the value.
			c.HasDefault = true;
			c.Default = @"(getdate())";
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaFModificacion
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaFModificacion, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.CajaFModificacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaUserAlta
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaUserAlta, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CajaUserAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaUserMod
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaUserMod, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CajaUserMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaSerie
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaSerie, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CajaSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaCodclientecontado
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaCodclientecontado, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CajaCodclientecontado;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			// The server default here is an empty string and not NULL.
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaDescuadrePermitido
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaDescuadrePermitido, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.CajaDescuadrePermitido;
			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after, for
			// example 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaCodigoContable
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaCodigoContable, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CajaCodigoContable;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaSerieCliente
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaSerieCliente, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CajaSerieCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaSerieRectificativa
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaSerieRectificativa, 13, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CajaSerieRectificativa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaClaveCobroTarjerta
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaClaveCobroTarjerta, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CajaClaveCobroTarjerta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaClaveCobroBizum
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaClaveCobroBizum, 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CajaClaveCobroBizum;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		
            // Property: CajaTextoProteccion
			c = new esColumnMetadata(ErpCajaMetadata.ColumnNames.CajaTextoProteccion, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CajaTextoProteccion;
			// This length is far above the 50 and 500 of the other string columns.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
		}
	}
}
