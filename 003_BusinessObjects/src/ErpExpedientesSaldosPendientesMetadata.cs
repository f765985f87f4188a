/*
 * Describes the ERP_EXPEDIENTES_SALDOS_PENDIENTES table to the EntitySpaces runtime. It records
 * the 24 columns with their ordinals, CLR types, sizes and nullability, plus the database type
 * map, table names and stored procedure names used for loading and saving. The static initializer
 * of _esDefault runs RegisterDelegateesDefault once, which creates the shared singleton and the
 * map dictionary, then registers the "esDefault" map and builds it at once. Meta() hands that
 * singleton to queries and entities, and GetProviderMetadata returns the cached map by name.
 * Column name strings must stay identical across the constructor, ColumnNames and the type map,
 * because each part refers to a column by that string.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpExpedientesSaldosPendientesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared singleton, assigned only inside RegisterDelegateesDefault; because Meta() is a
		/// static member, calling it runs that static initialization first.
		/// </summary>
		static private ErpExpedientesSaldosPendientesMetadata meta;
		/// <summary>
		/// Maps a map name to its builder delegate; it gets exactly one entry, "esDefault", during
		/// static initialization.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
	
		/// <summary>
		/// Protected so that instances come only from RegisterDelegateesDefault. Builds the column
		/// collection in ordinal order 0 to 23. The second constructor argument is the column
		/// position, and the first is the exact database column name, case included, as in
		/// "Ip_plataforma" and "factura_V".
		/// </summary>
		protected ErpExpedientesSaldosPendientesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Key column: it is in the primary key and auto-incremented, so the database produces
			// its value on insert rather than callers setting it. It and id_exp_fk are the only
			// two columns not marked nullable.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata("id_exp_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdExpFk";
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata("id_recurso_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdRecursoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("tipo_mov", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoMov";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("descripcion", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			// Caps the text at 150 characters; the string, boolean and date columns all carry a
			// NumericPrecision of 0.
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("importe", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Importe";
			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after, so
			// 123456789012.123456 fits while a 13-digit integer part does not; importe_bruto,
			// cantidad, precio and bruto use the same shape.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("importe_bruto", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImporteBruto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("cantidad", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("precio", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("id_facPro", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdFacPro";
			c.NumericPrecision = 10;
			// Marked as having a database default, which is kept as the raw expression text in
			// Default rather than as a typed Int32 value.
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("vendedor", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "Vendedor";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("tiporecurso", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Tiporecurso";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("pago", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "Pago";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Ip_plataforma", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "IpPlataforma";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("bruto", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Bruto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("factura_V", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "FacturaV";
			c.CharacterMaxLength = 30;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("cliente", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cliente";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("id_plataforma", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdPlataforma";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("comision_gasto_gen", 18, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ComisionGastoGen";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("estado", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "Estado";
			c.CharacterMaxLength = 30;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("id_turitop", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "IdTuritop";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("fecha_cancelacion", 21, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaCancelacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("es_reav", 22, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EsReav";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("intracomunitari", 23, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Intracomunitari";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
					
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance; reaching it through a static member runs the static
		/// initializer first, so the "esDefault" map is registered before any caller sees the
		/// result.
		/// </summary>
		static public ErpExpedientesSaldosPendientesMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Identifier held by the esMetadata base, returned unchanged.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, since only the single "esDefault" provider map is registered.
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
		/// <summary>
		/// Database column names as constants, so query and entity code can name columns without
		/// repeating literals; each value must equal the name given to the matching
		/// esColumnMetadata in the constructor.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string IdExpFk = "id_exp_fk";
            public const string IdRecursoFk = "id_recurso_fk";
            public const string TipoMov = "tipo_mov";
            public const string Descripcion = "descripcion";
            public const string Importe = "importe";
            public const string ImporteBruto = "importe_bruto";
            public const string Cantidad = "cantidad";
            public const string Precio = "precio";
            public const string IdFacPro = "id_facPro";
            public const string Vendedor = "vendedor";
            public const string Tiporecurso = "tiporecurso";
            public const string Pago = "pago";
            public const string IpPlataforma = "Ip_plataforma";
            public const string Bruto = "bruto";
            public const string FacturaV = "factura_V";
            public const string Cliente = "cliente";
            public const string IdPlataforma = "id_plataforma";
            public const string ComisionGastoGen = "comision_gasto_gen";
            public const string Estado = "estado";
            public const string IdTuritop = "id_turitop";
            public const string FechaCancelacion = "fecha_cancelacion";
            public const string EsReav = "es_reav";
            public const string Intracomunitari = "intracomunitari";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// CLR property names paired one-to-one with ColumnNames; each must equal the PropertyName
		/// set in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string IdExpFk = "IdExpFk";
            public const string IdRecursoFk = "IdRecursoFk";
            public const string TipoMov = "TipoMov";
            public const string Descripcion = "Descripcion";
            public const string Importe = "Importe";
            public const string ImporteBruto = "ImporteBruto";
            public const string Cantidad = "Cantidad";
            public const string Precio = "Precio";
            public const string IdFacPro = "IdFacPro";
            public const string Vendedor = "Vendedor";
            public const string Tiporecurso = "Tiporecurso";
            public const string Pago = "Pago";
            public const string IpPlataforma = "IpPlataforma";
            public const string Bruto = "Bruto";
            public const string FacturaV = "FacturaV";
            public const string Cliente = "Cliente";
            public const string IdPlataforma = "IdPlataforma";
            public const string ComisionGastoGen = "ComisionGastoGen";
            public const string Estado = "Estado";
            public const string IdTuritop = "IdTuritop";
            public const string FechaCancelacion = "FechaCancelacion";
            public const string EsReav = "EsReav";
            public const string Intracomunitari = "Intracomunitari";
		}
		#endregion
				
		/// <summary>
		/// Looks up the builder delegate by map name and invokes it. The Dictionary indexer throws
		/// KeyNotFoundException for any name other than "esDefault", so the null branch is reached
		/// only if a null delegate was stored.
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
		/// Called once, from the _esDefault static field initializer. The dictionary and singleton
		/// must exist before the delegate bound to meta.esDefault is created. Invoking the delegate
		/// at the end builds the provider map eagerly, so later lookups hit the cache. The int
		/// return value exists only so the call can sit in a field initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpExpedientesSaldosPendientesMetadata))
			{
                if(ErpExpedientesSaldosPendientesMetadata.mapDelegates == null)
                {
                    ErpExpedientesSaldosPendientesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if(ErpExpedientesSaldosPendientesMetadata.meta == null)
                {
                    ErpExpedientesSaldosPendientesMetadata.meta = new ErpExpedientesSaldosPendientesMetadata();
                }

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws ArgumentException on a duplicate key, so this registration must run
				// only once per dictionary.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider-specific map on the first call and caches it in the base
		/// _providerMetadataMaps. The presence test uses mapName, but the store and the return use
		/// the literal "esDefault"; the two coincide for the one name that is registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static singleton field of the same name, so everything
				// set below goes onto the new provider map, not onto the singleton.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Pairs each column name with its database type and CLR type; the names must match
				// those in the constructor. descripcion is mapped as varchar, while the other text
				// columns are nvarchar.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_exp_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_recurso_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_mov", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("importe_bruto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("id_facPro", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("vendedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tiporecurso", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pago", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Ip_plataforma", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("bruto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("factura_V", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_plataforma", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("comision_gasto_gen", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_turitop", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha_cancelacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("es_reav", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("intracomunitari", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_EXPEDIENTES_SALDOS_PENDIENTES";
				meta.Destination = "ERP_EXPEDIENTES_SALDOS_PENDIENTES";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key,
				// each formed from the table name with a proc_ prefix and an operation suffix.
				meta.spInsert = "proc_ERP_EXPEDIENTES_SALDOS_PENDIENTESInsert";				
				meta.spUpdate = "proc_ERP_EXPEDIENTES_SALDOS_PENDIENTESUpdate";		
				meta.spDelete = "proc_ERP_EXPEDIENTES_SALDOS_PENDIENTESDelete";
				meta.spLoadAll = "proc_ERP_EXPEDIENTES_SALDOS_PENDIENTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_EXPEDIENTES_SALDOS_PENDIENTESLoadByPrimaryKey";
				

				
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Field initializer that triggers the one-time registration when the type is first used;
		/// its value, always 0, is not read anywhere in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
