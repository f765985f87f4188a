/*
 * Entity for one ERP_SERIES row, with a case-sensitive existence check by code. It also has a
 * lazily loaded child collection of ErpServicios matched on serie_fk, and a lazily loaded parent
 * ErpDepartamentos matched on SerieUnidadNegocio. The children are registered for post-save and
 * the parent for pre-save. ApplyPreSaveKeys copies the parent's IdDepart into SerieUnidadNegocio
 * before insert, and one cached query is shared by Query, GetDynamicQuery and Load.
 */
using System;
using BusinessObjects;
using System.Data;
using System.Data.Common;
using System.Xml;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// An Entity which represents the 'ERP_SERIES' table.
	/// </summary>
	
	[Serializable]
    public class ErpSeries : esErpSeries
	{
        /// <summary>
        /// Cached child collection; null until first read, and reset only through the property
        /// setter.
        /// </summary>
        private BusinessObjects.ErpServiciosCollection _ErpServiciosCollectionBySerieFk;
        private ErpSeriesQuery query;

        /// <summary>
        /// Loads at most one matching row into this entity and returns the result of that load. The
        /// collation compares case- and accent-sensitively, so codes that differ only in case do
        /// not match.
        /// </summary>
        public bool CustomExisteSerie(string serie)
        {
            string sql = "select top 1 * from dbo.ERP_SERIES where serie_codigo COLLATE Latin1_General_CS_AS = @serie";
            esParameters parms = new esParameters();
            // A null code is sent as an empty string, not as a database null.
            parms.Add("serie", serie ?? string.Empty);
            return this.Load(esQueryType.Text, sql, parms);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public BusinessObjects.ErpServiciosCollection ErpServiciosCollectionBySerieFk
        {
            get
            {
                // The collection is created even when SerieCodigo is null; it then stays empty,
                // with no load and no foreign key hookup.
                if (_ErpServiciosCollectionBySerieFk == null)
                {
                    _ErpServiciosCollectionBySerieFk = new ErpServiciosCollection();
                    _ErpServiciosCollectionBySerieFk.es.Connection.Name = this.es.Connection.Name;
                    // Registered for post-save, so its items are saved after this series.
                    this.SetPostSave("ErpServiciosCollectionBySerieFk", _ErpServiciosCollectionBySerieFk);

                    if (this.SerieCodigo != null)
                    {
                        _ErpServiciosCollectionBySerieFk.Query.Where(_ErpServiciosCollectionBySerieFk.Query.SerieFk == this.SerieCodigo);
                        _ErpServiciosCollectionBySerieFk.Query.Load();

                        // Auto-hook up Foreign Key
                        _ErpServiciosCollectionBySerieFk.fks.Add("serie_fk", this.SerieCodigo);
                    }
                }

                return _ErpServiciosCollectionBySerieFk;
            }

            set
            {
                // Only null is accepted. Assigning it discards the cached collection and its
                // post-save registration, so the next read reloads it.
                if (value != null) throw new Exception("'value' Must be null");

                if (_ErpServiciosCollectionBySerieFk != null)
                {
                    this.RemovePostSave("ErpServiciosCollectionBySerieFk");
                    _ErpServiciosCollectionBySerieFk = null;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public BusinessObjects.ErpDepartamentos UpToErpDepartamentosBySerieUnidadNegocio
        {
        	get
			{
				// Loads the department whose IdDepart equals SerieUnidadNegocio, so a key of 7
				// loads department 7. A null key returns null, and once cached the department is
				// not reloaded when the key changes.
				if(_UpToErpDepartamentosBySerieUnidadNegocio == null && SerieUnidadNegocio != null)
				{
					_UpToErpDepartamentosBySerieUnidadNegocio = new ErpDepartamentos();
					_UpToErpDepartamentosBySerieUnidadNegocio.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDepartamentosBySerieUnidadNegocio", _UpToErpDepartamentosBySerieUnidadNegocio);
					_UpToErpDepartamentosBySerieUnidadNegocio.Query.Where(_UpToErpDepartamentosBySerieUnidadNegocio.Query.IdDepart == this.SerieUnidadNegocio);
					_UpToErpDepartamentosBySerieUnidadNegocio.Query.Load();
				}
				return _UpToErpDepartamentosBySerieUnidadNegocio;
			}
			
			set
			{
				// Clears the previous pre-save registration before clearing or replacing the
				// parent; only a non-null value is registered again.
				this.RemovePreSave("UpToErpDepartamentosBySerieUnidadNegocio");
				
				if(value == null)
				{
					this.SerieUnidadNegocio = null;
					this._UpToErpDepartamentosBySerieUnidadNegocio = null;
				}
				else
				{
					this.SerieUnidadNegocio = value.IdDepart;
					this._UpToErpDepartamentosBySerieUnidadNegocio = value;
					this.SetPreSave("UpToErpDepartamentosBySerieUnidadNegocio", _UpToErpDepartamentosBySerieUnidadNegocio);
				}
				
			}
		}
		
		#region esPreSavePostSave

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
            // Describes the child collection by name and type, with a new ErpServicios instance as
            // the item template.
            props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionBySerieFk", typeof(BusinessObjects.ErpServiciosCollection), new ErpServicios()));
			
			return props;
		}

		/// <summary>
		/// 	Called just before the DataLayer Insert, this method synchs up the 
		/// 	foreign keys.
		/// </summary>
		protected override void	ApplyPreSaveKeys()
		{
			// Skipped for deleted series. Otherwise the key the department holds at save time
			// overrides any value set directly on SerieUnidadNegocio.
			if(!this.es.IsDeleted && this._UpToErpDepartamentosBySerieUnidadNegocio != null)
			{
				this.SerieUnidadNegocio = this._UpToErpDepartamentosBySerieUnidadNegocio.IdDepart;
			}
		}
		protected override void	ApplyPostSaveKeys()
		{
		}

		protected override void	ApplyPostOneSaveKeys()
		{
		}
		#endregion
		

		
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpSeries"/> class.
		/// </summary>
		public ErpSeries()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpSeries"/> class.
		/// Neccesary for LINQ support
		/// </summary>
		public ErpSeries(DataRow row) : base(row)
		{
		}
		
 		// EntitySpaces Metadata.
		protected override IMetadata Meta
		{
			get { return ErpSeriesMetadata.Meta(); }
		}

		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		protected override esErpSeriesQuery GetDynamicQuery()
		{
			// Creates and binds the query on first use; it is the same field the Query property
			// returns.
			if (this.query == null)
			{
				this.query = new ErpSeriesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpSeriesQuery Query
		{
			get
			{
			    if (this.query == null)
				{
					query = new ErpSeriesQuery();
					this.InitQuery(query);
				}
				
                return this.query;
			}
		}
		
		public void QueryReset()
		{
			// The next access to Query builds a new, empty query.
			query = null;
		}
		
		
		public bool Load(ErpSeriesQuery query)
		{
			// Replacing the field first makes the Query call below load with the caller's query,
			// after InitQuery binds it to this entity.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Custom Query Logic
		
		#endregion
	}
}
