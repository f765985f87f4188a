/*
 * Defines the entity, query and collection types for one table, plus the metadata that describes
 * its columns to EntitySpaces. The table has an auto-increment integer key and three nullable
 * columns: two integers and a decimal. The entity and the collection each create their query on
 * first use and keep it until QueryReset. Each passes that query to InitQuery, so loaded rows come
 * back through the owner's OnQueryLoaded. The metadata is a single instance created during static
 * type initialization, which also registers the "esDefault" map naming the table and its stored
 * procedures.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Xml.Serialization;
	using System.Security.Permissions;
	using System.ComponentModel;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	/// <summary>
	/// Encapsulates the 'ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION' table
	/// </summary>

	[Serializable]
	public class ErpAlbaranClienteLineasDevolucion : esErpAlbaranClienteLineasDevolucion
	{
		#region GetHierarchicalProperties

		/// <summary>
		/// Returns an empty list, so this entity exposes no related child collections as
		/// hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		#endregion
		
		#region ApplyPreSaveKeys

		/// <summary>
		/// The pre-save and post-save key hooks are empty, so no key values are copied to or from
		/// related objects around a save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostSaveKeys
		
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostOneSaveKeys
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		public ErpAlbaranClienteLineasDevolucion()
		{
		}

		public ErpAlbaranClienteLineasDevolucion(DataRow row)
			: base(row)
		{
		}
		
		#region Dynamic Query Engine Implementation
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpAlbaranClienteLineasDevolucionMetadata.Meta();
			}
		}
				
		/// <summary>
		/// Shares the query field with Query and Load, so the base class's LoadByPrimaryKeyDynamic
		/// works on the same query object that callers see through Query.
		/// </summary>
		override protected esErpAlbaranClienteLineasDevolucionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlbaranClienteLineasDevolucionQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Builds and initializes the query on first access only; later accesses return that same
		/// object until QueryReset clears it.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpAlbaranClienteLineasDevolucionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAlbaranClienteLineasDevolucionQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the reference makes the next Query or GetDynamicQuery access build and
		/// initialize a fresh query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// Replaces any stored query with the caller's and runs InitQuery on it before loading.
		/// This sets its load callback and connection to this entity's, so the loaded table is
		/// handled by OnQueryLoaded.
		/// </summary>
		public bool Load(ErpAlbaranClienteLineasDevolucionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return this.Query.Load();
		}
		
		#endregion
		
		/// <summary>
		/// Null until first use or after QueryReset; read and written by GetDynamicQuery, Query and
		/// Load.
		/// </summary>
		private ErpAlbaranClienteLineasDevolucionQuery query;		
	}



	[Serializable]
	abstract public class esErpAlbaranClienteLineasDevolucionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpAlbaranClienteLineasDevolucionMetadata.Meta();
			}
		}	
		
		#region Columns
		
		/// <summary>
		/// Each access builds a new esQueryItem for the column, typed to match the column metadata
		/// (Int32 here, Decimal for CantidadDevuelta).
		/// </summary>
		public esQueryItem IdDevolucion
		{
			get { return new esQueryItem(this, ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.IdDevolucion, esSystemType.Int32); }
		} 
		
		public esQueryItem IdLineaOrginal
		{
			get { return new esQueryItem(this, ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.IdLineaOrginal, esSystemType.Int32); }
		} 
		
		public esQueryItem IdLineaDevolucion
		{
			get { return new esQueryItem(this, ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.IdLineaDevolucion, esSystemType.Int32); }
		} 
		
		public esQueryItem CantidadDevuelta
		{
			get { return new esQueryItem(this, ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.CantidadDevuelta, esSystemType.Decimal); }
		} 
		
		#endregion
		
	}

	[Serializable]
	[XmlType("ErpAlbaranClienteLineasDevolucionCollection")]
	public class ErpAlbaranClienteLineasDevolucionCollection : esErpAlbaranClienteLineasDevolucionCollection, IEnumerable<ErpAlbaranClienteLineasDevolucion>
	{
		public ErpAlbaranClienteLineasDevolucionCollection()
		{

		}
		
		/// <summary>
		/// Enumerates through the typed enumerator and copies the entity references into a new
		/// list, so the list holds the same objects. An empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpAlbaranClienteLineasDevolucion>(ErpAlbaranClienteLineasDevolucionCollection coll)
		{
			List<ErpAlbaranClienteLineasDevolucion> list = new List<ErpAlbaranClienteLineasDevolucion>();
			
			foreach (ErpAlbaranClienteLineasDevolucion emp in (IEnumerable<ErpAlbaranClienteLineasDevolucion>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Dynamic Query Engine Implementation
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpAlbaranClienteLineasDevolucionMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Same lazy create-and-initialize pattern as the entity, using the collection's own query
		/// field.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlbaranClienteLineasDevolucionQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Wraps each loaded DataRow in an entity through the row constructor.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAlbaranClienteLineasDevolucion(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpAlbaranClienteLineasDevolucion();
		}
		

		[BrowsableAttribute( false )]
		public ErpAlbaranClienteLineasDevolucionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAlbaranClienteLineasDevolucionQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}		
		
		public bool Load(ErpAlbaranClienteLineasDevolucionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return this.Query.Load();
		}

		#endregion
		
		/// <summary>
		/// Uses "as", so the result is null if the base call returns an object of another type.
		/// </summary>
		public ErpAlbaranClienteLineasDevolucion AddNew()
		{
			ErpAlbaranClienteLineasDevolucion entity = base.AddNewEntity() as ErpAlbaranClienteLineasDevolucion;
			
			return entity;
		}

		/// <summary>
		/// idDevolucion is the only primary key column in the metadata. The result is null if
		/// nothing is found or the found object is not this entity type.
		/// </summary>
		public ErpAlbaranClienteLineasDevolucion FindByPrimaryKey(int idDevolucion)
		{
			return base.FindByPrimaryKey(idDevolucion) as ErpAlbaranClienteLineasDevolucion;
		}
				
		#region IEnumerable< ErpAlbaranClienteLineasDevolucion> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with "as", so an item of another
		/// type is yielded as null rather than throwing.
		/// </summary>
		IEnumerator< ErpAlbaranClienteLineasDevolucion> IEnumerable< ErpAlbaranClienteLineasDevolucion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpAlbaranClienteLineasDevolucion;
		}
		
		#endregion
		
		private ErpAlbaranClienteLineasDevolucionQuery query;
	}


	[Serializable]
	public class ErpAlbaranClienteLineasDevolucionQuery : esErpAlbaranClienteLineasDevolucionQuery
	{
		public ErpAlbaranClienteLineasDevolucionQuery()
		{

		}		
		

		/// <summary>
		/// Setting JoinAlias lets this table appear in a join under its own alias, for example
		/// twice in one query.
		/// </summary>
		public ErpAlbaranClienteLineasDevolucionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}


	[Serializable]
	public class ErpAlbaranClienteLineasDevolucionMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Columns are added with ordinals 0 to 3, and each links a ColumnNames value to a
		/// PropertyNames value. Only IdDevolucion is the primary key; it is auto-increment and not
		/// marked nullable.
		/// </summary>
		protected ErpAlbaranClienteLineasDevolucionMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ColumnNames.IdDevolucion, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdDevolucion;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdLineaOrginal, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdLineaOrginal;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdLineaDevolucion, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdLineaDevolucion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.CantidadDevuelta, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.CantidadDevuelta;
			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after, for
			// example 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// The static instance is set by RegisterDelegateesDefault during type initialization, so
		/// this returns it once any static member has been touched.
		/// </summary>
		static public ErpAlbaranClienteLineasDevolucionMetadata Meta()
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
		#region ColumnNames
		
		public class ColumnNames
		{ 
			 public const string IdDevolucion = "id_devolucion";
			 public const string IdLineaOrginal = "id_linea_orginal";
			 public const string IdLineaDevolucion = "id_linea_devolucion";
			 public const string CantidadDevuelta = "cantidad_devuelta";
		}
		#endregion	
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			 public const string IdDevolucion = "IdDevolucion";
			 public const string IdLineaOrginal = "IdLineaOrginal";
			 public const string IdLineaDevolucion = "IdLineaDevolucion";
			 public const string CantidadDevuelta = "CantidadDevuelta";
		}
		#endregion
	
		#region Properties	
			
		/// <summary>
		/// Only "esDefault" is registered, so for any other name the Dictionary indexer throws
		/// KeyNotFoundException before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Called only by the _esDefault field initializer. A second call would make Dictionary.Add
		/// throw ArgumentException, because the "esDefault" key would already exist.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAlbaranClienteLineasDevolucionMetadata))
			{
                if (ErpAlbaranClienteLineasDevolucionMetadata.mapDelegates == null)
                {
                    ErpAlbaranClienteLineasDevolucionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpAlbaranClienteLineasDevolucionMetadata.meta == null)
                {
                    ErpAlbaranClienteLineasDevolucionMetadata.meta = new ErpAlbaranClienteLineasDevolucionMetadata();
                }

                // meta must exist before this line, because the delegate is bound to
                // meta.esDefault and binding to a null instance throws. Invoking it right away
                // builds and caches the default map.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            

			return 0;
		}		
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on the first call; later calls return the cached instance from
			// _providerMetadataMaps.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata mapMeta = new esProviderSpecificMetadata();
				
			
				// The column name keys must match the ColumnNames constants, and each pairs a
				// database type with its .NET type.
				mapMeta.AddTypeMap("id_devolucion", new esTypeMap("int", "System.Int32"));			
				mapMeta.AddTypeMap("id_linea_orginal", new esTypeMap("int", "System.Int32"));			
				mapMeta.AddTypeMap("id_linea_devolucion", new esTypeMap("int", "System.Int32"));			
				mapMeta.AddTypeMap("cantidad_devuelta", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				mapMeta.Source = "ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION";
				mapMeta.Destination = "ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION";
				
				// These procedure names are used when the connection does not use DynamicSQL; for
				// example, spLoadByPrimaryKey is used by LoadByPrimaryKeyStoredProcedure.
				mapMeta.spInsert = "proc_ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCIONInsert";				
				mapMeta.spUpdate = "proc_ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCIONUpdate";		
				mapMeta.spDelete = "proc_ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCIONDelete";
				mapMeta.spLoadAll = "proc_ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCIONLoadAll";
				mapMeta.spLoadByPrimaryKey = "proc_ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCIONLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = mapMeta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private ErpAlbaranClienteLineasDevolucionMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Initializing this field runs RegisterDelegateesDefault during type initialization. meta
		/// has no initializer of its own, so the instance assigned there is not overwritten.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
