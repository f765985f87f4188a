/*
 * Represents the ERP_PRODUCTO_EMBALAJE table, whose primary key combines a product code string
 * with an integer packaging code, as an entity, a collection and a typed query. Entity and
 * collection each cache one query that GetDynamicQuery and Query create on demand and share. Load
 * installs a caller-built query in that slot and QueryReset empties it.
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
	/// Encapsulates the 'ERP_PRODUCTO_EMBALAJE' table
	/// </summary>
	public class ErpProductoEmbalaje : esErpProductoEmbalaje
	{
        /// <summary>
        /// Holds the lazily created query; null until the first access or a Load call.
        /// </summary>
        ErpProductoEmbalajeQuery query = null;
		#region Protected - Used EntityPool framework internally

		/// <summary>
		/// The entity has no hierarchical children, so an empty list is returned and the save-key
		/// hooks below are empty.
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
		/// Default constructor for 'ErpProductoEmbalaje'
		/// </summary>
		public ErpProductoEmbalaje()
		{

		}
        public ErpProductoEmbalaje(DataRow row) : base(row) {

		}
		#endregion
		

		#region Convenience enumerator members

        protected override IMetadata Meta {
            get { return BusinessObjects.ErpProductoEmbalajeMetadata.Meta(); }
        }

		#endregion

        #region Dynamic Query methods
		
        /// <summary>
        /// Returns the cached query, building and initialising it only on the first call after
        /// construction or QueryReset.
        /// </summary>
        protected override esErpProductoEmbalajeQuery GetDynamicQuery() {
			if(this.query == null) {
				this.query = new ErpProductoEmbalajeQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}

        [System.ComponentModel.Browsable(false)]
        public ErpProductoEmbalajeQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ErpProductoEmbalajeQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }

        public void QueryReset() {
			this.query = null;
		}

        /// <summary>
        /// Stores the given query, runs InitQuery on it and returns its Load result; the Query
        /// getter then returns that same object.
        /// </summary>
        public bool Load(ErpProductoEmbalajeQuery query) {
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		
		
	}
	
	[Serializable]
	[XmlType("ErpProductoEmbalajeCollection")]
	public class ErpProductoEmbalajeCollection : esErpProductoEmbalajeCollection, IEnumerable<ErpProductoEmbalaje>, IEnumerable
	{
        ErpProductoEmbalajeQuery query = null;

		#region Constructors

		/// <summary>
		/// Default constructor for 'ErpProductoEmbalajeCollection'
		/// </summary>
		public ErpProductoEmbalajeCollection()
		{
		}
		#endregion
		
		#region Public Casting Method

        /// <summary>
        /// Produces a new List with one entry per enumerated entity, in order; an empty collection
        /// gives an empty list.
        /// </summary>
        public static implicit operator List<ErpProductoEmbalaje>(ErpProductoEmbalajeCollection coll) {
			List<ErpProductoEmbalaje> list = new List<ErpProductoEmbalaje>();
			
			foreach(ErpProductoEmbalaje emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		#endregion


	    #region Dynamic Query methods

        protected override IMetadata Meta {
            get { return BusinessObjects.ErpProductoEmbalajeMetadata.Meta(); }
        }

        /// <summary>
        /// Shares the query slot with Query, so dynamic-query calls and Query build on the same
        /// criteria.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery() {
			if(this.query == null) {
				this.query = new ErpProductoEmbalajeQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}

        [System.ComponentModel.Browsable(false)]
        public ErpProductoEmbalajeQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ErpProductoEmbalajeQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }

        public void QueryReset() {
			this.query = null;
		}

		public bool Load(ErpProductoEmbalajeQuery query) {
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		#region Constructor Methods

        /// <summary>
        /// Wraps a DataRow in a typed entity so collection members are ErpProductoEmbalaje
        /// instances.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row) {
            return new ErpProductoEmbalaje(row);
        }

        protected override esEntity CreateEntity() {
            return new ErpProductoEmbalaje();
        } 

        #endregion	

        /// <summary>
        /// Hides the base AddNew to return the typed entity; an as-cast mismatch gives null.
        /// </summary>
        new public ErpProductoEmbalaje AddNew() {
            ErpProductoEmbalaje entity = base.AddNewEntity() as ErpProductoEmbalaje;
            return entity;
        }

        /// <summary>
        /// Both key parts are passed to the base in the order product code, then packaging code;
        /// swapping them would search for a different key.
        /// </summary>
        new public ErpProductoEmbalaje FindByPrimaryKey(string productoembalajeCodigoproducto,int productoembalajeCodigoembalaje) {
            return base.FindByPrimaryKey(productoembalajeCodigoproducto,productoembalajeCodigoembalaje) as ErpProductoEmbalaje;
        }

        #region IEnumerable<ErpProductoEmbalaje> Members

        /// <summary>
        /// Adapts the non-generic enumerator, casting with as so any non-matching item yields null.
        /// </summary>
        IEnumerator<ErpProductoEmbalaje> IEnumerable<ErpProductoEmbalaje>.GetEnumerator() {
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpProductoEmbalaje;
		} 

		#endregion
	}
	
	[Serializable]
	public class ErpProductoEmbalajeQuery : esErpProductoEmbalajeQuery
	{
        public ErpProductoEmbalajeQuery() { 
        }
        /// <summary>
        /// Assigns the join alias used when this query takes part in a join.
        /// </summary>
        public ErpProductoEmbalajeQuery(string joinAlias) {
            this.es.JoinAlias = joinAlias;
        }
	}
}
