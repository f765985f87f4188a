/*
 * Describes the CrmUbicaciones table to EntitySpaces: three columns, with Codigo as the integer
 * key plus descripcion and color. The metadata singleton is built once during type initialization,
 * which also registers the esDefault provider map and fills it with table, type-map and
 * stored-procedure names. The query class exposes each column as an esQueryItem read from that
 * metadata. The collection lazily owns one such query, hooks it with InitQuery and turns loaded
 * rows into CrmUbicaciones objects.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmUbicacionesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return CrmUbicacionesMetadata.Meta(); }
		}
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, CrmUbicacionesMetadata.ColumnNames.Codigo, esSystemType.Int32); }
		}
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, CrmUbicacionesMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}
		
		public esQueryItem Color
		{
			get { return new esQueryItem(this, CrmUbicacionesMetadata.ColumnNames.Color, esSystemType.Int32); }
		}
	}



	[Serializable]
	[System.Xml.Serialization.XmlType("CrmUbicacionesCollection")]
	public class CrmUbicacionesCollection : esCrmUbicacionesCollection, IEnumerable<CrmUbicaciones>
	{
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load; null until first needed and again after
		/// QueryReset.
		/// </summary>
		private CrmUbicacionesQuery query;

		public CrmUbicacionesCollection()
		{
		
		}

		/// <summary>
		/// Builds a new list holding the same entity objects the collection yields, so adding to or
		/// removing from the list leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<CrmUbicaciones>(CrmUbicacionesCollection coll)
		{
			List<CrmUbicaciones> list = new List<CrmUbicaciones>();
			
			foreach (CrmUbicaciones emp in coll)
			{
				list.Add(emp);
			}
			
			return list; 
		}
		
		#region IEnumerable<Entity> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item that is not a
		/// CrmUbicaciones comes out as null rather than throwing.
		/// </summary>
		IEnumerator<CrmUbicaciones> IEnumerable<CrmUbicaciones>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as CrmUbicaciones;
			}
		}

		#endregion
		

		
		override protected IMetadata Meta
		{
			get { return CrmUbicacionesMetadata.Meta(); }
		}
		
		
		
		/// <summary>
		/// Creates and hooks the query on the first call; later calls and the Query property return
		/// that same instance, so conditions added through either accumulate.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmUbicacionesQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmUbicaciones(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new CrmUbicaciones();
		}
		

		#region Query Logic
		
		[BrowsableAttribute( false )]
		public CrmUbicacionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmUbicacionesQuery();
					base.InitQuery(this.query);					
				}

				return this.query;
			}
		}
		
		
		/// <summary>
		/// The next Query or GetDynamicQuery access then starts from a fresh query with no
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
            this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query with the caller's and hooks it to this collection, then loads
		/// through Query, which now returns that same object because the field is no longer null.
		/// </summary>
		public bool Load(CrmUbicacionesQuery query)
		{
            this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		

		#endregion
		
				
		
		public CrmUbicaciones AddNew()
		{
			CrmUbicaciones entity = base.AddNewEntity() as CrmUbicaciones;
			
			return entity;
		}

		public CrmUbicaciones FindByPrimaryKey(int codigo)
		{
			return base.FindByPrimaryKey(codigo) as CrmUbicaciones;
		}
	}
	
	


	[Serializable]
	public class CrmUbicacionesQuery : esCrmUbicacionesQuery
	{
		public CrmUbicacionesQuery()
		{

		}		
		
		public CrmUbicacionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}

	[Serializable]
	public class CrmUbicacionesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Ordinals 0 to 2 follow the column order; only Codigo is marked as primary key, and only
		/// Descripcion and color set IsNullable.
		/// </summary>
		protected CrmUbicacionesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(CrmUbicacionesMetadata.ColumnNames.Codigo, 0, typeof(int), esSystemType.Int32);
			c.PropertyName = CrmUbicacionesMetadata.PropertyNames.Codigo;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(CrmUbicacionesMetadata.ColumnNames.Descripcion, 1, typeof(string), esSystemType.String);
			c.PropertyName = CrmUbicacionesMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(CrmUbicacionesMetadata.ColumnNames.Color, 2, typeof(int), esSystemType.Int32);
			c.PropertyName = CrmUbicacionesMetadata.PropertyNames.Color;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		static public CrmUbicacionesMetadata Meta()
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
		/// <summary>
		/// Database column names, used by queries and type maps; descripcion and color are lower
		/// case here, while PropertyNames holds the names used by entity properties.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Codigo = "Codigo";
			public const string Descripcion = "descripcion";
			public const string Color = "color";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string Codigo = "Codigo";
			public const string Descripcion = "Descripcion";
			public const string Color = "Color";
		}
		#endregion
		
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
		/// Runs from the initializer of _esDefault; it creates meta and mapDelegates, then calls
		/// the esDefault map once so the provider metadata is cached before any lookup.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CrmUbicacionesMetadata))
			{
                if(CrmUbicacionesMetadata.mapDelegates == null)
                {
                    CrmUbicacionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (CrmUbicacionesMetadata.meta == null)
				{
					CrmUbicacionesMetadata.meta = new CrmUbicacionesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider metadata only on the first call and caches it under esDefault; later
		/// calls return the cached object. Type maps are keyed by database column name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("color", new esTypeMap("int", "System.Int32"));			
				meta.Source = "CRM_UBICACIONES";
				meta.Destination = "CRM_UBICACIONES";
				
				meta.spInsert = "proc_CRM_UBICACIONESInsert";				
				meta.spUpdate = "proc_CRM_UBICACIONESUpdate";		
				meta.spDelete = "proc_CRM_UBICACIONESDelete";
				meta.spLoadAll = "proc_CRM_UBICACIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_UBICACIONESLoadByPrimaryKey";	
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private CrmUbicacionesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static fields initialize in text order; meta and mapDelegates have no initializers and
		/// are declared first, so nothing resets them to null after RegisterDelegateesDefault fills
		/// them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
