/*
 * Describes one database table to the EntitySpaces runtime as fifteen typed columns, and maps the
 * default provider to its table name, type names and stored procedures. A single shared instance
 * is built by the static initializer at the bottom of the class. That initializer creates the
 * instance, whose constructor fills the column collection, then registers and runs the "esDefault"
 * map delegate so the provider metadata is built and cached right away. Callers reach the instance
 * through Meta(), which the query class uses, and ask for provider details through
 * GetProviderMetadata with a map name.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable metadata object for one table. The constructor is protected, so code outside
	/// the class and its subclasses gets the instance through Meta() rather than creating its own.
	/// </summary>
	[Serializable]
    public class CrmValesDescuentoMetadata : esMetadata, IMetadata
    {
        #region Protected Constructor
	
		/// <summary>
		/// Fills _columns in ordinal order, 0 to 14. Each ordinal passed to esColumnMetadata must
		/// match the column's position, and each PropertyName must match the entity property of the
		/// same name. SetProperty relies on FindByPropertyName to resolve those names.
		/// </summary>
		protected CrmValesDescuentoMetadata()
		{
            _columns = new esColumnMetadataCollection();			
			esColumnMetadata c;

			// IdVale is the only column flagged as primary key. It is also flagged auto-increment
			// and is the only column not marked nullable.
			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.IdVale, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.IdVale;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);


			// CharacterMaxLength mirrors the varchar width declared for codigo_vale in the
			// esDefault type map.
			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.CodigoVale, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.CodigoVale;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.IdTipoDeDescuento, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.IdTipoDeDescuento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.IdCrmCliente, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.IdCrmCliente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.IdCrmGrupoCliente, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.IdCrmGrupoCliente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.ConceptoVale, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.ConceptoVale;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			// Precision 17 with scale 2 leaves 17 - 2 = 15 digits before the decimal point, so
			// 1234.56 fits. The CLR type is Decimal while the EntitySpaces type is Double, and the
			// query item for this column uses Double too.
			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.Valor, 6, typeof(System.Decimal), esSystemType.Double);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.Valor;
			c.NumericPrecision = 17;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.CantidadVales, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.CantidadVales;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.CantidadPorUsuario, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.CantidadPorUsuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.Acumulable, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.Acumulable;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.CompraMinima, 10, typeof(System.Decimal), esSystemType.Double);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.CompraMinima;
			c.NumericPrecision = 17;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.Desde, 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.Desde;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.Hasta, 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.Hasta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.Activo, 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.Activo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata(CrmValesDescuentoMetadata.ColumnNames.Cajero, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = CrmValesDescuentoMetadata.PropertyNames.Cajero;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
	
		/// <summary>
		/// Returns the shared instance created by RegisterDelegateesDefault. Calling it is enough
		/// to trigger that static initialization.
		/// </summary>
		static public CrmValesDescuentoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}	
		
		/// <summary>
		/// Returning false means only the "esDefault" map is expected to be used.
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
        /// Database column names. They key the row accessors, the esDefault type maps and the
        /// esQueryItem objects built by the query class.
        /// </summary>
        public class ColumnNames
        {
            public const string IdVale = "id_vale";
            public const string CodigoVale = "codigo_vale";
            public const string IdTipoDeDescuento = "id_tipo_de_descuento";
            public const string IdCrmCliente = "id_crm_cliente";
            public const string IdCrmGrupoCliente = "id_crm_grupo_cliente";
            public const string ConceptoVale = "concepto_vale";
            public const string Valor = "valor";
            public const string CantidadVales = "cantidad_vales";
            public const string CantidadPorUsuario = "cantidad_por_usuario";
            public const string Acumulable = "acumulable";
            public const string CompraMinima = "compra_minima";
            public const string Desde = "desde";
            public const string Hasta = "hasta";
            public const string Activo = "activo";
            public const string Cajero = "cajero";
        }
        #endregion

        #region PropertyNames
        /// <summary>
        /// Entity property names, which differ from the column names, for example "IdVale" against
        /// "id_vale". SetProperty and FindByPropertyName work with these names.
        /// </summary>
        public class PropertyNames
        {
            public const string IdVale = "IdVale";
            public const string CodigoVale = "CodigoVale";
            public const string IdTipoDeDescuento = "IdTipoDeDescuento";
            public const string IdCrmCliente = "IdCrmCliente";
            public const string IdCrmGrupoCliente = "IdCrmGrupoCliente";
            public const string ConceptoVale = "ConceptoVale";
            public const string Valor = "Valor";
            public const string CantidadVales = "CantidadVales";
            public const string CantidadPorUsuario = "CantidadPorUsuario";
            public const string Acumulable = "Acumulable";
            public const string CompraMinima = "CompraMinima";
            public const string Desde = "Desde";
            public const string Hasta = "Hasta";
            public const string Activo = "Activo";
            public const string Cajero = "Cajero";
        }
        #endregion
		
		/// <summary>
		/// Looks up the delegate registered under mapName and calls it, so "esDefault" returns the
		/// map built by esDefault.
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
		/// Runs from the _esDefault field initializer. Under a lock on the type it creates the
		/// delegate dictionary and the shared instance if either is still null. It then registers
		/// the default map.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CrmValesDescuentoMetadata))
			{
                if (CrmValesDescuentoMetadata.mapDelegates == null)
                {
                    CrmValesDescuentoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (CrmValesDescuentoMetadata.meta == null)
				{
					CrmValesDescuentoMetadata.meta = new CrmValesDescuentoMetadata();
				}
				
				// The delegate is bound to the shared instance, so the map it builds is cached on
				// that instance. Calling it once here builds the map eagerly instead of on the
				// first request.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider metadata only if mapName is not yet a key in _providerMetadataMaps,
		/// then returns the entry stored under "esDefault". Repeated calls reuse that cached
		/// object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.AddTypeMap("id_vale", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo_vale", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("id_tipo_de_descuento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_crm_cliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_crm_grupo_cliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("concepto_vale", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("valor", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cantidad_vales", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cantidad_por_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acumulable", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("compra_minima", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("desde", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("hasta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cajero", new esTypeMap("nvarchar", "System.String"));			
				


				// Reads and writes both target the same table.
				meta.Source = "CRM_VALES_DESCUENTO";
				meta.Destination = "CRM_VALES_DESCUENTO";
				
				// Stored procedure names used when the entity is loaded or saved through
				// procedures instead of dynamic SQL.
				meta.spInsert = "proc_CRM_VALES_DESCUENTOInsert";				
				meta.spUpdate = "proc_CRM_VALES_DESCUENTOUpdate";		
				meta.spDelete = "proc_CRM_VALES_DESCUENTODelete";
				meta.spLoadAll = "proc_CRM_VALES_DESCUENTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_VALES_DESCUENTOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// These three static fields are declared without initializers, so meta and mapDelegates
		/// are still null when the _esDefault initializer runs RegisterDelegateesDefault. That is
		/// why the method tests both fields for null before filling them. The value assigned to
		/// _esDefault is never read; the assignment exists to run the registration.
		/// </summary>
		static private CrmValesDescuentoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
