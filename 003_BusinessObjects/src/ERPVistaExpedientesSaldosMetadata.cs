/*
 * Describes the ERP_Vista_Expedientes_Saldos source to EntitySpaces. It holds the column list with
 * types, sizes and nullability, and a provider map with database type names, source and
 * destination names and stored procedure names. A single shared instance is built when the type is
 * first initialized, through the static field at the end. That step creates the delegate
 * dictionary and the instance, registers esDefault and calls it once so its provider map is
 * cached. Callers get the instance from Meta() and fetch provider details through
 * GetProviderMetadata, which looks up the delegate by map name.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;


namespace BusinessObjects
{
	[Serializable]
	public class ERPVistaExpedientesSaldosMetadata : esMetadata, IMetadata
	{
		
		/// <summary>
		/// Shared instance, set by RegisterDelegateesDefault during type initialization, which runs
		/// before Meta() can be reached.
		/// </summary>
		private static ERPVistaExpedientesSaldosMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds provider metadata; this class adds only
		/// esDefault.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		static public ERPVistaExpedientesSaldosMetadata Meta()
		{
			return meta;
		}

		public Guid DataID { get { return _dataID; } }
		public bool MultiProviderMode { get { return false; } }
		
		public esColumnMetadataCollection Columns	
		{
			get	{ return this._columns; } 
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names; these strings must match the type map keys in esDefault exactly,
		/// including the mixed casing of Ip_plataforma, id_facPro and factura_V.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Fecha = "fecha";
			public const string Descexp = "descexp";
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
		}		
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Entity property names, paired one for one with ColumnNames and assigned to each column's
		/// PropertyName in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Fecha = "Fecha";
			public const string Descexp = "Descexp";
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
		}		
		#endregion

		/// <summary>
		/// Protected, so the shared instance comes from RegisterDelegateesDefault or a subclass. It
		/// builds 21 column entries with ordinals 0 to 20 in order; the ordinal is the column's
		/// position, so inserting a column means renumbering every later one.
		/// </summary>
		protected ERPVistaExpedientesSaldosMetadata()
		{
			_columns = new esColumnMetadataCollection();

			// One variable is reused: each entry is fully configured and added before c points at
			// the next.
			esColumnMetadata c;
			c = new esColumnMetadata(ColumnNames.Fecha, 0, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Descexp, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descexp;
			// Length caps follow the varchar and nvarchar columns: 250 here, 150 for Descripcion,
			// Vendedor and Cliente, 100 for Pago, 30 for FacturaV and 20 for IpPlataforma.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			// Id and IdExpFk are the only columns whose IsNullable is left unset; NumericPrecision
			// 10 is the digit count of an int.
			c = new esColumnMetadata(ColumnNames.Id, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.NumericPrecision = 10;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.IdExpFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdExpFk;
			c.NumericPrecision = 10;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.IdRecursoFk, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdRecursoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.TipoMov, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoMov;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Descripcion, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Importe, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Importe;
			// Precision 18 with scale 6 leaves 12 digits before the point, so 123456789012.123456
			// is the widest value that fits; all five decimal columns use this shape.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.ImporteBruto, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImporteBruto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Cantidad, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Precio, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Precio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.IdFacPro, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdFacPro;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Vendedor, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Vendedor;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Tiporecurso, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Tiporecurso;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Pago, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Pago;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.IpPlataforma, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.IpPlataforma;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Bruto, 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Bruto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.FacturaV, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.FacturaV;
			c.CharacterMaxLength = 30;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Cliente, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Cliente;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.IdPlataforma, 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdPlataforma;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			// The bit column maps to Boolean and, like Fecha, sets no length or scale.
			c = new esColumnMetadata(ColumnNames.ComisionGastoGen, 20, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ComisionGastoGen;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);			
		}

		/// <summary>
		/// Finds the delegate for mapName and invokes it. A name never registered throws
		/// KeyNotFoundException from the dictionary indexer, so in this class only "esDefault"
		/// yields a map.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		/// <summary>
		/// Runs once, from the initializer of _esDefault. Under the type lock it creates the
		/// dictionary and the shared instance if they are missing, registers esDefault, and calls
		/// it so the provider map is built before any caller asks. Adding the same key twice makes
		/// Dictionary.Add throw, so a second call would fail.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ERPVistaExpedientesSaldosMetadata))
			{
				if (ERPVistaExpedientesSaldosMetadata.mapDelegates == null)
				{
					ERPVistaExpedientesSaldosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ERPVistaExpedientesSaldosMetadata.meta == null)
				{
					ERPVistaExpedientesSaldosMetadata.meta = new ERPVistaExpedientesSaldosMetadata();
				}

				// The delegate is bound to the shared instance, so the cached map lives in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// The return value is discarded; this call only fills the cache.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_Vista_Expedientes_Saldos
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			
			// Tests the cache with mapName but stores and reads under the fixed key esDefault. The
			// two agree because the delegate is registered only under that name.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
												
				// Each key is a ColumnNames value. The first argument is the database type name
				// and the second is the .NET type, which must agree with the column entries built
				// in the constructor.
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("descexp", new esTypeMap("varchar", "System.String"));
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
				
				
				
				// Reads and writes both target the same object name.
				meta.Source = "ERP_Vista_Expedientes_Saldos";
				meta.Destination = "ERP_Vista_Expedientes_Saldos";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				meta.spInsert = "proc_ERP_Vista_Expedientes_SaldosInsert";				
				meta.spUpdate = "proc_ERP_Vista_Expedientes_SaldosUpdate";		
				meta.spDelete = "proc_ERP_Vista_Expedientes_SaldosDelete";
				meta.spLoadAll = "proc_ERP_Vista_Expedientes_SaldosLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_Vista_Expedientes_SaldosLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Triggers registration during type initialization. Static fields initialize in textual
		/// order, and meta and mapDelegates have no initializers, so nothing resets them after this
		/// runs.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
