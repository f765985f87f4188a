/*
 * Describes the twelve columns of the ERP_VISTA_LINEA_PEDIDO_IMPORTAR source for the EntitySpaces
 * framework. For each column it records the position, .NET type, length, precision and
 * nullability, and it also holds each column's database type and the stored procedure names used
 * to insert, update, delete and load rows. One shared instance is built by the static initializer
 * of _esDefault. That initializer creates the instance and the delegate dictionary under a type
 * lock, registers the esDefault map builder and runs it once, so the provider map is cached before
 * callers reach Meta() or GetProviderMetadata.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	public class ErpVistaLineaPedidoImportarMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault. The ordinal passed to each
		/// esColumnMetadata is the column's position, 0 through 11, and it follows the order in
		/// which the columns are added.
		/// </summary>
		protected ErpVistaLineaPedidoImportarMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// String columns record a maximum length, here 50 characters, and a numeric precision
			// of 0.
			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.Codigo, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.Codigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.Referencia, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.Referencia;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// CodBarras is the only column here whose IsNullable is left unset, so it keeps the
			// base default. Its length is 1 character.
			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.CodBarras, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.CodBarras;
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.Descripcion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal columns use precision 18 and scale 6, so a value holds up to 12 digits
			// before the point and 6 after, for example 123456789012.123456.
			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.Precio, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.Precio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.Cantidad, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.Dto1, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.Dto1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.Dto2, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.Dto2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.Dto3, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.Dto3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The column name constant is "IVA" while the property name is "Iva". Lookups by
			// property name and the database type map below therefore use different spellings.
			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.Iva, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.Iva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.Destino, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.Destino;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaLineaPedidoImportarMetadata.ColumnNames.DtoEuros, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaLineaPedidoImportarMetadata.PropertyNames.DtoEuros;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the instance assigned by the static initializer of _esDefault, which runs before
		/// this static field is first read.
		/// </summary>
		static public ErpVistaLineaPedidoImportarMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Returns false, and only the esDefault map is registered below.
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
		/// Database column names, used as keys in queries and in the provider type map. They can
		/// differ from PropertyNames, as IVA and Iva do.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Codigo = "Codigo";
			public const string Referencia = "Referencia";
			public const string CodBarras = "CodBarras";
			public const string Descripcion = "Descripcion";
			public const string Precio = "Precio";
			public const string Cantidad = "Cantidad";
			public const string Dto1 = "Dto1";
			public const string Dto2 = "Dto2";
			public const string Dto3 = "Dto3";
			public const string Iva = "IVA";
			public const string Destino = "Destino";
			public const string DtoEuros = "DtoEuros";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Codigo = "Codigo";
			public const string Referencia = "Referencia";
			public const string CodBarras = "CodBarras";
			public const string Descripcion = "Descripcion";
			public const string Precio = "Precio";
			public const string Cantidad = "Cantidad";
			public const string Dto1 = "Dto1";
			public const string Dto2 = "Dto2";
			public const string Dto3 = "Dto3";
			public const string Iva = "Iva";
			public const string Destino = "Destino";
			public const string DtoEuros = "DtoEuros";
		}
		#endregion
		
		/// <summary>
		/// Looks up the registered builder for mapName and runs it. Dictionary's indexer throws
		/// KeyNotFoundException for a name that was never registered, so the null branch is reached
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
		/// Runs once, as the initializer of _esDefault. The lock on the type object serializes it
		/// and the null checks keep any objects that already exist. Calling the delegate at once
		/// builds and caches the provider map, so later GetProviderMetadata calls return the stored
		/// instance.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaLineaPedidoImportarMetadata))
			{
				if(ErpVistaLineaPedidoImportarMetadata.mapDelegates == null)
				{
					ErpVistaLineaPedidoImportarMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaLineaPedidoImportarMetadata.meta == null)
				{
					ErpVistaLineaPedidoImportarMetadata.meta = new ErpVistaLineaPedidoImportarMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// On the first call this builds the provider metadata and stores it under the key
		/// "esDefault". Later calls skip construction and return the cached object. The type map
		/// keys are column names, so IVA appears in upper case.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Referencia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CodBarras", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dto1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dto2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dto3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("IVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Destino", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DtoEuros", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Source and Destination both name ERP_VISTA_LINEA_PEDIDO_IMPORTAR, so reads and
				// writes target the same object.
				meta.Source = "ERP_VISTA_LINEA_PEDIDO_IMPORTAR";
				meta.Destination = "ERP_VISTA_LINEA_PEDIDO_IMPORTAR";
				
				// These are the stored procedure names for each operation. Each one is proc_ plus
				// the source name plus the operation.
				meta.spInsert = "proc_ERP_VISTA_LINEA_PEDIDO_IMPORTARInsert";				
				meta.spUpdate = "proc_ERP_VISTA_LINEA_PEDIDO_IMPORTARUpdate";		
				meta.spDelete = "proc_ERP_VISTA_LINEA_PEDIDO_IMPORTARDelete";
				meta.spLoadAll = "proc_ERP_VISTA_LINEA_PEDIDO_IMPORTARLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_LINEA_PEDIDO_IMPORTARLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// These fields have no initializers, so they are still null when RegisterDelegateesDefault
		/// runs from the _esDefault initializer, and that method assigns them.
		/// </summary>
		static private ErpVistaLineaPedidoImportarMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
  	}
}
