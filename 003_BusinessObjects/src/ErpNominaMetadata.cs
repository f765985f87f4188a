/*
 * Describes the ERP_NOMINA table to the EntitySpaces runtime. It records 33 columns with their
 * ordinal, CLR type, nullability and size, and a provider map with database type names, the table
 * name and stored procedure names. One shared instance is built during static initialization: the
 * _esDefault field initializer calls RegisterDelegateesDefault, which creates the instance,
 * registers the esDefault builder under the key "esDefault" and runs it once so the provider map
 * is already cached. Callers reach the instance through Meta() and the provider map through
 * GetProviderMetadata. The ColumnNames constants are the keys that link the column metadata, the
 * type map and the query items in esErpNominaQuery.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Holds the column and provider metadata for ERP_NOMINA rows; the class-level static fields
	/// hold the one instance that Meta() hands out.
	/// </summary>
	[Serializable]
	public class ErpNominaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Protected, so the instance stored in the static meta field comes from
		/// RegisterDelegateesDefault; it fills _columns in table order with ordinals 0 through 32.
		/// </summary>
		protected ErpNominaMetadata()
		{
			// The base class's Columns data comes from this collection, so it must be filled
			// before anything reads Columns.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Each entry pairs a database column name with its ordinal and CLR type; the ordinal
			// is the column's position in this list.
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.IdNomina, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.IdNomina;
			// Marking IdNomina as key and auto-increment means the database supplies its value on
			// insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;		
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.NumAfiliacionSstrab, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpNominaMetadata.PropertyNames.NumAfiliacionSstrab;
			// For strings, CharacterMaxLength gives the column width, here 50 characters; a
			// precision of 0 only marks the column as non-numeric.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.NumAfiliacionSsempFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.NumAfiliacionSsempFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.EmpleadoNominaFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.EmpleadoNominaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.EmpleadoRealizaFk, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.EmpleadoRealizaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.EmpleadoModificaFk, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.EmpleadoModificaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.TipoMovimiento, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.TipoMovimiento;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.FormaPago, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.FormaPago;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.BancoEmpFk, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.BancoEmpFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.LiquidoAPagar, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.LiquidoAPagar;
			c.NumericPrecision = 18;
			// Precision 18 with scale 6 allows 12 digits before the point and 6 after, for example
			// 123456789012.123456.
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.Anticipos, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.Anticipos;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.RetribucionIrpfEmp, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.RetribucionIrpfEmp;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.SsEmpleado, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.SsEmpleado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.SsCargoEmpresa, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.SsCargoEmpresa;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.CosteEmpresa, 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.CosteEmpresa;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.RetribucionBruta, 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.RetribucionBruta;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);
			
			// Date columns carry no length or scale, so only the nullable flag is set beyond the
			// type.
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.FechaNomina, 16, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpNominaMetadata.PropertyNames.FechaNomina;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.Observaciones, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpNominaMetadata.PropertyNames.Observaciones;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
			
			// Maps to a bit column in the esDefault type map, so the property type is Boolean.
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.Contabilizado, 18, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpNominaMetadata.PropertyNames.Contabilizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.Categoria, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpNominaMetadata.PropertyNames.Categoria;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.Domicilio, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpNominaMetadata.PropertyNames.Domicilio;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.Indennizacion, 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.Indennizacion;
			c.NumericPrecision = 18;
			// Scale 2 here, unlike the scale-6 money columns above, so 18 digits split 16 before
			// the point and 2 after.
			c.NumericScale = 2;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.IdDepartamento, 22, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.IdDepartamento;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.Embargos, 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.Embargos;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.SsAutonomo, 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.SsAutonomo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.IdObra, 25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.IdObra;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.IdApartado, 26, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.IdApartado;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			// Unlike the other amount columns, BrutoDpto, IndenDpto and SsDpto are declared Int32
			// here and as int in the type map.
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.BrutoDpto, 27, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.BrutoDpto;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.IndenDpto, 28, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.IndenDpto;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.SsDpto, 29, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpNominaMetadata.PropertyNames.SsDpto;
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.Serie, 30, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpNominaMetadata.PropertyNames.Serie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.Especie1, 31, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.Especie1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;	
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpNominaMetadata.ColumnNames.Especie2, 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpNominaMetadata.PropertyNames.Especie2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;	
			_columns.Add(c);
		}
		#endregion
	
		/// <summary>
		/// Returns the shared instance set by RegisterDelegateesDefault; the static initializer has
		/// run before the meta field is read, so the result is populated.
		/// </summary>
		static public ErpNominaMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Exposes the identifier kept by the esMetadata base class.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Returns false; this class registers only the esDefault map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection built in the constructor, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		
		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys for column metadata, type maps and query items; a
		/// change here must match the real table.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdNomina = "id_nomina";
			 public const string NumAfiliacionSstrab = "num_afiliacion_sstrab";
			 public const string NumAfiliacionSsempFk = "num_afiliacion_ssemp_fk";
			 public const string EmpleadoNominaFk = "empleado_nomina_fk";
			 public const string EmpleadoRealizaFk = "empleado_realiza_fk";
			 public const string EmpleadoModificaFk = "empleado_modifica_fk";
			 public const string TipoMovimiento = "tipo_movimiento";
			 public const string FormaPago = "forma_pago";
			 public const string BancoEmpFk = "banco_emp_fk";
			 public const string LiquidoAPagar = "liquido_a_pagar";
			 public const string Anticipos = "anticipos";
			 public const string RetribucionIrpfEmp = "retribucion_irpf_emp";
			 public const string SsEmpleado = "ss_empleado";
			 public const string SsCargoEmpresa = "ss_cargo_empresa";
			 public const string CosteEmpresa = "coste_empresa";
			 public const string RetribucionBruta = "retribucion_bruta";
			 public const string FechaNomina = "fecha_nomina";
			 public const string Observaciones = "observaciones";
			 public const string Contabilizado = "contabilizado";
			 public const string Categoria = "categoria";
			 public const string Domicilio = "domicilio";
			 public const string Indennizacion = "indennizacion";
			 public const string IdDepartamento = "id_departamento";
			 public const string Embargos = "embargos";
			 public const string SsAutonomo = "ss_autonomo";
			 public const string IdObra = "id_obra";
			 public const string IdApartado = "id_apartado";
			 public const string BrutoDpto = "bruto_dpto";
			 public const string IndenDpto = "inden_dpto";
			 public const string SsDpto = "ss_dpto";
			 public const string Serie = "serie";
			 public const string Especie1 = "especie1";
			 public const string Especie2 = "especie2";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// .NET property names that the constructor attaches to each column entry, one per
		/// ColumnNames constant.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string IdNomina = "IdNomina";
			 public const string NumAfiliacionSstrab = "NumAfiliacionSstrab";
			 public const string NumAfiliacionSsempFk = "NumAfiliacionSsempFk";
			 public const string EmpleadoNominaFk = "EmpleadoNominaFk";
			 public const string EmpleadoRealizaFk = "EmpleadoRealizaFk";
			 public const string EmpleadoModificaFk = "EmpleadoModificaFk";
			 public const string TipoMovimiento = "TipoMovimiento";
			 public const string FormaPago = "FormaPago";
			 public const string BancoEmpFk = "BancoEmpFk";
			 public const string LiquidoAPagar = "LiquidoAPagar";
			 public const string Anticipos = "Anticipos";
			 public const string RetribucionIrpfEmp = "RetribucionIrpfEmp";
			 public const string SsEmpleado = "SsEmpleado";
			 public const string SsCargoEmpresa = "SsCargoEmpresa";
			 public const string CosteEmpresa = "CosteEmpresa";
			 public const string RetribucionBruta = "RetribucionBruta";
			 public const string FechaNomina = "FechaNomina";
			 public const string Observaciones = "Observaciones";
			 public const string Contabilizado = "Contabilizado";
			 public const string Categoria = "Categoria";
			 public const string Domicilio = "Domicilio";
			 public const string Indennizacion = "Indennizacion";
			 public const string IdDepartamento = "IdDepartamento";
			 public const string Embargos = "Embargos";
			 public const string SsAutonomo = "SsAutonomo";
			 public const string IdObra = "IdObra";
			 public const string IdApartado = "IdApartado";
			 public const string BrutoDpto = "BrutoDpto";
			 public const string IndenDpto = "IndenDpto";
			 public const string SsDpto = "SsDpto";
			 public const string Serie = "Serie";
			 public const string Especie1 = "Especie1";
			 public const string Especie2 = "Especie2";
		}
		#endregion

        #region Static Meta Properties
        /// <summary>
        /// Resolves a provider map by name by calling the delegate registered for it.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
        	// An unregistered mapName makes the Dictionary indexer throw KeyNotFoundException, so
        	// only a registered null delegate reaches the null branch below.
        	MapToMeta mapMethod = mapDelegates[mapName];
        	
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the _esDefault static field initializer, and returns 0 only so it can
		/// serve as that initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpNominaMetadata))
			{
                // The static field initializers have no value of their own to give mapDelegates,
                // so the dictionary is created here on first use.
                if(ErpNominaMetadata.mapDelegates == null)
                {
                    ErpNominaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                // Builds the shared instance that Meta() later returns; the delegate created below
                // is bound to it.
                if (ErpNominaMetadata.meta == null)
                {
                    ErpNominaMetadata.meta = new ErpNominaMetadata();
                }
                
                // The delegate is bound to this instance's esDefault method, so cached provider
                // data lives in that instance's _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws on a duplicate key, so this registration relies on the
                // method running only once.
                mapDelegates.Add("esDefault", mapMethod);
                // Invoking the delegate right away builds and caches the esDefault map during type
                // initialization, not on the first lookup.
                mapMethod("esDefault");
			}
			// The value is discarded except as the initializer for _esDefault.
			return 0;
		}	
		
		/// <summary>
		/// Builds the esDefault provider map on the first call and caches it in
		/// _providerMetadataMaps; later calls return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Checks for mapName, but the map is stored and read back under the literal key
			// "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static meta field inside the method; it is the
				// provider map, not the shared metadata instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


			// Each entry links a column name to its database type name and CLR type name; the keys
			// repeat the ColumnNames values as literals.
			meta.AddTypeMap("id_nomina", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("num_afiliacion_sstrab", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("num_afiliacion_ssemp_fk", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("empleado_nomina_fk", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("empleado_realiza_fk", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("empleado_modifica_fk", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("tipo_movimiento", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("forma_pago", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("banco_emp_fk", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("liquido_a_pagar", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("anticipos", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("retribucion_irpf_emp", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("ss_empleado", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("ss_cargo_empresa", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("coste_empresa", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("retribucion_bruta", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("fecha_nomina", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("observaciones", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("contabilizado", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("categoria", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("domicilio", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("indennizacion", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("id_departamento", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("embargos", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("ss_autonomo", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("id_obra", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("id_apartado", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("bruto_dpto", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("inden_dpto", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("ss_dpto", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("serie", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("especie1", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("especie2", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Source and Destination both name the ERP_NOMINA table, so reads and writes go to
				// the same table.
				meta.Source = "ERP_NOMINA";
				meta.Destination = "ERP_NOMINA";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-key on ERP_NOMINA.
				meta.spInsert = "proc_ERP_NOMINAInsert";				
				meta.spUpdate = "proc_ERP_NOMINAUpdate";		
				meta.spDelete = "proc_ERP_NOMINADelete";
				meta.spLoadAll = "proc_ERP_NOMINALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_NOMINALoadByPrimaryKey";
				
				// Caches the finished map so that the return below and later calls reuse it.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Reads the map back from the cache, whether it was built just now or on an earlier
			// call.
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static initializer whose only role is to run RegisterDelegateesDefault once when the
		/// type is initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion

        /// <summary>
        /// The shared instance returned by Meta(), set once inside the lock in
        /// RegisterDelegateesDefault.
        /// </summary>
        static private ErpNominaMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; only "esDefault" is
		/// added here.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
	}
}
