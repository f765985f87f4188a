/*
 * Represents an EntitySpaces entity for ErpDelegaciones rows. It adds two raw SQL totals, nine
 * lazily loaded child collections keyed by this record's Id, and a parent link to ErpCliente
 * through ClienteFk. Each child getter builds and loads its collection on first access and
 * registers it with SetPostSave, so it is saved after this entity. ApplyPostSaveKeys then copies
 * the saved Id into children that were newly added. The parent link is registered with SetPreSave,
 * and ApplyPreSaveKeys copies its ClienteId into ClienteFk before this entity is written. One
 * cached query object backs Query, GetDynamicQuery and Load(query) until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDelegaciones : esErpDelegaciones
	{
        /// <summary>
        /// Suma total facturado
        /// </summary>
        public bool CustomSumaTotalFacturado(int id_delega, int ejercicio)
        {
            // Both arguments are ints, so only digits go into the text; for example id_delega 5
            // and ejercicio 7 give "where Ejercicio_Factura=7 and IdDelegacion =5". The CASE turns
            // a NULL sum into 0 when every matching Total_Cobrar is NULL. When no invoice matches
            // at all, GROUP BY yields no group, so no row comes back rather than a row with 0.
            string sql = "SELECT case when SUM(Total_Cobrar) is null then 0 else SUM(Total_Cobrar) end AS Importe, IdDelegacion FROM dbo.ERP_FACTURAS_EMITIDAS where Ejercicio_Factura=" + ejercicio.ToString() + " and IdDelegacion =" + id_delega.ToString() + "  GROUP BY IdDelegacion";
            // Runs the text as raw SQL through the base Load on this same object, so the entity is
            // filled from the aggregate row (Importe, IdDelegacion) instead of from its own table.
            // The bool is whatever that Load reports for the result.
            return Load(esQueryType.SQL, sql);
        }

        /// <summary>
        /// Suma total de albaranes
        /// </summary>
        public bool CustomSumaTotalAlbaran(int id_delega, int ejercicio)
        {
            // Unlike the invoice total, the year is compared as a quoted string, for example
            // albaranCliente_Ejercicio='7'. The parenthesised OR keeps rows whose
            // albaranCliente_statusFacturado is 0 or NULL, and only those rows add to the sum. As
            // above, no matching rows means no result row, and a NULL sum becomes 0.
            string sql = "SELECT case when SUM(albaranCliente_totalCobrar) is null then 0 else SUM(albaranCliente_totalCobrar) end  AS Importe, albaranCliente_IdDelegacion FROM  dbo.ERP_ALBARAN_CLIENTE WHERE  albaranCliente_IdDelegacion =" + id_delega.ToString() + " and albaranCliente_Ejercicio='" + ejercicio.ToString() + "' and ((albaranCliente_statusFacturado = 0) OR (albaranCliente_statusFacturado IS NULL) ) GROUP BY albaranCliente_IdDelegacion";
            // Loads the aggregate row into this entity the same way CustomSumaTotalFacturado does,
            // so calling one of these replaces whatever the entity held before.
            return Load(esQueryType.SQL, sql);
        }

        #region TABLAS RELACIONALES

        /// <summary>
        /// Backing field for the lazily built collection. Null means it has not been accessed yet,
        /// or has been discarded through the setter.
        /// </summary>
        private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion;
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from reading this property, so serializing the entity does
        /// not run the getter and its database load.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion
        {
            get
            {
                // Only the first access builds the collection. Later reads return the same cached
                // object, even if Id has changed since then.
                if (this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion == null)
                {
                    this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion = new ErpAlbaranClienteCollection();
                    // The child collection uses the same named connection as this entity, so its
                    // load and save go to the same database configuration.
                    this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion.es.Connection.Name = this.es.Connection.Name;
                    // Registers the collection under this key so it is saved after this entity.
                    // The key must match the string passed to RemovePostSave in the setter.
                    this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion", this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion);

                    // An entity that has not been saved has no Id, so its collection stays empty
                    // but registered. Children added to it receive the Id later in
                    // ApplyPostSaveKeys.
                    if (this.Id.HasValue)
                    {
                        // Filters on the child's AlbaranClienteIdDelegacion column equal to this
                        // Id; for example, Id 12 loads every albaran row whose delegation column
                        // is 12.
                        this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion.Query.Where(this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion.Query.AlbaranClienteIdDelegacion == this.Id);

                        this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion.Query.Load();
                        // Records the foreign key column name and this Id on the collection, next
                        // to the rows just loaded.
                        this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion.fks.Add("albaranCliente_IdDelegacion", this.Id);
                    }
                }

                return this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion;
            }

            set
            {
                // Only null is accepted, which is how a caller discards the cached collection. Any
                // other value throws instead of being stored.
                if (value != null) throw new Exception("'value' Must be null");

                if (this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion != null)
                {
                    // Unregisters the old collection before dropping it, so a later save does not
                    // write the discarded object. The next get then rebuilds it and reloads it
                    // from the database.
                    this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion");
                    this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion = null;
                }
            }
        }
        /// <summary>
        /// Same lazy load, post-save registration and null-only setter as the albaran collection,
        /// filtered on DelegaSaldoDelegaFk and recorded under the DelegaSaldo_delega_fk column.
        /// </summary>
        private ErpDelegaSaldoCollection _ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk;
        [System.Xml.Serialization.XmlIgnore]
        public ErpDelegaSaldoCollection ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk
        {
            get
            {
                if (this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk == null)
                {
                    this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk = new ErpDelegaSaldoCollection();
                    this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk", this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk);

                    if (this.Id.HasValue)
                    {
                        this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk.Query.Where(this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk.Query.DelegaSaldoDelegaFk == this.Id);

                        this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk.Query.Load();
                        this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk.fks.Add("DelegaSaldo_delega_fk", this.Id);
                    }
                }

                return this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");

                if (this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk != null)
                {
                    this.RemovePostSave("ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk");
                    this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk = null;
                }
            }
        }
        /// <summary>
        /// Same pattern for route detail rows, filtered on RutadetalleDelegacionFk and recorded
        /// under rutadetalle_delegacion_fk.
        /// </summary>
        private ErpDetalleRutaCollection _ErpDetalleRutaCollectionByRutadetalleDelegacionFk;
        [System.Xml.Serialization.XmlIgnore]
        public ErpDetalleRutaCollection ErpDetalleRutaCollectionByRutadetalleDelegacionFk
        {
            get
            {
                if (this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk == null)
                {
                    this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk = new ErpDetalleRutaCollection();
                    this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpDetalleRutaCollectionByRutadetalleDelegacionFk", this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk);

                    if (this.Id.HasValue)
                    {
                        this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk.Query.Where(this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk.Query.RutadetalleDelegacionFk == this.Id);

                        this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk.Query.Load();
                        this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk.fks.Add("rutadetalle_delegacion_fk", this.Id);
                    }
                }

                return this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");

                if (this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk != null)
                {
                    this.RemovePostSave("ErpDetalleRutaCollectionByRutadetalleDelegacionFk");
                    this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk = null;
                }
            }
        }
        /// <summary>
        /// Same pattern for issued invoices, filtered on IdDelegacion. This is the same table that
        /// CustomSumaTotalFacturado sums, but here it is loaded row by row.
        /// </summary>
        private ErpFacturasEmitidasCollection _ErpFacturasEmitidasCollectionByIdDelegacion;
        [System.Xml.Serialization.XmlIgnore]
        public ErpFacturasEmitidasCollection ErpFacturasEmitidasCollectionByIdDelegacion
        {
            get
            {
                if (this._ErpFacturasEmitidasCollectionByIdDelegacion == null)
                {
                    this._ErpFacturasEmitidasCollectionByIdDelegacion = new ErpFacturasEmitidasCollection();
                    this._ErpFacturasEmitidasCollectionByIdDelegacion.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpFacturasEmitidasCollectionByIdDelegacion", this._ErpFacturasEmitidasCollectionByIdDelegacion);

                    if (this.Id.HasValue)
                    {
                        this._ErpFacturasEmitidasCollectionByIdDelegacion.Query.Where(this._ErpFacturasEmitidasCollectionByIdDelegacion.Query.IdDelegacion == this.Id);

                        this._ErpFacturasEmitidasCollectionByIdDelegacion.Query.Load();
                        this._ErpFacturasEmitidasCollectionByIdDelegacion.fks.Add("IdDelegacion", this.Id);
                    }
                }

                return this._ErpFacturasEmitidasCollectionByIdDelegacion;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");

                if (this._ErpFacturasEmitidasCollectionByIdDelegacion != null)
                {
                    this.RemovePostSave("ErpFacturasEmitidasCollectionByIdDelegacion");
                    this._ErpFacturasEmitidasCollectionByIdDelegacion = null;
                }
            }
        }
        /// <summary>
        /// Same pattern for ErpPartesAviso rows, filtered on ParteDelegaFk and recorded under
        /// parte_delega_fk.
        /// </summary>
        private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByParteDelegaFk;
        [System.Xml.Serialization.XmlIgnore]
        public ErpPartesAvisoCollection ErpPartesAvisoCollectionByParteDelegaFk
        {
            get
            {
                if (this._ErpPartesAvisoCollectionByParteDelegaFk == null)
                {
                    this._ErpPartesAvisoCollectionByParteDelegaFk = new ErpPartesAvisoCollection();
                    this._ErpPartesAvisoCollectionByParteDelegaFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpPartesAvisoCollectionByParteDelegaFk", this._ErpPartesAvisoCollectionByParteDelegaFk);

                    if (this.Id.HasValue)
                    {
                        this._ErpPartesAvisoCollectionByParteDelegaFk.Query.Where(this._ErpPartesAvisoCollectionByParteDelegaFk.Query.ParteDelegaFk == this.Id);

                        this._ErpPartesAvisoCollectionByParteDelegaFk.Query.Load();
                        this._ErpPartesAvisoCollectionByParteDelegaFk.fks.Add("parte_delega_fk", this.Id);
                    }
                }

                return this._ErpPartesAvisoCollectionByParteDelegaFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");

                if (this._ErpPartesAvisoCollectionByParteDelegaFk != null)
                {
                    this.RemovePostSave("ErpPartesAvisoCollectionByParteDelegaFk");
                    this._ErpPartesAvisoCollectionByParteDelegaFk = null;
                }
            }
        }
        /// <summary>
        /// Same pattern for customer orders, filtered on PedidoClienteIdDelegacion and recorded
        /// under pedidoCliente_IdDelegacion.
        /// </summary>
        private ErpPedidoClienteCollection _ErpPedidoClienteCollectionByPedidoClienteIdDelegacion;
        [System.Xml.Serialization.XmlIgnore]
        public ErpPedidoClienteCollection ErpPedidoClienteCollectionByPedidoClienteIdDelegacion
        {
            get
            {
                if (this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion == null)
                {
                    this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion = new ErpPedidoClienteCollection();
                    this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpPedidoClienteCollectionByPedidoClienteIdDelegacion", this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion);

                    if (this.Id.HasValue)
                    {
                        this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion.Query.Where(this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion.Query.PedidoClienteIdDelegacion == this.Id);

                        this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion.Query.Load();
                        this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion.fks.Add("pedidoCliente_IdDelegacion", this.Id);
                    }
                }

                return this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");

                if (this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion != null)
                {
                    this.RemovePostSave("ErpPedidoClienteCollectionByPedidoClienteIdDelegacion");
                    this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion = null;
                }
            }
        }
        /// <summary>
        /// Same pattern for ErpPresupuesto rows, filtered on PresupuestoIdDelegacion and recorded
        /// under presupuesto_IdDelegacion.
        /// </summary>
        private ErpPresupuestoCollection _ErpPresupuestoCollectionByPresupuestoIdDelegacion;
        [System.Xml.Serialization.XmlIgnore]
        public ErpPresupuestoCollection ErpPresupuestoCollectionByPresupuestoIdDelegacion
        {
            get
            {
                if (this._ErpPresupuestoCollectionByPresupuestoIdDelegacion == null)
                {
                    this._ErpPresupuestoCollectionByPresupuestoIdDelegacion = new ErpPresupuestoCollection();
                    this._ErpPresupuestoCollectionByPresupuestoIdDelegacion.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpPresupuestoCollectionByPresupuestoIdDelegacion", this._ErpPresupuestoCollectionByPresupuestoIdDelegacion);

                    if (this.Id.HasValue)
                    {
                        this._ErpPresupuestoCollectionByPresupuestoIdDelegacion.Query.Where(this._ErpPresupuestoCollectionByPresupuestoIdDelegacion.Query.PresupuestoIdDelegacion == this.Id);

                        this._ErpPresupuestoCollectionByPresupuestoIdDelegacion.Query.Load();
                        this._ErpPresupuestoCollectionByPresupuestoIdDelegacion.fks.Add("presupuesto_IdDelegacion", this.Id);
                    }
                }

                return this._ErpPresupuestoCollectionByPresupuestoIdDelegacion;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");

                if (this._ErpPresupuestoCollectionByPresupuestoIdDelegacion != null)
                {
                    this.RemovePostSave("ErpPresupuestoCollectionByPresupuestoIdDelegacion");
                    this._ErpPresupuestoCollectionByPresupuestoIdDelegacion = null;
                }
            }
        }
        /// <summary>
        /// Same pattern for ErpServicios rows, filtered on DelegaFk. The fks entry uses the column
        /// name delega_fk, the same one the next collection uses.
        /// </summary>
        private ErpServiciosCollection _ErpServiciosCollectionByDelegaFk;
        [System.Xml.Serialization.XmlIgnore]
        public ErpServiciosCollection ErpServiciosCollectionByDelegaFk
        {
            get
            {
                if (this._ErpServiciosCollectionByDelegaFk == null)
                {
                    this._ErpServiciosCollectionByDelegaFk = new ErpServiciosCollection();
                    this._ErpServiciosCollectionByDelegaFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpServiciosCollectionByDelegaFk", this._ErpServiciosCollectionByDelegaFk);

                    if (this.Id.HasValue)
                    {
                        this._ErpServiciosCollectionByDelegaFk.Query.Where(this._ErpServiciosCollectionByDelegaFk.Query.DelegaFk == this.Id);

                        this._ErpServiciosCollectionByDelegaFk.Query.Load();
                        this._ErpServiciosCollectionByDelegaFk.fks.Add("delega_fk", this.Id);
                    }
                }

                return this._ErpServiciosCollectionByDelegaFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");

                if (this._ErpServiciosCollectionByDelegaFk != null)
                {
                    this.RemovePostSave("ErpServiciosCollectionByDelegaFk");
                    this._ErpServiciosCollectionByDelegaFk = null;
                }
            }
        }
        /// <summary>
        /// Same pattern for ErpVencimientosServicios. It shares the delega_fk column name with the
        /// services collection but has its own field and post-save key, so both are loaded, saved
        /// and reset independently.
        /// </summary>
        private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByDelegaFk;
        [System.Xml.Serialization.XmlIgnore]
        public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByDelegaFk
        {
            get
            {
                if (this._ErpVencimientosServiciosCollectionByDelegaFk == null)
                {
                    this._ErpVencimientosServiciosCollectionByDelegaFk = new ErpVencimientosServiciosCollection();
                    this._ErpVencimientosServiciosCollectionByDelegaFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpVencimientosServiciosCollectionByDelegaFk", this._ErpVencimientosServiciosCollectionByDelegaFk);

                    if (this.Id.HasValue)
                    {
                        this._ErpVencimientosServiciosCollectionByDelegaFk.Query.Where(this._ErpVencimientosServiciosCollectionByDelegaFk.Query.DelegaFk == this.Id);

                        this._ErpVencimientosServiciosCollectionByDelegaFk.Query.Load();
                        this._ErpVencimientosServiciosCollectionByDelegaFk.fks.Add("delega_fk", this.Id);
                    }
                }

                return this._ErpVencimientosServiciosCollectionByDelegaFk;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");

                if (this._ErpVencimientosServiciosCollectionByDelegaFk != null)
                {
                    this.RemovePostSave("ErpVencimientosServiciosCollectionByDelegaFk");
                    this._ErpVencimientosServiciosCollectionByDelegaFk = null;
                }
            }
        }
        #region UpTo Links
        /// <summary>
        /// Returns null without querying while ClienteFk is null. Otherwise it loads the client
        /// whose ClienteId equals ClienteFk once and caches it. The new ErpCliente is returned even
        /// if the query found no row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpCliente UpToErpClienteByClienteFk
        {
            get
            {
                if (this._UpToErpClienteByClienteFk == null && ClienteFk != null)
                {
                    this._UpToErpClienteByClienteFk = new ErpCliente();
                    this._UpToErpClienteByClienteFk.es.Connection.Name = this.es.Connection.Name;
                    // Registers the parent for saving before this entity, so a client that is new
                    // gets its ClienteId before ApplyPreSaveKeys copies it into ClienteFk.
                    this.SetPreSave("UpToErpClienteByClienteFk", this._UpToErpClienteByClienteFk);
                    this._UpToErpClienteByClienteFk.Query.Where(this._UpToErpClienteByClienteFk.Query.ClienteId == this.ClienteFk);
                    this._UpToErpClienteByClienteFk.Query.Load();
                }

                return this._UpToErpClienteByClienteFk;
            }

            set
            {
                // Drops any earlier registration first, so at most one client object is pending
                // save whichever branch runs.
                this.RemovePreSave("UpToErpClienteByClienteFk");


                if (value == null)
                {
                    // Clearing both the key and the cache makes the getter return null until
                    // ClienteFk is set again.
                    this.ClienteFk = null;
                    this._UpToErpClienteByClienteFk = null;
                }
                else
                {
                    // Copies the key now, and ApplyPreSaveKeys copies it again at save time, which
                    // picks up an Id the client only receives when saved. Because the cached
                    // client wins at save time, pointing to another client should go through this
                    // setter, not by writing ClienteFk directly.
                    this.ClienteFk = value.ClienteId;
                    this._UpToErpClienteByClienteFk = value;
                    this.SetPreSave("UpToErpClienteByClienteFk", this._UpToErpClienteByClienteFk);
                }
            }
        }
        #endregion
        //--------------- esHierarchicalProperties Initialization -------------/
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            // Describes the nine child collection properties by name, collection type and a sample
            // child entity, for the base hierarchical property handling. Each name must match a
            // property above, or that collection is not described.
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));
            props.Add(new esPropertyDescriptor(this, "ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk", typeof(ErpDelegaSaldoCollection), new ErpDelegaSaldo()));
            props.Add(new esPropertyDescriptor(this, "ErpDetalleRutaCollectionByRutadetalleDelegacionFk", typeof(ErpDetalleRutaCollection), new ErpDetalleRuta()));
            props.Add(new esPropertyDescriptor(this, "ErpFacturasEmitidasCollectionByIdDelegacion", typeof(ErpFacturasEmitidasCollection), new ErpFacturasEmitidas()));
            props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByParteDelegaFk", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));
            props.Add(new esPropertyDescriptor(this, "ErpPedidoClienteCollectionByPedidoClienteIdDelegacion", typeof(ErpPedidoClienteCollection), new ErpPedidoCliente()));
            props.Add(new esPropertyDescriptor(this, "ErpPresupuestoCollectionByPresupuestoIdDelegacion", typeof(ErpPresupuestoCollection), new ErpPresupuesto()));
            props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByDelegaFk", typeof(ErpServiciosCollection), new ErpServicios()));
            props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByDelegaFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));
            return props;
        }


        override protected void ApplyPreSaveKeys()
        {
            // Skipped for a deleted entity, and when the client link was never read or assigned;
            // in both cases ClienteFk keeps its current value.
            if (!this.es.IsDeleted && this._UpToErpClienteByClienteFk != null)
            {
                this.ClienteFk = this._UpToErpClienteByClienteFk.ClienteId;
            }
        }

        /// <summary>
        /// Runs once this entity has been saved and Id holds its value. Only collections that were
        /// accessed (non-null) are visited, and within them only children whose state is added.
        /// Existing children keep their foreign key even if it differs from Id. Example: a new
        /// record saved with Id 12 and two added albaranes leaves both with
        /// AlbaranClienteIdDelegacion 12 before they are saved.
        /// </summary>
        override protected void ApplyPostSaveKeys()
        {
            if (this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion != null)
            {
                foreach (ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranClienteIdDelegacion)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.AlbaranClienteIdDelegacion = this.Id;
                    }
                }
            }
            if (this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk != null)
            {
                foreach (ErpDelegaSaldo obj in this._ErpDelegaSaldoCollectionByDelegaSaldoDelegaFk)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.DelegaSaldoDelegaFk = this.Id;
                    }
                }
            }
            if (this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk != null)
            {
                foreach (ErpDetalleRuta obj in this._ErpDetalleRutaCollectionByRutadetalleDelegacionFk)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.RutadetalleDelegacionFk = this.Id;
                    }
                }
            }
            if (this._ErpFacturasEmitidasCollectionByIdDelegacion != null)
            {
                foreach (ErpFacturasEmitidas obj in this._ErpFacturasEmitidasCollectionByIdDelegacion)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.IdDelegacion = this.Id;
                    }
                }
            }
            if (this._ErpPartesAvisoCollectionByParteDelegaFk != null)
            {
                foreach (ErpPartesAviso obj in this._ErpPartesAvisoCollectionByParteDelegaFk)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.ParteDelegaFk = this.Id;
                    }
                }
            }
            if (this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion != null)
            {
                foreach (ErpPedidoCliente obj in this._ErpPedidoClienteCollectionByPedidoClienteIdDelegacion)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.PedidoClienteIdDelegacion = this.Id;
                    }
                }
            }
            if (this._ErpPresupuestoCollectionByPresupuestoIdDelegacion != null)
            {
                foreach (ErpPresupuesto obj in this._ErpPresupuestoCollectionByPresupuestoIdDelegacion)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.PresupuestoIdDelegacion = this.Id;
                    }
                }
            }
            if (this._ErpServiciosCollectionByDelegaFk != null)
            {
                foreach (ErpServicios obj in this._ErpServiciosCollectionByDelegaFk)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.DelegaFk = this.Id;
                    }
                }
            }
            if (this._ErpVencimientosServiciosCollectionByDelegaFk != null)
            {
                foreach (ErpVencimientosServicios obj in this._ErpVencimientosServiciosCollectionByDelegaFk)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.DelegaFk = this.Id;
                    }
                }
            }
        }

        /// <summary>
        /// Left empty: this entity declares no one-to-one child links to key after its own save.
        /// </summary>
        override protected void ApplyPostOneSaveKeys()
        {
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Creates an empty entity with no Id, so child collections read from it start empty, as
        /// described at the Id check in the getters.
        /// </summary>
        public ErpDelegaciones() { }
        /// <summary>
        /// Builds the entity around an existing DataRow through the base constructor instead of
        /// loading from the database.
        /// </summary>
        public ErpDelegaciones(DataRow row) : base(row) { }
        #endregion

        #region Private Methods, Functions, Enums

        /// <summary>
        /// Column and table mapping comes from ErpDelegacionesMetadata, so the base class resolves
        /// names through that metadata.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ErpDelegacionesMetadata.Meta(); }
        }

        /// <summary>
        /// Shares the query field with the Query property, so whichever runs first creates and
        /// initializes the single query both return.
        /// </summary>
        protected override esErpDelegacionesQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpDelegacionesQuery();
                this.InitQuery(query);
            }
            return this.query;
        }
        #endregion

        #region Query Logic

        [BrowsableAttribute(false)]
        public ErpDelegacionesQuery Query
        {
            get
            {
                // The query is created and passed to InitQuery only once. Conditions added through
                // Query accumulate on that object until QueryReset or Load(query) replaces it.
                if (this.query == null)
                {
                    this.query = new ErpDelegacionesQuery();
                    this.InitQuery(this.query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Resets the DynamicQuery so that Query.Load() or a new Query() can be used.
        /// </summary>
        public void QueryReset()
        {
            // After this, the next use of Query or GetDynamicQuery builds a fresh query with no
            // earlier conditions.
            this.query = null;
        }

        public bool Load(ErpDelegacionesQuery query)
        {
            // Replaces the cached query with the caller's one and initializes it for this entity.
            // Query then returns that same object, so its Load runs the caller's conditions and
            // later uses of Query keep them.
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        /// <summary>
        /// Single cached query instance; null means none has been created since construction or the
        /// last QueryReset.
        /// </summary>
        ErpDelegacionesQuery query;

        #endregion
    }
}
