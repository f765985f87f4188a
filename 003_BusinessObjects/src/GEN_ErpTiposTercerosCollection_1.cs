/*
 * Wraps rows of ERP_TIPOS_TERCEROS in a collection of ErpTiposTerceros entities, and defines the
 * query class and the column metadata for the table. The collection keeps one query object,
 * created and wired on demand, and its base class esErpTiposTercerosCollection sends the query's
 * results into PopulateCollection. The metadata class builds a single static instance and its
 * "esDefault" provider map during static initialization. Column names, type maps, the table name
 * and stored procedure names then come from that instance for the entity, the collection and the
 * query.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[System.Serializable]
	[System.Xml.Serialization.XmlType("ErpTiposTercerosCollection")]
	public partial class ErpTiposTercerosCollection : esErpTiposTercerosCollection, IEnumerable<ErpTiposTerceros>
	{
		/// <summary>
		/// The shared query; Query, GetDynamicQuery and Load all read or replace this field.
		/// </summary>
		private ErpTiposTercerosQuery query;

		
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpTiposTercerosCollection"/> class.
		/// </summary>
		public ErpTiposTercerosCollection()
		{
		
		}


		
		/// <summary>
		/// Cast a <see cref="ErpTiposTercerosCollection"/> to a <see cref="List<ErpTiposTerceros>"/>
		/// </summary>
		public static implicit operator List<ErpTiposTerceros>(ErpTiposTercerosCollection coll)
		{
			// Copies the entity references into a new List, so adding or removing list items does
			// not change the collection.
			List<ErpTiposTerceros> list = new List<ErpTiposTerceros>();
			
			foreach (ErpTiposTerceros emp in coll)
			{
				list.Add(emp);
			}	
				
			return list;
		}
		

		#region Protected Overrides IMetaData 

		protected override IMetadata Meta
		{
			get
			{
				return ErpTiposTercerosMetadata.Meta();
			}
		}

		#endregion

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				// InitQuery in the base class points the query's load callback at
				// PopulateCollection and gives it the collection's connection.
				this.query = new ErpTiposTercerosQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Each loaded DataRow becomes an ErpTiposTerceros that wraps that row.
			return (esEntity)new ErpTiposTerceros(row); 
		}

		protected override esEntity CreateEntity()
		{ 
			return (esEntity)new ErpTiposTerceros(); 
		}


		#region Query Logic

		[BrowsableAttribute(false)]
		public ErpTiposTercerosQuery Query
		{
			get
			{
				// Returns the same object as GetDynamicQuery, created once and then reused.
				if (this.query == null)
				{
					this.query = new ErpTiposTercerosQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Resets the query of the entity collection.
		/// </summary>
		public void QueryReset()
		{
			// Discards the query along with its conditions; the next access creates an unfiltered
			// one.
			this.query = null;
		}
		

		/// <summary>
		/// Load the collection by the <see cref="ErpTiposTercerosQuery"/> object.
		/// </summary>
		public bool Load(ErpTiposTercerosQuery query)
		{
			// InitQuery dereferences the query, so passing null throws. The result is true when at
			// least one row was loaded.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Adds a new entity to the collection and returns
		/// an instance of the entity that was just added.
		/// </summary>
		public ErpTiposTerceros AddNew()
		{
			return base.AddNewEntity() as ErpTiposTerceros;
		}

		/// <summary>
		/// Finds an entity in the collection by the primary key.
		/// </summary>
		public ErpTiposTerceros FindByPrimaryKey(int id)
		{
			// The result is null when the base lookup returns nothing or an object that is not an
			// ErpTiposTerceros.
			return base.FindByPrimaryKey(id) as ErpTiposTerceros;
		}
		#endregion
		#region IEnumerable<ErpTiposTerceros> Members

		IEnumerator<ErpTiposTerceros> IEnumerable<ErpTiposTerceros>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				// The "as" cast yields null, rather than an exception, for any element of another
				// type.
				yield return iterator.Current as ErpTiposTerceros;
			}
		}

		#endregion
	}




	[System.Serializable]
	public partial class ErpTiposTercerosQuery : esErpTiposTercerosQuery
	{
		public ErpTiposTercerosQuery()
		{

		}		
		
		public ErpTiposTercerosQuery(string joinAlias)
		{
			// Gives the table an alias so that it can appear in a join.
			this.es.JoinAlias = joinAlias;
		}		
	}



	[System.Serializable]
	public partial class ErpTiposTercerosMetadata : esMetadata, IMetadata
	{
		protected ErpTiposTercerosMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinals 0 to 2 follow the order in which the columns are added; id is the
			// auto-increment primary key.
			c = new esColumnMetadata(ErpTiposTercerosMetadata.ColumnNames.Id, 0, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpTiposTercerosMetadata.PropertyNames.Id;	
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				
				
			c = new esColumnMetadata(ErpTiposTercerosMetadata.ColumnNames.Descripcion, 1, typeof(string), esSystemType.String);
			c.PropertyName = ErpTiposTercerosMetadata.PropertyNames.Descripcion;	
			// descripcion holds up to 100 characters; autorizado is a nullable boolean stored as a
			// bit column.
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;	
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata(ErpTiposTercerosMetadata.ColumnNames.Autorizado, 2, typeof(bool), esSystemType.Boolean);
			c.PropertyName = ErpTiposTercerosMetadata.PropertyNames.Autorizado;	
			c.NumericPrecision = 0;	
			c.IsNullable = true;
			_columns.Add(c);				
		}
		
		
		
		public static ErpTiposTercerosMetadata Meta()
		{
			// Set during static initialization by RegisterDelegateesDefault.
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
			public const string Id = "id";
			public const string Descripcion = "descripcion";
			public const string Autorizado = "autorizado";
		};
		#endregion		

		#region Prop
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Descripcion = "Descripcion";
			public const string Autorizado = "Autorizado";
		}	
		#endregion		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered, and any other name makes the Dictionary indexer
			// throw KeyNotFoundException.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Runs once through the _esDefault initializer. It creates the shared dictionary and
		/// instance under a lock, registers "esDefault", and calls the delegate right away to build
		/// the provider map.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTiposTercerosMetadata))
			{
				
				if(ErpTiposTercerosMetadata.mapDelegates == null)
				{
					ErpTiposTercerosMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpTiposTercerosMetadata.meta == null)
				{
					ErpTiposTercerosMetadata.meta = new ErpTiposTercerosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}				
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			
        	// Builds the map on the first call and caches it, so later calls return the same
        	// object.
        	if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("autorizado", new esTypeMap("bit", "System.Boolean"));			
			
				
				
				// Source and Destination both name the same table, for reads and for writes.
				meta.Source = "ERP_TIPOS_TERCEROS";
				meta.Destination = "ERP_TIPOS_TERCEROS";
				
				// The stored procedure path of esErpTiposTerceros.LoadByPrimaryKey uses
				// spLoadByPrimaryKey from this map.
				meta.spInsert = "proc_ERP_TIPOS_TERCEROSInsert";				
				meta.spUpdate = "proc_ERP_TIPOS_TERCEROSUpdate";		
				meta.spDelete = "proc_ERP_TIPOS_TERCEROSDelete";
				meta.spLoadAll = "proc_ERP_TIPOS_TERCEROSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TIPOS_TERCEROSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		static private ErpTiposTercerosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Must stay after the meta and mapDelegates declarations so that registration is the last
		/// static initializer to write them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
