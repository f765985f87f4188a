/*
 * Describes the CONT_CUENTA_CONTABLE table to EntitySpaces. One shared instance holds a column
 * entry for each field, pairing the database column name with a property name, a .NET type, a size
 * and null settings. It also holds a provider map with SQL types, the source and destination
 * table, and stored procedure names. The class's static initializer creates that instance,
 * registers the esDefault mapping delegate and builds its provider map at once, so Meta() and
 * GetProviderMetadata("esDefault") return ready objects. The query class in this document reads
 * its column names from ColumnNames and its metadata through Meta().
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked Serializable; the constructor is protected, so the one instance is created by
	/// RegisterDelegateesDefault and handed out by Meta().
	/// </summary>
	[Serializable]
	public class ContCuentaContableMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Runs once, from RegisterDelegateesDefault, and fills _columns with 31 entries whose
		/// ordinals run 0 through 30 in the order they are added; each entry links a ColumnNames
		/// constant to the matching PropertyNames constant.
		/// </summary>
		protected ContCuentaContableMetadata()
		{	
			#region Build Columns For This Table 
			
			// Columns returns this collection, so it is the one list every reader of this metadata
			// sees.
			_columns = new esColumnMetadataCollection();

			// One variable is reused for every column: each block assigns a new esColumnMetadata,
			// sets its properties and adds it before the next assignment, so the Add has to stay
			// at the end of each block or that column is lost.
			esColumnMetadata c;

			// Id, ordinal 0, is the only column flagged IsInPrimaryKey.
			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.Id;
	        c.IsInPrimaryKey = true;
	        // Every Int32 column carries a NumericPrecision of 10, the digit count of
	        // Int32.MaxValue (2147483647).
	        c.NumericPrecision = 10;
	        _columns.Add(c);

			// Numero, Nombre and Descripcion set no IsNullable, while every other string column
			// sets it to true; all string columns share a CharacterMaxLength of 50.
			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.Numero, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.Numero;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.Documento, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.Documento;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.Nombre, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.Descripcion, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.Pais, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.Pais;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.Provincia, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.Provincia;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.Ciudad, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.Ciudad;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.CodigoPostal, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.CodigoPostal;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.Direccion, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.Direccion;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.TipoOperacion, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.TipoOperacion;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.CuentaAmortizacion, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.CuentaAmortizacion;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.CuentaBaseExenta, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.CuentaBaseExenta;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			// PorcentajeAmortizacion, SaldoCuentaAmortizacion, PeriodoAmortizacion and
			// SaldoCuentaDotacion are nullable Int32 columns, so they hold whole numbers only; a
			// value such as 12.5 cannot be stored in PorcentajeAmortizacion.
			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.PorcentajeAmortizacion, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.PorcentajeAmortizacion;
	    c.NumericPrecision = 10;
	        c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.SaldoCuentaAmortizacion, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.SaldoCuentaAmortizacion;
	    c.NumericPrecision = 10;
	        c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.PeriodoAmortizacion, 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.PeriodoAmortizacion;
	    c.NumericPrecision = 10;
	        c.IsNullable = true;
	        _columns.Add(c);

			// The only DateTime column; it carries a CharacterMaxLength of 10 and NumericPrecision
			// 0, and esDefault maps it to the SQL date type.
			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.FechaAdquisicion, 16, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.FechaAdquisicion;
			c.CharacterMaxLength = 10;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.CuentaDotacion, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.CuentaDotacion;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.SaldoCuentaDotacion, 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.SaldoCuentaDotacion;
	    c.NumericPrecision = 10;
	        c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.CuentaVencimientos, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.CuentaVencimientos;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.CuentaBanco, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.CuentaBanco;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.CuentaCorrienteBanco, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.CuentaCorrienteBanco;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.Bic, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.Bic;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.IbanPais, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.IbanPais;
			c.CharacterMaxLength = 50;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			// The five Boolean columns, ordinals 24 to 28, are all nullable, so each can hold
			// true, false or no value; esDefault maps them to SQL bit.
			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.EnlaceIva, 24, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.EnlaceIva;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.IvaDeducible, 25, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.IvaDeducible;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.VentasContado, 26, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.VentasContado;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.CriterioCaja, 27, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.CriterioCaja;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.OperacionesTerceros, 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.OperacionesTerceros;
	    c.NumericPrecision = 0;
		c.IsNullable = true;
	        _columns.Add(c);

			// FormaPagoFk and TablaIvaFk, the last two ordinals, are nullable Int32 columns; this
			// metadata declares no relation or constraint for them.
			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.FormaPagoFk, 29, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.FormaPagoFk;
	    c.NumericPrecision = 10;
	        c.IsNullable = true;
	        _columns.Add(c);

			c = new esColumnMetadata(ContCuentaContableMetadata.ColumnNames.TablaIvaFk, 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContCuentaContableMetadata.PropertyNames.TablaIvaFk;
	    c.NumericPrecision = 10;
	        c.IsNullable = true;
	        _columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance. Reading the static field meta triggers type initialization
		/// first, and that runs RegisterDelegateesDefault, so callers such as the query's Meta
		/// property get a non-null value.
		/// </summary>
		static public ContCuentaContableMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Exposes the base class's _dataID; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false; the only map this class registers is esDefault.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        /// <summary>
        /// Returns the collection the constructor filled, in ordinal order.
        /// </summary>
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

	
		/// <summary>
		/// Database column names as spelled in CONT_CUENTA_CONTABLE. The constructor and the query
		/// items key on these constants, and esDefault repeats the same strings as literals in its
		/// type maps, so renaming a column means changing it both here and there.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "ID";
			public const string Numero = "numero";
			public const string Documento = "documento";
			public const string Nombre = "nombre";
			public const string Descripcion = "descripcion";
			public const string Pais = "pais";
			public const string Provincia = "provincia";
			public const string Ciudad = "ciudad";
			public const string CodigoPostal = "codigo_postal";
			public const string Direccion = "direccion";
			public const string TipoOperacion = "tipo_operacion";
			public const string CuentaAmortizacion = "cuenta_amortizacion";
			public const string CuentaBaseExenta = "cuenta_base_exenta";
			public const string PorcentajeAmortizacion = "porcentaje_amortizacion";
			public const string SaldoCuentaAmortizacion = "saldo_cuenta_amortizacion";
			public const string PeriodoAmortizacion = "periodo_amortizacion";
			public const string FechaAdquisicion = "fecha_adquisicion";
			public const string CuentaDotacion = "cuenta_dotacion";
			public const string SaldoCuentaDotacion = "saldo_cuenta_dotacion";
			public const string CuentaVencimientos = "cuenta_vencimientos";
			public const string CuentaBanco = "cuenta_banco";
			public const string CuentaCorrienteBanco = "cuenta_corriente_banco";
			public const string Bic = "bic";
			public const string IbanPais = "iban_pais";
			public const string EnlaceIva = "enlace_iva";
			public const string IvaDeducible = "iva_deducible";
			public const string VentasContado = "ventas_contado";
			public const string CriterioCaja = "criterio_caja";
			public const string OperacionesTerceros = "operaciones_terceros";
			public const string FormaPagoFk = "forma_pago_fk";
			public const string TablaIvaFk = "tabla_iva_fk";
		}
		
		/// <summary>
		/// Entity property names, one per column; each is the column name in Pascal case, for
		/// example codigo_postal becomes CodigoPostal and ID becomes Id.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Numero = "Numero";
			public const string Documento = "Documento";
			public const string Nombre = "Nombre";
			public const string Descripcion = "Descripcion";
			public const string Pais = "Pais";
			public const string Provincia = "Provincia";
			public const string Ciudad = "Ciudad";
			public const string CodigoPostal = "CodigoPostal";
			public const string Direccion = "Direccion";
			public const string TipoOperacion = "TipoOperacion";
			public const string CuentaAmortizacion = "CuentaAmortizacion";
			public const string CuentaBaseExenta = "CuentaBaseExenta";
			public const string PorcentajeAmortizacion = "PorcentajeAmortizacion";
			public const string SaldoCuentaAmortizacion = "SaldoCuentaAmortizacion";
			public const string PeriodoAmortizacion = "PeriodoAmortizacion";
			public const string FechaAdquisicion = "FechaAdquisicion";
			public const string CuentaDotacion = "CuentaDotacion";
			public const string SaldoCuentaDotacion = "SaldoCuentaDotacion";
			public const string CuentaVencimientos = "CuentaVencimientos";
			public const string CuentaBanco = "CuentaBanco";
			public const string CuentaCorrienteBanco = "CuentaCorrienteBanco";
			public const string Bic = "Bic";
			public const string IbanPais = "IbanPais";
			public const string EnlaceIva = "EnlaceIva";
			public const string IvaDeducible = "IvaDeducible";
			public const string VentasContado = "VentasContado";
			public const string CriterioCaja = "CriterioCaja";
			public const string OperacionesTerceros = "OperacionesTerceros";
			public const string FormaPagoFk = "FormaPagoFk";
			public const string TablaIvaFk = "TablaIvaFk";
		}
		
		/// <summary>
		/// Looks up the delegate registered for mapName and invokes it with that name. With the
		/// shown registration only "esDefault" is present, and a name that was never registered
		/// makes the Dictionary indexer throw KeyNotFoundException.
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
		/// Maps to CONT_CUENTA_CONTABLE
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider map on the first call and caches it. The check tests mapName,
			// but the map is stored and read under the fixed key "esDefault", which is the only
			// name RegisterDelegateesDefault passes.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each AddTypeMap pairs a column name with its SQL type and .NET type; these keys
				// are literals that have to stay in step with the ColumnNames constants.
				meta.AddTypeMap("ID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("numero", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("documento", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("nombre", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("descripcion", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("pais", new esTypeMap("varchar", "System.String"));
				// From provincia onward most string columns map to nvarchar, while numero,
				// documento, nombre, descripcion, pais, cuenta_corriente_banco, bic and iban_pais
				// use varchar; the column metadata treats both as esSystemType.String of length
				// 50.
				meta.AddTypeMap("provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ciudad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigo_postal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("direccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_operacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cuenta_amortizacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cuenta_base_exenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("porcentaje_amortizacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("saldo_cuenta_amortizacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("periodo_amortizacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_adquisicion", new esTypeMap("date", "System.DateTime"));
				meta.AddTypeMap("cuenta_dotacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("saldo_cuenta_dotacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cuenta_vencimientos", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cuenta_banco", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cuenta_corriente_banco", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("bic", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("iban_pais", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("enlace_iva", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("iva_deducible", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ventas_contado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("criterio_caja", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("operaciones_terceros", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("forma_pago_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tabla_iva_fk", new esTypeMap("int", "System.Int32"));			
				
				meta.Source = "CONT_CUENTA_CONTABLE";
				meta.Destination = "CONT_CUENTA_CONTABLE";
				
				// The five procedure names follow the pattern proc_ + table name + operation, so
				// renaming the table means renaming each of them too.
				meta.spInsert = "proc_CONT_CUENTA_CONTABLEInsert";				
				meta.spUpdate = "proc_CONT_CUENTA_CONTABLEUpdate";		
				meta.spDelete = "proc_CONT_CUENTA_CONTABLEDelete";	
				meta.spLoadAll = "proc_CONT_CUENTA_CONTABLELoadAll";
				meta.spLoadByPrimaryKey = "proc_CONT_CUENTA_CONTABLELoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault"; a later call with "esDefault" skips the
				// build and returns this same instance.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Called only by the _esDefault field initializer during type initialization; its 0 result
		/// is only stored in _esDefault.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ContCuentaContableMetadata))
			{
                // Creates the dictionary and the shared instance only if absent; neither static
                // field has an initializer of its own, so both start as null.
                if(ContCuentaContableMetadata.mapDelegates == null)
                {
                    ContCuentaContableMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ContCuentaContableMetadata.meta == null)
				{
					ContCuentaContableMetadata.meta = new ContCuentaContableMetadata();
				}

				// Binds the delegate to the shared instance, so esDefault fills that instance's
				// _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException on a duplicate key, so this registration
				// can succeed only once per dictionary.
				mapDelegates.Add("esDefault", mapMethod);
				// Invokes the map immediately, so the esDefault provider metadata is built and
				// cached during type initialization, before GetProviderMetadata is first called.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// The shared instance returned by Meta(); it is set once, under the lock in
		/// RegisterDelegateesDefault.
		/// </summary>
		private static ContCuentaContableMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; it is protected, so
		/// derived classes can read it, and this class fills it only with "esDefault".
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// This initializer runs RegisterDelegateesDefault during type initialization, which is how
		/// meta and mapDelegates get their values; the stored 0 is not read anywhere in this class.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
  
  	}
}
