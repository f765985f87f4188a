/*
 * Holds the column and provider mapping for ERP_DOCUMENTO_ENTREGA, along with the query,
 * collection and concrete query types for its lines. ErpDocumentoEntregaMetadata builds its single
 * instance and the esDefault mapping once, from a static field initializer, and hands them out
 * through Meta and GetProviderMetadata. esErpDocumentoEntregaLineasQuery exposes each line column
 * as a typed item for Where clauses. The concrete collection adds typed creation, key lookup,
 * typed enumeration and a cached query whose results fill the collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDocumentoEntregaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so the only instance is the one RegisterDelegateesDefault creates; the
		/// ordinals run from 0 to 5 in declaration order.
		/// </summary>
		protected ErpDocumentoEntregaMetadata()
		{
			_columns = new esColumnMetadataCollection();
		    esColumnMetadata c;

			// The primary key is auto-increment, so its value comes from the database on insert.
			c = new esColumnMetadata("salida_doc_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SalidaDocId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				

			c = new esColumnMetadata("salida_doc_numero", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SalidaDocNumero";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata("salida_doc_fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "SalidaDocFecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata("salida_doc_dep", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SalidaDocDep";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			// The only text column, limited to 250 characters.
			c = new esColumnMetadata("salida_doc_observacion", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "SalidaDocObservacion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata("salida_doc_pedclt_fk", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SalidaDocPedcltFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
	
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance; the static initializer has set it before any static member
		/// can be used.
		/// </summary>
		static public ErpDocumentoEntregaMetadata Meta()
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
			get { return base._columns; }
		}

		#region ColumnNames
		public class ColumnNames
		{ 
            public const string SalidaDocId = "salida_doc_id";
            public const string SalidaDocNumero = "salida_doc_numero";
            public const string SalidaDocFecha = "salida_doc_fecha";
            public const string SalidaDocDep = "salida_doc_dep";
            public const string SalidaDocObservacion = "salida_doc_observacion";
            public const string SalidaDocPedcltFk = "salida_doc_pedclt_fk";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string SalidaDocId = "SalidaDocId";
            public const string SalidaDocNumero = "SalidaDocNumero";
            public const string SalidaDocFecha = "SalidaDocFecha";
            public const string SalidaDocDep = "SalidaDocDep";
            public const string SalidaDocObservacion = "SalidaDocObservacion";
            public const string SalidaDocPedcltFk = "SalidaDocPedcltFk";
		}
		#endregion
		
		/// <summary>
		/// An unknown mapName makes the dictionary indexer throw KeyNotFoundException before the
		/// null check runs; the null branch covers only a stored null delegate.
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
		/// Runs from the initializer of _esDefault; meta and mapDelegates are declared above it
		/// without initializers, so both are still null here and are created inside.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDocumentoEntregaMetadata))
			{
                if(ErpDocumentoEntregaMetadata.mapDelegates == null)
                {
                    ErpDocumentoEntregaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpDocumentoEntregaMetadata.meta == null)
                {
                    ErpDocumentoEntregaMetadata.meta = new ErpDocumentoEntregaMetadata();
                }

				// Dictionary.Add throws on a duplicate key; this stays valid because the static
				// initializer runs only once.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Builds and caches the esDefault provider map at once instead of on first
				// request.
				mapMethod("esDefault");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Checks the key it was given but stores and returns the entry under "esDefault", so
			// after the first call every later call returns the same cached map.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();



			    meta.AddTypeMap("salida_doc_id", new esTypeMap("int", "System.Int32"));
			    meta.AddTypeMap("salida_doc_numero", new esTypeMap("int", "System.Int32"));
			    meta.AddTypeMap("salida_doc_fecha", new esTypeMap("datetime", "System.DateTime"));
			    meta.AddTypeMap("salida_doc_dep", new esTypeMap("int", "System.Int32"));
			    meta.AddTypeMap("salida_doc_observacion", new esTypeMap("nvarchar", "System.String"));
			    meta.AddTypeMap("salida_doc_pedclt_fk", new esTypeMap("int", "System.Int32"));			

				
				
				// Source is the table that rows are read from and Destination the table they are
				// written to; here both name the same table.
				meta.Source = "ERP_DOCUMENTO_ENTREGA";
				meta.Destination = "ERP_DOCUMENTO_ENTREGA";
				
				// Stored procedure names used when the connection's access type is not DynamicSQL.
				meta.spInsert = "proc_ERP_DOCUMENTO_ENTREGAInsert";				
				meta.spUpdate = "proc_ERP_DOCUMENTO_ENTREGAUpdate";		
				meta.spDelete = "proc_ERP_DOCUMENTO_ENTREGADelete";
				meta.spLoadAll = "proc_ERP_DOCUMENTO_ENTREGALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DOCUMENTO_ENTREGALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		static private ErpDocumentoEntregaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Its initializer forces the one-time registration when the type is first used; the stored
		/// value is always 0.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
	}

	[Serializable]
	abstract public class esErpDocumentoEntregaLineasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpDocumentoEntregaLineasMetadata.Meta();
			}
		}	
		
		#region Linea_salida_id
		
		/// <summary>
		/// Each read returns a new item bound to this query and typed Int32, used in expressions
		/// such as query.LineaSalidaId == 12.
		/// </summary>
		public esQueryItem LineaSalidaId
		{
			get
			{
				return new esQueryItem(this, ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaId, esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region Linea_salida_pedlinea_fk
		
		public esQueryItem LineaSalidaPedlineaFk
		{
			get
			{
				return new esQueryItem(this, ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaPedlineaFk, esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region Linea_salida_doc_fk
		
		public esQueryItem LineaSalidaDocFk
		{
			get
			{
				return new esQueryItem(this, ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaDocFk, esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region Linea_salida_cantidad
		
		public esQueryItem LineaSalidaCantidad
		{
			get
			{
				return new esQueryItem(this, ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaCantidad, esSystemType.Decimal);
			}
		} 
		
		#endregion
		
		#region Linea_salida_mov_fk
		
		public esQueryItem LineaSalidaMovFk
		{
			get
			{
				return new esQueryItem(this, ErpDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaMovFk, esSystemType.Int32);
			}
		} 
		
		#endregion
		
	}


	[Serializable]
	[XmlType("ErpDocumentoEntregaLineasCollection")]
    public class ErpDocumentoEntregaLineasCollection : esErpDocumentoEntregaLineasCollection, IEnumerable<ErpDocumentoEntregaLineas>
	{
		public ErpDocumentoEntregaLineasCollection()
		{
		}
	
		/// <summary>
		/// Copies the entity references into a new list on each conversion: editing an item changes
		/// the collection's entity, but adding or removing list items does not change the
		/// collection.
		/// </summary>
		public static implicit operator List<ErpDocumentoEntregaLineas>(ErpDocumentoEntregaLineasCollection coll)
		{
			List<ErpDocumentoEntregaLineas> list = new List<ErpDocumentoEntregaLineas>();
			
			foreach (ErpDocumentoEntregaLineas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpDocumentoEntregaLineasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shares the same cached field as Query, so the base class and callers act on one query
		/// object.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDocumentoEntregaLineasQuery();
                this.InitQuery(query);
			}
			return (this.query);
		}

		/// <summary>
		/// Wraps a row already loaded into the collection's table; CreateEntity below builds an
		/// empty entity instead.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{	
			return new ErpDocumentoEntregaLineas(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpDocumentoEntregaLineas();
		}
		
		
		#region Query Logic
		
		[BrowsableAttribute(false)]
		public ErpDocumentoEntregaLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDocumentoEntregaLineasQuery();
				    this.InitQuery(query);
						
				}
				
				return this.query;
			}
		}	
				
		public void QueryReset()
		{
			this.query = null;
		}
	
		/// <summary>
		/// Replaces the cached query with the caller's and hooks it up before loading, so the
		/// results fill this collection and Query returns this query afterwards.
		/// </summary>
		public bool Load(ErpDocumentoEntregaLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		/// <summary>
		/// Adds a new, empty entity to the collection and returns it typed.
		/// </summary>
		public ErpDocumentoEntregaLineas AddNew()
		{
			ErpDocumentoEntregaLineas entity = base.AddNewEntity() as ErpDocumentoEntregaLineas;
			
			return entity;
		}

        /// <summary>
        /// Searches the rows already in the collection and does not query the database; a missing
        /// key or an item of another type returns null.
        /// </summary>
        public ErpDocumentoEntregaLineas FindByPrimaryKey(int lineaSalidaId)
        {
            return base.FindByPrimaryKey(lineaSalidaId) as ErpDocumentoEntregaLineas;
        }
        #region IEnumerable<ErpDocumentoEntregaLineas> Members

        /// <summary>
        /// Wraps the non-generic enumerator; any item that is not ErpDocumentoEntregaLineas is
        /// yielded as null.
        /// </summary>
        IEnumerator<ErpDocumentoEntregaLineas> IEnumerable<ErpDocumentoEntregaLineas>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpDocumentoEntregaLineas;
            }
        }

        #endregion

		#region Declared Variables

		private ErpDocumentoEntregaLineasQuery query;

		#endregion
    }

	[Serializable]
	public class ErpDocumentoEntregaLineasQuery : esErpDocumentoEntregaLineasQuery
	{
		public ErpDocumentoEntregaLineasQuery()
		{

		}		
		
		/// <summary>
		/// The alias lets this line query be told apart when it appears in a join with other
		/// queries.
		/// </summary>
		public ErpDocumentoEntregaLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}

}
