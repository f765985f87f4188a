/*
 * Defines the query, collection and metadata types for the ERP_ENTIDAD_DEPARTAMENTO table on top
 * of EntitySpaces. ErpEntidadDepartamentoMetadata keeps one shared instance, built by a static
 * field initializer, that describes the six columns and the provider map with the table and stored
 * procedure names. The query, the collection and the entity all reach that instance through
 * Meta(). The collection creates its ErpEntidadDepartamentoQuery lazily, wires it with InitQuery
 * before handing it out, and wraps each loaded DataRow in an ErpEntidadDepartamento. Query items
 * from esErpEntidadDepartamentoQuery pair a column name from ColumnNames with its esSystemType for
 * use in Where conditions.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

#endregion
namespace BusinessObjects
{
	#region esErpEntidadDepartamentoQuery

	/// <summary>
	/// Encapsulates the 'ERP_ENTIDAD_DEPARTAMENTO' table
	/// </summary>

	[Serializable]
	public abstract class esErpEntidadDepartamentoQuery : esDynamicQuery
	{
		#region esErpEntidadDepartamentoQuery Members

		/// <summary>
		/// Every query for this table takes its column metadata from the one shared
		/// ErpEntidadDepartamentoMetadata instance.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpEntidadDepartamentoMetadata.Meta();
			}
		}

		#endregion
		#region EntidadDepartId

		/// <summary>
		/// Each access builds a new esQueryItem bound to this query, so a comparison such as
		/// query.EntidadDepartId == 5 becomes a condition on column Entidad_Depart_id typed as
		/// Int32.
		/// </summary>
		public esQueryItem EntidadDepartId
		{
			get { return new esQueryItem(this, ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartId, esSystemType.Int32); }	
		}

		#endregion
		#region EntidadDepartDoc

		public esQueryItem EntidadDepartDoc
		{
			get { return new esQueryItem(this, ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartDoc, esSystemType.Int32); }	
		}

		#endregion
		#region EntidadDepartTipoDoc

		public esQueryItem EntidadDepartTipoDoc
		{
			get { return new esQueryItem(this, ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartTipoDoc, esSystemType.Int32); }	
		}

		#endregion
		#region EntidadDepartTipo

		public esQueryItem EntidadDepartTipo
		{
			get { return new esQueryItem(this, ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartTipo, esSystemType.Int32); }	
		}

		#endregion
		#region EntidadDepartDpto

		public esQueryItem EntidadDepartDpto
		{
			get { return new esQueryItem(this, ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartDpto, esSystemType.Int32); }	
		}

		#endregion
		#region EntidadDepartCuenta

		/// <summary>
		/// The only string-typed item; the other five are Int32, matching the column metadata.
		/// </summary>
		public esQueryItem EntidadDepartCuenta
		{
			get { return new esQueryItem(this, ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartCuenta, esSystemType.String); }	
		}

		#endregion

	}

	#endregion
	
	#region ErpEntidadDepartamentoCollection
	
	[Serializable]
	[XmlType("ErpEntidadDepartamentoCollection")]
	public class ErpEntidadDepartamentoCollection : esErpEntidadDepartamentoCollection, IEnumerable<ErpEntidadDepartamento>
	{
		public ErpEntidadDepartamentoCollection()
		{

		}

		/// <summary>
		/// Copies the entity references into a new List, so adding to or removing from the list
		/// does not change the collection; a null collection throws NullReferenceException in the
		/// foreach.
		/// </summary>
		public static implicit operator List<ErpEntidadDepartamento>(ErpEntidadDepartamentoCollection coll)
		{
			List<ErpEntidadDepartamento> list = new List<ErpEntidadDepartamento>();
			
			foreach (ErpEntidadDepartamento emp in coll)
				list.Add(emp);
				
			return list;
		}

		#region Housekeeping methods

        override protected IMetadata Meta
        {
            get
            {
                return ErpEntidadDepartamentoMetadata.Meta();
            }
        }	
		
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load, so all three return the same instance until
		/// QueryReset clears it.
		/// </summary>
		private ErpEntidadDepartamentoQuery query;

        /// <summary>
        /// Creates the query on first request and wires it to this collection with InitQuery before
        /// returning it; later calls reuse it.
        /// </summary>
        override protected esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpEntidadDepartamentoQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Builds the typed entity for each row the base collection fills, so items come out as
        /// ErpEntidadDepartamento.
        /// </summary>
        override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpEntidadDepartamento(row);
        }

        override protected esEntity CreateEntity()
        {
            return new ErpEntidadDepartamento();
        }

		/// <summary>
		/// Hidden from designer property grids; repeats the lazy creation of GetDynamicQuery so
		/// callers can add Where clauses before calling Load.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpEntidadDepartamentoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEntidadDepartamentoQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}
        
        /// <summary>
        /// Drops the held query; the next access to Query builds a fresh one, so conditions added
        /// to the old instance no longer apply.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }
        
        /// <summary>
        /// Adopts a caller-built query in place of the held one and wires it to this collection;
        /// Query then returns that same instance because the field is no longer null, and its Load
        /// result is passed back.
        /// </summary>
        public bool Load(ErpEntidadDepartamentoQuery query)
        {
            this.query = query;
            this.InitQuery(query);
            return this.Query.Load();
        }

		#endregion

		/// <summary>
		/// The as-cast yields null if AddNewEntity returns anything other than an
		/// ErpEntidadDepartamento.
		/// </summary>
		public ErpEntidadDepartamento AddNew()
		{
			ErpEntidadDepartamento entity = base.AddNewEntity() as ErpEntidadDepartamento;
			return entity;
		}
		
		/// <summary>
		/// Looks up by the single key column Entidad_Depart_id; returns null whenever the base
		/// result is null or not an ErpEntidadDepartamento.
		/// </summary>
		public ErpEntidadDepartamento FindByPrimaryKey(int entidadDepartId)
		{
			return base.FindByPrimaryKey(entidadDepartId) as ErpEntidadDepartamento;
		}
		
		#region IEnumerable<ErpEntidadDepartamento> Members

		/// <summary>
		/// Adapts the non-generic IEnumerable implementation to the typed interface; an element
		/// that is not an ErpEntidadDepartamento comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpEntidadDepartamento> IEnumerable<ErpEntidadDepartamento>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
				yield return iterator.Current as ErpEntidadDepartamento;
		}
		
		#endregion
		
	}
	
	#endregion

	#region ErpEntidadDepartamentoQuery

	/// <summary>
	/// Represents the DynamicQuery class for the 'ERP_ENTIDAD_DEPARTAMENTO' table.
	/// </summary>
	
	[Serializable]
	public class ErpEntidadDepartamentoQuery : esErpEntidadDepartamentoQuery
	{
		public ErpEntidadDepartamentoQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias this query goes by when it takes part in a join.
		/// </summary>
		public ErpEntidadDepartamentoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}

	#endregion
	
	#region ErpEntidadDepartamentoMetadata
	
	/// <summary>
	/// Provides easy access to the table properties in the metadata for the 'ERP_ENTIDAD_DEPARTAMENTO' table.
	/// </summary>
	
	[Serializable()]
	public class ErpEntidadDepartamentoMetadata : esMetadata, IMetadata
	{
		#region Static methods
		
		/// <summary>
		/// Reading the static field guarantees that the static initializer, and so
		/// RegisterDelegateesDefault, has run first and assigned meta.
		/// </summary>
		static public ErpEntidadDepartamentoMetadata Meta()
		{
			return meta;
		}

		#endregion

		#region Housekeeping methods
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault or subclasses;
		/// describes the six columns with ordinals 0 to 5.
		/// </summary>
		protected ErpEntidadDepartamentoMetadata()
		{
			_columns = new esColumnMetadataCollection();

            esColumnMetadata c;
			
			c = new esColumnMetadata(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName       = ErpEntidadDepartamentoMetadata.PropertyNames.EntidadDepartId;
			// The key used by FindByPrimaryKey and LoadByPrimaryKey; marked auto-increment, and
			// the only column not flagged IsNullable.
			c.IsInPrimaryKey     = true;
			c.IsAutoIncrement    = true;
			// Precision 10 is the digit count of Int32.MaxValue, 2147483647.
			c.NumericPrecision   = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartDoc, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName       = ErpEntidadDepartamentoMetadata.PropertyNames.EntidadDepartDoc;
			c.NumericPrecision   = 10;
			c.IsNullable         = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartTipoDoc, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName       = ErpEntidadDepartamentoMetadata.PropertyNames.EntidadDepartTipoDoc;
			c.NumericPrecision   = 10;
			c.IsNullable         = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartTipo, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName       = ErpEntidadDepartamentoMetadata.PropertyNames.EntidadDepartTipo;
			c.NumericPrecision   = 10;
			c.IsNullable         = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartDpto, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName       = ErpEntidadDepartamentoMetadata.PropertyNames.EntidadDepartDpto;
			c.NumericPrecision   = 10;
			c.IsNullable         = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEntidadDepartamentoMetadata.ColumnNames.EntidadDepartCuenta, 5, typeof(System.String), esSystemType.String);
			c.PropertyName       = ErpEntidadDepartamentoMetadata.PropertyNames.EntidadDepartCuenta;
			// Length limit for the nvarchar column mapped in esDefault; precision is 0 because the
			// column is not numeric.
			c.CharacterMaxLength = 50;
			c.NumericPrecision   = 0;
			c.IsNullable         = true;
			_columns.Add(c);

		}
		#endregion
	
        /// <summary>
        /// Exists only to run RegisterDelegateesDefault during type initialization; the 0 it stores
        /// is not read in this class.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
			lock (typeof(ErpEntidadDepartamentoMetadata))
			{
                // The delegate map and the singleton are both created before registration, because
                // the delegate is bound to that instance's esDefault method.
                if (ErpEntidadDepartamentoMetadata.mapDelegates == null)
                {
                    ErpEntidadDepartamentoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpEntidadDepartamentoMetadata.meta == null)
                {
                    ErpEntidadDepartamentoMetadata.meta = new ErpEntidadDepartamentoMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(ErpEntidadDepartamentoMetadata.meta.esDefault);
                // Dictionary.Add throws on a duplicate key, so this registration must happen once;
                // invoking the delegate right away builds and caches the provider map.
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            return 0;
        }

		#region Private Methods
		
		/// <summary>
		/// Builds the provider metadata and stores it under 'esDefault'; a later call with that
		/// name finds it in _providerMetadataMaps and returns the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                
                
                // Keys are the database column names, the same strings as ColumnNames, each paired
                // with its native type and the CLR type it loads into.
                meta.AddTypeMap("Entidad_Depart_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Entidad_Depart_doc", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Entidad_Depart_tipo_doc", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Entidad_Depart_tipo", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Entidad_Depart_Dpto", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Entidad_Depart_cuenta", new esTypeMap("nvarchar", "System.String"));			
                
                
                
                // Reads and writes both target the same table.
                meta.Source = "ERP_ENTIDAD_DEPARTAMENTO";
                meta.Destination = "ERP_ENTIDAD_DEPARTAMENTO";
                
                // Stored procedure names, one each for insert, update, delete, load-all and
                // load-by-key.
                meta.spInsert = "proc_ERP_ENTIDAD_DEPARTAMENTOInsert";                
                meta.spUpdate = "proc_ERP_ENTIDAD_DEPARTAMENTOUpdate";        
                meta.spDelete = "proc_ERP_ENTIDAD_DEPARTAMENTODelete";
                meta.spLoadAll = "proc_ERP_ENTIDAD_DEPARTAMENTOLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_ENTIDAD_DEPARTAMENTOLoadByPrimaryKey";
                
                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Single shared instance, assigned once in RegisterDelegateesDefault and returned by
		/// Meta().
		/// </summary>
		static private ErpEntidadDepartamentoMetadata meta;
		/// <summary>
		/// Maps a name to its builder delegate; its only entry is 'esDefault'.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		#region MultiProviderMode and MultiProviderMap.
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
				
		public bool MultiProviderMode
		{
			// Fixed at false; this metadata serves only the one 'esDefault' map.
			get { return false; }
		}		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		/// <summary>
		/// Resolves a map name through mapDelegates and runs its builder; 'esDefault' returns the
		/// cached provider metadata, and the Dictionary indexer throws KeyNotFoundException for any
		/// name that was never registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
            MapToMeta mapDelegate = mapDelegates[mapName] as MapToMeta;
            if (mapDelegate != null)
                return mapDelegate(mapName);
            else
                return null;
		}
		
		#endregion		

		#region ColumnNames
		
		/// <summary>
		/// Database column names, used as keys by the query items, the typed getters and setters,
		/// and the type map.
		/// </summary>
		public class ColumnNames
		{ 
            public const string EntidadDepartId = "Entidad_Depart_id";
            public const string EntidadDepartDoc = "Entidad_Depart_doc";
            public const string EntidadDepartTipoDoc = "Entidad_Depart_tipo_doc";
            public const string EntidadDepartTipo = "Entidad_Depart_tipo";
            public const string EntidadDepartDpto = "Entidad_Depart_Dpto";
            public const string EntidadDepartCuenta = "Entidad_Depart_cuenta";
		}
		
		#endregion	
	
		#region PropertyNames

		/// <summary>
		/// CLR property names; SetProperty finds columns by these through FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
            public const string EntidadDepartId = "EntidadDepartId";
            public const string EntidadDepartDoc = "EntidadDepartDoc";
            public const string EntidadDepartTipoDoc = "EntidadDepartTipoDoc";
            public const string EntidadDepartTipo = "EntidadDepartTipo";
            public const string EntidadDepartDpto = "EntidadDepartDpto";
            public const string EntidadDepartCuenta = "EntidadDepartCuenta";
		}
		
		#endregion		

	}

	#endregion
}
