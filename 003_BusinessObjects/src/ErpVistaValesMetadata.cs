/*
 * Describes the table or view ERP_VISTA_VALES to EntitySpaces: nineteen columns with their .NET
 * types, ordinals, sizes and nullability, plus one provider map named esDefault. That map pairs
 * each column with its SQL type and names the source object and the stored procedures. One shared
 * instance is built during type initialization, when the _esDefault field initializer runs
 * RegisterDelegateesDefault. That call creates the instance, registers the esDefault delegate and
 * invokes it once, so the provider map is already cached before Meta() returns. Entities read
 * Columns from that instance and call GetProviderMetadata with a map name to get the cached map.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable metadata holder; the constructor is protected, so code outside the class
	/// hierarchy reaches the single instance through Meta().
	/// </summary>
	[Serializable]
	public class ErpVistaValesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpVistaValesMetadata()
		{
			// Columns are added in ordinal order 0 to 18, and the second constructor argument is
			// that ordinal. A new column needs the next ordinal plus matching entries in
			// ColumnNames, PropertyNames and the esDefault type map.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// IdVale and Cobrada are the only columns here not marked IsNullable; NumericPrecision
			// 10 matches the ten digits of a 32-bit int.
			c = new esColumnMetadata(ColumnNames.IdVale, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdVale;
			c.NumericPrecision = 10;
	
			_columns.Add(c);
				
	
			// CharacterMaxLength bounds string length: codigo_vale 20, concepto_vale 150, cajero
			// and cliente_codigo 50, cliente_razonSocial 500.
			c = new esColumnMetadata(ColumnNames.CodigoVale, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodigoVale;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.IdTipoDeDescuento, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdTipoDeDescuento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.IdCrmCliente, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdCrmCliente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.IdCrmGrupoCliente, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdCrmGrupoCliente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.ConceptoVale, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ConceptoVale;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			// Precision 17 with scale 2 allows 15 digits before the point and 2 after, e.g.
			// 123456789012345.67; compra_minima uses the same limits.
			c = new esColumnMetadata(ColumnNames.Pendiente, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pendiente;
			c.NumericPrecision = 17;
			c.NumericScale = 2;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.CantidadVales, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CantidadVales;
			c.NumericPrecision = 10;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.CantidadPorUsuario, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CantidadPorUsuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.Acumulable, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Acumulable;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.CompraMinima, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.CompraMinima;
			c.NumericPrecision = 17;
			c.NumericScale = 2;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.Desde, 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Desde;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.Hasta, 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Hasta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.Activo, 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Activo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.Cajero, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Cajero;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.ClienteCodigo, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.ClienteRazonSocial, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteRazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
	
			// COBRADA and TOTAL use precision 38 and scale 6, i.e. up to 32 integer digits and six
			// decimals.
			c = new esColumnMetadata(ColumnNames.Cobrada, 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Cobrada;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
	
			_columns.Add(c);
				
	
			c = new esColumnMetadata(ColumnNames.Total, 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Total;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
	
			_columns.Add(c);
				
		}
		#endregion	
	
		/// <summary>
		/// Returns the shared instance. Calling this static method reads the meta field, so type
		/// initialization has already run RegisterDelegateesDefault and filled it.
		/// </summary>
		static public ErpVistaValesMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID { get { return _dataID; } }
		
		public bool MultiProviderMode
		{
			get { return false; }
		}
	
		public esColumnMetadataCollection Columns
		{
			get	{ return _columns; }
		}
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names exactly as spelled, including upper-case PENDIENTE, COBRADA and
		/// TOTAL and mixed-case cliente_razonSocial. The esDefault type-map keys repeat these
		/// strings, so both places must change together.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdVale = "id_vale";
			public const string CodigoVale = "codigo_vale";
			public const string IdTipoDeDescuento = "id_tipo_de_descuento";
			public const string IdCrmCliente = "id_crm_cliente";
			public const string IdCrmGrupoCliente = "id_crm_grupo_cliente";
			public const string ConceptoVale = "concepto_vale";
			public const string Pendiente = "PENDIENTE";
			public const string CantidadVales = "cantidad_vales";
			public const string CantidadPorUsuario = "cantidad_por_usuario";
			public const string Acumulable = "acumulable";
			public const string CompraMinima = "compra_minima";
			public const string Desde = "desde";
			public const string Hasta = "hasta";
			public const string Activo = "activo";
			public const string Cajero = "cajero";
			public const string ClienteCodigo = "cliente_codigo";
			public const string ClienteRazonSocial = "cliente_razonSocial";
			public const string Cobrada = "COBRADA";
			public const string Total = "TOTAL";
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// .NET property names; the constructor ties each one to its column through c.PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string IdVale = "IdVale";
			public const string CodigoVale = "CodigoVale";
			public const string IdTipoDeDescuento = "IdTipoDeDescuento";
			public const string IdCrmCliente = "IdCrmCliente";
			public const string IdCrmGrupoCliente = "IdCrmGrupoCliente";
			public const string ConceptoVale = "ConceptoVale";
			public const string Pendiente = "Pendiente";
			public const string CantidadVales = "CantidadVales";
			public const string CantidadPorUsuario = "CantidadPorUsuario";
			public const string Acumulable = "Acumulable";
			public const string CompraMinima = "CompraMinima";
			public const string Desde = "Desde";
			public const string Hasta = "Hasta";
			public const string Activo = "Activo";
			public const string Cajero = "Cajero";
			public const string ClienteCodigo = "ClienteCodigo";
			public const string ClienteRazonSocial = "ClienteRazonSocial";
			public const string Cobrada = "Cobrada";
			public const string Total = "Total";
		}
		#endregion
		
		/// <summary>
		/// Finds the delegate registered under mapName in the shared mapDelegates dictionary and
		/// returns what it builds. For "esDefault" this is the map cached by esDefault.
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
		/// Runs from the _esDefault static initializer. It creates the dictionary and the shared
		/// instance only when they are absent, then registers esDefault. Dictionary.Add throws if
		/// "esDefault" is already present, so this must run just once.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			
			lock (typeof(ErpVistaValesMetadata))
			{
                if(ErpVistaValesMetadata.mapDelegates == null)
                {
				    ErpVistaValesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpVistaValesMetadata.meta == null)
				{
					ErpVistaValesMetadata.meta = new ErpVistaValesMetadata();
				}
				
				// The delegate is bound to the shared meta instance, so calling it caches the
				// provider map in that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
	
		/// <summary>
		/// Builds the provider map on the first call and returns the same object afterwards. The
		/// guard tests mapName, but the entry is stored and read under the fixed key "esDefault",
		/// which is the only name this class registers.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a column name from ColumnNames with its SQL type and .NET type;
				// keys must match ColumnNames exactly, case included.
				meta.AddTypeMap("id_vale", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo_vale", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("id_tipo_de_descuento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_crm_cliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_crm_grupo_cliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("concepto_vale", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PENDIENTE", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cantidad_vales", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cantidad_por_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acumulable", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("compra_minima", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("desde", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("hasta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cajero", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("COBRADA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("TOTAL", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// The read source and the write destination name the same object.
				meta.Source = "ERP_VISTA_VALES";
				meta.Destination = "ERP_VISTA_VALES";
				
				// Procedure names the framework uses when saving or loading through stored
				// procedures instead of dynamic SQL.
				meta.spInsert = "proc_ERP_VISTA_VALESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_VALESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_VALESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_VALESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_VALESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Shared state set by RegisterDelegateesDefault: meta is the single instance and
		/// mapDelegates maps names to builder delegates.
		/// </summary>
		static private ErpVistaValesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Declared after meta and mapDelegates; its initializer is what runs
		/// RegisterDelegateesDefault during type initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
