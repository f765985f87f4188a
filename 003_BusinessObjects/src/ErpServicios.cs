/*
 * Maps one row of ERP_SERVICIOS as an EntitySpaces entity, adding two raw-SQL lookups by serial
 * number or description, lazy navigation to eight child collections and many parent records, and
 * the key-copying hooks that hierarchical saves call. Each navigation getter loads on first
 * access, caches the result in a private field and registers it with the save machinery: children
 * go in the post-save list and parents go in the pre-save list. During a save, ApplyPreSaveKeys
 * copies parent keys into this row's foreign-key columns, and ApplyPostSaveKeys pushes this row's
 * Id into newly added children. Every query-building member shares the single `query` field, which
 * is created lazily and cleared by QueryReset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Partial entity over the generated esErpServicios base, which supplies the column properties
	/// (Id, ClienteFk, AlbaranContratoFk and so on) that the relationship code here reads and
	/// writes.
	/// </summary>
	[Serializable]
	public class ErpServicios : esErpServicios
	{
		
		/// <summary>
		/// Loads into this entity at most one service row whose num_serie equals the given value
		/// and whose master-service row has producto_fk equal to idart. Returns the bool from
		/// base.Load, so a caller can tell whether a match was loaded.
		/// </summary>
		public bool CustomObtenerServicioExtintor(string num_serie, int idart)
		{
			// The join goes from servicio_fk to ERP_MAESTRO_SERVICIOS.id so that the product
			// filter applies to the master record; idart is written into the text as decimal
			// digits (idart = 42 gives "producto_fk=42"), while the serial number is bound as
			// @num_serie.
			string sql = 
			"select top 1 * "+
			"from dbo.ERP_SERVICIOS " +
			"inner join dbo.ERP_MAESTRO_SERVICIOS " +
			"on dbo.ERP_SERVICIOS.servicio_fk = dbo.ERP_MAESTRO_SERVICIOS.id " +
			"where dbo.ERP_SERVICIOS.num_serie= @num_serie " +
			" and dbo.ERP_MAESTRO_SERVICIOS.producto_fk="+Convert.ToString(idart);
			esParameters parms = new esParameters();
			// A null serial is sent as an empty string, so the query then matches only rows whose
			// num_serie is empty, never rows where it is NULL.
			parms.Add("num_serie", num_serie ?? string.Empty);
			// esQueryType.Text runs the string as ad hoc SQL against this entity's connection;
			// "top 1" limits the result to one row, and the query gives no ordering among several
			// matches.
			return base.Load(esQueryType.Text, sql, parms);	
		}
		
		/// <summary>
		/// Same lookup as CustomObtenerServicioExtintor, except the value is compared with
		/// ERP_SERVICIOS.descripcion instead of num_serie; the parameter keeps the name num_serie.
		/// </summary>
		public bool CustomObtenerServicioReferencia(string num_serie, int idart)
		{
			// Apart from the WHERE column (descripcion), the SQL text is built exactly like the
			// serial-number lookup, including the product id written inline.
			string sql = 
			"select top 1 * "+
			"from dbo.ERP_SERVICIOS " +
			"inner join dbo.ERP_MAESTRO_SERVICIOS " +
			"on dbo.ERP_SERVICIOS.servicio_fk = dbo.ERP_MAESTRO_SERVICIOS.id " +
			"where dbo.ERP_SERVICIOS.descripcion= @num_serie " +
			" and dbo.ERP_MAESTRO_SERVICIOS.producto_fk="+Convert.ToString(idart);
			esParameters parms = new esParameters();
			// As in the serial lookup, null becomes an empty string, so only rows with an empty
			// descripcion can match.
			parms.Add("num_serie", num_serie ?? string.Empty);
			return base.Load(esQueryType.Text, sql, parms);	
		}
		
		#region ErpBonoServiciosCollectionByContratoFk - Zero To Many
		
		/// <summary>
		/// Child rows of ErpBonoServicios whose ContratoFk points at this service's Id; loaded on
		/// first read and then cached until the property is set to null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpBonoServiciosCollection ErpBonoServiciosCollectionByContratoFk
		{
			get
			{
				// Creation and loading happen only once per cached instance, so later reads return
				// the same collection even if rows change in the database.
				if(this._ErpBonoServiciosCollectionByContratoFk == null)
				{
					this._ErpBonoServiciosCollectionByContratoFk = new ErpBonoServiciosCollection();
					// The child collection uses the same named connection as this entity, so both
					// are read and saved through the same database configuration.
					this._ErpBonoServiciosCollectionByContratoFk.es.Connection.Name = this.es.Connection.Name;
					// Registering under the property name puts the collection in the post-save
					// list, so it is saved after this row and can receive this row's freshly
					// generated Id.
					this.SetPostSave("ErpBonoServiciosCollectionByContratoFk", this._ErpBonoServiciosCollectionByContratoFk);
					
					// An unsaved row has no Id, so nothing is queried and an empty collection is
					// returned; ApplyPostSaveKeys fills ContratoFk on the added children after
					// this row is saved.
					if(this.Id.HasValue)
					{
						this._ErpBonoServiciosCollectionByContratoFk.Query.Where(this._ErpBonoServiciosCollectionByContratoFk.Query.ContratoFk == this.Id);
						// The fks entry that follows makes rows later added to this collection get
						// contrato_fk = Id automatically; for example, with Id 15 a new bono row
						// starts with ContratoFk 15.
						this._ErpBonoServiciosCollectionByContratoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpBonoServiciosCollectionByContratoFk.fks.Add("contrato_fk", this.Id);
					}
				}

				return this._ErpBonoServiciosCollectionByContratoFk;
			}
			
			set 
			{ 
				// The only allowed assignment is null, which discards the cached collection; any
				// other value throws a plain Exception.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpBonoServiciosCollectionByContratoFk != null) 
				{ 
					// Dropping the post-save registration together with the cache means pending
					// changes in the discarded collection are no longer saved with this row, and
					// the next read reloads from the database.
					this.RemovePostSave("ErpBonoServiciosCollectionByContratoFk"); 
					this._ErpBonoServiciosCollectionByContratoFk = null;
					
				} 
			} 			
		}
		/// <summary>
		/// Backing cache for ErpBonoServiciosCollectionByContratoFk; null means "not loaded yet"
		/// and is also what ApplyPostSaveKeys checks before touching children.
		/// </summary>
		private ErpBonoServiciosCollection _ErpBonoServiciosCollectionByContratoFk;
		#endregion

				
		#region ErpHojasInstalacionCollectionByContratoFk - Zero To Many
		
		/// <summary>
		/// Child ErpHojasInstalacion rows linked through their ContratoFk column; same lazy load,
		/// post-save registration and null-only setter as the bono collection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpHojasInstalacionCollection ErpHojasInstalacionCollectionByContratoFk
		{
			get
			{
				if(this._ErpHojasInstalacionCollectionByContratoFk == null)
				{
					this._ErpHojasInstalacionCollectionByContratoFk = new ErpHojasInstalacionCollection();
					this._ErpHojasInstalacionCollectionByContratoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpHojasInstalacionCollectionByContratoFk", this._ErpHojasInstalacionCollectionByContratoFk);
					
					if(this.Id.HasValue)
					{
						this._ErpHojasInstalacionCollectionByContratoFk.Query.Where(this._ErpHojasInstalacionCollectionByContratoFk.Query.ContratoFk == this.Id);
						this._ErpHojasInstalacionCollectionByContratoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpHojasInstalacionCollectionByContratoFk.fks.Add("contrato_fk", this.Id);
					}
				}

				return this._ErpHojasInstalacionCollectionByContratoFk;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpHojasInstalacionCollectionByContratoFk != null) 
				{ 
					this.RemovePostSave("ErpHojasInstalacionCollectionByContratoFk"); 
					this._ErpHojasInstalacionCollectionByContratoFk = null;
					
				} 
			} 			
		}
		private ErpHojasInstalacionCollection _ErpHojasInstalacionCollectionByContratoFk;
		#endregion

				
		#region ErpMovimientosExtintoresCollectionByContratoFk - Zero To Many
		
		/// <summary>
		/// Child ErpMovimientosExtintores rows filtered on ContratoFk = Id, with new rows hooked to
		/// contrato_fk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpMovimientosExtintoresCollection ErpMovimientosExtintoresCollectionByContratoFk
		{
			get
			{
				if(this._ErpMovimientosExtintoresCollectionByContratoFk == null)
				{
					this._ErpMovimientosExtintoresCollectionByContratoFk = new ErpMovimientosExtintoresCollection();
					this._ErpMovimientosExtintoresCollectionByContratoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpMovimientosExtintoresCollectionByContratoFk", this._ErpMovimientosExtintoresCollectionByContratoFk);
					
					if(this.Id.HasValue)
					{
						this._ErpMovimientosExtintoresCollectionByContratoFk.Query.Where(this._ErpMovimientosExtintoresCollectionByContratoFk.Query.ContratoFk == this.Id);
						this._ErpMovimientosExtintoresCollectionByContratoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpMovimientosExtintoresCollectionByContratoFk.fks.Add("contrato_fk", this.Id);
					}
				}

				return this._ErpMovimientosExtintoresCollectionByContratoFk;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpMovimientosExtintoresCollectionByContratoFk != null) 
				{ 
					this.RemovePostSave("ErpMovimientosExtintoresCollectionByContratoFk"); 
					this._ErpMovimientosExtintoresCollectionByContratoFk = null;
					
				} 
			} 			
		}
		private ErpMovimientosExtintoresCollection _ErpMovimientosExtintoresCollectionByContratoFk;
		#endregion

				
		#region ErpPartesAvisoCollectionByContratoFk - Zero To Many
		
		/// <summary>
		/// Child ErpPartesAviso rows filtered on ContratoFk = Id; cached and saved after this row
		/// like the other child collections.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByContratoFk
		{
			get
			{
				if(this._ErpPartesAvisoCollectionByContratoFk == null)
				{
					this._ErpPartesAvisoCollectionByContratoFk = new ErpPartesAvisoCollection();
					this._ErpPartesAvisoCollectionByContratoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoCollectionByContratoFk", this._ErpPartesAvisoCollectionByContratoFk);
					
					if(this.Id.HasValue)
					{
						this._ErpPartesAvisoCollectionByContratoFk.Query.Where(this._ErpPartesAvisoCollectionByContratoFk.Query.ContratoFk == this.Id);
						this._ErpPartesAvisoCollectionByContratoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPartesAvisoCollectionByContratoFk.fks.Add("contrato_fk", this.Id);
					}
				}

				return this._ErpPartesAvisoCollectionByContratoFk;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpPartesAvisoCollectionByContratoFk != null) 
				{ 
					this.RemovePostSave("ErpPartesAvisoCollectionByContratoFk"); 
					this._ErpPartesAvisoCollectionByContratoFk = null;
					
				} 
			} 			
		}
		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByContratoFk;
		#endregion

				
		#region ErpPrevisionServiciosCollectionByServicioCltFk - Zero To Many
		
		/// <summary>
		/// Child ErpPrevisionServicios rows linked through ServicioCltFk rather than ContratoFk, so
		/// the auto-hookup key is servicioClt_fk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPrevisionServiciosCollection ErpPrevisionServiciosCollectionByServicioCltFk
		{
			get
			{
				if(this._ErpPrevisionServiciosCollectionByServicioCltFk == null)
				{
					this._ErpPrevisionServiciosCollectionByServicioCltFk = new ErpPrevisionServiciosCollection();
					this._ErpPrevisionServiciosCollectionByServicioCltFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPrevisionServiciosCollectionByServicioCltFk", this._ErpPrevisionServiciosCollectionByServicioCltFk);
					
					if(this.Id.HasValue)
					{
						this._ErpPrevisionServiciosCollectionByServicioCltFk.Query.Where(this._ErpPrevisionServiciosCollectionByServicioCltFk.Query.ServicioCltFk == this.Id);
						this._ErpPrevisionServiciosCollectionByServicioCltFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPrevisionServiciosCollectionByServicioCltFk.fks.Add("servicioClt_fk", this.Id);
					}
				}

				return this._ErpPrevisionServiciosCollectionByServicioCltFk;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpPrevisionServiciosCollectionByServicioCltFk != null) 
				{ 
					this.RemovePostSave("ErpPrevisionServiciosCollectionByServicioCltFk"); 
					this._ErpPrevisionServiciosCollectionByServicioCltFk = null;
					
				} 
			} 			
		}
		private ErpPrevisionServiciosCollection _ErpPrevisionServiciosCollectionByServicioCltFk;
		#endregion

				
		#region ErpVencimientosServiciosCollectionByServicioCltFk - Zero To Many
		
		/// <summary>
		/// ErpVencimientosServicios rows that reference this service through ServicioCltFk; the
		/// same table is also reached through ContratoNuevoFk below, and the two collections are
		/// cached separately.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByServicioCltFk
		{
			get
			{
				if(this._ErpVencimientosServiciosCollectionByServicioCltFk == null)
				{
					this._ErpVencimientosServiciosCollectionByServicioCltFk = new ErpVencimientosServiciosCollection();
					this._ErpVencimientosServiciosCollectionByServicioCltFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpVencimientosServiciosCollectionByServicioCltFk", this._ErpVencimientosServiciosCollectionByServicioCltFk);
					
					if(this.Id.HasValue)
					{
						this._ErpVencimientosServiciosCollectionByServicioCltFk.Query.Where(this._ErpVencimientosServiciosCollectionByServicioCltFk.Query.ServicioCltFk == this.Id);
						this._ErpVencimientosServiciosCollectionByServicioCltFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpVencimientosServiciosCollectionByServicioCltFk.fks.Add("servicioClt_fk", this.Id);
					}
				}

				return this._ErpVencimientosServiciosCollectionByServicioCltFk;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpVencimientosServiciosCollectionByServicioCltFk != null) 
				{ 
					this.RemovePostSave("ErpVencimientosServiciosCollectionByServicioCltFk"); 
					this._ErpVencimientosServiciosCollectionByServicioCltFk = null;
					
				} 
			} 			
		}
		private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByServicioCltFk;
		#endregion

				
		#region ErpVencimientosServiciosCollectionByContratoNuevoFk - Zero To Many
		
		/// <summary>
		/// ErpVencimientosServicios rows whose ContratoNuevoFk equals this Id; one row can appear
		/// in both this collection and the ServicioCltFk one, and each collection then holds its
		/// own object for it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByContratoNuevoFk
		{
			get
			{
				if(this._ErpVencimientosServiciosCollectionByContratoNuevoFk == null)
				{
					this._ErpVencimientosServiciosCollectionByContratoNuevoFk = new ErpVencimientosServiciosCollection();
					this._ErpVencimientosServiciosCollectionByContratoNuevoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpVencimientosServiciosCollectionByContratoNuevoFk", this._ErpVencimientosServiciosCollectionByContratoNuevoFk);
					
					if(this.Id.HasValue)
					{
						this._ErpVencimientosServiciosCollectionByContratoNuevoFk.Query.Where(this._ErpVencimientosServiciosCollectionByContratoNuevoFk.Query.ContratoNuevoFk == this.Id);
						this._ErpVencimientosServiciosCollectionByContratoNuevoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpVencimientosServiciosCollectionByContratoNuevoFk.fks.Add("contrato_nuevo_fk", this.Id);
					}
				}

				return this._ErpVencimientosServiciosCollectionByContratoNuevoFk;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpVencimientosServiciosCollectionByContratoNuevoFk != null) 
				{ 
					this.RemovePostSave("ErpVencimientosServiciosCollectionByContratoNuevoFk"); 
					this._ErpVencimientosServiciosCollectionByContratoNuevoFk = null;
					
				} 
			} 			
		}
		private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByContratoNuevoFk;
		#endregion

				
		#region ErpVencimientosServiciosAuxCollectionByServicioCltFk - Zero To Many
		
		/// <summary>
		/// Child ErpVencimientosServiciosAux rows linked through ServicioCltFk, registered under
		/// their own post-save key.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpVencimientosServiciosAuxCollection ErpVencimientosServiciosAuxCollectionByServicioCltFk
		{
			get
			{
				if(this._ErpVencimientosServiciosAuxCollectionByServicioCltFk == null)
				{
					this._ErpVencimientosServiciosAuxCollectionByServicioCltFk = new ErpVencimientosServiciosAuxCollection();
					this._ErpVencimientosServiciosAuxCollectionByServicioCltFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpVencimientosServiciosAuxCollectionByServicioCltFk", this._ErpVencimientosServiciosAuxCollectionByServicioCltFk);
					
					if(this.Id.HasValue)
					{
						this._ErpVencimientosServiciosAuxCollectionByServicioCltFk.Query.Where(this._ErpVencimientosServiciosAuxCollectionByServicioCltFk.Query.ServicioCltFk == this.Id);
						this._ErpVencimientosServiciosAuxCollectionByServicioCltFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpVencimientosServiciosAuxCollectionByServicioCltFk.fks.Add("servicioClt_fk", this.Id);
					}
				}

				return this._ErpVencimientosServiciosAuxCollectionByServicioCltFk;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpVencimientosServiciosAuxCollectionByServicioCltFk != null) 
				{ 
					this.RemovePostSave("ErpVencimientosServiciosAuxCollectionByServicioCltFk"); 
					this._ErpVencimientosServiciosAuxCollectionByServicioCltFk = null;
					
				} 
			} 			
		}
		private ErpVencimientosServiciosAuxCollection _ErpVencimientosServiciosAuxCollectionByServicioCltFk;
		#endregion

		#region UpToErpAlbaranClienteByAlbaranContratoFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranCliente UpToErpAlbaranClienteByAlbaranContratoFk
		{
			// Returns the ErpAlbaranCliente whose AlbaranClienteId equals AlbaranContratoFk, or
			// null when that foreign key is null.
			get
			{
				// Loading happens only when nothing is cached and the key is set; after that, the
				// cached object is returned even if AlbaranContratoFk is later changed directly.
				if(this._UpToErpAlbaranClienteByAlbaranContratoFk == null && AlbaranContratoFk != null)				{
					this._UpToErpAlbaranClienteByAlbaranContratoFk = new ErpAlbaranCliente();
					this._UpToErpAlbaranClienteByAlbaranContratoFk.es.Connection.Name = this.es.Connection.Name;
					// Registering the parent in the pre-save list makes a hierarchical save store
					// it before this row, so ApplyPreSaveKeys can copy its key into
					// AlbaranContratoFk.
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranContratoFk", this._UpToErpAlbaranClienteByAlbaranContratoFk);
					this._UpToErpAlbaranClienteByAlbaranContratoFk.Query.Where(this._UpToErpAlbaranClienteByAlbaranContratoFk.Query.AlbaranClienteId == this.AlbaranContratoFk);
					this._UpToErpAlbaranClienteByAlbaranContratoFk.Query.Load();

				}
				
				return this._UpToErpAlbaranClienteByAlbaranContratoFk;
			}
			
			// Links or unlinks the parent and keeps AlbaranContratoFk in step with it; for
			// example, assigning an albarán with AlbaranClienteId 7 sets AlbaranContratoFk to 7.
			set
			{
				// Any earlier registration is removed first, so at most one pre-save entry exists
				// for this relationship after the assignment.
				this.RemovePreSave("UpToErpAlbaranClienteByAlbaranContratoFk");
				

				// Null clears both the foreign-key column and the cache, so the next read returns
				// null without querying.
				if(value == null)
				{
					this.AlbaranContratoFk = null;
					this._UpToErpAlbaranClienteByAlbaranContratoFk = null;
				}
				else
				{
					// The key is copied immediately; for a parent not yet saved it is refreshed by
					// ApplyPreSaveKeys once the parent has been inserted.
					this.AlbaranContratoFk = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByAlbaranContratoFk = value;
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranContratoFk", this._UpToErpAlbaranClienteByAlbaranContratoFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteLineas UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk
		{
			// Parent ErpAlbaranClienteLineas matched on AlbCliLineaId = AlbaranLineaContratoFk;
			// null when that key is null, cached after the first load.
			get
			{
				if(this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk == null && AlbaranLineaContratoFk != null)				{
					this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk = new ErpAlbaranClienteLineas();
					this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk", this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk);
					this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk.Query.Where(this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk.Query.AlbCliLineaId == this.AlbaranLineaContratoFk);
					this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk.Query.Load();

				}
				
				return this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk");
				

				if(value == null)
				{
					this.AlbaranLineaContratoFk = null;
					this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk = null;
				}
				else
				{
					this.AlbaranLineaContratoFk = value.AlbCliLineaId;
					this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk = value;
					this.SetPreSave("UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk", this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpAux1ByAgente - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpAux1 UpToErpAux1ByAgente
		{
			// Parent ErpAux1 found by Id = Agente; the setter writes value.Id into Agente or
			// clears it on null.
			get
			{
				if(this._UpToErpAux1ByAgente == null && Agente != null)				{
					this._UpToErpAux1ByAgente = new ErpAux1();
					this._UpToErpAux1ByAgente.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAux1ByAgente", this._UpToErpAux1ByAgente);
					this._UpToErpAux1ByAgente.Query.Where(this._UpToErpAux1ByAgente.Query.Id == this.Agente);
					this._UpToErpAux1ByAgente.Query.Load();

				}
				
				return this._UpToErpAux1ByAgente;
			}
			
			set
			{
				this.RemovePreSave("UpToErpAux1ByAgente");
				

				if(value == null)
				{
					this.Agente = null;
					this._UpToErpAux1ByAgente = null;
				}
				else
				{
					this.Agente = value.Id;
					this._UpToErpAux1ByAgente = value;
					this.SetPreSave("UpToErpAux1ByAgente", this._UpToErpAux1ByAgente);
				}
				
			}
		}
		#endregion
		

		#region UpToErpAux2ByFabricanteFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpAux2 UpToErpAux2ByFabricanteFk
		{
			// Parent ErpAux2 found by Id = FabricanteFk, with the same cache and pre-save rules as
			// the other parent references.
			get
			{
				if(this._UpToErpAux2ByFabricanteFk == null && FabricanteFk != null)				{
					this._UpToErpAux2ByFabricanteFk = new ErpAux2();
					this._UpToErpAux2ByFabricanteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAux2ByFabricanteFk", this._UpToErpAux2ByFabricanteFk);
					this._UpToErpAux2ByFabricanteFk.Query.Where(this._UpToErpAux2ByFabricanteFk.Query.Id == this.FabricanteFk);
					this._UpToErpAux2ByFabricanteFk.Query.Load();

				}
				
				return this._UpToErpAux2ByFabricanteFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpAux2ByFabricanteFk");
				

				if(value == null)
				{
					this.FabricanteFk = null;
					this._UpToErpAux2ByFabricanteFk = null;
				}
				else
				{
					this.FabricanteFk = value.Id;
					this._UpToErpAux2ByFabricanteFk = value;
					this.SetPreSave("UpToErpAux2ByFabricanteFk", this._UpToErpAux2ByFabricanteFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpAux3ByEficacia - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpAux3 UpToErpAux3ByEficacia
		{
			// Parent ErpAux3 found by Id = Eficacia; assigning null sets Eficacia to null.
			get
			{
				if(this._UpToErpAux3ByEficacia == null && Eficacia != null)				{
					this._UpToErpAux3ByEficacia = new ErpAux3();
					this._UpToErpAux3ByEficacia.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAux3ByEficacia", this._UpToErpAux3ByEficacia);
					this._UpToErpAux3ByEficacia.Query.Where(this._UpToErpAux3ByEficacia.Query.Id == this.Eficacia);
					this._UpToErpAux3ByEficacia.Query.Load();

				}
				
				return this._UpToErpAux3ByEficacia;
			}
			
			set
			{
				this.RemovePreSave("UpToErpAux3ByEficacia");
				

				if(value == null)
				{
					this.Eficacia = null;
					this._UpToErpAux3ByEficacia = null;
				}
				else
				{
					this.Eficacia = value.Id;
					this._UpToErpAux3ByEficacia = value;
					this.SetPreSave("UpToErpAux3ByEficacia", this._UpToErpAux3ByEficacia);
				}
				
			}
		}
		#endregion
		

		#region UpToErpClienteByClienteFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpCliente UpToErpClienteByClienteFk
		{
			// ErpCliente referenced through ClienteFk and matched on ClienteId; this is one of
			// three ErpCliente references, each with its own cache and pre-save key.
			get
			{
				if(this._UpToErpClienteByClienteFk == null && ClienteFk != null)				{
					this._UpToErpClienteByClienteFk = new ErpCliente();
					this._UpToErpClienteByClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpClienteByClienteFk", this._UpToErpClienteByClienteFk);
					this._UpToErpClienteByClienteFk.Query.Where(this._UpToErpClienteByClienteFk.Query.ClienteId == this.ClienteFk);
					this._UpToErpClienteByClienteFk.Query.Load();

				}
				
				return this._UpToErpClienteByClienteFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpClienteByClienteFk");
				

				if(value == null)
				{
					this.ClienteFk = null;
					this._UpToErpClienteByClienteFk = null;
				}
				else
				{
					this.ClienteFk = value.ClienteId;
					this._UpToErpClienteByClienteFk = value;
					this.SetPreSave("UpToErpClienteByClienteFk", this._UpToErpClienteByClienteFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpClienteByDistribuidorFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpCliente UpToErpClienteByDistribuidorFk
		{
			// ErpCliente referenced through DistribuidorFk; it is loaded separately from the
			// ClienteFk reference even when both keys hold the same ClienteId.
			get
			{
				if(this._UpToErpClienteByDistribuidorFk == null && DistribuidorFk != null)				{
					this._UpToErpClienteByDistribuidorFk = new ErpCliente();
					this._UpToErpClienteByDistribuidorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpClienteByDistribuidorFk", this._UpToErpClienteByDistribuidorFk);
					this._UpToErpClienteByDistribuidorFk.Query.Where(this._UpToErpClienteByDistribuidorFk.Query.ClienteId == this.DistribuidorFk);
					this._UpToErpClienteByDistribuidorFk.Query.Load();

				}
				
				return this._UpToErpClienteByDistribuidorFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpClienteByDistribuidorFk");
				

				if(value == null)
				{
					this.DistribuidorFk = null;
					this._UpToErpClienteByDistribuidorFk = null;
				}
				else
				{
					this.DistribuidorFk = value.ClienteId;
					this._UpToErpClienteByDistribuidorFk = value;
					this.SetPreSave("UpToErpClienteByDistribuidorFk", this._UpToErpClienteByDistribuidorFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpClienteByPropietarioFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpCliente UpToErpClienteByPropietarioFk
		{
			// ErpCliente referenced through PropietarioFk, matched on ClienteId and registered
			// under its own pre-save name.
			get
			{
				if(this._UpToErpClienteByPropietarioFk == null && PropietarioFk != null)				{
					this._UpToErpClienteByPropietarioFk = new ErpCliente();
					this._UpToErpClienteByPropietarioFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpClienteByPropietarioFk", this._UpToErpClienteByPropietarioFk);
					this._UpToErpClienteByPropietarioFk.Query.Where(this._UpToErpClienteByPropietarioFk.Query.ClienteId == this.PropietarioFk);
					this._UpToErpClienteByPropietarioFk.Query.Load();

				}
				
				return this._UpToErpClienteByPropietarioFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpClienteByPropietarioFk");
				

				if(value == null)
				{
					this.PropietarioFk = null;
					this._UpToErpClienteByPropietarioFk = null;
				}
				else
				{
					this.PropietarioFk = value.ClienteId;
					this._UpToErpClienteByPropietarioFk = value;
					this.SetPreSave("UpToErpClienteByPropietarioFk", this._UpToErpClienteByPropietarioFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpClienteBancoByIdBanco - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpClienteBanco UpToErpClienteBancoByIdBanco
		{
			// Parent ErpClienteBanco whose BancoClienteId equals IdBanco; the setter copies
			// BancoClienteId back into IdBanco.
			get
			{
				if(this._UpToErpClienteBancoByIdBanco == null && IdBanco != null)				{
					this._UpToErpClienteBancoByIdBanco = new ErpClienteBanco();
					this._UpToErpClienteBancoByIdBanco.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpClienteBancoByIdBanco", this._UpToErpClienteBancoByIdBanco);
					this._UpToErpClienteBancoByIdBanco.Query.Where(this._UpToErpClienteBancoByIdBanco.Query.BancoClienteId == this.IdBanco);
					this._UpToErpClienteBancoByIdBanco.Query.Load();

				}
				
				return this._UpToErpClienteBancoByIdBanco;
			}
			
			set
			{
				this.RemovePreSave("UpToErpClienteBancoByIdBanco");
				

				if(value == null)
				{
					this.IdBanco = null;
					this._UpToErpClienteBancoByIdBanco = null;
				}
				else
				{
					this.IdBanco = value.BancoClienteId;
					this._UpToErpClienteBancoByIdBanco = value;
					this.SetPreSave("UpToErpClienteBancoByIdBanco", this._UpToErpClienteBancoByIdBanco);
				}
				
			}
		}
		#endregion
		

		#region UpToErpClienteEmailsByEmailFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpClienteEmails UpToErpClienteEmailsByEmailFk
		{
			// Parent ErpClienteEmails found by Id = EmailFk.
			get
			{
				if(this._UpToErpClienteEmailsByEmailFk == null && EmailFk != null)				{
					this._UpToErpClienteEmailsByEmailFk = new ErpClienteEmails();
					this._UpToErpClienteEmailsByEmailFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpClienteEmailsByEmailFk", this._UpToErpClienteEmailsByEmailFk);
					this._UpToErpClienteEmailsByEmailFk.Query.Where(this._UpToErpClienteEmailsByEmailFk.Query.Id == this.EmailFk);
					this._UpToErpClienteEmailsByEmailFk.Query.Load();

				}
				
				return this._UpToErpClienteEmailsByEmailFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpClienteEmailsByEmailFk");
				

				if(value == null)
				{
					this.EmailFk = null;
					this._UpToErpClienteEmailsByEmailFk = null;
				}
				else
				{
					this.EmailFk = value.Id;
					this._UpToErpClienteEmailsByEmailFk = value;
					this.SetPreSave("UpToErpClienteEmailsByEmailFk", this._UpToErpClienteEmailsByEmailFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpDelegacionesByDelegaFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpDelegaciones UpToErpDelegacionesByDelegaFk
		{
			// Parent ErpDelegaciones found by Id = DelegaFk.
			get
			{
				if(this._UpToErpDelegacionesByDelegaFk == null && DelegaFk != null)				{
					this._UpToErpDelegacionesByDelegaFk = new ErpDelegaciones();
					this._UpToErpDelegacionesByDelegaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDelegacionesByDelegaFk", this._UpToErpDelegacionesByDelegaFk);
					this._UpToErpDelegacionesByDelegaFk.Query.Where(this._UpToErpDelegacionesByDelegaFk.Query.Id == this.DelegaFk);
					this._UpToErpDelegacionesByDelegaFk.Query.Load();

				}
				
				return this._UpToErpDelegacionesByDelegaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDelegacionesByDelegaFk");
				

				if(value == null)
				{
					this.DelegaFk = null;
					this._UpToErpDelegacionesByDelegaFk = null;
				}
				else
				{
					this.DelegaFk = value.Id;
					this._UpToErpDelegacionesByDelegaFk = value;
					this.SetPreSave("UpToErpDelegacionesByDelegaFk", this._UpToErpDelegacionesByDelegaFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpDependientesByDependienteFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientes UpToErpDependientesByDependienteFk
		{
			// Parent ErpDependientes matched on IdDependiente = DependienteFk; the setter copies
			// IdDependiente into DependienteFk.
			get
			{
				if(this._UpToErpDependientesByDependienteFk == null && DependienteFk != null)				{
					this._UpToErpDependientesByDependienteFk = new ErpDependientes();
					this._UpToErpDependientesByDependienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesByDependienteFk", this._UpToErpDependientesByDependienteFk);
					this._UpToErpDependientesByDependienteFk.Query.Where(this._UpToErpDependientesByDependienteFk.Query.IdDependiente == this.DependienteFk);
					this._UpToErpDependientesByDependienteFk.Query.Load();

				}
				
				return this._UpToErpDependientesByDependienteFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDependientesByDependienteFk");
				

				if(value == null)
				{
					this.DependienteFk = null;
					this._UpToErpDependientesByDependienteFk = null;
				}
				else
				{
					this.DependienteFk = value.IdDependiente;
					this._UpToErpDependientesByDependienteFk = value;
					this.SetPreSave("UpToErpDependientesByDependienteFk", this._UpToErpDependientesByDependienteFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpEstadoServiciosByEstadoServiciosFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpEstadoServicios UpToErpEstadoServiciosByEstadoServiciosFk
		{
			// Parent ErpEstadoServicios found by Id = EstadoServiciosFk.
			get
			{
				if(this._UpToErpEstadoServiciosByEstadoServiciosFk == null && EstadoServiciosFk != null)				{
					this._UpToErpEstadoServiciosByEstadoServiciosFk = new ErpEstadoServicios();
					this._UpToErpEstadoServiciosByEstadoServiciosFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpEstadoServiciosByEstadoServiciosFk", this._UpToErpEstadoServiciosByEstadoServiciosFk);
					this._UpToErpEstadoServiciosByEstadoServiciosFk.Query.Where(this._UpToErpEstadoServiciosByEstadoServiciosFk.Query.Id == this.EstadoServiciosFk);
					this._UpToErpEstadoServiciosByEstadoServiciosFk.Query.Load();

				}
				
				return this._UpToErpEstadoServiciosByEstadoServiciosFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpEstadoServiciosByEstadoServiciosFk");
				

				if(value == null)
				{
					this.EstadoServiciosFk = null;
					this._UpToErpEstadoServiciosByEstadoServiciosFk = null;
				}
				else
				{
					this.EstadoServiciosFk = value.Id;
					this._UpToErpEstadoServiciosByEstadoServiciosFk = value;
					this.SetPreSave("UpToErpEstadoServiciosByEstadoServiciosFk", this._UpToErpEstadoServiciosByEstadoServiciosFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpHojasInstalacionByHojaInstalacionFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpHojasInstalacion UpToErpHojasInstalacionByHojaInstalacionFk
		{
			// Parent ErpHojasInstalacion found by Id = HojaInstalacionFk; this is separate from
			// the child collection of ErpHojasInstalacion that points back here through
			// ContratoFk.
			get
			{
				if(this._UpToErpHojasInstalacionByHojaInstalacionFk == null && HojaInstalacionFk != null)				{
					this._UpToErpHojasInstalacionByHojaInstalacionFk = new ErpHojasInstalacion();
					this._UpToErpHojasInstalacionByHojaInstalacionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpHojasInstalacionByHojaInstalacionFk", this._UpToErpHojasInstalacionByHojaInstalacionFk);
					this._UpToErpHojasInstalacionByHojaInstalacionFk.Query.Where(this._UpToErpHojasInstalacionByHojaInstalacionFk.Query.Id == this.HojaInstalacionFk);
					this._UpToErpHojasInstalacionByHojaInstalacionFk.Query.Load();

				}
				
				return this._UpToErpHojasInstalacionByHojaInstalacionFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpHojasInstalacionByHojaInstalacionFk");
				

				if(value == null)
				{
					this.HojaInstalacionFk = null;
					this._UpToErpHojasInstalacionByHojaInstalacionFk = null;
				}
				else
				{
					this.HojaInstalacionFk = value.Id;
					this._UpToErpHojasInstalacionByHojaInstalacionFk = value;
					this.SetPreSave("UpToErpHojasInstalacionByHojaInstalacionFk", this._UpToErpHojasInstalacionByHojaInstalacionFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpObrCargosMaterialesByIdCargo - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosMateriales UpToErpObrCargosMaterialesByIdCargo
		{
			// Parent ErpObrCargosMateriales found by Id = IdCargo.
			get
			{
				if(this._UpToErpObrCargosMaterialesByIdCargo == null && IdCargo != null)				{
					this._UpToErpObrCargosMaterialesByIdCargo = new ErpObrCargosMateriales();
					this._UpToErpObrCargosMaterialesByIdCargo.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrCargosMaterialesByIdCargo", this._UpToErpObrCargosMaterialesByIdCargo);
					this._UpToErpObrCargosMaterialesByIdCargo.Query.Where(this._UpToErpObrCargosMaterialesByIdCargo.Query.Id == this.IdCargo);
					this._UpToErpObrCargosMaterialesByIdCargo.Query.Load();

				}
				
				return this._UpToErpObrCargosMaterialesByIdCargo;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrCargosMaterialesByIdCargo");
				

				if(value == null)
				{
					this.IdCargo = null;
					this._UpToErpObrCargosMaterialesByIdCargo = null;
				}
				else
				{
					this.IdCargo = value.Id;
					this._UpToErpObrCargosMaterialesByIdCargo = value;
					this.SetPreSave("UpToErpObrCargosMaterialesByIdCargo", this._UpToErpObrCargosMaterialesByIdCargo);
				}
				
			}
		}
		#endregion
		

		#region UpToErpObrasByObraFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpObras UpToErpObrasByObraFk
		{
			// Parent ErpObras matched on ObraId = ObraFk; the setter copies ObraId into ObraFk.
			get
			{
				if(this._UpToErpObrasByObraFk == null && ObraFk != null)				{
					this._UpToErpObrasByObraFk = new ErpObras();
					this._UpToErpObrasByObraFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByObraFk", this._UpToErpObrasByObraFk);
					this._UpToErpObrasByObraFk.Query.Where(this._UpToErpObrasByObraFk.Query.ObraId == this.ObraFk);
					this._UpToErpObrasByObraFk.Query.Load();

				}
				
				return this._UpToErpObrasByObraFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrasByObraFk");
				

				if(value == null)
				{
					this.ObraFk = null;
					this._UpToErpObrasByObraFk = null;
				}
				else
				{
					this.ObraFk = value.ObraId;
					this._UpToErpObrasByObraFk = value;
					this.SetPreSave("UpToErpObrasByObraFk", this._UpToErpObrasByObraFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpObrasFaseByFaseFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpObrasFase UpToErpObrasFaseByFaseFk
		{
			// Parent ErpObrasFase matched on ObraFaseId = FaseFk.
			get
			{
				if(this._UpToErpObrasFaseByFaseFk == null && FaseFk != null)				{
					this._UpToErpObrasFaseByFaseFk = new ErpObrasFase();
					this._UpToErpObrasFaseByFaseFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasFaseByFaseFk", this._UpToErpObrasFaseByFaseFk);
					this._UpToErpObrasFaseByFaseFk.Query.Where(this._UpToErpObrasFaseByFaseFk.Query.ObraFaseId == this.FaseFk);
					this._UpToErpObrasFaseByFaseFk.Query.Load();

				}
				
				return this._UpToErpObrasFaseByFaseFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrasFaseByFaseFk");
				

				if(value == null)
				{
					this.FaseFk = null;
					this._UpToErpObrasFaseByFaseFk = null;
				}
				else
				{
					this.FaseFk = value.ObraFaseId;
					this._UpToErpObrasFaseByFaseFk = value;
					this.SetPreSave("UpToErpObrasFaseByFaseFk", this._UpToErpObrasFaseByFaseFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpPeriodoByPeriodoFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpPeriodo UpToErpPeriodoByPeriodoFk
		{
			// Parent ErpPeriodo found by Id = PeriodoFk.
			get
			{
				if(this._UpToErpPeriodoByPeriodoFk == null && PeriodoFk != null)				{
					this._UpToErpPeriodoByPeriodoFk = new ErpPeriodo();
					this._UpToErpPeriodoByPeriodoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPeriodoByPeriodoFk", this._UpToErpPeriodoByPeriodoFk);
					this._UpToErpPeriodoByPeriodoFk.Query.Where(this._UpToErpPeriodoByPeriodoFk.Query.Id == this.PeriodoFk);
					this._UpToErpPeriodoByPeriodoFk.Query.Load();

				}
				
				return this._UpToErpPeriodoByPeriodoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPeriodoByPeriodoFk");
				

				if(value == null)
				{
					this.PeriodoFk = null;
					this._UpToErpPeriodoByPeriodoFk = null;
				}
				else
				{
					this.PeriodoFk = value.Id;
					this._UpToErpPeriodoByPeriodoFk = value;
					this.SetPreSave("UpToErpPeriodoByPeriodoFk", this._UpToErpPeriodoByPeriodoFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpSeriesBySerieFk - Many To One
		
		/// <summary>
		/// Many-To-One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public ErpSeries UpToErpSeriesBySerieFk
		{
			// Parent ErpSeries matched on its SerieCodigo column rather than a numeric id; the
			// setter copies SerieCodigo into SerieFk.
			get
			{
				if(this._UpToErpSeriesBySerieFk == null && SerieFk != null)				{
					this._UpToErpSeriesBySerieFk = new ErpSeries();
					this._UpToErpSeriesBySerieFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpSeriesBySerieFk", this._UpToErpSeriesBySerieFk);
					this._UpToErpSeriesBySerieFk.Query.Where(this._UpToErpSeriesBySerieFk.Query.SerieCodigo == this.SerieFk);
					this._UpToErpSeriesBySerieFk.Query.Load();

				}
				
				return this._UpToErpSeriesBySerieFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpSeriesBySerieFk");
				

				if(value == null)
				{
					this.SerieFk = null;
					this._UpToErpSeriesBySerieFk = null;
				}
				else
				{
					this.SerieFk = value.SerieCodigo;
					this._UpToErpSeriesBySerieFk = value;
					this.SetPreSave("UpToErpSeriesBySerieFk", this._UpToErpSeriesBySerieFk);
				}
				
			}
		}
		#endregion
		
		
		/// <summary>
		/// Describes the eight child collections to EntitySpaces' hierarchical binding; each
		/// descriptor pairs a property name with its collection type and a blank element instance
		/// that supplies the row shape.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			// The names must match the property names exactly, because the descriptor uses them to
			// reach the lazy getters above.
			props.Add(new esPropertyDescriptor(this, "ErpBonoServiciosCollectionByContratoFk", typeof(ErpBonoServiciosCollection), new ErpBonoServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpHojasInstalacionCollectionByContratoFk", typeof(ErpHojasInstalacionCollection), new ErpHojasInstalacion()));
			props.Add(new esPropertyDescriptor(this, "ErpMovimientosExtintoresCollectionByContratoFk", typeof(ErpMovimientosExtintoresCollection), new ErpMovimientosExtintores()));
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByContratoFk", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));
			props.Add(new esPropertyDescriptor(this, "ErpPrevisionServiciosCollectionByServicioCltFk", typeof(ErpPrevisionServiciosCollection), new ErpPrevisionServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByServicioCltFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByContratoNuevoFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosAuxCollectionByServicioCltFk", typeof(ErpVencimientosServiciosAuxCollection), new ErpVencimientosServiciosAux()));
			

			return props;
		}
		

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Runs after the pre-save parents are stored and before this row is saved; each block
			// copies a cached parent's key into its column, for example an ErpCliente inserted
			// with ClienteId 31 sets ClienteFk to 31. The checks skip this for rows marked deleted
			// and for references that were never read or assigned.
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteByAlbaranContratoFk != null)
			{
				this.AlbaranContratoFk = this._UpToErpAlbaranClienteByAlbaranContratoFk.AlbaranClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk != null)
			{
				this.AlbaranLineaContratoFk = this._UpToErpAlbaranClienteLineasByAlbaranLineaContratoFk.AlbCliLineaId;
			}
			if(!this.es.IsDeleted && this._UpToErpAux1ByAgente != null)
			{
				this.Agente = this._UpToErpAux1ByAgente.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpAux2ByFabricanteFk != null)
			{
				this.FabricanteFk = this._UpToErpAux2ByFabricanteFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpAux3ByEficacia != null)
			{
				this.Eficacia = this._UpToErpAux3ByEficacia.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpClienteByClienteFk != null)
			{
				this.ClienteFk = this._UpToErpClienteByClienteFk.ClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpClienteByDistribuidorFk != null)
			{
				this.DistribuidorFk = this._UpToErpClienteByDistribuidorFk.ClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpClienteByPropietarioFk != null)
			{
				this.PropietarioFk = this._UpToErpClienteByPropietarioFk.ClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpClienteBancoByIdBanco != null)
			{
				this.IdBanco = this._UpToErpClienteBancoByIdBanco.BancoClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpClienteEmailsByEmailFk != null)
			{
				this.EmailFk = this._UpToErpClienteEmailsByEmailFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpDelegacionesByDelegaFk != null)
			{
				this.DelegaFk = this._UpToErpDelegacionesByDelegaFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpDependientesByDependienteFk != null)
			{
				this.DependienteFk = this._UpToErpDependientesByDependienteFk.IdDependiente;
			}
			if(!this.es.IsDeleted && this._UpToErpEstadoServiciosByEstadoServiciosFk != null)
			{
				this.EstadoServiciosFk = this._UpToErpEstadoServiciosByEstadoServiciosFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpHojasInstalacionByHojaInstalacionFk != null)
			{
				this.HojaInstalacionFk = this._UpToErpHojasInstalacionByHojaInstalacionFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrCargosMaterialesByIdCargo != null)
			{
				this.IdCargo = this._UpToErpObrCargosMaterialesByIdCargo.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrasByObraFk != null)
			{
				this.ObraFk = this._UpToErpObrasByObraFk.ObraId;
			}
			if(!this.es.IsDeleted && this._UpToErpObrasFaseByFaseFk != null)
			{
				this.FaseFk = this._UpToErpObrasFaseByFaseFk.ObraFaseId;
			}
			if(!this.es.IsDeleted && this._UpToErpPeriodoByPeriodoFk != null)
			{
				this.PeriodoFk = this._UpToErpPeriodoByPeriodoFk.Id;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// After this row is saved, its Id is pushed into every added child of each loaded
			// collection; with Id 15, a new bono, hoja or parte row gets ContratoFk 15 before the
			// children are saved.
			if(this._ErpBonoServiciosCollectionByContratoFk != null)
			{
				foreach(ErpBonoServicios obj in this._ErpBonoServiciosCollectionByContratoFk)
				{
					// Only rows in the Added state are changed; existing children keep whatever
					// foreign key they already hold, even if they were moved into this collection.
					if(obj.es.IsAdded)
					{
						obj.ContratoFk = this.Id;
					}
				}
			}
			if(this._ErpHojasInstalacionCollectionByContratoFk != null)
			{
				foreach(ErpHojasInstalacion obj in this._ErpHojasInstalacionCollectionByContratoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ContratoFk = this.Id;
					}
				}
			}
			if(this._ErpMovimientosExtintoresCollectionByContratoFk != null)
			{
				foreach(ErpMovimientosExtintores obj in this._ErpMovimientosExtintoresCollectionByContratoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ContratoFk = this.Id;
					}
				}
			}
			if(this._ErpPartesAvisoCollectionByContratoFk != null)
			{
				foreach(ErpPartesAviso obj in this._ErpPartesAvisoCollectionByContratoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ContratoFk = this.Id;
					}
				}
			}
			if(this._ErpPrevisionServiciosCollectionByServicioCltFk != null)
			{
				foreach(ErpPrevisionServicios obj in this._ErpPrevisionServiciosCollectionByServicioCltFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ServicioCltFk = this.Id;
					}
				}
			}
			if(this._ErpVencimientosServiciosCollectionByServicioCltFk != null)
			{
				foreach(ErpVencimientosServicios obj in this._ErpVencimientosServiciosCollectionByServicioCltFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ServicioCltFk = this.Id;
					}
				}
			}
			if(this._ErpVencimientosServiciosCollectionByContratoNuevoFk != null)
			{
				foreach(ErpVencimientosServicios obj in this._ErpVencimientosServiciosCollectionByContratoNuevoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ContratoNuevoFk = this.Id;
					}
				}
			}
			if(this._ErpVencimientosServiciosAuxCollectionByServicioCltFk != null)
			{
				foreach(ErpVencimientosServiciosAux obj in this._ErpVencimientosServiciosAuxCollectionByServicioCltFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ServicioCltFk = this.Id;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Query Logic
		/// <summary>
		/// Creates an empty entity; nothing is loaded until Query, Load or one of the custom
		/// lookups runs.
		/// </summary>
		public ErpServicios() {}
		
		/// <summary>
		/// Wraps an existing DataRow, so column values come from that row without a database query.
		/// </summary>
		public ErpServicios(DataRow row) : base(row) {}

		protected override IMetadata Meta
		{
			get { return ErpServiciosMetadata.Meta(); }
		}
		
		/// <summary>
		/// Used by the base class to get the dynamic query; it shares the lazily created `query`
		/// field with the public Query property, so both return the same object.
		/// </summary>
		protected override esErpServiciosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpServiciosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Lazily creates and initialises the query object; conditions added through it accumulate
		/// until QueryReset clears the field.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpServiciosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpServiciosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the field makes the next Query or GetDynamicQuery access build a fresh,
		/// unconditioned query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts a caller-built query, initialises it against this entity and loads it, returning
		/// the query's Load result; the adopted query then stays as this entity's Query.
		/// </summary>
		public bool Load(ErpServiciosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			
			return this.Query.Load();
		}
		#endregion
		
		/// <summary>
		/// Shared by Query, GetDynamicQuery, QueryReset and Load(ErpServiciosQuery); null means no
		/// query has been built yet.
		/// </summary>
		private ErpServiciosQuery query;
	}
}
