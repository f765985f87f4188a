/*
 * Maps rows of the ERP_ALB_PROV_LINEA_SERIES table, as the collection's raw SQL names it, onto an
 * EntitySpaces entity, a collection and a query type. The entity reaches its parent
 * ErpAlbProvLineas row through LineaPSerieLineaFk, loading it lazily, and copies the parent's key
 * back into that column before a save. The entity and the collection each cache one query object
 * that Query, GetDynamicQuery and Load share, so criteria added through Query are the ones Load
 * runs until QueryReset drops them. The collection adds one hand-written SQL load and converts to
 * a plain List.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpAlbProvLineaSeries : esErpAlbProvLineaSeries
	{
		/// <summary>
		/// Cached query shared by Query and GetDynamicQuery; it is null until first use or after
		/// QueryReset.
		/// </summary>
		private ErpAlbProvLineaSeriesQuery query;

		#region connects
		#region UpToErpAlbProvLineasByLineaPSerieLineaFk - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
        public ErpAlbProvLineas UpToErpAlbProvLineasByLineaPSerieLineaFk
		{
			// Loads the parent line only on the first read, querying ErpAlbProvLineas where
			// APLineaId equals LineaPSerieLineaFk; with a null foreign key nothing is queried and
			// null is returned. The Load result is not checked, so the cached object is returned
			// whether or not a row matched.
			get
			{
				if(this._UpToErpAlbProvLineasByLineaPSerieLineaFk == null && LineaPSerieLineaFk != null)
				{
					this._UpToErpAlbProvLineasByLineaPSerieLineaFk = new ErpAlbProvLineas();
					// Copies the connection name so the parent is read through the same named
					// connection as this row.
					this._UpToErpAlbProvLineasByLineaPSerieLineaFk.es.Connection.Name = this.es.Connection.Name;
					// Registers the parent with SetPreSave under the property name; the setter
					// removes the same name before registering a new value.
					this.SetPreSave("UpToErpAlbProvLineasByLineaPSerieLineaFk", this._UpToErpAlbProvLineasByLineaPSerieLineaFk);
					this._UpToErpAlbProvLineasByLineaPSerieLineaFk.Query.Where(this._UpToErpAlbProvLineasByLineaPSerieLineaFk.Query.APLineaId == this.LineaPSerieLineaFk);
					this._UpToErpAlbProvLineasByLineaPSerieLineaFk.Query.Load();
				}

				return this._UpToErpAlbProvLineasByLineaPSerieLineaFk;
			}
			
			// Setting a parent overwrites LineaPSerieLineaFk with its APLineaId and caches it;
			// setting null clears both the key and the cache. The registration is removed first so
			// only the current value stays registered under this name.
			set
			{
				this.RemovePreSave("UpToErpAlbProvLineasByLineaPSerieLineaFk");
				

				if(value == null)
				{
					this.LineaPSerieLineaFk = null;
					this._UpToErpAlbProvLineasByLineaPSerieLineaFk = null;
				}
				else
				{
					this.LineaPSerieLineaFk = value.APLineaId;
					this._UpToErpAlbProvLineasByLineaPSerieLineaFk = value;
					this.SetPreSave("UpToErpAlbProvLineasByLineaPSerieLineaFk", this._UpToErpAlbProvLineasByLineaPSerieLineaFk);
				}
				
			}
		}
		#endregion
		

		
		/// <summary>
		/// No child collections hang off this entity, so the hierarchical property list is empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
        }
		#endregion

		#region Custom Methods

		
		/// <summary>
		/// Before the save, copies the cached parent's APLineaId into the foreign key again so a
		/// key the parent received after being assigned still reaches this row; deleted rows are
		/// skipped. If the parent was never read or set, the field is null and the column keeps its
		/// value.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpAlbProvLineasByLineaPSerieLineaFk != null)
			{
				this.LineaPSerieLineaFk = this._UpToErpAlbProvLineasByLineaPSerieLineaFk.APLineaId;
			}
		}
		
		/// <summary>
		/// There are no child collections, so no keys need to be pushed down after a save.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		

		#region Foreign Key Properties
		#endregion

        public ErpAlbProvLineaSeries()
        {
        }

        /// <summary>
        /// Wraps an existing DataRow; CreateEntityForCollection uses this for each loaded row.
        /// </summary>
        public ErpAlbProvLineaSeries(DataRow row) : base(row)
        {
        }
		
#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpAlbProvLineaSeriesMetadata.Meta(); }
		}		
		
		/// <summary>
		/// Uses the same field as Query, so both return one object and criteria set through either
		/// apply to the next load.
		/// </summary>
		protected override esErpAlbProvLineaSeriesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlbProvLineaSeriesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[ System.ComponentModel.Browsable(false) ]
		public ErpAlbProvLineaSeriesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAlbProvLineaSeriesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query; the next read of Query creates and initializes a fresh one with
		/// no criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query as the cached one and initializes it for this entity, then
		/// loads through Query, which now returns that same object; the bool is the result of that
		/// load.
		/// </summary>
		public bool Load(ErpAlbProvLineaSeriesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Class Specific Codes
		
		#endregion
	}



	[Serializable]
	[System.Xml.Serialization.XmlType("ErpAlbProvLineaSeriesCollection")]
	public class ErpAlbProvLineaSeriesCollection : esErpAlbProvLineaSeriesCollection, IEnumerable<ErpAlbProvLineaSeries>
	{
		private ErpAlbProvLineaSeriesQuery query;

		#region connects

		#endregion
		
        
        /// <summary>
        /// Loads, through raw SQL, every series row whose line belongs to a supplier delivery note
        /// linked to a supplier invoice where total_cobrar equals Pagado. The link is text built
        /// from Centro, Registro and Ejercicio: Centro "A", Registro 12, Ejercicio 3 must match
        /// AlbProveedor_FactProveedor "A/12/3". Only s.* is selected, so each row fits this
        /// collection, and a series row reached through several matching invoices appears once per
        /// match.
        /// </summary>
        public bool Custom_series_Facturas_Pagadas_Proveedor() 
        {
            string sql = " select s.* from erp_facturas_proveedor inner join ERP_ALBARAN_PROVEEDOR A on AlbProveedor_FactProveedor = Centro + '/' + cast(Registro as NVARCHAR(50)) + '/' + cast(Ejercicio as NVARCHAR(50)) inner join ERP_ALB_PROV_LINEAS l on AlbProveedor_Id = APLinea_AlbProveedor_fk inner join ERP_ALB_PROV_LINEA_SERIES s on lineaPSerie_linea_fk = APLinea_Id where total_cobrar = Pagado";
            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, sql);
        }
		
		
		public ErpAlbProvLineaSeriesCollection()
        {
        }

        /// <summary>
        /// Copies each entity reference into a new List; the entities are shared, not cloned, and
        /// an empty collection gives an empty list.
        /// </summary>
        public static implicit operator List<ErpAlbProvLineaSeries>(ErpAlbProvLineaSeriesCollection coll)
		{
			List<ErpAlbProvLineaSeries> list = new List<ErpAlbProvLineaSeries>();

			foreach (ErpAlbProvLineaSeries emp in coll)
			    list.Add(emp);

			return list;
		}

		protected override IMetadata Meta
		{
			get { return ErpAlbProvLineaSeriesMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlbProvLineaSeriesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Called for each loaded DataRow to wrap it in the concrete entity type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAlbProvLineaSeries(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpAlbProvLineaSeries();
		}
		
		#region Query Logic
		[ System.ComponentModel.Browsable(false) ]
		public ErpAlbProvLineaSeriesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAlbProvLineaSeriesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ErpAlbProvLineaSeriesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region Advanced Query Members

        /// <summary>
        /// Adds a new entity through the base class and returns it typed; the as cast yields null
        /// if the base returns another type.
        /// </summary>
        public ErpAlbProvLineaSeries AddNew()
        {
            ErpAlbProvLineaSeries entity = base.AddNewEntity() as ErpAlbProvLineaSeries;            
			return entity;
        }
    
        
        /// <summary>
        /// Returns the base lookup for lineaPSerieId typed as ErpAlbProvLineaSeries, or null when
        /// the result is not of that type.
        /// </summary>
        public ErpAlbProvLineaSeries FindByPrimaryKey(Int32 lineaPSerieId)
		{
            return base.FindByPrimaryKey(lineaPSerieId) as ErpAlbProvLineaSeries;
		}
		#endregion
		
		#region IEnumerable<ErpAlbProvLineaSeries> Members

		/// <summary>
		/// Walks the base collection's non-generic enumerator and casts each item with as, so an
		/// item of another type yields null instead of throwing.
		/// </summary>
		IEnumerator<ErpAlbProvLineaSeries> IEnumerable<ErpAlbProvLineaSeries>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			    yield return iterator.Current as ErpAlbProvLineaSeries;
		}

		#endregion
	}


	[Serializable]
	public class ErpAlbProvLineaSeriesQuery : esErpAlbProvLineaSeriesQuery
	{
		public ErpAlbProvLineaSeriesQuery()
		{

		}
		
		/// <summary>
		/// Sets the alias that names this table when the query is joined into another.
		/// </summary>
		public ErpAlbProvLineaSeriesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
