/*
 * Describes the ERP_EXPEDIENTES_SALDOS table to the EntitySpaces framework. A query base exposes
 * one typed query item per column. A metadata singleton lists each column's ordinal, CLR type,
 * precision, nullability and key flags, along with the default provider's database types, table
 * names and stored procedures. The static field at the end of the metadata class runs registration
 * when the class is initialized: it builds the singleton, stores an "esDefault" delegate and calls
 * that delegate once so the provider map is cached. The query's Meta property and later
 * GetProviderMetadata calls both read this shared state.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesSaldosQuery : esDynamicQuery
	{
		/// <summary>
		/// The framework reads column and provider details through this property. It returns the
		/// shared singleton, which the metadata class's static initializer has already built before
		/// Meta() can read the field.
		/// </summary>
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpExpedientesSaldosMetadata.Meta(); }
		}
		
		#region QueryItems
		
		/// <summary>
		/// Each getter builds a new esQueryItem bound to this query, pairing the physical column
		/// name from ColumnNames with an esSystemType. The items below follow the same pattern, and
		/// their types match the column metadata declared in the metadata constructor.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IdExpFk
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.IdExpFk, esSystemType.Int32); }
		} 
		
		public esQueryItem IdRecursoFk
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.IdRecursoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem TipoMov
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.TipoMov, esSystemType.Int32); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 
		
		public esQueryItem Importe
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Importe, esSystemType.Decimal); }
		} 
		
		public esQueryItem ImporteBruto
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.ImporteBruto, esSystemType.Decimal); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Precio, esSystemType.Decimal); }
		} 
		
		public esQueryItem IdFacPro
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.IdFacPro, esSystemType.Int32); }
		} 
		
		public esQueryItem Vendedor
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Vendedor, esSystemType.String); }
		} 
		
		public esQueryItem Tiporecurso
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Tiporecurso, esSystemType.Int32); }
		} 
		
		public esQueryItem Pago
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Pago, esSystemType.String); }
		} 
		
		public esQueryItem IpPlataforma
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.IpPlataforma, esSystemType.String); }
		} 
		
		public esQueryItem Bruto
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Bruto, esSystemType.Decimal); }
		} 
		
		public esQueryItem FacturaV
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.FacturaV, esSystemType.String); }
		} 
		
		public esQueryItem Cliente
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Cliente, esSystemType.String); }
		} 
		
		public esQueryItem IdPlataforma
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.IdPlataforma, esSystemType.Int32); }
		} 
		
		public esQueryItem ComisionGastoGen
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.ComisionGastoGen, esSystemType.Boolean); }
		} 
		
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Estado, esSystemType.String); }
		} 
		
		public esQueryItem IdTuritop
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.IdTuritop, esSystemType.String); }
		} 
		
		public esQueryItem FechaCancelacion
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.FechaCancelacion, esSystemType.DateTime); }
		} 
		
		public esQueryItem EsReav
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.EsReav, esSystemType.Boolean); }
		} 
		
		public esQueryItem Intracomunitari
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosMetadata.ColumnNames.Intracomunitari, esSystemType.Boolean); }
		} 
		
		#endregion
		
	}
	
	/// <summary>
	/// Singleton holding the column list and provider maps. The protected constructor is called
	/// only from RegisterDelegateesDefault, so Meta() is the way to obtain the instance.
	/// </summary>
	[Serializable]
	public class ErpExpedientesSaldosMetadata : esMetadata, IMetadata
	{
		
		/// <summary>
		/// Single shared instance; it stays null until RegisterDelegateesDefault runs from the
		/// _esDefault field initializer.
		/// </summary>
		private static ErpExpedientesSaldosMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata. Only "esDefault" is
		/// registered in this class, and the dictionary is shared by every caller.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region ___default_constructor
		protected ErpExpedientesSaldosMetadata()
		{
			
			
			// Columns are added in ordinal order 0 to 23, matching the second constructor
			// argument. Each entry ties a database column name to its property name and type.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata m = new esColumnMetadata(ColumnNames.Id, 0, typeof(int), esSystemType.Int32);
			m.PropertyName = "Id";
			// Id is the only primary-key column and the only one flagged auto-increment, so its
			// value is marked as generated by the database rather than supplied by the entity.
			m.IsInPrimaryKey = true;
			m.IsAutoIncrement = true;
			m.NumericPrecision = 10;
			_columns.Add(m);
			
			// IdExpFk and Id are the only columns without IsNullable set; every column from here
			// on sets IsNullable to true.
			m = new esColumnMetadata(ColumnNames.IdExpFk, 1, typeof(int), esSystemType.Int32);
			m.PropertyName = "IdExpFk";
			m.NumericPrecision = 10;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.IdRecursoFk, 2, typeof(int), esSystemType.Int32);
			m.PropertyName = "IdRecursoFk";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.TipoMov, 3, typeof(int), esSystemType.Int32);
			m.PropertyName = "TipoMov";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.Descripcion, 4, typeof(string), esSystemType.String);
			m.PropertyName = "Descripcion";
			// CharacterMaxLength records the column width, 150 here. String columns set
			// NumericPrecision to 0 because precision does not apply to them.
			m.CharacterMaxLength = 150;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.Importe, 5, typeof(decimal), esSystemType.Decimal);
			m.PropertyName = "Importe";
			// Decimal columns use precision 18 and scale 6, which leaves 12 digits before the
			// point and 6 after; for example 123456789012.123456 is the widest value shape that
			// fits.
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.ImporteBruto, 6, typeof(decimal), esSystemType.Decimal);
			m.PropertyName = "ImporteBruto";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.Cantidad, 7, typeof(decimal), esSystemType.Decimal);
			m.PropertyName = "Cantidad";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.Precio, 8, typeof(decimal), esSystemType.Decimal);
			m.PropertyName = "Precio";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.IdFacPro, 9, typeof(int), esSystemType.Int32);
			m.PropertyName = "IdFacPro";
			m.NumericPrecision = 10;
			// IdFacPro is the only column with a database default. The default expression ((0))
			// means zero is used when no value is supplied.
			m.HasDefault = true;
			m.Default = @"((0))";
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.Vendedor, 10, typeof(string), esSystemType.String);
			m.PropertyName = "Vendedor";
			m.CharacterMaxLength = 150;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.Tiporecurso, 11, typeof(int), esSystemType.Int32);
			m.PropertyName = "Tiporecurso";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.Pago, 12, typeof(string), esSystemType.String);
			m.PropertyName = "Pago";
			m.CharacterMaxLength = 100;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.IpPlataforma, 13, typeof(string), esSystemType.String);
			m.PropertyName = "IpPlataforma";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.Bruto, 14, typeof(decimal), esSystemType.Decimal);
			m.PropertyName = "Bruto";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.FacturaV, 15, typeof(string), esSystemType.String);
			m.PropertyName = "FacturaV";
			m.CharacterMaxLength = 30;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.Cliente, 16, typeof(string), esSystemType.String);
			m.PropertyName = "Cliente";
			m.CharacterMaxLength = 150;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.IdPlataforma, 17, typeof(int), esSystemType.Int32);
			m.PropertyName = "IdPlataforma";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.ComisionGastoGen, 18, typeof(bool), esSystemType.Boolean);
			m.PropertyName = "ComisionGastoGen";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.Estado, 19, typeof(string), esSystemType.String);
			m.PropertyName = "Estado";
			m.CharacterMaxLength = 30;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.IdTuritop, 20, typeof(string), esSystemType.String);
			m.PropertyName = "IdTuritop";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.FechaCancelacion, 21, typeof(DateTime), esSystemType.DateTime);
			m.PropertyName = "FechaCancelacion";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.EsReav, 22, typeof(bool), esSystemType.Boolean);
			m.PropertyName = "EsReav";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata(ColumnNames.Intracomunitari, 23, typeof(bool), esSystemType.Boolean);
			m.PropertyName = "Intracomunitari";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			

		}
		#endregion
		
		/// <summary>
		/// Returns the singleton without building it. The field is set by the static initializer,
		/// which the runtime runs before this method can read it.
		/// </summary>
		static public ErpExpedientesSaldosMetadata Meta()
		{
			return meta;
		}
		
		
		/// <summary>
		/// Exposes the identifier held in the esMetadata base; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Fixed at false; esDefault is the only map this class registers.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Physical column names. Their exact spellings, for example Ip_plataforma, id_facPro and
		/// factura_V, are repeated as keys in esDefault's type map, so a rename here must also be
		/// made there.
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
		/// Entity property names, one per column; each equals the PropertyName value set in the
		/// constructor.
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
		
		#region IProviderMetadata Members

        /// <summary>
        /// Looks up the delegate by name and invokes it to get that provider's metadata. The
        /// Dictionary indexer throws KeyNotFoundException for a name that was never registered, so
        /// the null branch is reached only when a null delegate is stored under an existing key.
        /// </summary>
        public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta map = mapDelegates[mapName];

            if (map != null)
            {
            	return map(mapName);
            }
            else
            {
            	return null;
            }
        }
		
		#endregion
		
        /// <summary>
        /// Runs from the _esDefault field initializer and returns 0 only so that it can initialize
        /// that int field. It creates the shared dictionary and the singleton if they are missing,
        /// registers the esDefault delegate, and calls it immediately so the provider map is built
        /// before first use. Dictionary.Add throws if esDefault is already present, so a second
        /// call would fail.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
        	// This is only executed once per the life of the application
        	lock (typeof(ErpExpedientesSaldosMetadata))
        	{
	        	if(ErpExpedientesSaldosMetadata.mapDelegates == null)
	        	{
	        		ErpExpedientesSaldosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
	        	}
	        	
	        	if(ErpExpedientesSaldosMetadata.meta == null)
	        	{
	        		ErpExpedientesSaldosMetadata.meta = new ErpExpedientesSaldosMetadata();
	        	}
	        	
	        	// The delegate is bound to the singleton instance, so every GetProviderMetadata
	        	// call builds or reads that instance's cache.
	        	MapToMeta mapMethod = new MapToMeta(meta.esDefault);
	        	mapDelegates.Add("esDefault", mapMethod);
	        	mapMethod("esDefault");
	        }
	        return 0;
        }
		
		/// <summary>
		/// Builds the provider-specific metadata on the first call and caches it in
		/// _providerMetadataMaps. The existence check uses mapName, but the entry is always stored
		/// and read under the fixed key esDefault. Because esDefault is the only registered name,
		/// the two agree, and later calls return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Maps each column name to its database type and CLR type. descripcion is varchar
				// while the other text columns are nvarchar, and the bit columns map to
				// System.Boolean.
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
				meta.Source = "ERP_EXPEDIENTES_SALDOS";
				meta.Destination = "ERP_EXPEDIENTES_SALDOS";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_ERP_EXPEDIENTES_SALDOSInsert";				
				meta.spUpdate = "proc_ERP_EXPEDIENTES_SALDOSUpdate";		
				meta.spDelete = "proc_ERP_EXPEDIENTES_SALDOSDelete";
				meta.spLoadAll = "proc_ERP_EXPEDIENTES_SALDOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_EXPEDIENTES_SALDOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static initializer that triggers registration when the class is initialized. It is
		/// declared after meta and mapDelegates, which have no initializers and so are still null
		/// when RegisterDelegateesDefault checks them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
