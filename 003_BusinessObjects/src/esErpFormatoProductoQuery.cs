/*
 * Describes the ERP_FORMATO_PRODUCTO table to EntitySpaces in two parts: a query base whose
 * properties build column references for filters, and a metadata singleton listing the seven
 * columns with their types, sizes and key flags. All metadata is built while the class's static
 * fields initialise. RegisterDelegateesDefault creates the singleton and a dictionary of named map
 * delegates, registers "esDefault" and calls it at once, so the provider map is cached before any
 * caller reads it. Queries reach the singleton through Meta, and GetProviderMetadata finds a map
 * by name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
				
		
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_FORMATO_PRODUCTO' table
	/// </summary>

	[Serializable]
	public abstract class esErpFormatoProductoQuery : esDynamicQuery
	{
		/// <summary>
		/// Every query shares the single metadata instance, so column definitions and provider maps
		/// are never rebuilt per query.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpFormatoProductoMetadata.Meta();
			}
		}
		
		#region QueryItem Members
		
		/// <summary>
		/// Each access returns a new esQueryItem bound to this query. For example, query.FormatoId
		/// == 5 yields a condition on column formato_id typed Int32, which is how the entity's
		/// dynamic primary key load filters.
		/// </summary>
		public esQueryItem FormatoId
		{
			get { return new esQueryItem(this, "formato_id", esSystemType.Int32); }
		}
		
		public esQueryItem FormatoCodigo
		{
			get { return new esQueryItem(this, "formato_codigo", esSystemType.String); }
		}
		
		public esQueryItem FormatoDescripcion
		{
			get { return new esQueryItem(this, "formato_descripcion", esSystemType.String); }
		}
		
		public esQueryItem FormatoUnidades
		{
			get { return new esQueryItem(this, "formato_unidades", esSystemType.Decimal); }
		}
		
		public esQueryItem FormatoDimensionUnidades
		{
			get { return new esQueryItem(this, "formato_dimension_unidades", esSystemType.String); }
		}
		
		public esQueryItem FormatoUnidadesPorSubdivisionEmbalaje
		{
			get { return new esQueryItem(this, "formato_unidades_por_subdivision_embalaje", esSystemType.Int32); }
		}
		
		public esQueryItem FormatoTraduccion
		{
			get { return new esQueryItem(this, "formato_traduccion", esSystemType.String); }
		}
		
		#endregion
		
	}

	/// <summary>
	/// Encapsulates the 'ERP_FORMATO_PRODUCTO' table
	/// </summary>
	
	[Serializable]
	public class ErpFormatoProductoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so only the static registration creates the instance. Columns are added with
		/// ordinals 0 to 6, and each pairs a database column name with the property name that
		/// SetProperty finds through FindByPropertyName.
		/// </summary>
		protected ErpFormatoProductoMetadata()
		{
			_columns = new esColumnMetadataCollection();			
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpFormatoProductoMetadata.ColumnNames.FormatoId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpFormatoProductoMetadata.PropertyNames.FormatoId;
			// formato_id is the only primary key column and is auto-increment, so its value comes
			// from the database on insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				
				
			// formato_codigo holds at most 4 characters and, like the key, is not marked nullable,
			// unlike the other five columns.
			c = new esColumnMetadata(ErpFormatoProductoMetadata.ColumnNames.FormatoCodigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpFormatoProductoMetadata.PropertyNames.FormatoCodigo;
			c.CharacterMaxLength = 4;
			c.NumericPrecision = 0;
			_columns.Add(c);				
				
			c = new esColumnMetadata(ErpFormatoProductoMetadata.ColumnNames.FormatoDescripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpFormatoProductoMetadata.PropertyNames.FormatoDescripcion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata(ErpFormatoProductoMetadata.ColumnNames.FormatoUnidades, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpFormatoProductoMetadata.PropertyNames.FormatoUnidades;
			// Precision 18 with scale 2 allows 16 digits before the point and 2 after, e.g.
			// 1234.56.
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata(ErpFormatoProductoMetadata.ColumnNames.FormatoDimensionUnidades, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpFormatoProductoMetadata.PropertyNames.FormatoDimensionUnidades;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata(ErpFormatoProductoMetadata.ColumnNames.FormatoUnidadesPorSubdivisionEmbalaje, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpFormatoProductoMetadata.PropertyNames.FormatoUnidadesPorSubdivisionEmbalaje;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata(ErpFormatoProductoMetadata.ColumnNames.FormatoTraduccion, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpFormatoProductoMetadata.PropertyNames.FormatoTraduccion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
		}
		#endregion
	
		/// <summary>
		/// Returns the instance created during type initialisation, which completes before this
		/// static method can run.
		/// </summary>
		static public ErpFormatoProductoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}	
		
		/// <summary>
		/// Reports false; only the single "esDefault" provider map is registered by this class.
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
		/// ColumnNames holds database column names and PropertyNames the matching .NET property
		/// names; the constructor pairs them column by column.
		/// </summary>
		public class ColumnNames
		{ 
			public const string FormatoId = "formato_id";
			public const string FormatoCodigo = "formato_codigo";
			public const string FormatoDescripcion = "formato_descripcion";
			public const string FormatoUnidades = "formato_unidades";
			public const string FormatoDimensionUnidades = "formato_dimension_unidades";
			public const string FormatoUnidadesPorSubdivisionEmbalaje = "formato_unidades_por_subdivision_embalaje";
			public const string FormatoTraduccion = "formato_traduccion";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string FormatoId = "FormatoId";
			public const string FormatoCodigo = "FormatoCodigo";
			public const string FormatoDescripcion = "FormatoDescripcion";
			public const string FormatoUnidades = "FormatoUnidades";
			public const string FormatoDimensionUnidades = "FormatoDimensionUnidades";
			public const string FormatoUnidadesPorSubdivisionEmbalaje = "FormatoUnidadesPorSubdivisionEmbalaje";
			public const string FormatoTraduccion = "FormatoTraduccion";
		}
		#endregion
		
		#region Reflection Information
		
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for a name that was never registered.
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
		/// Called from the registered mapDelegates dictionary as mapMethod(mapName)
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{		
			// Builds the provider map on the first call only; later calls return the cached object
			// from _providerMetadataMaps.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Pairs each column with its SQL Server type and .NET type; the code column is
				// varchar while the other text columns are nvarchar.
				meta.AddTypeMap("formato_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("formato_codigo", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("formato_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("formato_unidades", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("formato_dimension_unidades", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("formato_unidades_por_subdivision_embalaje", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("formato_traduccion", new esTypeMap("nvarchar", "System.String"));			
				
			
				
				// Source and Destination name the same table, so loads and saves use one table.
				meta.Source = "ERP_FORMATO_PRODUCTO";
				meta.Destination = "ERP_FORMATO_PRODUCTO";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				meta.spInsert = "proc_ERP_FORMATO_PRODUCTOInsert";				
				meta.spUpdate = "proc_ERP_FORMATO_PRODUCTOUpdate";		
				meta.spDelete = "proc_ERP_FORMATO_PRODUCTODelete";
				meta.spLoadAll = "proc_ERP_FORMATO_PRODUCTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FORMATO_PRODUCTOLoadByPrimaryKey";
				
	
			
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];										
		}
		#endregion
		
		/// <summary>
		/// Runs as the initialiser of _esDefault, inside a lock on the type. The null checks keep
		/// an existing dictionary or singleton. A second run would throw ArgumentException from
		/// Dictionary.Add, because "esDefault" would already be present.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpFormatoProductoMetadata))
			{ 
                if(ErpFormatoProductoMetadata.mapDelegates == null)
                {
                    ErpFormatoProductoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpFormatoProductoMetadata.meta == null)
                {
                    ErpFormatoProductoMetadata.meta = new ErpFormatoProductoMetadata();
                }
			
				// The delegate is bound to the singleton, so the cached map lives in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			// The return value exists only so the call can be placed in a static field
			// initialiser.
			return 0;
		}		
		
		#endregion
		
		/// <summary>
		/// Static initialisers run in textual order, and these two fields have none, so they are
		/// still null when RegisterDelegateesDefault assigns them. An initialiser added for
		/// mapDelegates below _esDefault would replace the populated dictionary.
		/// </summary>
		static private ErpFormatoProductoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
