/*
 * Maps the ERP_PRODUCTO_DESGLOSE table, keyed by an integer lineadesgloseId, to an entity, a
 * collection and a typed query. Each of entity and collection keeps one query object that is built
 * lazily, shared by GetDynamicQuery and Query, replaced by Load and cleared by QueryReset. The
 * entity has no related objects, so its save-key hooks do nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects {
	[Serializable]
	/// <summary>
	/// Encapsulates the 'ERP_PRODUCTO_DESGLOSE' table
	/// </summary>
	public class ErpProductoDesglose : esErpProductoDesglose
	{
        /// <summary>
        /// Cached query; stays null until first requested or until Load assigns one.
        /// </summary>
        ErpProductoDesgloseQuery query = null;
		#region Protected - Used EntityPool framework internally

		/// <summary>
		/// No child collections are exposed, so the list is always empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		#region Constructors

		/// <summary>
		/// Default constructor for 'ErpProductoDesglose'
		/// </summary>
		public ErpProductoDesglose()
		{

		}
        public ErpProductoDesglose(DataRow row) : base(row) {

		}
		#endregion
		

		#region Convenience enumerator members

        protected override IMetadata Meta {
            get { return BusinessObjects.ErpProductoDesgloseMetadata.Meta(); }
        }

		#endregion

        #region Dynamic Query methods
		
        /// <summary>
        /// Same lazy creation as Query, so both always hand out the same instance between resets.
        /// </summary>
        protected override esErpProductoDesgloseQuery GetDynamicQuery() {
			if(this.query == null) {
				this.query = new ErpProductoDesgloseQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}

        [System.ComponentModel.Browsable(false)]
        public ErpProductoDesgloseQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ErpProductoDesgloseQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }

        /// <summary>
        /// Dropping the cached query means the next Query access starts from a fresh,
        /// uninitialised-criteria object.
        /// </summary>
        public void QueryReset() {
			this.query = null;
		}

        /// <summary>
        /// The argument becomes the cached query before it is initialised and loaded, so later
        /// reads of Query see the caller's object and its criteria.
        /// </summary>
        public bool Load(ErpProductoDesgloseQuery query) {
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		
		
	}
	
	[Serializable]
	[XmlType("ErpProductoDesgloseCollection")]
	public class ErpProductoDesgloseCollection : esErpProductoDesgloseCollection, IEnumerable<ErpProductoDesglose>, IEnumerable
	{
        ErpProductoDesgloseQuery query = null;

		#region Constructors

		/// <summary>
		/// Default constructor for 'ErpProductoDesgloseCollection'
		/// </summary>
		public ErpProductoDesgloseCollection()
		{
		}
		#endregion
		
		#region Public Casting Method

        /// <summary>
        /// Builds a separate List holding the same entity references in enumeration order; no rows
        /// gives an empty list.
        /// </summary>
        public static implicit operator List<ErpProductoDesglose>(ErpProductoDesgloseCollection coll) {
			List<ErpProductoDesglose> list = new List<ErpProductoDesglose>();
			
			foreach(ErpProductoDesglose emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		#endregion


	    #region Dynamic Query methods

        protected override IMetadata Meta {
            get { return BusinessObjects.ErpProductoDesgloseMetadata.Meta(); }
        }

        protected override esDynamicQuery GetDynamicQuery() {
			if(this.query == null) {
				this.query = new ErpProductoDesgloseQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}

        [System.ComponentModel.Browsable(false)]
        public ErpProductoDesgloseQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ErpProductoDesgloseQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }

        public void QueryReset() {
			this.query = null;
		}

		public bool Load(ErpProductoDesgloseQuery query) {
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		#region Constructor Methods

        /// <summary>
        /// Creates the typed entity over the given DataRow, letting later casts in the enumerator
        /// and FindByPrimaryKey succeed.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row) {
            return new ErpProductoDesglose(row);
        }

        protected override esEntity CreateEntity() {
            return new ErpProductoDesglose();
        } 

        #endregion	

        /// <summary>
        /// Typed wrapper over AddNewEntity; null results when the base returns something other than
        /// ErpProductoDesglose.
        /// </summary>
        new public ErpProductoDesglose AddNew() {
            ErpProductoDesglose entity = base.AddNewEntity() as ErpProductoDesglose;
            return entity;
        }

        /// <summary>
        /// Looks up an already-held entity by its single integer key and casts it; a miss or a
        /// mismatched type gives null.
        /// </summary>
        new public ErpProductoDesglose FindByPrimaryKey(int lineadesgloseId) {
            return base.FindByPrimaryKey(lineadesgloseId) as ErpProductoDesglose;
        }

        #region IEnumerable< ErpProductoDesglose> Members

        /// <summary>
        /// Re-exposes the base enumeration as ErpProductoDesglose items, using as so mismatched
        /// items become null.
        /// </summary>
        IEnumerator<ErpProductoDesglose> IEnumerable< ErpProductoDesglose>.GetEnumerator() {
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpProductoDesglose;
		} 

		#endregion
	}
	
	[Serializable]
	public class ErpProductoDesgloseQuery : esErpProductoDesgloseQuery
	{
        public ErpProductoDesgloseQuery() { 
        }
        /// <summary>
        /// Sets the join alias that distinguishes this query inside a joined query.
        /// </summary>
        public ErpProductoDesgloseQuery(string joinAlias) {
            this.es.JoinAlias = joinAlias;
        }
	}
}
