/*
 * Represents supplier agreements from ERP_PROVEEDOR_PACTO. It can default missing discount, price
 * and box-size values, and can pick the agreement that applies to a product, supplier, date and
 * quantity with a parameterised SQL query. It also exposes the products that use this agreement as
 * their default, loaded lazily by IdPacto. After a save, ApplyPostSaveKeys stamps the agreement's
 * IdPacto onto any newly added products in that collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects {
	[Serializable]
	/// <summary>
	/// Encapsulates the 'ERP_PROVEEDOR_PACTO' table
	/// </summary>
	public class ErpProveedorPacto : esErpProveedorPacto
	{
        /// <summary>
        /// Fills only null fields: the three discounts, the euro discount and the price become 0,
        /// and UnidadesCaja becomes 1. For example, with Dto1 null and UnidadesCaja 12, Dto1
        /// becomes 0 and UnidadesCaja stays 12.
        /// </summary>
        public void revisaCoherencia() {
            int INICIAL = 1;
            Dto1 = Dto1 ?? 0;
            Dto2 = Dto2 ?? 0;
            Dto3 = Dto3 ?? 0;
            DtoEuros = DtoEuros ?? 0;
            PrecioCompra = PrecioCompra ?? 0;
            UnidadesCaja = UnidadesCaja ?? INICIAL;
        }

        /// <summary>
        /// The date is cut to its day and null codes become empty strings before binding. A row
        /// qualifies when supplier and product match, its date window covers the date (either end
        /// may be open) and its unidadesCaja does not exceed the quantity. Ordering by unidadesCaja
        /// descending picks the largest box that fits: with boxes 1, 6 and 24 and a quantity of 10,
        /// the pact with 6 is loaded. Returns the base Load result.
        /// </summary>
        public bool CustomObtenerPacto(string codigo, string prov,DateTime fecha,decimal cantidad) {
            string sql = "";
            esParameters parms = new esParameters();
            parms.Add("fecha", fecha.Date);
            parms.Add("prov", prov ?? "");
            parms.Add("codigo", codigo ?? "");
            parms.Add("cantidad", cantidad);
            sql+=" select top 1 * from ERP_PROVEEDOR_PACTO ";
            sql+=" WHERE (( fecha_pacto_ini is null and (fecha_pacto_fin is null or fecha_pacto_fin >= @fecha )) ";
            sql+=" or (fecha_pacto_ini <= @fecha and fecha_pacto_fin>= @fecha ) ";
            sql+=" or  (fecha_pacto_fin is null and fecha_pacto_ini <= @fecha ) )";
            sql +=" And (proveedor_codigo = @prov And producto_codigo= @codigo AND  unidadesCaja <= @cantidad) order by unidadesCaja desc ";
            return base.Load(esQueryType.Text, sql, parms);
        }

        ErpProveedorPactoQuery query = null;
        /// <summary>
        /// Cached products whose ProductoPactoDefectoFk points at this agreement; null until first
        /// read or after being cleared.
        /// </summary>
        private ErpProductoCollection _ErpProductoCollectionByProductoPactoDefectoFk;
		#region ErpProductoCollectionByProductoPactoDefectoFk - Zero To Many
        /// <summary>
        /// Zero To Many
        /// Foreign Key Name - producto_pacto_defecto_fk
        /// </summary>

        [System.Xml.Serialization.XmlIgnore]
        public ErpProductoCollection ErpProductoCollectionByProductoPactoDefectoFk {
            // On first read, creates the collection on this entity's connection and registers it
            // for post-save. Only when IdPacto is set does it load the matching products and
            // record the key under producto_pacto_defecto_fk; an unsaved agreement gets an empty,
            // unloaded collection.
            get {
                if (_ErpProductoCollectionByProductoPactoDefectoFk == null) {
                    _ErpProductoCollectionByProductoPactoDefectoFk = new ErpProductoCollection();
                    _ErpProductoCollectionByProductoPactoDefectoFk.es.Connection.Name = es.Connection.Name;
                    this.SetPostSave("ErpProductoCollectionByProductoPactoDefectoFk", _ErpProductoCollectionByProductoPactoDefectoFk);

                    if (IdPacto != null) {
                        _ErpProductoCollectionByProductoPactoDefectoFk.Query.Where(_ErpProductoCollectionByProductoPactoDefectoFk.Query.ProductoPactoDefectoFk == IdPacto);
                        _ErpProductoCollectionByProductoPactoDefectoFk.Query.Load();

                        // Auto-hookup Foreign Keys
                        _ErpProductoCollectionByProductoPactoDefectoFk.fks.Add("producto_pacto_defecto_fk", IdPacto);
                    }
                }

                return _ErpProductoCollectionByProductoPactoDefectoFk;
            }
            
            // Only null is accepted, and any other value throws. Clearing removes the post-save
            // registration and the cache, so the next read reloads from the database.
            set {
                if (value != null) throw new Exception("'value' Must be null");

                if (_ErpProductoCollectionByProductoPactoDefectoFk != null) {
                    this.RemovePostSave("ErpProductoCollectionByProductoPactoDefectoFk");
                    _ErpProductoCollectionByProductoPactoDefectoFk = null;
                }
            } 
        }	
		#endregion

		#region Protected - Used EntityPool framework internally

		/// <summary>
		/// Publishes the one child collection, with an empty ErpProducto as the item template.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpProductoCollectionByProductoPactoDefectoFk", typeof(ErpProductoCollection), new ErpProducto()));
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Runs only if the collection was read; each product still marked as added gets this
		/// agreement's IdPacto, and products already stored are left unchanged.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
            if (_ErpProductoCollectionByProductoPactoDefectoFk != null) {
                foreach (ErpProducto obj in _ErpProductoCollectionByProductoPactoDefectoFk) {
                    if (obj.es.IsAdded) {
                        obj.ProductoPactoDefectoFk = this.IdPacto;
                    }
                }
            }
        }

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		#region Constructors

		/// <summary>
		/// Default constructor for 'ErpProveedorPacto'
		/// </summary>
		public ErpProveedorPacto()
		{

		}
        public ErpProveedorPacto(DataRow row) : base(row) {

		}
		#endregion
		

		#region Convenience enumerator members

        protected override IMetadata Meta {
            get { return BusinessObjects.ErpProveedorPactoMetadata.Meta(); }
        }

		#endregion

        #region Dynamic Query methods
		
        protected override esErpProveedorPactoQuery GetDynamicQuery() {
			if(this.query == null) {
				this.query = new ErpProveedorPactoQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}

        [System.ComponentModel.Browsable(false)]
        public ErpProveedorPactoQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ErpProveedorPactoQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }

        public void QueryReset() {
			this.query = null;
		}

        /// <summary>
        /// Caches the caller's query, initialises it and returns its Load outcome through Query,
        /// which now yields that same object.
        /// </summary>
        public bool Load(ErpProveedorPactoQuery query) {
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

        #endregion
	}
}
