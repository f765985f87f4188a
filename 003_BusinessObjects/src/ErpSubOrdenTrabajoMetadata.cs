/*
 * Describes the ERP_SUB_ORDEN_TRABAJO table to EntitySpaces: seven Int32 columns, the identity
 * primary key, and a provider map holding type mappings, the table name and stored procedure
 * names. A single instance is built during static initialization by RegisterDelegateesDefault,
 * which also registers the esDefault map delegate. Meta() returns that instance, and
 * GetProviderMetadata looks maps up by name. ColumnNames holds the database column names and
 * PropertyNames the C# property names the entity uses.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpSubOrdenTrabajoMetadata : esMetadata, IMetadata
    {
	
		#region Constructor
		protected ErpSubOrdenTrabajoMetadata()
		{	
			// Columns are added in table order with ordinals 0 to 6. id_suborden is the only key
			// and auto-increment column, and all the others allow null. NumericPrecision 10
			// matches the ten digits of the largest Int32, 2147483647.
			_columns = new esColumnMetadataCollection();
				
			esColumnMetadata c;
			c = new esColumnMetadata(ColumnNames.IdSuborden, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdSuborden;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.LineaDocFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.LineaDocFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Medida, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Medida;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.MovFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MovFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Tipo, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Tipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Cantidad, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Cantidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.TipoDoc, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoDoc;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		#region Static Meta Properties
		static public ErpSubOrdenTrabajoMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
    	#endregion

		#region MetadataToMap
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The delegate is found by map name; as built here, the only registered name is
			// esDefault.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null) 
				return mapMethod(mapName); 
			else 
				return null;
		}
		#endregion
	
		#region getters

		#endregion getters

		#region Provider Specific Metadata
		#region esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpSubOrdenTrabajoMetadata))
			{
				if (ErpSubOrdenTrabajoMetadata.mapDelegates == null)
				{
					ErpSubOrdenTrabajoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpSubOrdenTrabajoMetadata.meta == null)
				{
					ErpSubOrdenTrabajoMetadata.meta = new ErpSubOrdenTrabajoMetadata();
				}
				
				// The delegate is bound to the instance just created, and calling it once builds
				// and caches the esDefault map at startup.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call only and stored under esDefault; later calls
			// return the cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Each entry pairs a database column name with its SQL type and CLR type; all
				// seven are int mapped to System.Int32.
				meta.AddTypeMap("id_suborden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("linea_doc_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("medida", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("mov_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cantidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_doc", new esTypeMap("int", "System.Int32"));
				
				
				
				meta.Source = "ERP_SUB_ORDEN_TRABAJO";
				meta.Destination = "ERP_SUB_ORDEN_TRABAJO";
				
				// Stored procedure names the framework can call for insert, update, delete and
				// loads when it is not using dynamic SQL.
				meta.spInsert = "proc_ERP_SUB_ORDEN_TRABAJOInsert";				
				meta.spUpdate = "proc_ERP_SUB_ORDEN_TRABAJOUpdate";		
				meta.spDelete = "proc_ERP_SUB_ORDEN_TRABAJODelete";
				meta.spLoadAll = "proc_ERP_SUB_ORDEN_TRABAJOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_SUB_ORDEN_TRABAJOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		#endregion
		
		static private ErpSubOrdenTrabajoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static fields initialize in textual order and this field triggers registration, so meta
		/// and mapDelegates must not be given initializers that run after it, or they would replace
		/// the instances it creates.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		/// <summary>
		/// Database column names, used as DataRow column keys and in queries.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdSuborden = "id_suborden";
			 public const string LineaDocFk = "linea_doc_fk";
			 public const string Medida = "medida";
			 public const string MovFk = "mov_fk";
			 public const string Tipo = "tipo";
			 public const string Cantidad = "cantidad";
			 public const string TipoDoc = "tipo_doc";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// C# property names, matched by FindByPropertyName in SetProperty.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string IdSuborden = "IdSuborden";
			 public const string LineaDocFk = "LineaDocFk";
			 public const string Medida = "Medida";
			 public const string MovFk = "MovFk";
			 public const string Tipo = "Tipo";
			 public const string Cantidad = "Cantidad";
			 public const string TipoDoc = "TipoDoc";
		}
		#endregion
		
	}
}
