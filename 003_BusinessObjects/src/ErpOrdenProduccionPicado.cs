/*
 * Maps one row of the erp_orden_produccion_picado table onto its generated base class and links it
 * to three parent rows: an operator, a fase and a proceso. Each parent property loads its row on
 * first read through the parent's own Query, on this entity's named connection, and registers that
 * row as a pre-save object. Each parent setter keeps the foreign key column and the cached parent
 * in step. ApplyPreSaveKeys copies the fase and proceso keys back from the cached parents, and one
 * cached query object is shared by Query, GetDynamicQuery and Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_orden_produccion_picado' table
	/// </summary>
	[Serializable]
	public class ErpOrdenProduccionPicado : esErpOrdenProduccionPicado
	{
		#region Private Instance fields

		#endregion

        /// <summary>
        /// Cached query object. Query or GetDynamicQuery create it lazily, Load replaces it and
        /// QueryReset clears it.
        /// </summary>
        private ErpOrdenProduccionPicadoQuery query;


		#region Parent Associations

		/// <summary>
		/// Many-To-One relationship
		/// </summary>
		[XmlIgnore]
		public ErpOperador UpToErpOperadorByOrdenpicadoCodigooperador
		{
			get
			{
				// Loads only when nothing is cached and the foreign key is set. Once a parent is
				// cached, later direct changes to OrdenpicadoCodigooperador do not reload it until
				// the setter runs. If no operator row matches, the empty ErpOperador is still
				// cached and returned.
				if(this._UpToErpOperadorByOrdenpicadoCodigooperador == null
					&& OrdenpicadoCodigooperador != null					)
				{
					this._UpToErpOperadorByOrdenpicadoCodigooperador = new ErpOperador();
                    // The parent uses the same named connection as this entity, so its lookup goes
                    // to the same database.
                    this._UpToErpOperadorByOrdenpicadoCodigooperador.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpOperadorByOrdenpicadoCodigooperador", this._UpToErpOperadorByOrdenpicadoCodigooperador);
					// With OrdenpicadoCodigooperador 7, this loads the operator whose
					// OperadorCodigo is 7.
					this._UpToErpOperadorByOrdenpicadoCodigooperador.Query.Where(this._UpToErpOperadorByOrdenpicadoCodigooperador.Query.OperadorCodigo == this.OrdenpicadoCodigooperador);
					this._UpToErpOperadorByOrdenpicadoCodigooperador.Query.Load();
				}

				return this._UpToErpOperadorByOrdenpicadoCodigooperador;
			}

			set
			{
				// The old registration is dropped first, so a replaced parent is no longer
				// registered with this row.
				this.RemovePreSave("UpToErpOperadorByOrdenpicadoCodigooperador");
				

				// Null clears both the key column and the cache, so the next get returns null
				// instead of querying.
				if(value == null)
				{
					this.OrdenpicadoCodigooperador = null;
					this._UpToErpOperadorByOrdenpicadoCodigooperador = null;
				}
				else
				{
					this.OrdenpicadoCodigooperador = value.OperadorCodigo;
					this._UpToErpOperadorByOrdenpicadoCodigooperador = value;
					this.SetPreSave("UpToErpOperadorByOrdenpicadoCodigooperador", this._UpToErpOperadorByOrdenpicadoCodigooperador);
				}
				
			}
		}

		/// <summary>
		/// Many-To-One relationship
		/// </summary>
		[XmlIgnore]
		public ErpOrdenProduccionFase UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid
		{
			get
			{
				// Same lazy rule as the operator: the query runs only when nothing is cached and
				// OrdenpicadoOrdenfaseid is not null.
				if(this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid == null
					&& OrdenpicadoOrdenfaseid != null					)
				{
					this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid = new ErpOrdenProduccionFase();
                    this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid", this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid);
					this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid.Query.Where(this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid.Query.OrdenfaseId == this.OrdenpicadoOrdenfaseid);
					this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid.Query.Load();
				}

				return this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid;
			}

			set
			{
				this.RemovePreSave("UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid");
				

				if(value == null)
				{
					this.OrdenpicadoOrdenfaseid = null;
					this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid = null;
				}
				else
				{
					// The key is copied from the value now, and ApplyPreSaveKeys copies it again
					// from the cached fase, so a later change to the fase's id still reaches this
					// column.
					this.OrdenpicadoOrdenfaseid = value.OrdenfaseId;
					this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid = value;
					this.SetPreSave("UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid", this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid);
				}
				
			}
		}

		/// <summary>
		/// Many-To-One relationship
		/// </summary>
		[XmlIgnore]
		public ErpOrdenProduccionProceso UpToErpOrdenProduccionProcesoByOrdenpicadoProceso
		{
			get
			{
				if(this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso == null
					&& OrdenpicadoProceso != null					)
				{
					this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso = new ErpOrdenProduccionProceso();
                    this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpOrdenProduccionProcesoByOrdenpicadoProceso", this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso);
					// Matches the proceso on OrdenprocesoId, which is also the value
					// ErpOrdenProduccionProceso uses to load its picado collection.
					this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso.Query.Where(this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso.Query.OrdenprocesoId == this.OrdenpicadoProceso);
					this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso.Query.Load();
				}

				return this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso;
			}

			set
			{
				this.RemovePreSave("UpToErpOrdenProduccionProcesoByOrdenpicadoProceso");
				

				if(value == null)
				{
					this.OrdenpicadoProceso = null;
					this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso = null;
				}
				else
				{
					this.OrdenpicadoProceso = value.OrdenprocesoId;
					this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso = value;
					this.SetPreSave("UpToErpOrdenProduccionProcesoByOrdenpicadoProceso", this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso);
				}
				
			}
		}
		#endregion
		

		/// <summary>
		/// This entity exposes no child collections, so the list is always empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows. Otherwise each cached parent's current id overwrites its
			// foreign key column, while a parent that was never read or set stays null and leaves
			// its column as it is.
			if(!this.es.IsDeleted && this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid != null)
			{
				this.OrdenpicadoOrdenfaseid = this._UpToErpOrdenProduccionFaseByOrdenpicadoOrdenfaseid.OrdenfaseId;
			}
			if(!this.es.IsDeleted && this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso != null)
			{
				this.OrdenpicadoProceso = this._UpToErpOrdenProduccionProcesoByOrdenpicadoProceso.OrdenprocesoId;
			}
		}
		

		/// <summary>
		/// Has nothing to push down, because this entity holds no child collections.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		

		#region Properties	
		
		#endregion
	
		#region Constructors

		public ErpOrdenProduccionPicado()
		{

		}
	
		public ErpOrdenProduccionPicado(DataRow row) : base(row)
		{

		}
		#endregion
		
	    #region IMetadata Members

		protected override IMetadata Meta
        { 
            get { return ErpOrdenProduccionPicadoMetadata.Meta(); }
        }  

		#endregion

		#region Query Logic
      
        /// <summary>
        /// Returns the same cached object as Query, so criteria added through either one land on a
        /// single query.
        /// </summary>
        protected override esErpOrdenProduccionPicadoQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpOrdenProduccionPicadoQuery();
                this.InitQuery(query);
            }
            return this.query;
        }
	
		[System.ComponentModel.Browsable(false)]
		public ErpOrdenProduccionPicadoQuery Query
		{
			get
			{
				if(this.query == null)
                {
                    this.query = new ErpOrdenProduccionPicadoQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
			
		/// <summary>
		/// Dropping the cache makes the next Query or GetDynamicQuery access build a new query with
		/// no criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpOrdenProduccionPicadoQuery query)
		{
            // The given query replaces the cached one, so Query returns it from now on. InitQuery
            // runs on it before Load, and Load's result is returned.
            this.query = query;
			this.InitQuery(this.query);
			
			return this.Query.Load();
		}

		#endregion
		
		#region esDynamicProperty Members

		#endregion
	}
}
