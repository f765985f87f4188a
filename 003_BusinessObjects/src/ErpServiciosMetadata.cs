/*
 * Describes the ERP_SERVICIOS table to EntitySpaces. The constructor builds one column-metadata
 * entry per column, with its ordinal, CLR type, precision, scale, length and nullability.
 * ColumnNames and PropertyNames pair each database column name with its property name. A static
 * field initializer runs RegisterDelegateesDefault once, when the type is initialized. That call
 * creates the single shared instance returned by Meta() and registers, under "esDefault", a
 * delegate that builds the provider metadata. GetProviderMetadata looks that delegate up by map
 * name, and esDefault builds the SQL type map, table names and stored-procedure names on first use
 * and caches them.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Serializable, singleton-style metadata: the constructor is protected, and the only instance
	/// in the shown code is created by RegisterDelegateesDefault and handed out through Meta().
	/// </summary>
	[Serializable]
	public class ErpServiciosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Fills _columns in ordinal order 0 to 45, 46 columns in all. Each esColumnMetadata is
		/// created with the column name, its ordinal, the CLR type and the EntitySpaces system
		/// type, then given its property name and size details before being added. Adding, removing
		/// or reordering a column means keeping the ordinals, ColumnNames, PropertyNames and the
		/// type map in esDefault in step.
		/// </summary>
		protected ErpServiciosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			// One variable is reassigned for each column, and every column gets its own new
			// esColumnMetadata object before it is added.
			esColumnMetadata c;
		
			// Id is the only column marked as primary key and as auto-increment, and the only one
			// whose IsNullable is not set to true here; precision 10 matches every other Int32
			// column.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ServicioFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ServicioFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ClienteFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Decimal columns here use precision 18 and scale 6, so a value holds up to 12 digits
			// before the decimal point and 6 after, for example 123456789012.123456.
			c = new esColumnMetadata(ColumnNames.Cantidad, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Precio, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Precio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Boolean, DateTime and String columns set NumericPrecision to 0, while Int32 columns
			// use 10 and Decimal columns 18.
			c = new esColumnMetadata(ColumnNames.AvisarRenovacion, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AvisarRenovacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FechaContrato, 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaContrato;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FechaVencimiento, 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaVencimiento;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.PeriodoFk, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PeriodoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.EstadoServiciosFk, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EstadoServiciosFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Descuento, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Descuento;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Observaciones and Contacto are the two columns given length 1073741823, and they are
			// the two mapped to ntext in esDefault. The other string columns have lengths 250, 50,
			// 50 and 150 and map to nvarchar.
			c = new esColumnMetadata(ColumnNames.Observaciones, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Observaciones;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FormaPagoFk, 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FormaPagoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.PrecioFac, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PrecioFac;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Descripcion, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Contacto, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Contacto;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// SerieFk is the only Fk column typed as String, with length 50; every other Fk column
			// is Int32.
			c = new esColumnMetadata(ColumnNames.SerieFk, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.SerieFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.DependienteFk, 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DependienteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.EmailFk, 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmailFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.DistribuidorFk, 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DistribuidorFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FormaPagoFacFk, 20, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FormaPagoFacFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FechaAlta, 21, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaAlta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The column name for this entry is spelled Hoja_instalacion_fk with a capital H,
			// unlike the lower-case names around it, and the type map key in esDefault uses the
			// same spelling.
			c = new esColumnMetadata(ColumnNames.HojaInstalacionFk, 22, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.HojaInstalacionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ObraFk, 23, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FaseFk, 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FaseFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.PrecioArtRenova, 25, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PrecioArtRenova;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.NumSerie, 26, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NumSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FabricanteFk, 27, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FabricanteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Baja, 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Baja;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Capacidad is the only decimal with scale 2 instead of 6. With precision 18 it allows
			// 16 digits before the point and 2 after, for example 1234567890123456.78.
			c = new esColumnMetadata(ColumnNames.Capacidad, 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Capacidad;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FechaFabricacion, 30, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaFabricacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Agente and Eficacia keep capitalized column names, and their ColumnNames constants
			// and type map keys use the same capitalization.
			c = new esColumnMetadata(ColumnNames.Agente, 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Agente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Eficacia, 32, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Eficacia;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.DelegaFk, 33, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DelegaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FechaAviso, 34, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaAviso;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.PropietarioFk, 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PropietarioFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdRecordatorio, 36, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdRecordatorio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FechaUltimoRetimbrado, 37, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaUltimoRetimbrado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FechaUltimaRevision, 38, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaUltimaRevision;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdCargo, 39, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdCargo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdBanco, 40, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdBanco;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranContratoFk, 41, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranContratoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AlbaranLineaContratoFk, 42, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranLineaContratoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// CreadoApp, like AvisarRenovacion, PrecioArtRenova and Baja, is a nullable Boolean
			// that esDefault maps to bit.
			c = new esColumnMetadata(ColumnNames.CreadoApp, 43, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CreadoApp;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.RefExtintor, 44, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.RefExtintor;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.PresupuestoContratoFk, 45, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoContratoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance that RegisterDelegateesDefault creates during static
		/// initialization, so callers get the same object on each call.
		/// </summary>
		static public ErpServiciosMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Passes through the identifier held by the base class without adding logic of its own.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always reports false; the only map registered in the shown code is esDefault.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection the constructor filled, whose entries sit in ordinal order
		/// because they are added that way.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used both when building the column metadata and as the keys of
		/// the type map. Most are snake_case, but Hoja_instalacion_fk, Agente and Eficacia keep
		/// upper-case letters, so these strings must stay identical to the keys written out in
		/// esDefault.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string ServicioFk = "servicio_fk";
			public const string ClienteFk = "cliente_fk";
			public const string Cantidad = "cantidad";
			public const string Precio = "precio";
			public const string AvisarRenovacion = "avisar_renovacion";
			public const string FechaContrato = "fecha_contrato";
			public const string FechaVencimiento = "fecha_vencimiento";
			public const string PeriodoFk = "periodo_fk";
			public const string EstadoServiciosFk = "estado_servicios_fk";
			public const string Descuento = "descuento";
			public const string Observaciones = "observaciones";
			public const string FormaPagoFk = "forma_pago_fk";
			public const string PrecioFac = "precio_fac";
			public const string Descripcion = "descripcion";
			public const string Contacto = "contacto";
			public const string SerieFk = "serie_fk";
			public const string DependienteFk = "dependiente_fk";
			public const string EmailFk = "email_fk";
			public const string DistribuidorFk = "distribuidor_fk";
			public const string FormaPagoFacFk = "forma_pago_fac_fk";
			public const string FechaAlta = "fecha_alta";
			public const string HojaInstalacionFk = "Hoja_instalacion_fk";
			public const string ObraFk = "obra_fk";
			public const string FaseFk = "fase_fk";
			public const string PrecioArtRenova = "precio_art_renova";
			public const string NumSerie = "num_serie";
			public const string FabricanteFk = "fabricante_fk";
			public const string Baja = "baja";
			public const string Capacidad = "capacidad";
			public const string FechaFabricacion = "fecha_fabricacion";
			public const string Agente = "Agente";
			public const string Eficacia = "Eficacia";
			public const string DelegaFk = "delega_fk";
			public const string FechaAviso = "fecha_aviso";
			public const string PropietarioFk = "propietario_fk";
			public const string IdRecordatorio = "id_recordatorio";
			public const string FechaUltimoRetimbrado = "fecha_ultimo_retimbrado";
			public const string FechaUltimaRevision = "fecha_ultima_revision";
			public const string IdCargo = "id_cargo";
			public const string IdBanco = "id_banco";
			public const string AlbaranContratoFk = "albaran_contrato_fk";
			public const string AlbaranLineaContratoFk = "albaran_linea_contrato_fk";
			public const string CreadoApp = "creado_app";
			public const string RefExtintor = "ref_extintor";
			public const string PresupuestoContratoFk = "presupuesto_contrato_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// PascalCase property names for the same 46 columns; the constructor assigns each constant
		/// to the PropertyName of the matching column.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string ServicioFk = "ServicioFk";
			public const string ClienteFk = "ClienteFk";
			public const string Cantidad = "Cantidad";
			public const string Precio = "Precio";
			public const string AvisarRenovacion = "AvisarRenovacion";
			public const string FechaContrato = "FechaContrato";
			public const string FechaVencimiento = "FechaVencimiento";
			public const string PeriodoFk = "PeriodoFk";
			public const string EstadoServiciosFk = "EstadoServiciosFk";
			public const string Descuento = "Descuento";
			public const string Observaciones = "Observaciones";
			public const string FormaPagoFk = "FormaPagoFk";
			public const string PrecioFac = "PrecioFac";
			public const string Descripcion = "Descripcion";
			public const string Contacto = "Contacto";
			public const string SerieFk = "SerieFk";
			public const string DependienteFk = "DependienteFk";
			public const string EmailFk = "EmailFk";
			public const string DistribuidorFk = "DistribuidorFk";
			public const string FormaPagoFacFk = "FormaPagoFacFk";
			public const string FechaAlta = "FechaAlta";
			public const string HojaInstalacionFk = "HojaInstalacionFk";
			public const string ObraFk = "ObraFk";
			public const string FaseFk = "FaseFk";
			public const string PrecioArtRenova = "PrecioArtRenova";
			public const string NumSerie = "NumSerie";
			public const string FabricanteFk = "FabricanteFk";
			public const string Baja = "Baja";
			public const string Capacidad = "Capacidad";
			public const string FechaFabricacion = "FechaFabricacion";
			public const string Agente = "Agente";
			public const string Eficacia = "Eficacia";
			public const string DelegaFk = "DelegaFk";
			public const string FechaAviso = "FechaAviso";
			public const string PropietarioFk = "PropietarioFk";
			public const string IdRecordatorio = "IdRecordatorio";
			public const string FechaUltimoRetimbrado = "FechaUltimoRetimbrado";
			public const string FechaUltimaRevision = "FechaUltimaRevision";
			public const string IdCargo = "IdCargo";
			public const string IdBanco = "IdBanco";
			public const string AlbaranContratoFk = "AlbaranContratoFk";
			public const string AlbaranLineaContratoFk = "AlbaranLineaContratoFk";
			public const string CreadoApp = "CreadoApp";
			public const string RefExtintor = "RefExtintor";
			public const string PresupuestoContratoFk = "PresupuestoContratoFk";
		}
		#endregion		
		
		#region Properties
			
		/// <summary>
		/// Looks up the delegate for mapName and invokes it with the same name. An unknown name
		/// makes the Dictionary indexer throw KeyNotFoundException before the null check is
		/// reached, so null comes back only when a null delegate is stored under that name. With
		/// "esDefault" the call reaches esDefault and returns its cached provider metadata.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#endregion
		
		/// <summary>
		/// Runs once, from the initializer of the static field _esDefault, and returns 0 so it can
		/// serve as that initializer. Under a lock on the type object it creates the delegate
		/// dictionary and the singleton if they are still null. It then registers meta.esDefault
		/// under "esDefault" and calls it immediately, so the provider metadata exists before any
		/// lookup.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpServiciosMetadata))
			{
				if (ErpServiciosMetadata.mapDelegates == null)
				{
					ErpServiciosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpServiciosMetadata.meta == null)
				{
					ErpServiciosMetadata.meta = new ErpServiciosMetadata();
				}
				
				// The delegate is bound to the singleton instance, so every call through
				// mapDelegates fills and reads that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException on a duplicate key; the key is added
				// once because this method is called only from the static field initializer.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider metadata on the first call and caches it in _providerMetadataMaps.
		/// The presence check uses mapName, while the store and the return use the fixed key
		/// "esDefault". With the only registered name, "esDefault", the two agree: the first call
		/// builds the map and every later call returns the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Maps each column name to its SQL type name and CLR type. The keys must equal the
				// ColumnNames strings exactly, including Hoja_instalacion_fk, Agente and Eficacia,
				// and the types agree with those given to the column metadata in the constructor.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("servicio_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("avisar_renovacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("fecha_contrato", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_vencimiento", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("periodo_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado_servicios_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descuento", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("observaciones", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("forma_pago_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("precio_fac", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contacto", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("serie_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("dependiente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("email_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("distribuidor_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("forma_pago_fac_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_alta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Hoja_instalacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("obra_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fase_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("precio_art_renova", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("num_serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fabricante_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("baja", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("capacidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("fecha_fabricacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Agente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Eficacia", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("delega_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_aviso", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("propietario_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_recordatorio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_ultimo_retimbrado", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_ultima_revision", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_cargo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_banco", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaran_contrato_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaran_linea_contrato_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("creado_app", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ref_extintor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_contrato_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination both name ERP_SERVICIOS, so reads and writes through this
				// metadata target the same table.
				meta.Source = "ERP_SERVICIOS";
				meta.Destination = "ERP_SERVICIOS";
				
				// Stored-procedure names for insert, update, delete, load-all and
				// load-by-primary-key, each formed as proc_ plus the table name plus the
				// operation.
				meta.spInsert = "proc_ERP_SERVICIOSInsert";				
				meta.spUpdate = "proc_ERP_SERVICIOSUpdate";		
				meta.spDelete = "proc_ERP_SERVICIOSDelete";
				meta.spLoadAll = "proc_ERP_SERVICIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_SERVICIOSLoadByPrimaryKey";
				
				// Cached under the fixed key, so the type map and procedure names above are built
				// only once for the instance.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#region MAP esDefault Delegates
		/// <summary>
		/// Initializing this field runs RegisterDelegateesDefault when the type is initialized,
		/// before Meta() or GetProviderMetadata can read meta or mapDelegates.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion

		#region Protected Static Members
		/// <summary>
		/// Declared after _esDefault but without an initializer, so the value assigned inside
		/// RegisterDelegateesDefault is not overwritten by a later static field initializer.
		/// </summary>
		static private ErpServiciosMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; in the shown code it
		/// holds only the esDefault entry.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		#endregion
	}
}
