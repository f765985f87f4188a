/*
 * Describes one database table to the EntitySpaces runtime. A singleton metadata object lists each
 * column with its ordinal, CLR type, nullability, size and default. A cached provider map adds the
 * database type names, the table name and the stored procedures for insert, update, delete and the
 * two loads. Type initialization runs RegisterDelegateesDefault, which creates the singleton,
 * registers its esDefault builder under the key "esDefault" and calls it once so the map is ready
 * before any caller asks. Callers then reach the data through Meta(), Columns and
 * GetProviderMetadata. The nested ColumnNames and PropertyNames classes must stay in step with the
 * constructor.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMovimientoCajaMetadata : esMetadata, IMetadata
	{
		#region Class Constructor
		
		/// <summary>
		/// The single shared instance handed out by Meta(). It stays null until
		/// RegisterDelegateesDefault runs from the static initializer of _esDefault.
		/// </summary>
		private static ErpMovimientoCajaMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its provider-specific metadata. It is
		/// filled only by RegisterDelegateesDefault, which adds just the "esDefault" entry.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected so outside code gets the instance through Meta() rather than building its own.
		/// The ordinals passed to esColumnMetadata run 0 to 39 without gaps in declaration order. A
		/// new column should take the next ordinal and needs a matching AddTypeMap entry in
		/// esDefault and constants in ColumnNames and PropertyNames. The variable c is reused, but
		/// each block assigns a fresh object before adding it, so earlier entries are not
		/// overwritten.
		/// </summary>
		protected ErpMovimientoCajaMetadata() 
		{				
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
				
			// The only primary key column. It is auto-incremented, so the database assigns its
			// value on insert. Unlike every other column, it does not set IsNullable.
			c = new esColumnMetadata("movCaja_id", 0, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_caja_fk", 1, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaCajaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			// String columns set CharacterMaxLength to the declared size. Strings longer than
			// that, such as 60 characters against 50, do not fit the column as described.
			c = new esColumnMetadata("movCaja_CodCajero", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "MovCajaCodCajero";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_tipo", 3, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_observacion", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "MovCajaObservacion";
			// 1073741823 is 2^30 − 1. It pairs with the ntext type map that esDefault gives this
			// column.
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_fpago_fk", 5, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaFpagoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_arqueo", 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "MovCajaArqueo";
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
				
			// Precision 18 with scale 2 allows 16 digits before the point and 2 after, so 1234.56
			// fits and 0.005 does not.
			c = new esColumnMetadata("movCaja_cantidad", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "MovCajaCantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.HasDefault = true;
			// The default is kept as the database expression text, parentheses included, not as a
			// decimal value.
			c.Default = @"((0))";
			c.IsNullable = true;	
			_columns.Add(c);
				
			// The only DateTime column. The date and time columns at ordinals 10 and 11 are held
			// as strings of up to 50 characters.
			c = new esColumnMetadata("movCaja_fCreacion", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "MovCajaFCreacion";			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_ejercicio", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "MovCajaEjercicio";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_Fecha", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "MovCajaFecha";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_hora", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "MovCajaHora";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_detalleCaja_fk", 12, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaDetalleCajaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_cantidadEntregada", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "MovCajaCantidadEntregada";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_cantidadCambio", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "MovCajaCantidadCambio";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_CodCliente", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "MovCajaCodCliente";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_Doc", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "MovCajaDoc";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_TipoDoc", 17, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaTipoDoc";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("Ceconta_Contab", 18, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CecontaContab";
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_CodProveedor", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "MovCajaCodProveedor";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_DocPresu", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "MovCajaDocPresu";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Length 1, so this column holds at most one character.
			c = new esColumnMetadata("movCaja_ClaveCobro", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = "MovCajaClaveCobro";
			c.CharacterMaxLength = 1;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_Empleado", 22, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaEmpleado";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_CajaOperacion", 23, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaCajaOperacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_Banco", 24, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaBanco";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_IdRecibo", 25, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaIdRecibo";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movcaja_IdFacturaOtroClt", 26, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovcajaIdFacturaOtroClt";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movcaja_idnomina", 27, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovcajaIdnomina";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movcaja_es_anticipo", 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "MovcajaEsAnticipo";
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
				
			// Has the same "((0))" default text as the amount column at ordinal 7, applied here to
			// a bit column.
			c = new esColumnMetadata("movcaja_abonado", 29, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "MovcajaAbonado";
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movcaja_Banco_Orig", 30, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovcajaBancoOrig";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movcaja_id_impuesto", 31, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovcajaIdImpuesto";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_idReciboPago", 32, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaIdReciboPago";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_idAgrupa", 33, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaIdAgrupa";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_vencimientofk", 34, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaVencimientofk";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movCaja_id_ped", 35, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovCajaIdPed";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movcaja_id_pre", 36, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovcajaIdPre";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movcaja_rectifica_prov", 37, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovcajaRectificaProv";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movcaja_id_contrato", 38, typeof(System.Int32), esSystemType.Integer);
			c.PropertyName = "MovcajaIdContrato";
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
				
			c = new esColumnMetadata("movcaja_acuenta_tactil", 39, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "MovcajaAcuentaTactil";
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the singleton. Reading the static field first runs the static initializers, so
		/// RegisterDelegateesDefault has already set the instance by the time this returns.
		/// </summary>
		static public ErpMovimientoCajaMetadata Meta()
		{
			return meta;
		}
		
		
		/// <summary>
		/// Exposes the identifier kept in the esMetadata base.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so this table is described through a single provider map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The collection filled by the constructor, held in the base class field.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region Properties
			
		/// <summary>
		/// Looks up the builder registered under mapName and calls it. The dictionary indexer
		/// throws KeyNotFoundException for a name that was never registered, so the null branch is
		/// reached only when the stored delegate itself is null. "esDefault" is the only name
		/// registered here.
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
		/// Called once, from the initializer of _esDefault during type initialization. Its return
		/// value exists only to give that field something to hold. The lock on the type object
		/// serializes the setup of the two shared static fields.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpMovimientoCajaMetadata))
			{
				// Creates the delegate dictionary only if it is missing, so a dictionary that
				// already exists keeps its entries.
				if(ErpMovimientoCajaMetadata.mapDelegates == null)
				{
					ErpMovimientoCajaMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
				}
				
				// Builds the singleton before the delegate is bound, because the delegate needs an
				// instance method on a live object.
				if (ErpMovimientoCajaMetadata.meta == null)
				{
					ErpMovimientoCajaMetadata.meta = new ErpMovimientoCajaMetadata();
				}

                // Binds esDefault on the singleton, so the provider map is cached in that one
                // instance's _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws if "esDefault" is already present. A second call would
                // fail here rather than replace the entry.
                mapDelegates.Add("esDefault", mapMethod);
				// Invokes the builder right away, so the provider metadata is cached before first
				// use.
				mapMethod("esDefault");
			}
			return 0;
		}

        /// <summary>
        /// Builds the provider map once and returns it from the cache afterward. With mapName
        /// "esDefault" the first call fills the cache and later calls skip to the return. The
        /// result is always stored and read under "esDefault", whatever mapName is. A different
        /// name therefore misses the check every time, rebuilds the map, overwrites the "esDefault"
        /// entry and returns it. The local meta hides the static field of the same name.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry pairs a column name from the constructor with the database type name
				// and the CLR type used to read it. The keys must match the column names exactly,
				// including case, such as movCaja_CodCajero against movcaja_idnomina.
				meta.AddTypeMap("movCaja_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_caja_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_CodCajero", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movCaja_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_observacion", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("movCaja_fpago_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_arqueo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("movCaja_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("movCaja_fCreacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("movCaja_ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movCaja_Fecha", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movCaja_hora", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movCaja_detalleCaja_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_cantidadEntregada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("movCaja_cantidadCambio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("movCaja_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movCaja_Doc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movCaja_TipoDoc", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Ceconta_Contab", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("movCaja_CodProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movCaja_DocPresu", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movCaja_ClaveCobro", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movCaja_Empleado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_CajaOperacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_Banco", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_IdRecibo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movcaja_IdFacturaOtroClt", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movcaja_idnomina", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movcaja_es_anticipo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("movcaja_abonado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("movcaja_Banco_Orig", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movcaja_id_impuesto", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_idReciboPago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_idAgrupa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_vencimientofk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movCaja_id_ped", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movcaja_id_pre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movcaja_rectifica_prov", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movcaja_id_contrato", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("movcaja_acuenta_tactil", new esTypeMap("bit", "System.Boolean"));			
				


				// The same table name serves as the source for reads and the destination for
				// writes.
				meta.Source = @"ERP_MOVIMIENTO_CAJA";
				meta.Destination = @"ERP_MOVIMIENTO_CAJA";
				
				// Names the stored procedures used for insert, update, delete, load-all and
				// load-by-primary-key. Those procedures must exist in the database under exactly
				// these names.
				meta.spInsert = @"proc_ERP_MOVIMIENTO_CAJAInsert";				
				meta.spUpdate = @"proc_ERP_MOVIMIENTO_CAJAUpdate";		
				meta.spDelete = @"proc_ERP_MOVIMIENTO_CAJADelete";
				meta.spLoadAll = @"proc_ERP_MOVIMIENTO_CAJALoadAll";
				meta.spLoadByPrimaryKey = @"proc_ERP_MOVIMIENTO_CAJALoadByPrimaryKey";
				
				// Stored under the fixed "esDefault" key, which is the key the return statement
				// below reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		#endregion

        /// <summary>
        /// The static initializer that triggers the one-time registration. meta and mapDelegates
        /// have no initializers of their own, so they are still null when this runs, and
        /// RegisterDelegateesDefault fills them.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Constants for the database column names, one per column in the constructor and in the
		/// same order. They let queries refer to columns without repeating string literals.
		/// </summary>
		public class ColumnNames
		{ 
			public const string MovCajaId = "movCaja_id";
			public const string MovCajaCajaFk = "movCaja_caja_fk";
			public const string MovCajaCodCajero = "movCaja_CodCajero";
			public const string MovCajaTipo = "movCaja_tipo";
			public const string MovCajaObservacion = "movCaja_observacion";
			public const string MovCajaFpagoFk = "movCaja_fpago_fk";
			public const string MovCajaArqueo = "movCaja_arqueo";
			public const string MovCajaCantidad = "movCaja_cantidad";
			public const string MovCajaFCreacion = "movCaja_fCreacion";
			public const string MovCajaEjercicio = "movCaja_ejercicio";
			public const string MovCajaFecha = "movCaja_Fecha";
			public const string MovCajaHora = "movCaja_hora";
			public const string MovCajaDetalleCajaFk = "movCaja_detalleCaja_fk";
			public const string MovCajaCantidadEntregada = "movCaja_cantidadEntregada";
			public const string MovCajaCantidadCambio = "movCaja_cantidadCambio";
			public const string MovCajaCodCliente = "movCaja_CodCliente";
			public const string MovCajaDoc = "movCaja_Doc";
			public const string MovCajaTipoDoc = "movCaja_TipoDoc";
			public const string CecontaContab = "Ceconta_Contab";
			public const string MovCajaCodProveedor = "movCaja_CodProveedor";
			public const string MovCajaDocPresu = "movCaja_DocPresu";
			public const string MovCajaClaveCobro = "movCaja_ClaveCobro";
			public const string MovCajaEmpleado = "movCaja_Empleado";
			public const string MovCajaCajaOperacion = "movCaja_CajaOperacion";
			public const string MovCajaBanco = "movCaja_Banco";
			public const string MovCajaIdRecibo = "movCaja_IdRecibo";
			public const string MovcajaIdFacturaOtroClt = "movcaja_IdFacturaOtroClt";
			public const string MovcajaIdnomina = "movcaja_idnomina";
			public const string MovcajaEsAnticipo = "movcaja_es_anticipo";
			public const string MovcajaAbonado = "movcaja_abonado";
			public const string MovcajaBancoOrig = "movcaja_Banco_Orig";
			public const string MovcajaIdImpuesto = "movcaja_id_impuesto";
			public const string MovCajaIdReciboPago = "movCaja_idReciboPago";
			public const string MovCajaIdAgrupa = "movCaja_idAgrupa";
			public const string MovCajaVencimientofk = "movCaja_vencimientofk";
			public const string MovCajaIdPed = "movCaja_id_ped";
			public const string MovcajaIdPre = "movcaja_id_pre";
			public const string MovcajaRectificaProv = "movcaja_rectifica_prov";
			public const string MovcajaIdContrato = "movcaja_id_contrato";
			public const string MovcajaAcuentaTactil = "movcaja_acuenta_tactil";
		}
		
		/// <summary>
		/// Constants for the property names assigned through PropertyName in the constructor. Each
		/// one pairs by member name with the ColumnNames constant for the same column.
		/// </summary>
		public class PropertyNames
		{
			public const string MovCajaId = "MovCajaId";
			public const string MovCajaCajaFk = "MovCajaCajaFk";
			public const string MovCajaCodCajero = "MovCajaCodCajero";
			public const string MovCajaTipo = "MovCajaTipo";
			public const string MovCajaObservacion = "MovCajaObservacion";
			public const string MovCajaFpagoFk = "MovCajaFpagoFk";
			public const string MovCajaArqueo = "MovCajaArqueo";
			public const string MovCajaCantidad = "MovCajaCantidad";
			public const string MovCajaFCreacion = "MovCajaFCreacion";
			public const string MovCajaEjercicio = "MovCajaEjercicio";
			public const string MovCajaFecha = "MovCajaFecha";
			public const string MovCajaHora = "MovCajaHora";
			public const string MovCajaDetalleCajaFk = "MovCajaDetalleCajaFk";
			public const string MovCajaCantidadEntregada = "MovCajaCantidadEntregada";
			public const string MovCajaCantidadCambio = "MovCajaCantidadCambio";
			public const string MovCajaCodCliente = "MovCajaCodCliente";
			public const string MovCajaDoc = "MovCajaDoc";
			public const string MovCajaTipoDoc = "MovCajaTipoDoc";
			public const string CecontaContab = "CecontaContab";
			public const string MovCajaCodProveedor = "MovCajaCodProveedor";
			public const string MovCajaDocPresu = "MovCajaDocPresu";
			public const string MovCajaClaveCobro = "MovCajaClaveCobro";
			public const string MovCajaEmpleado = "MovCajaEmpleado";
			public const string MovCajaCajaOperacion = "MovCajaCajaOperacion";
			public const string MovCajaBanco = "MovCajaBanco";
			public const string MovCajaIdRecibo = "MovCajaIdRecibo";
			public const string MovcajaIdFacturaOtroClt = "MovcajaIdFacturaOtroClt";
			public const string MovcajaIdnomina = "MovcajaIdnomina";
			public const string MovcajaEsAnticipo = "MovcajaEsAnticipo";
			public const string MovcajaAbonado = "MovcajaAbonado";
			public const string MovcajaBancoOrig = "MovcajaBancoOrig";
			public const string MovcajaIdImpuesto = "MovcajaIdImpuesto";
			public const string MovCajaIdReciboPago = "MovCajaIdReciboPago";
			public const string MovCajaIdAgrupa = "MovCajaIdAgrupa";
			public const string MovCajaVencimientofk = "MovCajaVencimientofk";
			public const string MovCajaIdPed = "MovCajaIdPed";
			public const string MovcajaIdPre = "MovcajaIdPre";
			public const string MovcajaRectificaProv = "MovcajaRectificaProv";
			public const string MovcajaIdContrato = "MovcajaIdContrato";
			public const string MovcajaAcuentaTactil = "MovcajaAcuentaTactil";
		}
		
	}
}
