/*
 * Defines the query, collection, concrete query and metadata types for a table whose rows hold an
 * auto-increment integer key, a nullable integer foreign-key column and a nullable text column of
 * up to 50 characters. The metadata is a single static instance built during type initialization:
 * the initializer of _esDefault calls RegisterDelegateesDefault, which creates that instance and
 * the mapper dictionary, registers the esDefault mapper and runs it once to cache the provider
 * metadata. The query and collection types both get their Meta from that instance. The collection
 * lazily creates one query, passes it through InitQuery and keeps it until QueryReset or Load
 * replaces it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPreguntasFrecuentesClavesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpPreguntasFrecuentesClavesMetadata.Meta(); }
		}
			
		/// <summary>
		/// Each access builds a new esQueryItem for the "id" column typed as Int32, so no state is
		/// shared between expressions built from it.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpPreguntasFrecuentesClavesMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IdPreguntaFk
		{
			get { return new esQueryItem(this, ErpPreguntasFrecuentesClavesMetadata.ColumnNames.IdPreguntaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem Palabra
		{
			get { return new esQueryItem(this, ErpPreguntasFrecuentesClavesMetadata.ColumnNames.Palabra, esSystemType.String); }
		} 
		
	}



	[Serializable]
	[XmlType("ErpPreguntasFrecuentesClavesCollection")]
	public class ErpPreguntasFrecuentesClavesCollection : esErpPreguntasFrecuentesClavesCollection, IEnumerable<ErpPreguntasFrecuentesClaves>
	{
		public ErpPreguntasFrecuentesClavesCollection()
		{
		}
		
		/// <summary>
		/// Copies the collection's entity references into a new list by enumerating it; the
		/// entities themselves are the same objects, and an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpPreguntasFrecuentesClaves>(ErpPreguntasFrecuentesClavesCollection coll)
		{
			List<ErpPreguntasFrecuentesClaves> list = new List<ErpPreguntasFrecuentesClaves>();
			
			foreach (ErpPreguntasFrecuentesClaves emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpPreguntasFrecuentesClavesMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shared by GetDynamicQuery, Query, QueryReset and Load; once created, the same query
		/// instance is reused, so criteria added to it accumulate until it is replaced.
		/// </summary>
		private ErpPreguntasFrecuentesClavesQuery query;		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPreguntasFrecuentesClavesQuery();
				InitQuery(query);
			}
		
			return this.query;	
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPreguntasFrecuentesClaves(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpPreguntasFrecuentesClaves();
		}
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpPreguntasFrecuentesClavesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPreguntasFrecuentesClavesQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so the next call to Query or GetDynamicQuery builds and
		/// initializes a fresh one; criteria set on the old query are not carried over.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query becomes the cached one and goes through InitQuery before loading; it
		/// stays cached afterward, so later reads of Query return this same instance.
		/// </summary>
		public bool Load(ErpPreguntasFrecuentesClavesQuery query)
		{
			this.query = query;				
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#region Public Method - FindByPrimaryKey

		/// <summary>
		/// CreateEntity below supplies the concrete type, so the cast from AddNewEntity yields an
		/// ErpPreguntasFrecuentesClaves.
		/// </summary>
		public ErpPreguntasFrecuentesClaves AddNew()
		{
			ErpPreguntasFrecuentesClaves entity = base.AddNewEntity() as ErpPreguntasFrecuentesClaves;
			
			return entity;
		}
		
		/// <summary>
		/// Takes the single-column key "id"; because of the as cast, a null from the base lookup
		/// comes back as null.
		/// </summary>
		public ErpPreguntasFrecuentesClaves FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpPreguntasFrecuentesClaves;
		}

		#endregion

		/// <summary>
		/// Wraps the non-generic enumerator; an element that is not an ErpPreguntasFrecuentesClaves
		/// is yielded as null instead of throwing.
		/// </summary>
		IEnumerator<ErpPreguntasFrecuentesClaves> IEnumerable<ErpPreguntasFrecuentesClaves>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpPreguntasFrecuentesClaves;
			}
		}
	}



	[Serializable]
	public class ErpPreguntasFrecuentesClavesQuery : esErpPreguntasFrecuentesClavesQuery
	{
		public ErpPreguntasFrecuentesClavesQuery()
			: base()
		{
		}

        public ErpPreguntasFrecuentesClavesQuery(string joinAlias)
            : base()
		{
            // The alias is stored on es.JoinAlias so this query can be referenced by name when it
            // takes part in a join.
            this.es.JoinAlias = joinAlias;
		}
	}


	[Serializable]
	public class ErpPreguntasFrecuentesClavesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Columns are added in ordinal order 0, 1, 2; only Id is part of the primary key and
		/// auto-increments, while IdPreguntaFk and Palabra are nullable.
		/// </summary>
		protected ErpPreguntasFrecuentesClavesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;



			c = new esColumnMetadata(ErpPreguntasFrecuentesClavesMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPreguntasFrecuentesClavesMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPreguntasFrecuentesClavesMetadata.ColumnNames.IdPreguntaFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPreguntasFrecuentesClavesMetadata.PropertyNames.IdPreguntaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPreguntasFrecuentesClavesMetadata.ColumnNames.Palabra, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpPreguntasFrecuentesClavesMetadata.PropertyNames.Palabra;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

        }
		#endregion
	
		/// <summary>
		/// Returns the instance created by RegisterDelegateesDefault; since that runs from a static
		/// field initializer, it is set before any static member can be used.
		/// </summary>
		static public ErpPreguntasFrecuentesClavesMetadata Meta()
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
			 public const string Id = "id";
			 public const string IdPreguntaFk = "id_pregunta_fk";
			 public const string Palabra = "palabra";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string IdPreguntaFk = "IdPreguntaFk";
			 public const string Palabra = "Palabra";
		}
		#endregion

	    /// <summary>
	    /// The Dictionary indexer throws KeyNotFoundException for a name never registered, and this
	    /// class registers only "esDefault".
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
		/// Runs as the initializer of _esDefault and returns 0 only so it can be used as one. The
		/// lock serializes creation of the dictionary and instance, and the final call fills the
		/// provider metadata cache right away. Dictionary.Add throws if "esDefault" is already
		/// registered, so this must run only once per type.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPreguntasFrecuentesClavesMetadata))
			{
				if(ErpPreguntasFrecuentesClavesMetadata.mapDelegates == null)
				{
					ErpPreguntasFrecuentesClavesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPreguntasFrecuentesClavesMetadata.meta == null)
				{
					ErpPreguntasFrecuentesClavesMetadata.meta = new ErpPreguntasFrecuentesClavesMetadata();
				}
				
				// The delegate is bound to the meta instance, so esDefault writes into that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The metadata is built on the first call and cached under "esDefault"; later calls
			// return the cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// Each entry pairs a column name with its database type name and its .NET type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_pregunta_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("palabra", new esTypeMap("nvarchar", "System.String"));			
				


				// Reads and writes both go to the same table.
				meta.Source = "ERP_PREGUNTAS_FRECUENTES_CLAVES";
				meta.Destination = "ERP_PREGUNTAS_FRECUENTES_CLAVES";
				
				// These procedure names are used when the connection is set to stored-procedure
				// access instead of dynamic SQL.
				meta.spInsert = "proc_ERP_PREGUNTAS_FRECUENTES_CLAVESInsert";				
				meta.spUpdate = "proc_ERP_PREGUNTAS_FRECUENTES_CLAVESUpdate";		
				meta.spDelete = "proc_ERP_PREGUNTAS_FRECUENTES_CLAVESDelete";
				meta.spLoadAll = "proc_ERP_PREGUNTAS_FRECUENTES_CLAVESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PREGUNTAS_FRECUENTES_CLAVESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Declared before _esDefault without initializers, so both are still null when
		/// RegisterDelegateesDefault runs and are filled by it.
		/// </summary>
		static private ErpPreguntasFrecuentesClavesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
