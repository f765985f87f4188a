/*
 * Wraps a budget (presupuesto) row with its related records and helper queries. The get accessor
 * of each child collection creates it on first use, loads it by this row's id and registers it to
 * be saved after this row. ApplyPostSaveKeys then copies the new id onto added children, once the
 * save has produced that id. The one parent, a delegation, is registered to be saved before this
 * row, and ApplyPreSaveKeys copies its id back into the foreign key. Other members swap location
 * and province codes for names, check whether a number is the last in its series, and manage the
 * dynamic query.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPresupuesto : esErpPresupuesto
	{		
		/// <summary>
		/// Cache fields for the child collections. Each stays null until its property is first
		/// read, and goes back to null when that property is set to null.
		/// </summary>
		private CrmActividadesCollection _CrmActividadesCollectionByIdPresupuesto;
		private ErpAcuentasPresupuestoCollection _ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk;
		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByPartePresupFk;
		private ErpAlbaranClienteCollection _UpToErpAlbaranClienteCollection;
		/// <summary>
		/// Holds only link rows made by AssociateErpAlbaranClienteCollection and
		/// DissociateErpAlbaranClienteCollection. It is kept apart from the loaded collection on
		/// the next line, and both are given the id in ApplyPostSaveKeys.
		/// </summary>
		private ErpPresupAlbaranClienteCollection _ErpPresupAlbaranClienteCollection;
		private ErpPresupAlbaranClienteCollection _ErpPresupAlbaranClienteCollectionByPresupClienteFk;
		private ErpPedidoClienteCollection _UpToErpPedidoClienteCollection;
		/// <summary>
		/// Holds only link rows made by the pedido associate and dissociate methods. It is kept
		/// apart from the collection loaded by presupuesto_fk.
		/// </summary>
		private ErpPresupPedidoClienteCollection _ErpPresupPedidoClienteCollection;
		private ErpPresupPedidoClienteCollection _ErpPresupPedidoClienteCollectionByPresupuestoFk;
		private ErpPresupuestoLineasCollection _ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk;
		private ErpReciboCollection _ErpReciboCollectionByReciboPresupFk;
		private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByPreFk;
		private VencimientoEmitidasCollection _VencimientoEmitidasCollectionByPresupFk;
		/// <summary>
		/// Created lazily and shared by GetDynamicQuery, Query and Load(query). QueryReset clears
		/// it.
		/// </summary>
		private ErpPresupuestoQuery query;

        public string preCliLocalidadEnvNombre()
        {
            // Looks up the display name for the shipping locality code stored in this row.
            // cambiaCodigosPorTexto treats an empty result as "no name found".
            return DBHelperBusiness.ObtenerLocalidad((this.PresupuestoClilocalidadEnv ));
        }

        public string preCliProvinciaEnvNombre()
        {
            return DBHelperBusiness.ObtenerProvincia( (this.PresupuestoCliprovEnvio));
        }

        public string preCliLocalidadFactNombre()
        {
            return DBHelperBusiness.ObtenerLocalidad( (this.PresupuestoClilocalidadFact));
        }

        public string preCliProvinciaFactNombre()
        {
            return DBHelperBusiness.ObtenerProvincia( (this.PresupuestoCliprovinciaFact));
        }

        /// <summary>
        /// Replaces the four location code fields with their names, in place. After this call those
        /// fields hold text, not codes.
        /// </summary>
        public void cambiaCodigosPorTexto()
        {
            try
            {
                // The lookup runs twice: once for the test and once for the value. If it returns
                // an empty string, the locality code is kept.
                this.PresupuestoClilocalidadEnv = preCliLocalidadEnvNombre() == "" ? this.PresupuestoClilocalidadEnv : preCliLocalidadEnvNombre();
                // The province fields take the returned value with no empty check, unlike the
                // locality fields. An empty lookup result therefore blanks the province.
                this.PresupuestoCliprovEnvio = preCliProvinciaEnvNombre();
                this.PresupuestoClilocalidadFact = preCliLocalidadFactNombre() == "" ? this.PresupuestoClilocalidadFact : preCliLocalidadFactNombre();
                this.PresupuestoCliprovinciaFact = preCliProvinciaFactNombre();

            }
            catch { }
        }

        /// <summary>
        /// Returns true when no budget in the same series and fiscal year has a number greater than
        /// numero. For example, with numbers 10, 12 and 15 stored and numero = 15, the query finds
        /// nothing, Load returns false and the method returns true. If 17 also existed, the row
        /// would be found and the result would be false.
        /// </summary>
        public bool CustomEsUltimaDeLaSerie(int numero, string serie, string ejercicio)
        {
            string L_SQL;
            // numero is an int, so it is written into the SQL text as digits. serie and ejercicio
            // go in as parameters.
            L_SQL = "select top 1 * from ERP_PRESUPUESTO  where presupuesto_Num > " + numero.ToString() + " and presupuesto_Serie = @serie And presupuesto_Ejercicio = @ejercicio";

            esParameters parms = new esParameters();
            // A null series is sent as an empty string.
            parms.Add("serie", serie ?? "");
            parms.Add("ejercicio", ejercicio);

            // The load runs on this instance itself, so when a higher-numbered row exists, that
            // row's data is loaded into this object.
            return !this.Load(esQueryType.Text, L_SQL, parms);
        }

		#region Collections - Zero To Many
		
		/// <summary>
		/// Maps to CrmActividades.id_presupuesto
		/// </summary>
		[XmlIgnore]
		public CrmActividadesCollection CrmActividadesCollectionByIdPresupuesto
		{
			// On first read, builds the collection on this entity's connection and registers it
			// for post-save, so it is saved after this budget. It is loaded only if PresupuestoId
			// is set. For a budget not yet saved, it starts empty.
			get
			{
				if(this._CrmActividadesCollectionByIdPresupuesto == null)
				{
					this._CrmActividadesCollectionByIdPresupuesto = new CrmActividadesCollection();
					this._CrmActividadesCollectionByIdPresupuesto.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CrmActividadesCollectionByIdPresupuesto", this._CrmActividadesCollectionByIdPresupuesto);
					
					if(this.PresupuestoId != null)
					{
						// Loads only the activities whose IdPresupuesto equals this budget's id.
						this._CrmActividadesCollectionByIdPresupuesto.Query.Where(this._CrmActividadesCollectionByIdPresupuesto.Query.IdPresupuesto == this.PresupuestoId);
						this._CrmActividadesCollectionByIdPresupuesto.Query.Load();

						// Auto-hookup Foreign Keys
						this._CrmActividadesCollectionByIdPresupuesto.fks.Add(CrmActividadesMetadata.ColumnNames.IdPresupuesto, this.PresupuestoId);
					}
				}

				return this._CrmActividadesCollectionByIdPresupuesto;
			}
			
			// Only null is accepted. Assigning null drops the cached collection and its post-save
			// registration, so the next read builds and reloads it from the database. Any other
			// value throws.
			set 
            { 
                if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._CrmActividadesCollectionByIdPresupuesto != null) 
				{ 
					this.RemovePostSave("CrmActividadesCollectionByIdPresupuesto"); 
					this._CrmActividadesCollectionByIdPresupuesto = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Maps to ErpAcuentasPresupuesto.acuenta_presupuesto_fk
		/// </summary>
		[XmlIgnore]
		public ErpAcuentasPresupuestoCollection ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk
		{
			// Same lazy pattern: the collection is created on the shared connection, registered
			// for post-save and filtered by acuenta_presupuesto_fk when the id is known.
			get
			{
				if(this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk == null)
				{
					this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk = new ErpAcuentasPresupuestoCollection();
					this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk", this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk);
					
					if(this.PresupuestoId != null)
					{
						this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk.Query.Where(this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk.Query.AcuentaPresupuestoFk == this.PresupuestoId);
						this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk.fks.Add(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaPresupuestoFk, this.PresupuestoId);
					}
				}

				return this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk;
			}
			
			// Accepts only null, which discards the cached collection so the next get reloads it.
			set 
            { 
                if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk != null) 
				{ 
					this.RemovePostSave("ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk"); 
					this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Maps to ErpPartesAviso.parte_presup_fk
		/// </summary>
		[XmlIgnore]
		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByPartePresupFk
		{
			// Lazily loads the work orders whose parte_presup_fk points at this budget. They are
			// saved after this budget.
			get
			{
				if(this._ErpPartesAvisoCollectionByPartePresupFk == null)
				{
					this._ErpPartesAvisoCollectionByPartePresupFk = new ErpPartesAvisoCollection();
					this._ErpPartesAvisoCollectionByPartePresupFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoCollectionByPartePresupFk", this._ErpPartesAvisoCollectionByPartePresupFk);
					
					if(this.PresupuestoId != null)
					{
						this._ErpPartesAvisoCollectionByPartePresupFk.Query.Where(this._ErpPartesAvisoCollectionByPartePresupFk.Query.PartePresupFk == this.PresupuestoId);
						this._ErpPartesAvisoCollectionByPartePresupFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPartesAvisoCollectionByPartePresupFk.fks.Add(ErpPartesAvisoMetadata.ColumnNames.PartePresupFk, this.PresupuestoId);
					}
				}

				return this._ErpPartesAvisoCollectionByPartePresupFk;
			}
			
			// Accepts only null, which clears the cache and removes the post-save entry.
			set 
            { 
                if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpPartesAvisoCollectionByPartePresupFk != null) 
				{ 
					this.RemovePostSave("ErpPartesAvisoCollectionByPartePresupFk"); 
					this._ErpPartesAvisoCollectionByPartePresupFk = null;
					
				} 
			} 			
		}
		
		/// <summary>
		/// Collection of ErpPresupuesto as ManyToMany
		/// </summary>
		/// <value>
		/// ManyToMany Collection inside <see cref="ErpPresupAlbaranCliente"/>
		/// Maps to ErpAlbaranCliente
		/// </value>
		[XmlIgnore]
		public ErpAlbaranClienteCollection UpToErpAlbaranClienteCollection
		{
			// Delivery notes reached through the presupuesto/albaran link table. The many-to-many
			// load is called even when PresupuestoId is null, with no id check, unlike the
			// one-to-many properties.
			get
			{
				if(this._UpToErpAlbaranClienteCollection == null)
				{
					this._UpToErpAlbaranClienteCollection = new ErpAlbaranClienteCollection();
					this._UpToErpAlbaranClienteCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpAlbaranClienteCollection", this._UpToErpAlbaranClienteCollection);

					this._UpToErpAlbaranClienteCollection.ManyToManyErpPresupuestoCollection(this.PresupuestoId);
				}
				
				return this._UpToErpAlbaranClienteCollection;
			}
			
			// Accepts only null, which forces a reload of the linked delivery notes on the next
			// read.
			set
			{
				if ( value != null ) throw new Exception("'value' Must be null");
			
				if ( this._UpToErpAlbaranClienteCollection != null )
				{
					this.RemovePostSave("UpToErpAlbaranClienteCollection");
					this._UpToErpAlbaranClienteCollection = null;
				}
			}
		}

		/// <summary>
		/// Queues a new link row between this budget and the given delivery note. It is written
		/// when the post-save collection is saved. For a new budget, PresupClienteFk is null here
		/// and is filled in by ApplyPostSaveKeys.
		/// </summary>
		public void AssociateErpAlbaranClienteCollection(ErpAlbaranCliente entity)
		{
			if (this._ErpPresupAlbaranClienteCollection == null)
			{
				this._ErpPresupAlbaranClienteCollection = new ErpPresupAlbaranClienteCollection();
				this._ErpPresupAlbaranClienteCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPresupAlbaranClienteCollection", this._ErpPresupAlbaranClienteCollection);
			}
			
			ErpPresupAlbaranCliente obj = this._ErpPresupAlbaranClienteCollection.AddNew();
			obj.PresupClienteFk = this.PresupuestoId;
			// The delivery note's id is read now, so the note should already have its id before it
			// is associated.
			obj.AlbaranClienteFk = entity.AlbaranClienteId;
		}

		/// <summary>
		/// Builds a link row with the same key pair and turns it into a pending delete, so saving
		/// removes the existing link from the database.
		/// </summary>
		public void DissociateErpAlbaranClienteCollection(ErpAlbaranCliente entity)
		{
			if (this._ErpPresupAlbaranClienteCollection == null)
			{
				this._ErpPresupAlbaranClienteCollection = new ErpPresupAlbaranClienteCollection();
				this._ErpPresupAlbaranClienteCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPresupAlbaranClienteCollection", this._ErpPresupAlbaranClienteCollection);
			}
			
			ErpPresupAlbaranCliente obj = this._ErpPresupAlbaranClienteCollection.AddNew();
			obj.PresupClienteFk = this.PresupuestoId;
			obj.AlbaranClienteFk = entity.AlbaranClienteId;
			// AcceptChanges comes first so the row counts as existing rather than newly added.
			// Marking a freshly added row as deleted would only drop it and send no delete.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}

		/// <summary>
		/// Maps to ErpPresupAlbaranCliente.presupCliente_fk
		/// </summary>
		[XmlIgnore]
		public ErpPresupAlbaranClienteCollection ErpPresupAlbaranClienteCollectionByPresupClienteFk
		{
			// Loads the existing link rows to delivery notes by presupCliente_fk. They are saved
			// after this budget and receive its id when added.
			get
			{
				if(this._ErpPresupAlbaranClienteCollectionByPresupClienteFk == null)
				{
					this._ErpPresupAlbaranClienteCollectionByPresupClienteFk = new ErpPresupAlbaranClienteCollection();
					this._ErpPresupAlbaranClienteCollectionByPresupClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPresupAlbaranClienteCollectionByPresupClienteFk", this._ErpPresupAlbaranClienteCollectionByPresupClienteFk);
					
					if(this.PresupuestoId != null)
					{
						this._ErpPresupAlbaranClienteCollectionByPresupClienteFk.Query.Where(this._ErpPresupAlbaranClienteCollectionByPresupClienteFk.Query.PresupClienteFk == this.PresupuestoId);
						this._ErpPresupAlbaranClienteCollectionByPresupClienteFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPresupAlbaranClienteCollectionByPresupClienteFk.fks.Add(ErpPresupAlbaranClienteMetadata.ColumnNames.PresupClienteFk, this.PresupuestoId);
					}
				}

				return this._ErpPresupAlbaranClienteCollectionByPresupClienteFk;
			}
			
			// Accepts only null, which discards the loaded link rows and their post-save entry.
			set 
            { 
                if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpPresupAlbaranClienteCollectionByPresupClienteFk != null) 
				{ 
					this.RemovePostSave("ErpPresupAlbaranClienteCollectionByPresupClienteFk"); 
					this._ErpPresupAlbaranClienteCollectionByPresupClienteFk = null;
					
				} 
			} 			
		}
		
		/// <summary>
		/// Collection of ErpPresupuesto as ManyToMany
		/// </summary>
		/// <value>
		/// ManyToMany Collection inside <see cref="ErpPresupPedidoCliente"/>
		/// Maps to ErpPedidoCliente
		/// </value>
		[XmlIgnore]
		public ErpPedidoClienteCollection UpToErpPedidoClienteCollection
		{
			// Orders reached through the presupuesto/pedido link table. As with delivery notes,
			// the many-to-many load runs without checking PresupuestoId.
			get
			{
				if(this._UpToErpPedidoClienteCollection == null)
				{
					this._UpToErpPedidoClienteCollection = new ErpPedidoClienteCollection();
					this._UpToErpPedidoClienteCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpPedidoClienteCollection", this._UpToErpPedidoClienteCollection);

					this._UpToErpPedidoClienteCollection.ManyToManyErpPresupuestoCollection(this.PresupuestoId);
				}
				
				return this._UpToErpPedidoClienteCollection;
			}
			
			// Accepts only null, which clears the cached orders so they are fetched again.
			set
			{
				if ( value != null ) throw new Exception("'value' Must be null");
			
				if ( this._UpToErpPedidoClienteCollection != null )
				{
					this.RemovePostSave("UpToErpPedidoClienteCollection");
					this._UpToErpPedidoClienteCollection = null;
				}
			}
		}

		/// <summary>
		/// Adds a link row to the given order, to be inserted on save. PresupuestoFk is refreshed
		/// after this budget is saved.
		/// </summary>
		public void AssociateErpPedidoClienteCollection(ErpPedidoCliente entity)
		{
			if (this._ErpPresupPedidoClienteCollection == null)
			{
				this._ErpPresupPedidoClienteCollection = new ErpPresupPedidoClienteCollection();
				this._ErpPresupPedidoClienteCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPresupPedidoClienteCollection", this._ErpPresupPedidoClienteCollection);
			}
			
			ErpPresupPedidoCliente obj = this._ErpPresupPedidoClienteCollection.AddNew();
			obj.PresupuestoFk = this.PresupuestoId;
			obj.PedidoFk = entity.PedidoClienteId;
		}

		/// <summary>
		/// Same AcceptChanges then MarkAsDeleted sequence as the delivery-note version, so the save
		/// deletes the stored link row for this budget/order pair.
		/// </summary>
		public void DissociateErpPedidoClienteCollection(ErpPedidoCliente entity)
		{
			if (this._ErpPresupPedidoClienteCollection == null)
			{
				this._ErpPresupPedidoClienteCollection = new ErpPresupPedidoClienteCollection();
				this._ErpPresupPedidoClienteCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPresupPedidoClienteCollection", this._ErpPresupPedidoClienteCollection);
			}
			
			ErpPresupPedidoCliente obj = this._ErpPresupPedidoClienteCollection.AddNew();
			obj.PresupuestoFk = this.PresupuestoId;
			obj.PedidoFk = entity.PedidoClienteId;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}

		/// <summary>
		/// Maps to ErpPresupPedidoCliente.presupuesto_fk
		/// </summary>
		[XmlIgnore]
		public ErpPresupPedidoClienteCollection ErpPresupPedidoClienteCollectionByPresupuestoFk
		{
			// Loads the existing order link rows by presupuesto_fk, with the same lazy, post-save
			// and foreign-key setup.
			get
			{
				if(this._ErpPresupPedidoClienteCollectionByPresupuestoFk == null)
				{
					this._ErpPresupPedidoClienteCollectionByPresupuestoFk = new ErpPresupPedidoClienteCollection();
					this._ErpPresupPedidoClienteCollectionByPresupuestoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPresupPedidoClienteCollectionByPresupuestoFk", this._ErpPresupPedidoClienteCollectionByPresupuestoFk);
					
					if(this.PresupuestoId != null)
					{
						this._ErpPresupPedidoClienteCollectionByPresupuestoFk.Query.Where(this._ErpPresupPedidoClienteCollectionByPresupuestoFk.Query.PresupuestoFk == this.PresupuestoId);
						this._ErpPresupPedidoClienteCollectionByPresupuestoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPresupPedidoClienteCollectionByPresupuestoFk.fks.Add(ErpPresupPedidoClienteMetadata.ColumnNames.PresupuestoFk, this.PresupuestoId);
					}
				}

				return this._ErpPresupPedidoClienteCollectionByPresupuestoFk;
			}
			
			// Accepts only null, which resets the cached link rows.
			set 
            { 
                if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpPresupPedidoClienteCollectionByPresupuestoFk != null) 
				{ 
					this.RemovePostSave("ErpPresupPedidoClienteCollectionByPresupuestoFk"); 
					this._ErpPresupPedidoClienteCollectionByPresupuestoFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Maps to ErpPresupuestoLineas.PresLinea_presupuesto_fk
		/// </summary>
		[XmlIgnore]
		public ErpPresupuestoLineasCollection ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk
		{
			// Loads the budget's lines by PresLinea_presupuesto_fk. New lines added here are saved
			// after the budget and given its id.
			get
			{
				if(this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk == null)
				{
					this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk = new ErpPresupuestoLineasCollection();
					this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk", this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk);
					
					if(this.PresupuestoId != null)
					{
						this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk.Query.Where(this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk.Query.PresLineaPresupuestoFk == this.PresupuestoId);
						this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk.fks.Add(ErpPresupuestoLineasMetadata.ColumnNames.PresLineaPresupuestoFk, this.PresupuestoId);
					}
				}

				return this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk;
			}
			
			// Accepts only null, which drops the loaded lines so the next read reloads them.
			set 
            { 
                if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk != null) 
				{ 
					this.RemovePostSave("ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk"); 
					this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Maps to ErpRecibo.recibo_presup_fk
		/// </summary>
		[XmlIgnore]
		public ErpReciboCollection ErpReciboCollectionByReciboPresupFk
		{
			// Lazily loads the receipts tied to this budget by recibo_presup_fk.
			get
			{
				if(this._ErpReciboCollectionByReciboPresupFk == null)
				{
					this._ErpReciboCollectionByReciboPresupFk = new ErpReciboCollection();
					this._ErpReciboCollectionByReciboPresupFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpReciboCollectionByReciboPresupFk", this._ErpReciboCollectionByReciboPresupFk);
					
					if(this.PresupuestoId != null)
					{
						this._ErpReciboCollectionByReciboPresupFk.Query.Where(this._ErpReciboCollectionByReciboPresupFk.Query.ReciboPresupFk == this.PresupuestoId);
						this._ErpReciboCollectionByReciboPresupFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpReciboCollectionByReciboPresupFk.fks.Add(ErpReciboMetadata.ColumnNames.ReciboPresupFk, this.PresupuestoId);
					}
				}

				return this._ErpReciboCollectionByReciboPresupFk;
			}
			
			// Accepts only null, which clears the cache and the post-save entry.
			set 
            { 
                if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpReciboCollectionByReciboPresupFk != null) 
				{ 
					this.RemovePostSave("ErpReciboCollectionByReciboPresupFk"); 
					this._ErpReciboCollectionByReciboPresupFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Maps to ErpVencimientosServicios.pre_fk
		/// </summary>
		[XmlIgnore]
		public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByPreFk
		{
			// Lazily loads the service due-date rows linked by pre_fk.
			get
			{
				if(this._ErpVencimientosServiciosCollectionByPreFk == null)
				{
					this._ErpVencimientosServiciosCollectionByPreFk = new ErpVencimientosServiciosCollection();
					this._ErpVencimientosServiciosCollectionByPreFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpVencimientosServiciosCollectionByPreFk", this._ErpVencimientosServiciosCollectionByPreFk);
					
					if(this.PresupuestoId != null)
					{
						this._ErpVencimientosServiciosCollectionByPreFk.Query.Where(this._ErpVencimientosServiciosCollectionByPreFk.Query.PreFk == this.PresupuestoId);
						this._ErpVencimientosServiciosCollectionByPreFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpVencimientosServiciosCollectionByPreFk.fks.Add(ErpVencimientosServiciosMetadata.ColumnNames.PreFk, this.PresupuestoId);
					}
				}

				return this._ErpVencimientosServiciosCollectionByPreFk;
			}
			
			// Accepts only null, which clears the cached service due dates.
			set 
            { 
                if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpVencimientosServiciosCollectionByPreFk != null) 
				{ 
					this.RemovePostSave("ErpVencimientosServiciosCollectionByPreFk"); 
					this._ErpVencimientosServiciosCollectionByPreFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Maps to VencimientoEmitidas.presup_fk
		/// </summary>
		[XmlIgnore]
		public VencimientoEmitidasCollection VencimientoEmitidasCollectionByPresupFk
		{
			// Lazily loads the issued due-date rows linked by presup_fk.
			get
			{
				if(this._VencimientoEmitidasCollectionByPresupFk == null)
				{
					this._VencimientoEmitidasCollectionByPresupFk = new VencimientoEmitidasCollection();
					this._VencimientoEmitidasCollectionByPresupFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("VencimientoEmitidasCollectionByPresupFk", this._VencimientoEmitidasCollectionByPresupFk);
					
					if(this.PresupuestoId != null)
					{
						this._VencimientoEmitidasCollectionByPresupFk.Query.Where(this._VencimientoEmitidasCollectionByPresupFk.Query.PresupFk == this.PresupuestoId);
						this._VencimientoEmitidasCollectionByPresupFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._VencimientoEmitidasCollectionByPresupFk.fks.Add(VencimientoEmitidasMetadata.ColumnNames.PresupFk, this.PresupuestoId);
					}
				}

				return this._VencimientoEmitidasCollectionByPresupFk;
			}
			
			// Accepts only null, which clears the cached issued due dates.
			set 
            { 
                if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._VencimientoEmitidasCollectionByPresupFk != null) 
				{ 
					this.RemovePostSave("VencimientoEmitidasCollectionByPresupFk"); 
					this._VencimientoEmitidasCollectionByPresupFk = null;
					
				} 
			} 			
		}

		#endregion
		
		#region Parent Properties
		
		/// <summary>
		/// Maps to ErpDelegaciones.id
		/// </summary>
		[XmlIgnore]
		public ErpDelegaciones UpToErpDelegacionesByPresupuestoIdDelegacion
		{
			// Loads the delegation only when PresupuestoIdDelegacion is set and nothing is cached
			// yet. It registers the delegation as a pre-save, so it is saved before this budget.
			// Otherwise it returns whatever is cached, which may be null.
			get
			{
				if(this._UpToErpDelegacionesByPresupuestoIdDelegacion == null
					&& PresupuestoIdDelegacion != null					)
				{
					this._UpToErpDelegacionesByPresupuestoIdDelegacion = new ErpDelegaciones();
					this._UpToErpDelegacionesByPresupuestoIdDelegacion.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDelegacionesByPresupuestoIdDelegacion", this._UpToErpDelegacionesByPresupuestoIdDelegacion);
					this._UpToErpDelegacionesByPresupuestoIdDelegacion.Query.Where(this._UpToErpDelegacionesByPresupuestoIdDelegacion.Query.Id == this.PresupuestoIdDelegacion);
					this._UpToErpDelegacionesByPresupuestoIdDelegacion.Query.Load();
				}
				
				return this._UpToErpDelegacionesByPresupuestoIdDelegacion;
			}
			
			// Any previous pre-save entry is removed first. Null clears both the foreign key and
			// the cache. A delegation copies its Id into the foreign key and is registered to be
			// saved before this row.
			set
			{
				this.RemovePreSave("UpToErpDelegacionesByPresupuestoIdDelegacion");
				

				if(value == null)
				{
					this.PresupuestoIdDelegacion = null;
					this._UpToErpDelegacionesByPresupuestoIdDelegacion = null;
				}
				else
				{
					this.PresupuestoIdDelegacion = value.Id;
					this._UpToErpDelegacionesByPresupuestoIdDelegacion = value;
					this.SetPreSave("UpToErpDelegacionesByPresupuestoIdDelegacion", this._UpToErpDelegacionesByPresupuestoIdDelegacion);
				}
				
			}
		}
		#endregion

		/// <summary>
		/// Lists the nine one-to-many child collections, each with its property name, collection
		/// type and a blank entity as a template. The many-to-many collections, the association
		/// collections and the parent delegation are not included.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "CrmActividadesCollectionByIdPresupuesto", typeof(CrmActividadesCollection), new CrmActividades()));
			props.Add(new esPropertyDescriptor(this, "ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk", typeof(ErpAcuentasPresupuestoCollection), new ErpAcuentasPresupuesto()));
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByPartePresupFk", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));
			props.Add(new esPropertyDescriptor(this, "ErpPresupAlbaranClienteCollectionByPresupClienteFk", typeof(ErpPresupAlbaranClienteCollection), new ErpPresupAlbaranCliente()));
			props.Add(new esPropertyDescriptor(this, "ErpPresupPedidoClienteCollectionByPresupuestoFk", typeof(ErpPresupPedidoClienteCollection), new ErpPresupPedidoCliente()));
			props.Add(new esPropertyDescriptor(this, "ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk", typeof(ErpPresupuestoLineasCollection), new ErpPresupuestoLineas()));
			props.Add(new esPropertyDescriptor(this, "ErpReciboCollectionByReciboPresupFk", typeof(ErpReciboCollection), new ErpRecibo()));
			props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByPreFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));
			props.Add(new esPropertyDescriptor(this, "VencimientoEmitidasCollectionByPresupFk", typeof(VencimientoEmitidasCollection), new VencimientoEmitidas()));

			return props;
		}
		
	
		/// <summary>
		/// Runs before this row is saved. It copies the delegation's Id into the foreign key again,
		/// which picks up an id the delegation received when it was saved first. Deleted rows are
		/// skipped.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{

			if(!this.es.IsDeleted && this._UpToErpDelegacionesByPresupuestoIdDelegacion != null)
			{
				this.PresupuestoIdDelegacion = this._UpToErpDelegacionesByPresupuestoIdDelegacion.Id;
			}
			
		}
		
	
		/// <summary>
		/// Runs after this budget is saved, when PresupuestoId is known. In each child collection
		/// already created, every entity in the added state gets that id as its foreign key.
		/// Collections never read stay null and are skipped, and existing rows are left unchanged.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._CrmActividadesCollectionByIdPresupuesto != null)
			{
				foreach(CrmActividades obj in this._CrmActividadesCollectionByIdPresupuesto)
				{
					if(obj.es.IsAdded)
					{
						obj.IdPresupuesto = this.PresupuestoId;
					}
				}
			}

			if(this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk != null)
			{
				foreach(ErpAcuentasPresupuesto obj in this._ErpAcuentasPresupuestoCollectionByAcuentaPresupuestoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AcuentaPresupuestoFk = this.PresupuestoId;
					}
				}
			}

			if(this._ErpPartesAvisoCollectionByPartePresupFk != null)
			{
				foreach(ErpPartesAviso obj in this._ErpPartesAvisoCollectionByPartePresupFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PartePresupFk = this.PresupuestoId;
					}
				}
			}

			// The association collection and the loaded link collection are patched separately
			// because they are distinct objects.
			if(this._ErpPresupAlbaranClienteCollection != null)			
			{
				foreach(ErpPresupAlbaranCliente obj in this._ErpPresupAlbaranClienteCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.PresupClienteFk = this.PresupuestoId;
					}
				}
			}
			
			if(this._ErpPresupAlbaranClienteCollectionByPresupClienteFk != null)
			{
				foreach(ErpPresupAlbaranCliente obj in this._ErpPresupAlbaranClienteCollectionByPresupClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PresupClienteFk = this.PresupuestoId;
					}
				}
			}

			if(this._ErpPresupPedidoClienteCollection != null)			
			{
				foreach(ErpPresupPedidoCliente obj in this._ErpPresupPedidoClienteCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.PresupuestoFk = this.PresupuestoId;
					}
				}
			}
			
			if(this._ErpPresupPedidoClienteCollectionByPresupuestoFk != null)
			{
				foreach(ErpPresupPedidoCliente obj in this._ErpPresupPedidoClienteCollectionByPresupuestoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PresupuestoFk = this.PresupuestoId;
					}
				}
			}

			if(this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk != null)
			{
				foreach(ErpPresupuestoLineas obj in this._ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PresLineaPresupuestoFk = this.PresupuestoId;
					}
				}
			}

			if(this._ErpReciboCollectionByReciboPresupFk != null)
			{
				foreach(ErpRecibo obj in this._ErpReciboCollectionByReciboPresupFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ReciboPresupFk = this.PresupuestoId;
					}
				}
			}

			if(this._ErpVencimientosServiciosCollectionByPreFk != null)
			{
				foreach(ErpVencimientosServicios obj in this._ErpVencimientosServiciosCollectionByPreFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PreFk = this.PresupuestoId;
					}
				}
			}

			if(this._VencimientoEmitidasCollectionByPresupFk != null)
			{
				foreach(VencimientoEmitidas obj in this._VencimientoEmitidasCollectionByPresupFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PresupFk = this.PresupuestoId;
					}
				}
			}

		}
		
		/// <summary>
		/// Has no work: no child of this entity needs keys after a single-row save.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Initialize Collections

		public ErpPresupuesto() 
		{
		}
	
		/// <summary>
		/// Builds the entity around an existing DataRow through the base class.
		/// </summary>
		public ErpPresupuesto(DataRow row)
			: base(row)
		{
		}
		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpPresupuestoMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Returns the shared query, creating and initialising it on first use. It is the same
		/// object the Query property returns.
		/// </summary>
		protected override esErpPresupuestoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPresupuestoQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Hidden from designer property grids. It lazily creates the same query as
		/// GetDynamicQuery.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpPresupuestoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPresupuestoQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the DynamicQuery Object for this instance of ErpPresupuesto.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's, initialises it for this entity and loads
		/// through it. The query then stays cached for later calls to Query.
		/// </summary>
		public bool Load(ErpPresupuestoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
	}
}
