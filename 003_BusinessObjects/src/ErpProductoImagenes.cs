/*
 * Maps the ERP_PRODUCTO_IMAGENES table, keyed by an integer imagenId, to an entity, a collection
 * and a typed query. Besides the usual lazily cached query, the entity links to an optional parent
 * ErpProductoSerie through NumSerieFk. It loads that parent on first read and registers it with
 * SetPreSave. Just before a save, ApplyPreSaveKeys copies the parent's ProdSerieId back into
 * NumSerieFk, so the foreign key follows whatever key the linked series holds at that moment.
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
	/// Encapsulates the 'ERP_PRODUCTO_IMAGENES' table
	/// </summary>
	public class ErpProductoImagenes : esErpProductoImagenes
	{
        /// <summary>
        /// Cached query shared by GetDynamicQuery, Query and Load.
        /// </summary>
        ErpProductoImagenesQuery query = null;
		#region UpTo ErpProductoSerie_ERP_PRODUCTO_IMAGENES_SERIE - (0..1) to (0..1)

        /// <summary>
        /// Returns null while NumSerieFk is null. Otherwise, on first read it builds a series
        /// entity on this entity's connection, registers it for pre-save and loads the series whose
        /// ProdSerieId equals NumSerieFk. The object is then cached and returned on later reads
        /// even if the load found no row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpProductoSerie UpToErpProductoSerieByNumSerieFk {
			get {
                if (_UpToErpProductoSerieByNumSerieFk == null && NumSerieFk != null) {
                    _UpToErpProductoSerieByNumSerieFk = new ErpProductoSerie();
                    _UpToErpProductoSerieByNumSerieFk.es.Connection.Name = es.Connection.Name;
                    this.SetPreSave("UpToErpProductoSerieByNumSerieFk", _UpToErpProductoSerieByNumSerieFk);
                    _UpToErpProductoSerieByNumSerieFk.Query.Where(_UpToErpProductoSerieByNumSerieFk.Query.ProdSerieId == this.NumSerieFk);
                    _UpToErpProductoSerieByNumSerieFk.Query.Load();
                }
                return _UpToErpProductoSerieByNumSerieFk;
            }
            // Always drops the existing pre-save registration first. Null clears both the key and
            // the cached object; a series copies its ProdSerieId into NumSerieFk and is
            // re-registered, so a second assignment never leaves two registrations.
            set {
                this.RemovePreSave("UpToErpProductoSerieByNumSerieFk");

                if (value == null) {
                    this.NumSerieFk = null;
                    this._UpToErpProductoSerieByNumSerieFk = null;
                } else {
                    this.NumSerieFk = value.ProdSerieId;
                    this._UpToErpProductoSerieByNumSerieFk = value;
                    this.SetPreSave("UpToErpProductoSerieByNumSerieFk", _UpToErpProductoSerieByNumSerieFk);
                }
            }
		}
		#endregion

		#region Protected - Used EntityPool framework internally

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// Skipped for deleted rows and when no series was ever read or assigned. Otherwise the key
		/// is re-read from the cached series, so a key it received after the setter ran is still
		/// carried into NumSerieFk.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
            if (!this.es.IsDeleted && this._UpToErpProductoSerieByNumSerieFk != null) {
					this.NumSerieFk = this._UpToErpProductoSerieByNumSerieFk.ProdSerieId;
			}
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
		/// Default constructor for 'ErpProductoImagenes'
		/// </summary>
		public ErpProductoImagenes()
		{

		}
        public ErpProductoImagenes(DataRow row) : base(row) {

		}
		#endregion
		

		#region Convenience enumerator members

        protected override IMetadata Meta {
            get { return BusinessObjects.ErpProductoImagenesMetadata.Meta(); }
        }

		#endregion

        #region Dynamic Query methods
		
        /// <summary>
        /// Lazily creates the cached query with InitQuery and returns the same instance as Query.
        /// </summary>
        protected override esErpProductoImagenesQuery GetDynamicQuery() {
			if(this.query == null) {
				this.query = new ErpProductoImagenesQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}

        [System.ComponentModel.Browsable(false)]
        public ErpProductoImagenesQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ErpProductoImagenesQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }

        public void QueryReset() {
			this.query = null;
		}

        /// <summary>
        /// Puts the caller's query in the cache, initialises it and returns its Load result.
        /// </summary>
        public bool Load(ErpProductoImagenesQuery query) {
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		
		
	}
	
	[Serializable]
	[XmlType("ErpProductoImagenesCollection")]
	public class ErpProductoImagenesCollection : esErpProductoImagenesCollection, IEnumerable<ErpProductoImagenes>, IEnumerable
	{
        ErpProductoImagenesQuery query = null;

		#region Constructors

		/// <summary>
		/// Default constructor for 'ErpProductoImagenesCollection'
		/// </summary>
		public ErpProductoImagenesCollection()
		{
		}
		#endregion
		
		#region Public Casting Method

        /// <summary>
        /// Copies the enumerated images into a new List in order; no items gives an empty list.
        /// </summary>
        public static implicit operator List<ErpProductoImagenes>(ErpProductoImagenesCollection coll) {
			List<ErpProductoImagenes> list = new List<ErpProductoImagenes>();
			
			foreach(ErpProductoImagenes emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		#endregion


	    #region Dynamic Query methods

        protected override IMetadata Meta {
            get { return BusinessObjects.ErpProductoImagenesMetadata.Meta(); }
        }

        protected override esDynamicQuery GetDynamicQuery() {
			if(this.query == null) {
				this.query = new ErpProductoImagenesQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}

        [System.ComponentModel.Browsable(false)]
        public ErpProductoImagenesQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ErpProductoImagenesQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }

        public void QueryReset() {
			this.query = null;
		}

		public bool Load(ErpProductoImagenesQuery query) {
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		#region Constructor Methods

        /// <summary>
        /// Builds the typed entity over a DataRow, so the collection's items support the
        /// parent-series link above.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row) {
            return new ErpProductoImagenes(row);
        }

        protected override esEntity CreateEntity() {
            return new ErpProductoImagenes();
        } 

        #endregion	

        /// <summary>
        /// Typed AddNew; the as-cast gives null if the base returns another type.
        /// </summary>
        new public ErpProductoImagenes AddNew() {
            ErpProductoImagenes entity = base.AddNewEntity() as ErpProductoImagenes;
            return entity;
        }

        /// <summary>
        /// Finds a held image by its integer key; a miss or type mismatch gives null.
        /// </summary>
        new public ErpProductoImagenes FindByPrimaryKey(int imagenId) {
            return base.FindByPrimaryKey(imagenId) as ErpProductoImagenes;
        }

        #region IEnumerable<ErpProductoImagenes> Members

        /// <summary>
        /// Casts each base item with as, so non-matching items come out as null.
        /// </summary>
        IEnumerator<ErpProductoImagenes> IEnumerable<ErpProductoImagenes>.GetEnumerator() {
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpProductoImagenes;
		} 

		#endregion
	}
	
	[Serializable]
	public class ErpProductoImagenesQuery : esErpProductoImagenesQuery
	{
        public ErpProductoImagenesQuery() { 
        }
        /// <summary>
        /// Sets the alias naming this query in a join.
        /// </summary>
        public ErpProductoImagenesQuery(string joinAlias) {
            this.es.JoinAlias = joinAlias;
        }
	}
}
