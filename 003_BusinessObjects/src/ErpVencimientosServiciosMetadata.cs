/*
 * Describes the ERP_VENCIMIENTOS_SERVICIOS table to EntitySpaces. The protected constructor builds
 * the ordered column list, and esDefault builds the provider map of database types, table name and
 * stored procedure names. Static initialization calls RegisterDelegateesDefault, which creates the
 * one shared instance, registers esDefault in mapDelegates under the name "esDefault" and runs it
 * once. Callers reach that instance through Meta(), and reach the provider map through
 * GetProviderMetadata, which looks the delegate up by name and invokes it. ColumnNames and
 * PropertyNames pair each database column with its entity property.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVencimientosServiciosMetadata : esMetadata, IMetadata
	{
		#region ColumnNames
		/// <summary>
		/// Column names spelled as the table spells them. Most are lower snake case, but
		/// servicioClt_fk, Num_Cuota and Estadorecogida keep their own casing. The constructor uses
		/// these constants, while esDefault repeats the same strings as literals.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string FechaVencimiento = "fecha_vencimiento";
			public const string Facturado = "facturado";
			public const string ServicioCltFk = "servicioClt_fk";
			public const string AlbaranFk = "albaran_fk";
			public const string PeriodoInicial = "periodo_inicial";
			public const string PeriodoFinal = "periodo_final";
			public const string Precio = "precio";
			public const string FechaLibramiento = "fecha_libramiento";
			public const string Actual = "actual";
			public const string Cantidad = "cantidad";
			public const string Descuento = "descuento";
			public const string TotalUnitario = "total_unitario";
			public const string Total = "total";
			public const string Nuevo = "nuevo";
			public const string Retimbrado = "retimbrado";
			public const string Revision = "revision";
			public const string Recarga = "recarga";
			public const string Bueno = "bueno";
			public const string MarcaFacturable = "marca_facturable";
			public const string AgenteFk = "agente_fk";
			public const string EficaciaFk = "eficacia_fk";
			public const string DependienteFk = "dependiente_fk";
			public const string ReparacionFk = "reparacion_fk";
			public const string Observaciones = "observaciones";
			public const string CltFk = "clt_fk";
			public const string ObraFk = "obra_fk";
			public const string FaseFk = "fase_fk";
			public const string FechaCertificado = "fecha_certificado";
			public const string Resuelto = "resuelto";
			public const string DelegaFk = "delega_fk";
			public const string Avisado = "avisado";
			public const string FechaAviso = "fecha_aviso";
			public const string LineaAlb = "linea_alb";
			public const string RefContrato = "ref_contrato";
			public const string DesServicio = "des_servicio";
			public const string NumCuota = "Num_Cuota";
			public const string EstadoRevision = "estado_revision";
			public const string ContratoNuevoFk = "contrato_nuevo_fk";
			public const string Defectuoso = "defectuoso";
			public const string Descartado = "descartado";
			public const string Caducado = "caducado";
			public const string Reparacion = "reparacion";
			public const string DescartadoTotal = "descartado_total";
			public const string LineaPreFk = "linea_pre_fk";
			public const string PreFk = "pre_fk";
			public const string Estadorecogida = "Estadorecogida";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Entity property names, matched to ColumnNames member by member. The constructor links
		/// each pair through esColumnMetadata.PropertyName, for example column Num_Cuota to
		/// property NumCuota.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string FechaVencimiento = "FechaVencimiento";
			public const string Facturado = "Facturado";
			public const string ServicioCltFk = "ServicioCltFk";
			public const string AlbaranFk = "AlbaranFk";
			public const string PeriodoInicial = "PeriodoInicial";
			public const string PeriodoFinal = "PeriodoFinal";
			public const string Precio = "Precio";
			public const string FechaLibramiento = "FechaLibramiento";
			public const string Actual = "Actual";
			public const string Cantidad = "Cantidad";
			public const string Descuento = "Descuento";
			public const string TotalUnitario = "TotalUnitario";
			public const string Total = "Total";
			public const string Nuevo = "Nuevo";
			public const string Retimbrado = "Retimbrado";
			public const string Revision = "Revision";
			public const string Recarga = "Recarga";
			public const string Bueno = "Bueno";
			public const string MarcaFacturable = "MarcaFacturable";
			public const string AgenteFk = "AgenteFk";
			public const string EficaciaFk = "EficaciaFk";
			public const string DependienteFk = "DependienteFk";
			public const string ReparacionFk = "ReparacionFk";
			public const string Observaciones = "Observaciones";
			public const string CltFk = "CltFk";
			public const string ObraFk = "ObraFk";
			public const string FaseFk = "FaseFk";
			public const string FechaCertificado = "FechaCertificado";
			public const string Resuelto = "Resuelto";
			public const string DelegaFk = "DelegaFk";
			public const string Avisado = "Avisado";
			public const string FechaAviso = "FechaAviso";
			public const string LineaAlb = "LineaAlb";
			public const string RefContrato = "RefContrato";
			public const string DesServicio = "DesServicio";
			public const string NumCuota = "NumCuota";
			public const string EstadoRevision = "EstadoRevision";
			public const string ContratoNuevoFk = "ContratoNuevoFk";
			public const string Defectuoso = "Defectuoso";
			public const string Descartado = "Descartado";
			public const string Caducado = "Caducado";
			public const string Reparacion = "Reparacion";
			public const string DescartadoTotal = "DescartadoTotal";
			public const string LineaPreFk = "LineaPreFk";
			public const string PreFk = "PreFk";
			public const string Estadorecogida = "Estadorecogida";
		}
		#endregion
	
        #region StaticMembers
		/// <summary>
		/// Reading the static field meta runs the type's static field initializers first, so this
		/// returns the instance that RegisterDelegateesDefault created.
		/// </summary>
		public static ErpVencimientosServiciosMetadata Meta()
		{
			return meta;
		}
				
		/// <summary>
		/// The stored value is always 0; the field exists so its initializer runs
		/// RegisterDelegateesDefault during static initialization. Static initializers run in
		/// textual order, and meta and mapDelegates below have no initializer. Giving either one an
		/// initializer, even = null, would make it run after this call and overwrite what the call
		/// set up.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVencimientosServiciosMetadata))
			{
                // Creates the shared dictionary only if none exists, so an existing dictionary and
                // its entries are kept.
                if(ErpVencimientosServiciosMetadata.mapDelegates == null)
                {
                    ErpVencimientosServiciosMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
                
                // The constructor fills the column list, so the instance is complete before
                // esDefault is bound to it.
                if (meta == null)
                {
                    meta = new ErpVencimientosServiciosMetadata();
                }
                
				// Binds the delegate to the singleton, so every later lookup through mapDelegates
				// runs esDefault against that instance and its _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException on a duplicate key, so the name
				// esDefault can be registered only once.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate now builds and stores the provider map up front, so later
				// GetProviderMetadata calls find it already in _providerMetadataMaps.
				mapMethod("esDefault");
			}
			// The return value only feeds _esDefault.
			return 0;
		}		
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_VENCIMIENTOS_SERVICIOS
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            // Builds the map only when no entry exists yet. In the shown code this runs only with
            // mapName "esDefault", the sole name in mapDelegates, so the checked key and the
            // stored key agree.
            if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static field of the same name, so everything set
				// below goes into the new provider map, not the singleton.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
								
				// Each entry pairs a column name with its database type and .NET type. The keys
				// repeat the ColumnNames values as literals, so a rename has to change both
				// places.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("fecha_vencimiento", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("facturado", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("servicioClt_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("albaran_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("periodo_inicial", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("periodo_final", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("precio", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("fecha_libramiento", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("actual", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("descuento", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("total_unitario", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("total", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("nuevo", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("retimbrado", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("revision", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("recarga", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("bueno", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("marca_facturable", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("agente_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("eficacia_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("dependiente_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("reparacion_fk", new esTypeMap("int", "System.Int32"));				
				// observaciones is the only text column; ref_contrato and des_servicio below are
				// nvarchar. The constructor gives observaciones a CharacterMaxLength of 2147483647
				// and the two nvarchar columns 250.
				meta.AddTypeMap("observaciones", new esTypeMap("text", "System.String"));				
				meta.AddTypeMap("clt_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("fase_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("fecha_certificado", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("resuelto", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("delega_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("avisado", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("fecha_aviso", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("linea_alb", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("ref_contrato", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("des_servicio", new esTypeMap("nvarchar", "System.String"));				
				// The key keeps the capitals and underscore of ColumnNames.NumCuota, character for
				// character.
				meta.AddTypeMap("Num_Cuota", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("estado_revision", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("contrato_nuevo_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("defectuoso", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("descartado", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("caducado", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("reparacion", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("descartado_total", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("linea_pre_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("pre_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("Estadorecogida", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source names the table that is read and Destination the table that is written;
				// here they are the same table.
				meta.Source = "ERP_VENCIMIENTOS_SERVICIOS";
				meta.Destination = "ERP_VENCIMIENTOS_SERVICIOS";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key. Each is the table name with a proc_ prefix and an operation
				// suffix.
				meta.spInsert = "proc_ERP_VENCIMIENTOS_SERVICIOSInsert";				
				meta.spUpdate = "proc_ERP_VENCIMIENTOS_SERVICIOSUpdate";		
				meta.spDelete = "proc_ERP_VENCIMIENTOS_SERVICIOSDelete";
				meta.spLoadAll = "proc_ERP_VENCIMIENTOS_SERVICIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VENCIMIENTOS_SERVICIOSLoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault", the same key the return statement reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			// Every call after the first returns the stored entry without rebuilding it.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		#endregion		
		
		#region Properties	
		/// <summary>
		/// Comes from the base class's _dataID; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
				
		/// <summary>
		/// Always false, since only the esDefault provider map is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
        /// <summary>
        /// The collection filled by the protected constructor, holding ordinals 0 through 46 in
        /// order.
        /// </summary>
        public esColumnMetadataCollection Columns
        {
            get	{ return base._columns; }
        }
		
		#endregion
		
		#region MAP esDefault_Query
		
		/// <summary>
		/// Maps to ERP_VENCIMIENTOS_SERVICIOS
		/// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
            // The Dictionary indexer throws KeyNotFoundException for a name that was never
            // registered, so an unknown mapName fails here. The null branch is taken only if a
            // null delegate was stored.
            MapToMeta mapDelegate = mapDelegates[mapName];
            
            if (mapDelegate != null)
                return mapDelegate(mapName);
            else
                return null;
        }
		#endregion
		
		#region Private Methods
		
		/// <summary>
		/// Builds all 47 column descriptions in table order. Each esColumnMetadata gets its column
		/// name, zero-based ordinal, .NET type and EntitySpaces type, then its property name and
		/// size details, before it is added. The constructor is protected, so code outside the
		/// class hierarchy reaches the instance only through Meta().
		/// </summary>
		protected ErpVencimientosServiciosMetadata()
		{
			// The collection has to exist before the first Add; Columns later returns this same
			// object.
			base._columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			// Id is the only primary key column and the only auto-increment column. It is also the
			// only column not marked nullable.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Precision 10 is the digit count of a 32-bit integer, whose largest value is
			// 2147483647. Every int column below uses it, while date and boolean columns use 0.
			c.NumericPrecision = 10;			
			base._columns.Add(c);
            
			// Ordinals run from 0 to 46 with no gaps, following the order of the Add calls.
			c = new esColumnMetadata(ColumnNames.FechaVencimiento, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaVencimiento;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Facturado, 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Facturado;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.ServicioCltFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ServicioCltFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.AlbaranFk, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.PeriodoInicial, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PeriodoInicial;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.PeriodoFinal, 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PeriodoFinal;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Precio, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Precio;
			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after, for
			// example 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.FechaLibramiento, 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaLibramiento;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Actual, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Actual;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			// cantidad, descuento, total_unitario and total use the same 18,6 size as precio.
			c = new esColumnMetadata(ColumnNames.Cantidad, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Descuento, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Descuento;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.TotalUnitario, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotalUnitario;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Total, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Total;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Nuevo, 14, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Nuevo;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Retimbrado, 15, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Retimbrado;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Revision, 16, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Revision;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Recarga, 17, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Recarga;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Bueno, 18, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Bueno;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.MarcaFacturable, 19, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.MarcaFacturable;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.AgenteFk, 20, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AgenteFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.EficaciaFk, 21, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EficaciaFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.DependienteFk, 22, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DependienteFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.ReparacionFk, 23, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ReparacionFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			// The only string columns are observaciones, ref_contrato and des_servicio, and only
			// they get a CharacterMaxLength.
			c = new esColumnMetadata(ColumnNames.Observaciones, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Observaciones;
			// 2147483647 is int.MaxValue, the length given to the text column.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.CltFk, 25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CltFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.ObraFk, 26, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.FaseFk, 27, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FaseFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.FechaCertificado, 28, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaCertificado;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Resuelto, 29, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Resuelto;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.DelegaFk, 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DelegaFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Avisado, 31, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Avisado;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.FechaAviso, 32, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaAviso;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.LineaAlb, 33, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.LineaAlb;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.RefContrato, 34, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.RefContrato;
			// Up to 250 characters, the same limit given to des_servicio.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.DesServicio, 35, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DesServicio;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			// The column constant carries the table's Num_Cuota spelling, while the property drops
			// the underscore.
			c = new esColumnMetadata(ColumnNames.NumCuota, 36, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.NumCuota;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.EstadoRevision, 37, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EstadoRevision;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.ContratoNuevoFk, 38, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ContratoNuevoFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Defectuoso, 39, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Defectuoso;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Descartado, 40, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Descartado;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Caducado, 41, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Caducado;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.Reparacion, 42, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Reparacion;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.DescartadoTotal, 43, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.DescartadoTotal;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.LineaPreFk, 44, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.LineaPreFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			c = new esColumnMetadata(ColumnNames.PreFk, 45, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreFk;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);
            
			// The last column, ordinal 46. Its column name and property name are spelled the same.
			c = new esColumnMetadata(ColumnNames.Estadorecogida, 46, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Estadorecogida;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			base._columns.Add(c);		
			
		}
		#endregion	
		
        #region Private Properties
        /// <summary>
        /// The one shared instance, assigned only in RegisterDelegateesDefault.
        /// </summary>
        private static ErpVencimientosServiciosMetadata meta;
		
        /// <summary>
        /// Maps each map name to its delegate and is shared by all GetProviderMetadata callers. In
        /// the shown code it holds only the esDefault entry.
        /// </summary>
        protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;       
		#endregion				
	}

}
