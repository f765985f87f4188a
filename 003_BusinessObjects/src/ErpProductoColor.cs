/*
 * Wraps the ERP_PRODUCTO_COLOR table in an entity, a collection of those entities and a typed
 * query. Entity and collection each cache one ErpProductoColorQuery, which GetDynamicQuery and
 * Query build on first use and then share. Criteria added through Query therefore stay on that
 * object until QueryReset drops it or Load swaps in another. The collection also offers two static
 * lookups that fetch a single color by its integer code.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace BusinessObjects{
	[Serializable]
	/// <summary>
	/// Encapsulates the 'ERP_PRODUCTO_COLOR' table
	/// </summary>
	public class ErpProductoColor : esErpProductoColor
	{
        /// <summary>
        /// Query object shared by GetDynamicQuery, Query and Load; null means the next access
        /// builds and initialises a new one.
        /// </summary>
        ErpProductoColorQuery query = null;
		#region Protected - Used EntityPool framework internally

		/// <summary>
		/// Returns an empty list because the entity exposes no child collections, and the three key
		/// hooks below likewise have no related keys to copy.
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
		/// Default constructor for 'ErpProductoColor'
		/// </summary>
		public ErpProductoColor()
		{

		}
        public ErpProductoColor(DataRow row) : base(row) {

		}
		#endregion
		

		#region Convenience enumerator members

        protected override IMetadata Meta {
            get { return BusinessObjects.ErpProductoColorMetadata.Meta(); }
        }

		#endregion

        #region Dynamic Query methods
		
        /// <summary>
        /// Hands back the same cached object that Query returns, creating it through InitQuery only
        /// when none exists yet.
        /// </summary>
        protected override esErpProductoColorQuery GetDynamicQuery() {
			if(this.query == null) {
				this.query = new ErpProductoColorQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}

        [System.ComponentModel.Browsable(false)]
        public ErpProductoColorQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ErpProductoColorQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }

        public void QueryReset() {
			this.query = null;
		}

        /// <summary>
        /// Replaces the cached query with the caller's, initialises it, then runs it through Query,
        /// which now returns that same object; the result is that query's own Load outcome.
        /// </summary>
        public bool Load(ErpProductoColorQuery query) {
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		
		
	}
	
	[Serializable]
	[XmlType("ErpProductoColorCollection")]
	public class ErpProductoColorCollection : esErpProductoColorCollection, IEnumerable<ErpProductoColor>, IEnumerable
	{
        ErpProductoColorQuery query = null;

        /// <summary>
        /// Each call builds a fresh entity and loads it by primary key; a code with no row gives an
        /// empty string instead of null.
        /// </summary>
        public static string nombrecolor(int codigocolor) {
            ErpProductoColor c = new ErpProductoColor();
            if (c.LoadByPrimaryKey(codigocolor)) return c.ProductocolorNombre;
            else return "";
        }

        /// <summary>
        /// Returns -1 when no row has the code and 0 when the row exists but its RGB column is
        /// null, because GetValueOrDefault turns a null into 0.
        /// </summary>
        public static int codigoARGBcolor(int codigocolor) {
            ErpProductoColor c = new ErpProductoColor();
            if (c.LoadByPrimaryKey(codigocolor)) return c.ProductocolorColorrgb.GetValueOrDefault();
            else return -1;
        }

		#region Constructors

		/// <summary>
		/// Default constructor for 'ErpProductoColorCollection'
		/// </summary>
		public ErpProductoColorCollection()
		{
		}
		#endregion
		
		#region Public Casting Method

        /// <summary>
        /// Copies every enumerated item into a new List in order; an empty collection gives an
        /// empty list, and adding or removing items in one afterwards does not change the other.
        /// </summary>
        public static implicit operator List<ErpProductoColor>(ErpProductoColorCollection coll) {
			List<ErpProductoColor> list = new List<ErpProductoColor>();
			
			foreach(ErpProductoColor emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		#endregion


	    #region Dynamic Query methods

        protected override IMetadata Meta {
            get { return BusinessObjects.ErpProductoColorMetadata.Meta(); }
        }

        protected override esDynamicQuery GetDynamicQuery() {
			if(this.query == null) {
				this.query = new ErpProductoColorQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}

        [System.ComponentModel.Browsable(false)]
        public ErpProductoColorQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ErpProductoColorQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }

        public void QueryReset() {
			this.query = null;
		}

		public bool Load(ErpProductoColorQuery query) {
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		#region Constructor Methods

        /// <summary>
        /// Supplies the concrete type when the base builds an entity from a DataRow, so enumerated
        /// items can be cast to ErpProductoColor.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row) {
            return new ErpProductoColor(row);
        }

        protected override esEntity CreateEntity() {
            return new ErpProductoColor();
        } 

        #endregion	

        /// <summary>
        /// Hides the base AddNew to return the typed entity; the as-cast gives null if the base
        /// returns another type.
        /// </summary>
        new public ErpProductoColor AddNew() {
            ErpProductoColor entity = base.AddNewEntity() as ErpProductoColor;
            return entity;
        }

        new public ErpProductoColor FindByPrimaryKey(int productocolorCodigo) {
            return base.FindByPrimaryKey(productocolorCodigo) as ErpProductoColor;
        }

        #region IEnumerable<ErpProductoColor> Members

        /// <summary>
        /// Walks the non-generic enumerator and casts each item with as, so an item of another type
        /// comes out as null instead of throwing.
        /// </summary>
        IEnumerator<ErpProductoColor> IEnumerable<ErpProductoColor>.GetEnumerator() {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		    while (iterator.MoveNext())
				yield return iterator.Current as ErpProductoColor;
		}

        #endregion
	}
	
	[Serializable]
	public class ErpProductoColorQuery : esErpProductoColorQuery
	{
        public ErpProductoColorQuery() { 
        }
        /// <summary>
        /// Stores the alias this query uses when it is joined with other queries.
        /// </summary>
        public ErpProductoColorQuery(string joinAlias) {
            this.es.JoinAlias = joinAlias;
        }
	}
}
