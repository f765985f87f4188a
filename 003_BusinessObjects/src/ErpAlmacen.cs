/*
 * Maps ErpAlmacen rows onto an EntitySpaces entity, a collection and a query type. The entity has
 * two lazily loaded parents: an ErpDepartamentos row keyed by AlmacenUnidadNegocio and an
 * ErpTipoRegularizacion row keyed by AlmacenTipoRegularizacionFk. Before a save it copies both
 * parents' keys back into those columns. The collection adds AlmacenNombre, a static lookup from
 * AlmacenCodigo to AlmacenNombre, and the entity and collection each keep one cached query that
 * Query, GetDynamicQuery and Load share until QueryReset clears it.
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
	public class ErpAlmacen : esErpAlmacen
	{
		/// <summary>
		/// Cached query shared by Query and GetDynamicQuery; it is null until first use or after
		/// QueryReset.
		/// </summary>
		private ErpAlmacenQuery query;

		#region connects
		#region UpToErpDepartamentosByAlmacenUnidadNegocio - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
        public ErpDepartamentos UpToErpDepartamentosByAlmacenUnidadNegocio
		{
			// On the first read with a non-null AlmacenUnidadNegocio, queries ErpDepartamentos
			// where IdDepart equals it and caches the object, whether or not a row matched; a null
			// key returns null without querying.
			get
			{
				if(this._UpToErpDepartamentosByAlmacenUnidadNegocio == null && AlmacenUnidadNegocio != null)
				{
					this._UpToErpDepartamentosByAlmacenUnidadNegocio = new ErpDepartamentos();
					this._UpToErpDepartamentosByAlmacenUnidadNegocio.es.Connection.Name = this.es.Connection.Name;
					// Registered with SetPreSave under the property name, using the same
					// connection name as this row; the setter removes this name before
					// re-registering.
					this.SetPreSave("UpToErpDepartamentosByAlmacenUnidadNegocio", this._UpToErpDepartamentosByAlmacenUnidadNegocio);
					this._UpToErpDepartamentosByAlmacenUnidadNegocio.Query.Where(this._UpToErpDepartamentosByAlmacenUnidadNegocio.Query.IdDepart == this.AlmacenUnidadNegocio);
					this._UpToErpDepartamentosByAlmacenUnidadNegocio.Query.Load();
				}

				return this._UpToErpDepartamentosByAlmacenUnidadNegocio;
			}
			
			// A department overwrites AlmacenUnidadNegocio with its IdDepart and is cached; null
			// clears both the column and the cache.
			set
			{
				this.RemovePreSave("UpToErpDepartamentosByAlmacenUnidadNegocio");
				

				if(value == null)
				{
					this.AlmacenUnidadNegocio = null;
					this._UpToErpDepartamentosByAlmacenUnidadNegocio = null;
				}
				else
				{
					this.AlmacenUnidadNegocio = value.IdDepart;
					this._UpToErpDepartamentosByAlmacenUnidadNegocio = value;
					this.SetPreSave("UpToErpDepartamentosByAlmacenUnidadNegocio", this._UpToErpDepartamentosByAlmacenUnidadNegocio);
				}
				
			}
		}
		#endregion
		
		#region UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
        public ErpTipoRegularizacion UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk
		{
			// Same lazy pattern as the department link, matching TipoRegularizacionId against
			// AlmacenTipoRegularizacionFk.
			get
			{
				if(this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk == null && AlmacenTipoRegularizacionFk != null)
				{
					this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk = new ErpTipoRegularizacion();
					this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk", this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk);
					this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk.Query.Where(this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk.Query.TipoRegularizacionId == this.AlmacenTipoRegularizacionFk);
					this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk.Query.Load();
				}

				return this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk;
			}
			
			// A value sets AlmacenTipoRegularizacionFk from its TipoRegularizacionId and is cached
			// and registered; null clears both the column and the cache.
			set
			{
				this.RemovePreSave("UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk");
				

				if(value == null)
				{
					this.AlmacenTipoRegularizacionFk = null;
					this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk = null;
				}
				else
				{
					this.AlmacenTipoRegularizacionFk = value.TipoRegularizacionId;
					this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk = value;
					this.SetPreSave("UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk", this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk);
				}
				
			}
		}
		#endregion
		

		
		/// <summary>
		/// No child collections, so the hierarchical property list is empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
        }
		#endregion

		#region Custom Methods
		
		
		
		/// <summary>
		/// The two parent links are handled independently. Each cached parent, if any, overwrites
		/// its foreign key column before the row is saved, unless the row is deleted. A parent that
		/// was never read or set leaves its column as it is.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByAlmacenUnidadNegocio != null)
			{
				this.AlmacenUnidadNegocio = this._UpToErpDepartamentosByAlmacenUnidadNegocio.IdDepart;
			}
			if(!this.es.IsDeleted && this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk != null)
			{
				this.AlmacenTipoRegularizacionFk = this._UpToErpTipoRegularizacionByAlmacenTipoRegularizacionFk.TipoRegularizacionId;
			}
		}
		
		/// <summary>
		/// There are no child collections, so nothing is pushed down after a save.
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

        public ErpAlmacen()
        {
        }

        public ErpAlmacen(DataRow row) : base(row)
        {
        }
		
#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpAlmacenMetadata.Meta(); }
		}		
		
		/// <summary>
		/// Uses the same field as Query, so criteria set through either apply to the next load.
		/// </summary>
		protected override esErpAlmacenQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlmacenQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[ System.ComponentModel.Browsable(false) ]
		public ErpAlmacenQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAlmacenQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query; the next read of Query starts a fresh one with no criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts and initializes the caller's query, then loads through Query, which returns that
		/// same object.
		/// </summary>
		public bool Load(ErpAlmacenQuery query)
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
	[System.Xml.Serialization.XmlType("ErpAlmacenCollection")]
	public class ErpAlmacenCollection : esErpAlmacenCollection, IEnumerable<ErpAlmacen>
	{
		private ErpAlmacenQuery query;

		#region connects
		
		#endregion		
        #region
        /// <summary>
        /// Builds a separate collection, filters on AlmacenCodigo equal to codAlmacen and loads it;
        /// when Load reports rows it returns the first row's AlmacenNombre, otherwise an empty
        /// string. No ordering is set, so if several rows share the code, which name comes back
        /// depends on the order the database returns them in.
        /// </summary>
        public static string AlmacenNombre(string codAlmacen)
        {
            ErpAlmacenCollection coleccion = new ErpAlmacenCollection();
              coleccion.Query.Where(coleccion.Query.AlmacenCodigo.Equal(codAlmacen));
            if (coleccion.Query.Load())
                return coleccion[0].AlmacenNombre;
            else
                return "";
        }
        #endregion
		
		public ErpAlmacenCollection()
        {
        }

        /// <summary>
        /// Copies each entity reference into a new List without cloning; an empty collection gives
        /// an empty list.
        /// </summary>
        public static implicit operator List<ErpAlmacen>(ErpAlmacenCollection coll)
		{
			List<ErpAlmacen> list = new List<ErpAlmacen>();

			foreach (ErpAlmacen emp in coll)
			    list.Add(emp);

			return list;
		}

		protected override IMetadata Meta
		{
			get { return ErpAlmacenMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlmacenQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Called for each loaded DataRow to wrap it as an ErpAlmacen.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAlmacen(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpAlmacen();
		}
		
		#region Query Logic
		[ System.ComponentModel.Browsable(false) ]
		public ErpAlmacenQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAlmacenQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so the next read of Query starts with no criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Adopts and initializes the caller's query, then loads through Query, which returns that
		/// same object.
		/// </summary>
		public bool Load(ErpAlmacenQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region Advanced Query Members

        /// <summary>
        /// Adds a new entity through the base class; the as cast yields null if the base returns
        /// another type.
        /// </summary>
        public ErpAlmacen AddNew()
        {
            ErpAlmacen entity = base.AddNewEntity() as ErpAlmacen;            
			return entity;
        }
    
        
        /// <summary>
        /// Returns the base lookup for almacenId typed as ErpAlmacen, or null when the result is
        /// not of that type.
        /// </summary>
        public ErpAlmacen FindByPrimaryKey(Int32 almacenId)
		{
            return base.FindByPrimaryKey(almacenId) as ErpAlmacen;
		}
		#endregion
		
		#region IEnumerable<ErpAlmacen> Members

		/// <summary>
		/// Walks the non-generic base enumerator and casts each item with as, yielding null for any
		/// item of another type.
		/// </summary>
		IEnumerator<ErpAlmacen> IEnumerable<ErpAlmacen>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			    yield return iterator.Current as ErpAlmacen;
		}

		#endregion
	}


	[Serializable]
	public class ErpAlmacenQuery : esErpAlmacenQuery
	{
		public ErpAlmacenQuery()
		{

		}
		
		/// <summary>
		/// Sets the alias that names this table when the query is joined into another.
		/// </summary>
		public ErpAlmacenQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
