/*
 * Models an issued-invoice entity for EntitySpaces and adds two SQL lookups that check invoice
 * numbering within a series and fiscal year. Four child collections are lazily loaded by the
 * invoice's IdFactura and registered to save after the invoice. Two parent references are lazily
 * loaded and registered to save before it. The Apply*SaveKeys overrides then copy generated keys
 * between parents, this invoice and its children, so the order of a hierarchical save decides
 * which ids are available. One query object is cached and shared by Query, GetDynamicQuery and
 * Load.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFacturasEmitidas : esErpFacturasEmitidas
	{
		/// <summary>
		/// Caches for the child collections. Null means the collection has not been loaded yet, or
		/// was discarded by assigning null to its property; the next read then rebuilds and reloads
		/// it.
		/// </summary>
		ErpAcuentasPresupuestoCollection _ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk;
		ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk;
		ErpDitasCollection _ErpDitasCollectionByFacturaFk;
		ErpFacturasEmitidasLineasCollection _ErpFacturasEmitidasLineasCollectionByIdCabeceraFk;
		
		/// <summary>
		/// Returns true when no invoice in the same series and year has a higher Numero_Factura
		/// than numero. For example, if numbers 1 to 10 exist, numero 10 gives true and numero 7
		/// gives false. Series quotes are doubled before they go into the SQL text.
		/// </summary>
		public  bool CustomEsUltimaDeLaSerie(int numero, String serie, int ejercicio)
		{
			String Sql =
			"select top 1 * from ERP_FACTURAS_EMITIDAS " + 
			" where ERP_FACTURAS_EMITIDAS.Numero_Factura > " + numero.ToString() +
			" and ERP_FACTURAS_EMITIDAS.Serie_Factura='" + (serie ?? "").Replace("'", "''") + "' " + 
			"And ERP_FACTURAS_EMITIDAS.Ejercicio_Factura=" + ejercicio.ToString();

			// Load fills this entity with the matching row when one is found, so a false result
			// also leaves this object holding a later invoice's data in place of its previous
			// contents.
			if (this.Load(esQueryType.Text, Sql))
				return false;
			else
				return true;
		}
		
		/// <summary>
		/// Loads into this entity the invoice with the highest Numero_Factura for the series and
		/// year, through the descending sort and top 1. Returns false when that series and year has
		/// no invoices.
		/// </summary>
		public bool CustomUltimaDeLaSerie(String serie, int ejercicio)
		{
			String Sql = "select top 1 * from ERP_FACTURAS_EMITIDAS " +
			" where  ERP_FACTURAS_EMITIDAS.Serie_Factura='" + (serie ?? "").Replace("'", "''") + "' " +
			"And ERP_FACTURAS_EMITIDAS.Ejercicio_Factura=" + ejercicio.ToString() +
			" order by Numero_Factura desc ";
			return this.Load(esQueryType.Text, Sql);
		}
		
		#region ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk - Zero To Many
		[System.Xml.Serialization.XmlIgnore]
		public ErpAcuentasPresupuestoCollection ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk
		{
			get
			{
				// Builds the collection on first access only and returns the same instance
				// afterwards, so unsaved edits to it persist between reads.
				if(_ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk == null)
				{
					_ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk = new ErpAcuentasPresupuestoCollection();
					// The child collection uses the invoice's named connection, so it loads and
					// saves against the same database.
					_ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk.es.Connection.Name = this.es.Connection.Name;
					// Registering for post-save makes the collection save after this invoice, once
					// IdFactura exists for ApplyPostSaveKeys to stamp on new rows.
					this.SetPostSave("ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk", _ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk);
				
					// A new invoice with no IdFactura yet gets an empty collection and runs no
					// query.
					if(this.IdFactura != null)
					{
						_ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk.Query.Where(_ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk.Query.AcuentaFacturaFk == this.IdFactura);
						_ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk.Query.Load();
						// Records the foreign key value for the loaded collection under the column
						// name used by the library.
						_ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk.fks.Add("acuenta_factura_fk", this.IdFactura);
					}
				}
				
				return _ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk;
			}
			
			set
			{
				// Only null is accepted. It drops the cached collection and its post-save
				// registration, so unsaved changes in it are not saved with the invoice.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk != null) 
				{ 
					this.RemovePostSave("ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk"); 
					_ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk = null;
					
				} 
			} 			
		}

		#endregion

		#region ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk - Zero To Many
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk
		{
			get
			{
				if(_ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk == null)
				{
					_ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk = new ErpAlbaranClienteCollection();
					_ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk", _ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk);
				
					if(this.IdFactura != null)
					{
						_ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk.Query.Where(_ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk.Query.AlbaranClienteFacturaFk == this.IdFactura);
						_ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk.Query.Load();
						_ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk.fks.Add("albaranCliente_factura_fk", this.IdFactura);
					}
				}
				
				return _ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk != null) 
				{ 
					this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk"); 
					_ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk = null;
					
				} 
			} 			
		}

		#endregion

		#region ErpDitasCollectionByFacturaFk - Zero To Many
		[System.Xml.Serialization.XmlIgnore]
		public ErpDitasCollection ErpDitasCollectionByFacturaFk
		{
			get
			{
				if(_ErpDitasCollectionByFacturaFk == null)
				{
					_ErpDitasCollectionByFacturaFk = new ErpDitasCollection();
					_ErpDitasCollectionByFacturaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDitasCollectionByFacturaFk", _ErpDitasCollectionByFacturaFk);
				
					// Like the other child collections, payments are queried only for an invoice
					// that already has an IdFactura.
					if(this.IdFactura != null)
					{
						_ErpDitasCollectionByFacturaFk.Query.Where(_ErpDitasCollectionByFacturaFk.Query.FacturaFk == this.IdFactura);
						_ErpDitasCollectionByFacturaFk.Query.Load();
						_ErpDitasCollectionByFacturaFk.fks.Add("factura_fk", this.IdFactura);
					}
				}
				
				return _ErpDitasCollectionByFacturaFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpDitasCollectionByFacturaFk != null) 
				{ 
					this.RemovePostSave("ErpDitasCollectionByFacturaFk"); 
					_ErpDitasCollectionByFacturaFk = null;
					
				} 
			} 			
		}

		#endregion

		#region ErpFacturasEmitidasLineasCollectionByIdCabeceraFk - Zero To Many
		[System.Xml.Serialization.XmlIgnore]
		public ErpFacturasEmitidasLineasCollection ErpFacturasEmitidasLineasCollectionByIdCabeceraFk
		{
			get
			{
				if(_ErpFacturasEmitidasLineasCollectionByIdCabeceraFk == null)
				{
					_ErpFacturasEmitidasLineasCollectionByIdCabeceraFk = new ErpFacturasEmitidasLineasCollection();
					_ErpFacturasEmitidasLineasCollectionByIdCabeceraFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpFacturasEmitidasLineasCollectionByIdCabeceraFk", _ErpFacturasEmitidasLineasCollectionByIdCabeceraFk);
				
					if(this.IdFactura != null)
					{
						_ErpFacturasEmitidasLineasCollectionByIdCabeceraFk.Query.Where(_ErpFacturasEmitidasLineasCollectionByIdCabeceraFk.Query.IdCabeceraFk == this.IdFactura);
						_ErpFacturasEmitidasLineasCollectionByIdCabeceraFk.Query.Load();
						_ErpFacturasEmitidasLineasCollectionByIdCabeceraFk.fks.Add("Id_Cabecera_fk", this.IdFactura);
					}
				}
				
				return _ErpFacturasEmitidasLineasCollectionByIdCabeceraFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpFacturasEmitidasLineasCollectionByIdCabeceraFk != null) 
				{ 
					this.RemovePostSave("ErpFacturasEmitidasLineasCollectionByIdCabeceraFk"); 
					_ErpFacturasEmitidasLineasCollectionByIdCabeceraFk = null;
					
				} 
			} 			
		}

		#endregion
		
		#region UpToErpDelegacionesByIdDelegacion - Many To One
		[System.Xml.Serialization.XmlIgnore]
		public ErpDelegaciones UpToErpDelegacionesByIdDelegacion
		{
			get
			{
				// Loads the parent delegation only when IdDelegacion is set. With a null id the
				// getter returns null and registers nothing.
				if(_UpToErpDelegacionesByIdDelegacion == null && IdDelegacion != null)
				{
					_UpToErpDelegacionesByIdDelegacion = new ErpDelegaciones();
					_UpToErpDelegacionesByIdDelegacion.es.Connection.Name = this.es.Connection.Name;
					// Pre-save registration makes the delegation save before this invoice, so its
					// Id can be copied in ApplyPreSaveKeys.
					this.SetPreSave("UpToErpDelegacionesByIdDelegacion", _UpToErpDelegacionesByIdDelegacion);
					_UpToErpDelegacionesByIdDelegacion.Query.Where(_UpToErpDelegacionesByIdDelegacion.Query.Id == this.IdDelegacion);
					_UpToErpDelegacionesByIdDelegacion.Query.Load();
				}
				
				return _UpToErpDelegacionesByIdDelegacion;
			}
			
			set
			{
				// The old registration is removed first, so assigning a new delegation or null
				// never leaves the previous object to be saved with this invoice.
				this.RemovePreSave("UpToErpDelegacionesByIdDelegacion"); 
				
				if(value == null)
				{
					this.IdDelegacion = null;
					_UpToErpDelegacionesByIdDelegacion = null;
				}
				else
				{
					// Copies the id at once. If the delegation is still unsaved, ApplyPreSaveKeys
					// copies it again after the delegation's own save.
					this.IdDelegacion = value.Id;
					_UpToErpDelegacionesByIdDelegacion = value;
					this.SetPreSave("UpToErpDelegacionesByIdDelegacion", _UpToErpDelegacionesByIdDelegacion);
				}
			} 
			
		}
		#endregion
		
		#region UpToErpObrasByIdObra - Many To One
		[System.Xml.Serialization.XmlIgnore]
		public ErpObras UpToErpObrasByIdObra
		{
			get
			{
				// Same lazy load as the delegation, keyed on ObraId instead of Id.
				if(_UpToErpObrasByIdObra == null && IdObra != null)
				{
					_UpToErpObrasByIdObra = new ErpObras();
					_UpToErpObrasByIdObra.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByIdObra", _UpToErpObrasByIdObra);
					_UpToErpObrasByIdObra.Query.Where(_UpToErpObrasByIdObra.Query.ObraId == this.IdObra);
					_UpToErpObrasByIdObra.Query.Load();
				}
				
				return _UpToErpObrasByIdObra;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrasByIdObra"); 
				
				if(value == null)
				{
					this.IdObra = null;
					_UpToErpObrasByIdObra = null;
				}
				else
				{
					this.IdObra = value.ObraId;
					_UpToErpObrasByIdObra = value;
					this.SetPreSave("UpToErpObrasByIdObra", _UpToErpObrasByIdObra);
				}
			} 
			
		}
		#endregion
		

		/// <summary>
		/// Exposes the four child collections for data binding, each with a blank element as its
		/// item prototype. The parent references are not included.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
				props.Add(new esPropertyDescriptor(this, "ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk", typeof(ErpAcuentasPresupuestoCollection), new ErpAcuentasPresupuesto()));
				props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));
				props.Add(new esPropertyDescriptor(this, "ErpDitasCollectionByFacturaFk", typeof(ErpDitasCollection), new ErpDitas()));
				props.Add(new esPropertyDescriptor(this, "ErpFacturasEmitidasLineasCollectionByIdCabeceraFk", typeof(ErpFacturasEmitidasLineasCollection), new ErpFacturasEmitidasLineas()));
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			// Runs after the parents have saved. A deleted invoice keeps its existing foreign
			// keys.
			if(!this.es.IsDeleted && this._UpToErpDelegacionesByIdDelegacion != null)
			{
				this.IdDelegacion = this._UpToErpDelegacionesByIdDelegacion.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrasByIdObra != null)
			{
				this.IdObra = this._UpToErpObrasByIdObra.ObraId;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			// Stamps this invoice's key on children. For example, a new invoice saved with
			// IdFactura 57 gives each added line IdCabeceraFk 57. Collections that were never read
			// stay null and are skipped.
			if(this._ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk != null)
			{
				foreach(ErpAcuentasPresupuesto obj in this._ErpAcuentasPresupuestoCollectionByAcuentaFacturaFk)
				{
					// Only newly added children get the key. Rows loaded from the database already
					// carry it.
					if(obj.es.IsAdded)
					{
						obj.AcuentaFacturaFk = this.IdFactura;
					}
				}
			}
			if(this._ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk != null)
			{
				foreach(ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranClienteFacturaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranClienteFacturaFk = this.IdFactura;
					}
				}
			}
			if(this._ErpDitasCollectionByFacturaFk != null)
			{
				foreach(ErpDitas obj in this._ErpDitasCollectionByFacturaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.FacturaFk = this.IdFactura;
					}
				}
			}
			if(this._ErpFacturasEmitidasLineasCollectionByIdCabeceraFk != null)
			{
				foreach(ErpFacturasEmitidasLineas obj in this._ErpFacturasEmitidasLineasCollectionByIdCabeceraFk)
				{
					if(obj.es.IsAdded)
					{
						obj.IdCabeceraFk = this.IdFactura;
					}
				}
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}		

		public ErpFacturasEmitidas()
		{
		}
	
		/// <summary>
		/// Builds the entity from an existing DataRow, for example a row from a collection.
		/// </summary>
		public ErpFacturasEmitidas(DataRow row) : base(row) 
		{
		}
	
		
		#region Dynamic Query Engine Implementation
				
		override protected IMetadata Meta
		{
			get
			{
				return ErpFacturasEmitidasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shares the cached query field with Query, so the library and callers build on one query
		/// object.
		/// </summary>
		override protected esErpFacturasEmitidasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFacturasEmitidasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpFacturasEmitidasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFacturasEmitidasQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the cached query so the next read of Query starts with a fresh query that has
		/// no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, initializes it for this entity and runs it.
		/// Returns whether a row was loaded.
		/// </summary>
		public bool Load(ErpFacturasEmitidasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Shared by Query, GetDynamicQuery, QueryReset and Load. It is null until first requested
		/// or after QueryReset.
		/// </summary>
		ErpFacturasEmitidasQuery query;		
		#endregion
	}
}
