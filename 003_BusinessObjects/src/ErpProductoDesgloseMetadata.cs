/*
 * Describes the ERP_PRODUCTO_DESGLOSE table to EntitySpaces through one shared metadata instance.
 * It lists the eight columns with their ordinal, CLR type, precision, nullability and key flags.
 * It also builds a provider map naming each column's database type, the source and destination
 * table, and the stored procedures. The initializer of the static field _esDefault runs
 * RegisterDelegateesDefault when the type is initialized; that builds the instance, registers
 * esDefault under the key "esDefault" and calls it at once, so the provider map exists before any
 * lookup. Meta() hands out the instance, and GetProviderMetadata finds a map through the
 * registered delegates.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoDesgloseMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpProductoDesgloseMetadata()
		{
			// Columns are added in ordinal order 0 to 7. Each one pairs a database column name
			// from ColumnNames with an entity property name from PropertyNames. Both sets of
			// constants must stay in step with the entity and query classes that read them.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			  c = new esColumnMetadata(ColumnNames.ProductoId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoId;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DesgloseId, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DesgloseId;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// DesgloseCodigo, ProductoId, DesgloseId and LineadesgloseId leave IsNullable unset.
			// Nombre, Cantidad, FamiliaFk and DesgloseOrden set it to true.
			c = new esColumnMetadata(ColumnNames.DesgloseCodigo, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DesgloseCodigo;
			c.CharacterMaxLength = 50;

			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Nombre, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nombre;
			c.CharacterMaxLength = 250;
			c.IsNullable = true;
			c.NumericPrecision = 0;
			_columns.Add(c);

			// Precision 18 with scale 6 allows at most 12 digits before the decimal point and 6
			// after, for example 123456789012.123456.
			c = new esColumnMetadata(ColumnNames.Cantidad, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FamiliaFk, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.FamiliaFk;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			c.NumericPrecision = 0;
			_columns.Add(c);

			// LineadesgloseId is the only column flagged as primary key and auto increment, and it
			// is the single key argument of the entity's LoadByPrimaryKey.
			c = new esColumnMetadata(ColumnNames.LineadesgloseId, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.LineadesgloseId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DesgloseOrden, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DesgloseOrden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		static public ErpProductoDesgloseMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false; esDefault is the only map registered in this class.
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
		public class ColumnNames
		{ 
			 public const string ProductoId = "Producto_Id";
			 public const string DesgloseId = "Desglose_Id";
			 public const string DesgloseCodigo = "Desglose_Codigo";
			 public const string Nombre = "Nombre";
			 public const string Cantidad = "Cantidad";
			 public const string FamiliaFk = "familia_fk";
			 public const string LineadesgloseId = "lineadesglose_id";
			 public const string DesgloseOrden = "desglose_orden";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string ProductoId = "ProductoId";
			 public const string DesgloseId = "DesgloseId";
			 public const string DesgloseCodigo = "DesgloseCodigo";
			 public const string Nombre = "Nombre";
			 public const string Cantidad = "Cantidad";
			 public const string FamiliaFk = "FamiliaFk";
			 public const string LineadesgloseId = "LineadesgloseId";
			 public const string DesgloseOrden = "DesgloseOrden";
		}
		#endregion

		/// <summary>
		/// Fetches the delegate registered under mapName and calls it with that name. With the one
		/// registration made here, "esDefault" yields the map that esDefault builds.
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
		/// Maps to ERP_PRODUCTO_DESGLOSE
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and cached in _providerMetadataMaps under
			// "esDefault", so later calls return that same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
		
				
				// Each entry keys a database column name to its SQL Server type and CLR type. The
				// keys repeat the ColumnNames values as literals, so renaming a column means
				// changing both places.
				meta.AddTypeMap("Producto_Id", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("Desglose_Id", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("Desglose_Codigo", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				
				meta.AddTypeMap("familia_fk", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("lineadesglose_id", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("desglose_orden", new esTypeMap("int", "System.Int32"));
				

				
				// Source and Destination name the same table, so reads and writes go to
				// ERP_PRODUCTO_DESGLOSE.
				meta.Source = "ERP_PRODUCTO_DESGLOSE";
			
				
				meta.Destination = "ERP_PRODUCTO_DESGLOSE";
				
		
				// Stored procedure names for insert, update, delete, load all and load by key.
				meta.spInsert = "proc_ERP_PRODUCTO_DESGLOSEInsert";				
				meta.spUpdate = "proc_ERP_PRODUCTO_DESGLOSEUpdate";		
				meta.spDelete = "proc_ERP_PRODUCTO_DESGLOSEDelete";
				meta.spLoadAll = "proc_ERP_PRODUCTO_DESGLOSELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_DESGLOSELoadByPrimaryKey";
				
		
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Called once, from the initializer of _esDefault below. The lock on the type object
		/// guards the lazy creation of the dictionary and of the instance. Calling mapMethod right
		/// after registering builds and caches the provider map eagerly. Calling this method a
		/// second time would throw, because Dictionary.Add rejects a duplicate "esDefault" key.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			lock (typeof(ErpProductoDesgloseMetadata))
			{			
				if(ErpProductoDesgloseMetadata.mapDelegates == null)
				{
					ErpProductoDesgloseMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
		
				if(ErpProductoDesgloseMetadata.meta == null)
				{
					ErpProductoDesgloseMetadata.meta = new ErpProductoDesgloseMetadata();
				}
		
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		static private ErpProductoDesgloseMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The stored 0 is never read; the initializer exists to run the registration during type
		/// initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
