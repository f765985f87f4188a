/*
 * Extends the generated client record with lazy, cached navigation to its related rows and with
 * the key plumbing that lets one hierarchical save write the client and its relatives in the right
 * order. Each child collection is built on first read, bound to this entity's connection name,
 * filtered by the client's key and registered for post-save. Each parent entity is loaded the same
 * way and registered for pre-save. Before the save, ApplyPreSaveKeys copies parent keys into this
 * record; after it, ApplyPostSaveKeys stamps this record's key onto newly added children.
 * Assigning null to a navigation property drops its cache and its save registration.
 */
#region using

using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Client entity. Every navigation property keeps its own private cache field, so each related
	/// set is queried at most once until it is reset by assigning null.
	/// </summary>
	[Serializable]
	public class ErpCliente : esErpCliente
	{
        /// <summary>
        /// Queues a new client–contact link row for the next save. The row goes into
        /// _ErpClienteContactoCollection, not into ErpClienteContactoCollectionByClienteFk, so it
        /// stays invisible there until that collection is reset and reloaded. A null entity throws
        /// on entity.ContactoId, and calling this twice for the same contact queues two identical
        /// link rows.
        /// </summary>
        public void AssociateErpContactoCollection(ErpContacto entity)
        {
            // The link collection is created and registered only once, so every later association
            // or dissociation shares the same pending set.
            if (this._ErpClienteContactoCollection == null)
            {
                this._ErpClienteContactoCollection = new ErpClienteContactoCollection();
                this._ErpClienteContactoCollection.es.Connection.Name = this.es.Connection.Name;
                this.SetPostSave("ErpClienteContactoCollection", this._ErpClienteContactoCollection);
            }

            // ClienteId may still be unassigned on a client that has not been saved yet.
            // ApplyPostSaveKeys overwrites ClienteFk on every added row in this collection once
            // the client has its key.
            ErpClienteContacto obj = this._ErpClienteContactoCollection.AddNew();
            obj.ClienteFk = this.ClienteId;
            obj.ContactoFk = entity.ContactoId;
        }

        /// <summary>
        /// Queues deletion of the link row between this client and the given contact, without
        /// loading that row first. The row is rebuilt in memory from the two keys alone.
        /// </summary>
        public void DissociateErpContactoCollection(ErpContacto entity)
        {
            if (this._ErpClienteContactoCollection == null)
            {
                this._ErpClienteContactoCollection = new ErpClienteContactoCollection();
                this._ErpClienteContactoCollection.es.Connection.Name = this.es.Connection.Name;
                this.SetPostSave("ErpClienteContactoCollection", this._ErpClienteContactoCollection);
            }

            // Unlike in Associate, this row is not in the added state by the time of the save, so
            // ApplyPostSaveKeys never fixes its ClienteFk. ClienteId must already hold the saved
            // client's key when this runs.
            ErpClienteContacto obj = this._ErpClienteContactoCollection.AddNew();
            obj.ClienteFk = this.ClienteId;
            obj.ContactoFk = entity.ContactoId;
            // Accepting changes first makes the hand-built row count as an existing record.
            // Marking it deleted then produces a delete of that key pair rather than the insert a
            // brand-new row would produce.
            obj.AcceptChanges();
            obj.MarkAsDeleted();
        }
		
		#region CrmClienteCollectionByClienteGestionCodigo - Zero To Many
		
		/// <summary>
		/// Children whose ClienteGestionCodigo matches this client's ClienteCodigo, not its
		/// ClienteId. XmlIgnore keeps this lazily loaded set out of XML serialization of the
		/// entity.
		/// </summary>
		[XmlIgnore]
		public CrmClienteCollection CrmClienteCollectionByClienteGestionCodigo
		{
			get
			{
				// The query runs only on the first read. Later reads return the cached collection,
				// including any rows added or removed in memory, until the setter clears it.
				if(_CrmClienteCollectionByClienteGestionCodigo == null)
				{
					_CrmClienteCollectionByClienteGestionCodigo = new CrmClienteCollection();
					// Copying the connection name makes the child query and its later save use the
					// same connection as this client.
					_CrmClienteCollectionByClienteGestionCodigo.es.Connection.Name = this.es.Connection.Name;
					// Registering under this name lets the hierarchical save process the
					// collection after the client itself. The setter removes the registration
					// under the same name.
					this.SetPostSave("CrmClienteCollectionByClienteGestionCodigo", _CrmClienteCollectionByClienteGestionCodigo);
				
		
					// With a null ClienteCodigo nothing is queried and no foreign-key default is
					// recorded. The empty collection is still cached, so setting the code later
					// has no effect until the property is reset to null.
					if (this.ClienteCodigo != null)
					{
						_CrmClienteCollectionByClienteGestionCodigo.Query.Where(_CrmClienteCollectionByClienteGestionCodigo.Query.ClienteGestionCodigo == this.ClienteCodigo);
						// The fks entry supplies ClienteGestionCodigo to rows added later through
						// this collection, so new children point at this client without being set
						// by hand.
						_CrmClienteCollectionByClienteGestionCodigo.Query.Load();

						// Auto-hook up Foreign Keys
						_CrmClienteCollectionByClienteGestionCodigo.fks.Add("ClienteGestionCodigo", this.ClienteCodigo);
					}
				}

				return _CrmClienteCollectionByClienteGestionCodigo;
			}
			
			set
			{
				// Only null is accepted. It serves as a reset command, and any other value throws,
				// so a collection can never be swapped in from outside.
				if(value != null) throw new Exception("'value' Must be null");
				
				// Resetting removes both the post-save registration and the cache. The next read
				// then queries the database again with the current key.
				if(_CrmClienteCollectionByClienteGestionCodigo != null)
				{
					this.RemovePostSave("CrmClienteCollectionByClienteGestionCodigo");
					_CrmClienteCollectionByClienteGestionCodigo = null;
					
				}
			} 
		}

		/// <summary>
		/// Backing cache for the ClienteGestionCodigo children. It is null until first read and
		/// again after a reset; ApplyPostSaveKeys reads it directly.
		/// </summary>
		private CrmClienteCollection _CrmClienteCollectionByClienteGestionCodigo;
		#endregion

		#region ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk - Zero To Many
		
		/// <summary>
		/// Albaranes whose AlbaranclienteOriginalFk equals this ClienteId. It follows the same
		/// load, cache and reset rules as the collection above.
		/// </summary>
		[XmlIgnore]
		public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk
		{
			get
			{
				if(_ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk == null)
				{
					_ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk = new ErpAlbaranClienteCollection();
					_ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk", _ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk);
				
		
					// Equals(null) is true when ClienteId holds no value, as on a new unsaved
					// client. In that case the collection stays empty and unfiltered, but it is
					// still cached.
					if (!this.ClienteId.Equals(null))
					{
						_ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk.Query.Where(_ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk.Query.AlbaranclienteOriginalFk == this.ClienteId);
						_ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk.fks.Add("albarancliente_original_fk", this.ClienteId);
					}
				}

				return _ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk;
			}
			
			set
			{
				// Any non-null assignment throws. Null clears the cache so the next read reloads
				// from the database.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk != null)
				{
					this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk");
					_ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk = null;
					
				}
			} 
		}

		private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk;
		#endregion

		#region ErpClienteBancoCollectionByBancoClienteClienteFk - Zero To Many
		
		/// <summary>
		/// Bank rows linked through BancoClienteClienteFk to this ClienteId. They are loaded once
		/// on first read and registered for post-save.
		/// </summary>
		[XmlIgnore]
		public ErpClienteBancoCollection ErpClienteBancoCollectionByBancoClienteClienteFk
		{
			get
			{
				if(_ErpClienteBancoCollectionByBancoClienteClienteFk == null)
				{
					_ErpClienteBancoCollectionByBancoClienteClienteFk = new ErpClienteBancoCollection();
					_ErpClienteBancoCollectionByBancoClienteClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpClienteBancoCollectionByBancoClienteClienteFk", _ErpClienteBancoCollectionByBancoClienteClienteFk);
				
		
					// No query runs for a client without an id. Rows added to the cached empty
					// collection get their key later from ApplyPostSaveKeys.
					if (!this.ClienteId.Equals(null))
					{
						_ErpClienteBancoCollectionByBancoClienteClienteFk.Query.Where(_ErpClienteBancoCollectionByBancoClienteClienteFk.Query.BancoClienteClienteFk == this.ClienteId);
						_ErpClienteBancoCollectionByBancoClienteClienteFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpClienteBancoCollectionByBancoClienteClienteFk.fks.Add("bancoCliente_cliente_fk", this.ClienteId);
					}
				}

				return _ErpClienteBancoCollectionByBancoClienteClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpClienteBancoCollectionByBancoClienteClienteFk != null)
				{
					this.RemovePostSave("ErpClienteBancoCollectionByBancoClienteClienteFk");
					_ErpClienteBancoCollectionByBancoClienteClienteFk = null;
					
				}
			} 
		}

		private ErpClienteBancoCollection _ErpClienteBancoCollectionByBancoClienteClienteFk;
		#endregion

		#region UpToErpContactoCollection - Zero To Many (Zero To Many - Many To Many)
		
	
		/// <summary>
		/// Contacts reached through the client–contact link table. It appears neither in
		/// GetHierarchicalProperties nor in ApplyPostSaveKeys, so no keys are copied into it after
		/// a save.
		/// </summary>
		[XmlIgnore]		
		public ErpContactoCollection UpToErpContactoCollection
		{
			get
			{
				if(_UpToErpContactoCollection == null)
				{
					_UpToErpContactoCollection = new ErpContactoCollection();
					_UpToErpContactoCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpContactoCollection", _UpToErpContactoCollection);
					
					// Unlike the other collections, this call has no null check on ClienteId; the
					// id is passed as-is to the collection's many-to-many loader.
					_UpToErpContactoCollection.ManyToManyErpClienteCollection(this.ClienteId);
				}
				
				return _UpToErpContactoCollection;
			}
			
			// Only null is accepted here as well. Resetting unregisters the collection so the next
			// read runs the many-to-many load again.
			set
			{
				if(value != null) throw new  Exception("'value' Must be null");
				
				if(_UpToErpContactoCollection != null)
				{
					this.RemovePostSave("UpToErpContactoCollection");
					_UpToErpContactoCollection = null;
						
				}
			} 
		}
		
		private ErpContactoCollection _UpToErpContactoCollection;
		#endregion

		#region ErpClienteContactoCollectionByClienteFk - Zero To Many
		
		/// <summary>
		/// Link rows filtered by ClienteFk. They are a separate cache from the one Associate and
		/// Dissociate write to, even though both hold the same row type.
		/// </summary>
		[XmlIgnore]
		public ErpClienteContactoCollection ErpClienteContactoCollectionByClienteFk
		{
			get
			{
				if(_ErpClienteContactoCollectionByClienteFk == null)
				{
					_ErpClienteContactoCollectionByClienteFk = new ErpClienteContactoCollection();
					_ErpClienteContactoCollectionByClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpClienteContactoCollectionByClienteFk", _ErpClienteContactoCollectionByClienteFk);
				
		
					// A client without an id gets an empty cached collection and no cliente_fk
					// default for new rows.
					if (!this.ClienteId.Equals(null))
					{
						_ErpClienteContactoCollectionByClienteFk.Query.Where(_ErpClienteContactoCollectionByClienteFk.Query.ClienteFk == this.ClienteId);
						_ErpClienteContactoCollectionByClienteFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpClienteContactoCollectionByClienteFk.fks.Add("cliente_fk", this.ClienteId);
					}
				}

				return _ErpClienteContactoCollectionByClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpClienteContactoCollectionByClienteFk != null)
				{
					this.RemovePostSave("ErpClienteContactoCollectionByClienteFk");
					_ErpClienteContactoCollectionByClienteFk = null;
					
				}
			} 
		}

		private ErpClienteContactoCollection _ErpClienteContactoCollectionByClienteFk;
		#endregion

		/// <summary>
		/// Pending link rows created by AssociateErpContactoCollection and
		/// DissociateErpContactoCollection. It stays null until one of them runs and is never
		/// loaded from the database.
		/// </summary>
		private ErpClienteContactoCollection _ErpClienteContactoCollection;

		#region ErpDelegacionesCollectionByClienteFk - Zero To Many
		
		/// <summary>
		/// Delegaciones whose ClienteFk equals this ClienteId. The foreign-key default recorded
		/// after loading fills ClienteFk on rows added here.
		/// </summary>
		[XmlIgnore]
		public ErpDelegacionesCollection ErpDelegacionesCollectionByClienteFk
		{
			get
			{
				if(_ErpDelegacionesCollectionByClienteFk == null)
				{
					_ErpDelegacionesCollectionByClienteFk = new ErpDelegacionesCollection();
					_ErpDelegacionesCollectionByClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDelegacionesCollectionByClienteFk", _ErpDelegacionesCollectionByClienteFk);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpDelegacionesCollectionByClienteFk.Query.Where(_ErpDelegacionesCollectionByClienteFk.Query.ClienteFk == this.ClienteId);
						_ErpDelegacionesCollectionByClienteFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpDelegacionesCollectionByClienteFk.fks.Add("cliente_fk", this.ClienteId);
					}
				}

				return _ErpDelegacionesCollectionByClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpDelegacionesCollectionByClienteFk != null)
				{
					this.RemovePostSave("ErpDelegacionesCollectionByClienteFk");
					_ErpDelegacionesCollectionByClienteFk = null;
					
				}
			} 
		}

		private ErpDelegacionesCollection _ErpDelegacionesCollectionByClienteFk;
		#endregion

		#region ErpDetalleRutaCollectionByRutadetalleClienteFk - Zero To Many
		
		/// <summary>
		/// Route detail rows keyed by RutadetalleClienteFk. The load happens only when ClienteId
		/// has a value.
		/// </summary>
		[XmlIgnore]
		public ErpDetalleRutaCollection ErpDetalleRutaCollectionByRutadetalleClienteFk
		{
			get
			{
				if(_ErpDetalleRutaCollectionByRutadetalleClienteFk == null)
				{
					_ErpDetalleRutaCollectionByRutadetalleClienteFk = new ErpDetalleRutaCollection();
					_ErpDetalleRutaCollectionByRutadetalleClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDetalleRutaCollectionByRutadetalleClienteFk", _ErpDetalleRutaCollectionByRutadetalleClienteFk);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpDetalleRutaCollectionByRutadetalleClienteFk.Query.Where(_ErpDetalleRutaCollectionByRutadetalleClienteFk.Query.RutadetalleClienteFk == this.ClienteId);
						_ErpDetalleRutaCollectionByRutadetalleClienteFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpDetalleRutaCollectionByRutadetalleClienteFk.fks.Add("rutadetalle_cliente_fk", this.ClienteId);
					}
				}

				return _ErpDetalleRutaCollectionByRutadetalleClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpDetalleRutaCollectionByRutadetalleClienteFk != null)
				{
					this.RemovePostSave("ErpDetalleRutaCollectionByRutadetalleClienteFk");
					_ErpDetalleRutaCollectionByRutadetalleClienteFk = null;
					
				}
			} 
		}

		private ErpDetalleRutaCollection _ErpDetalleRutaCollectionByRutadetalleClienteFk;
		#endregion

		#region ErpDitasCollectionByClienteCodigoFk - Zero To Many
		
		/// <summary>
		/// Keyed by ClienteCodigo rather than ClienteId, so its children follow the client's code
		/// and are stamped with ClienteCodigo in ApplyPostSaveKeys.
		/// </summary>
		[XmlIgnore]
		public ErpDitasCollection ErpDitasCollectionByClienteCodigoFk
		{
			get
			{
				if(_ErpDitasCollectionByClienteCodigoFk == null)
				{
					_ErpDitasCollectionByClienteCodigoFk = new ErpDitasCollection();
					_ErpDitasCollectionByClienteCodigoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDitasCollectionByClienteCodigoFk", _ErpDitasCollectionByClienteCodigoFk);
				
		
					// A client without a code gets an empty cached collection until the property
					// is reset.
					if (this.ClienteCodigo != null)
					{
						_ErpDitasCollectionByClienteCodigoFk.Query.Where(_ErpDitasCollectionByClienteCodigoFk.Query.ClienteCodigoFk == this.ClienteCodigo);
						_ErpDitasCollectionByClienteCodigoFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpDitasCollectionByClienteCodigoFk.fks.Add("cliente_codigo_fk", this.ClienteCodigo);
					}
				}

				return _ErpDitasCollectionByClienteCodigoFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpDitasCollectionByClienteCodigoFk != null)
				{
					this.RemovePostSave("ErpDitasCollectionByClienteCodigoFk");
					_ErpDitasCollectionByClienteCodigoFk = null;
					
				}
			} 
		}

		private ErpDitasCollection _ErpDitasCollectionByClienteCodigoFk;
		#endregion

		#region ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk - Zero To Many
		
		/// <summary>
		/// Pending-signature rows for this client, matched on FirmaClientePendienteClienteFk.
		/// </summary>
		[XmlIgnore]
		public ErpFirmaClientePendienteCollection ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk
		{
			get
			{
				if(_ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk == null)
				{
					_ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk = new ErpFirmaClientePendienteCollection();
					_ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk", _ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk.Query.Where(_ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk.Query.FirmaClientePendienteClienteFk == this.ClienteId);
						_ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk.fks.Add("firma_cliente_pendiente_cliente_fk", this.ClienteId);
					}
				}

				return _ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk != null)
				{
					this.RemovePostSave("ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk");
					_ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk = null;
					
				}
			} 
		}

		private ErpFirmaClientePendienteCollection _ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk;
		#endregion

		#region ErpHistorialDesactivadoCollectionByClienteFk - Zero To Many
		
		/// <summary>
		/// Deactivation history rows matched on ClienteFk against ClienteId.
		/// </summary>
		[XmlIgnore]
		public ErpHistorialDesactivadoCollection ErpHistorialDesactivadoCollectionByClienteFk
		{
			get
			{
				if(_ErpHistorialDesactivadoCollectionByClienteFk == null)
				{
					_ErpHistorialDesactivadoCollectionByClienteFk = new ErpHistorialDesactivadoCollection();
					_ErpHistorialDesactivadoCollectionByClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpHistorialDesactivadoCollectionByClienteFk", _ErpHistorialDesactivadoCollectionByClienteFk);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpHistorialDesactivadoCollectionByClienteFk.Query.Where(_ErpHistorialDesactivadoCollectionByClienteFk.Query.ClienteFk == this.ClienteId);
						_ErpHistorialDesactivadoCollectionByClienteFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpHistorialDesactivadoCollectionByClienteFk.fks.Add("cliente_fk", this.ClienteId);
					}
				}

				return _ErpHistorialDesactivadoCollectionByClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpHistorialDesactivadoCollectionByClienteFk != null)
				{
					this.RemovePostSave("ErpHistorialDesactivadoCollectionByClienteFk");
					_ErpHistorialDesactivadoCollectionByClienteFk = null;
					
				}
			} 
		}

		private ErpHistorialDesactivadoCollection _ErpHistorialDesactivadoCollectionByClienteFk;
		#endregion

		#region ErpHojasInstalacionCollectionByClientefacFk - Zero To Many
		
		/// <summary>
		/// First of two ErpHojasInstalacion views. This one matches ClientefacFk; the next matches
		/// ClienteusoFk. Each has its own cache, so a sheet pointing at this client through both
		/// columns appears in both collections as separate objects.
		/// </summary>
		[XmlIgnore]
		public ErpHojasInstalacionCollection ErpHojasInstalacionCollectionByClientefacFk
		{
			get
			{
				if(_ErpHojasInstalacionCollectionByClientefacFk == null)
				{
					_ErpHojasInstalacionCollectionByClientefacFk = new ErpHojasInstalacionCollection();
					_ErpHojasInstalacionCollectionByClientefacFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpHojasInstalacionCollectionByClientefacFk", _ErpHojasInstalacionCollectionByClientefacFk);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpHojasInstalacionCollectionByClientefacFk.Query.Where(_ErpHojasInstalacionCollectionByClientefacFk.Query.ClientefacFk == this.ClienteId);
						_ErpHojasInstalacionCollectionByClientefacFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpHojasInstalacionCollectionByClientefacFk.fks.Add("clientefac_fk", this.ClienteId);
					}
				}

				return _ErpHojasInstalacionCollectionByClientefacFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpHojasInstalacionCollectionByClientefacFk != null)
				{
					this.RemovePostSave("ErpHojasInstalacionCollectionByClientefacFk");
					_ErpHojasInstalacionCollectionByClientefacFk = null;
					
				}
			} 
		}

		private ErpHojasInstalacionCollection _ErpHojasInstalacionCollectionByClientefacFk;
		#endregion

		#region ErpHojasInstalacionCollectionByClienteusoFk - Zero To Many
		
		/// <summary>
		/// Installation sheets whose ClienteusoFk is this ClienteId.
		/// </summary>
		[XmlIgnore]
		public ErpHojasInstalacionCollection ErpHojasInstalacionCollectionByClienteusoFk
		{
			get
			{
				if(_ErpHojasInstalacionCollectionByClienteusoFk == null)
				{
					_ErpHojasInstalacionCollectionByClienteusoFk = new ErpHojasInstalacionCollection();
					_ErpHojasInstalacionCollectionByClienteusoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpHojasInstalacionCollectionByClienteusoFk", _ErpHojasInstalacionCollectionByClienteusoFk);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpHojasInstalacionCollectionByClienteusoFk.Query.Where(_ErpHojasInstalacionCollectionByClienteusoFk.Query.ClienteusoFk == this.ClienteId);
						_ErpHojasInstalacionCollectionByClienteusoFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpHojasInstalacionCollectionByClienteusoFk.fks.Add("clienteuso_fk", this.ClienteId);
					}
				}

				return _ErpHojasInstalacionCollectionByClienteusoFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpHojasInstalacionCollectionByClienteusoFk != null)
				{
					this.RemovePostSave("ErpHojasInstalacionCollectionByClienteusoFk");
					_ErpHojasInstalacionCollectionByClienteusoFk = null;
					
				}
			} 
		}

		private ErpHojasInstalacionCollection _ErpHojasInstalacionCollectionByClienteusoFk;
		#endregion

		#region ErpMovimientosExtintoresCollectionByClienteFk - Zero To Many
		
		/// <summary>
		/// Extinguisher movement rows matched on ClienteFk.
		/// </summary>
		[XmlIgnore]
		public ErpMovimientosExtintoresCollection ErpMovimientosExtintoresCollectionByClienteFk
		{
			get
			{
				if(_ErpMovimientosExtintoresCollectionByClienteFk == null)
				{
					_ErpMovimientosExtintoresCollectionByClienteFk = new ErpMovimientosExtintoresCollection();
					_ErpMovimientosExtintoresCollectionByClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpMovimientosExtintoresCollectionByClienteFk", _ErpMovimientosExtintoresCollectionByClienteFk);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpMovimientosExtintoresCollectionByClienteFk.Query.Where(_ErpMovimientosExtintoresCollectionByClienteFk.Query.ClienteFk == this.ClienteId);
						_ErpMovimientosExtintoresCollectionByClienteFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpMovimientosExtintoresCollectionByClienteFk.fks.Add("cliente_fk", this.ClienteId);
					}
				}

				return _ErpMovimientosExtintoresCollectionByClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpMovimientosExtintoresCollectionByClienteFk != null)
				{
					this.RemovePostSave("ErpMovimientosExtintoresCollectionByClienteFk");
					_ErpMovimientosExtintoresCollectionByClienteFk = null;
					
				}
			} 
		}

		private ErpMovimientosExtintoresCollection _ErpMovimientosExtintoresCollectionByClienteFk;
		#endregion

		#region ErpPartesAvisoCollectionByParteClienteGrupo - Zero To Many
		
		/// <summary>
		/// Partes matched on ParteClienteGrupo against this ClienteId.
		/// </summary>
		[XmlIgnore]
		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByParteClienteGrupo
		{
			get
			{
				if(_ErpPartesAvisoCollectionByParteClienteGrupo == null)
				{
					_ErpPartesAvisoCollectionByParteClienteGrupo = new ErpPartesAvisoCollection();
					_ErpPartesAvisoCollectionByParteClienteGrupo.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoCollectionByParteClienteGrupo", _ErpPartesAvisoCollectionByParteClienteGrupo);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpPartesAvisoCollectionByParteClienteGrupo.Query.Where(_ErpPartesAvisoCollectionByParteClienteGrupo.Query.ParteClienteGrupo == this.ClienteId);
						_ErpPartesAvisoCollectionByParteClienteGrupo.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpPartesAvisoCollectionByParteClienteGrupo.fks.Add("parte_cliente_grupo", this.ClienteId);
					}
				}

				return _ErpPartesAvisoCollectionByParteClienteGrupo;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpPartesAvisoCollectionByParteClienteGrupo != null)
				{
					this.RemovePostSave("ErpPartesAvisoCollectionByParteClienteGrupo");
					_ErpPartesAvisoCollectionByParteClienteGrupo = null;
					
				}
			} 
		}

		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByParteClienteGrupo;
		#endregion

		#region ErpServiciosCollectionByPropietarioFk - Zero To Many
		
		/// <summary>
		/// First of three ErpServicios views, each filtered on a different column (PropietarioFk,
		/// ClienteFk, DistribuidorFk). Each keeps its own cache and post-save registration, and a
		/// service added to one receives only that column's key.
		/// </summary>
		[XmlIgnore]
		public ErpServiciosCollection ErpServiciosCollectionByPropietarioFk
		{
			get
			{
				if(_ErpServiciosCollectionByPropietarioFk == null)
				{
					_ErpServiciosCollectionByPropietarioFk = new ErpServiciosCollection();
					_ErpServiciosCollectionByPropietarioFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpServiciosCollectionByPropietarioFk", _ErpServiciosCollectionByPropietarioFk);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpServiciosCollectionByPropietarioFk.Query.Where(_ErpServiciosCollectionByPropietarioFk.Query.PropietarioFk == this.ClienteId);
						_ErpServiciosCollectionByPropietarioFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpServiciosCollectionByPropietarioFk.fks.Add("propietario_fk", this.ClienteId);
					}
				}

				return _ErpServiciosCollectionByPropietarioFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpServiciosCollectionByPropietarioFk != null)
				{
					this.RemovePostSave("ErpServiciosCollectionByPropietarioFk");
					_ErpServiciosCollectionByPropietarioFk = null;
					
				}
			} 
		}

		private ErpServiciosCollection _ErpServiciosCollectionByPropietarioFk;
		#endregion

		#region ErpServiciosCollectionByClienteFk - Zero To Many
		
		/// <summary>
		/// Services whose ClienteFk is this ClienteId.
		/// </summary>
		[XmlIgnore]
		public ErpServiciosCollection ErpServiciosCollectionByClienteFk
		{
			get
			{
				if(_ErpServiciosCollectionByClienteFk == null)
				{
					_ErpServiciosCollectionByClienteFk = new ErpServiciosCollection();
					_ErpServiciosCollectionByClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpServiciosCollectionByClienteFk", _ErpServiciosCollectionByClienteFk);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpServiciosCollectionByClienteFk.Query.Where(_ErpServiciosCollectionByClienteFk.Query.ClienteFk == this.ClienteId);
						_ErpServiciosCollectionByClienteFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpServiciosCollectionByClienteFk.fks.Add("cliente_fk", this.ClienteId);
					}
				}

				return _ErpServiciosCollectionByClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpServiciosCollectionByClienteFk != null)
				{
					this.RemovePostSave("ErpServiciosCollectionByClienteFk");
					_ErpServiciosCollectionByClienteFk = null;
					
				}
			} 
		}

		private ErpServiciosCollection _ErpServiciosCollectionByClienteFk;
		#endregion

		#region ErpServiciosCollectionByDistribuidorFk - Zero To Many
		
		/// <summary>
		/// Services whose DistribuidorFk is this ClienteId, compared against the client's id and
		/// not against ClienteDistribuidor.
		/// </summary>
		[XmlIgnore]
		public ErpServiciosCollection ErpServiciosCollectionByDistribuidorFk
		{
			get
			{
				if(_ErpServiciosCollectionByDistribuidorFk == null)
				{
					_ErpServiciosCollectionByDistribuidorFk = new ErpServiciosCollection();
					_ErpServiciosCollectionByDistribuidorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpServiciosCollectionByDistribuidorFk", _ErpServiciosCollectionByDistribuidorFk);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpServiciosCollectionByDistribuidorFk.Query.Where(_ErpServiciosCollectionByDistribuidorFk.Query.DistribuidorFk == this.ClienteId);
						_ErpServiciosCollectionByDistribuidorFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpServiciosCollectionByDistribuidorFk.fks.Add("distribuidor_fk", this.ClienteId);
					}
				}

				return _ErpServiciosCollectionByDistribuidorFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpServiciosCollectionByDistribuidorFk != null)
				{
					this.RemovePostSave("ErpServiciosCollectionByDistribuidorFk");
					_ErpServiciosCollectionByDistribuidorFk = null;
					
				}
			} 
		}

		private ErpServiciosCollection _ErpServiciosCollectionByDistribuidorFk;
		#endregion

		#region ErpVencimientosServiciosCollectionByCltFk - Zero To Many
		
		/// <summary>
		/// Due-date rows matched on CltFk against this ClienteId.
		/// </summary>
		[XmlIgnore]
		public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByCltFk
		{
			get
			{
				if(_ErpVencimientosServiciosCollectionByCltFk == null)
				{
					_ErpVencimientosServiciosCollectionByCltFk = new ErpVencimientosServiciosCollection();
					_ErpVencimientosServiciosCollectionByCltFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpVencimientosServiciosCollectionByCltFk", _ErpVencimientosServiciosCollectionByCltFk);
				
		
					if (!this.ClienteId.Equals(null))
					{
						_ErpVencimientosServiciosCollectionByCltFk.Query.Where(_ErpVencimientosServiciosCollectionByCltFk.Query.CltFk == this.ClienteId);
						_ErpVencimientosServiciosCollectionByCltFk.Query.Load();

						// Auto-hook up Foreign Keys
						_ErpVencimientosServiciosCollectionByCltFk.fks.Add("clt_fk", this.ClienteId);
					}
				}

				return _ErpVencimientosServiciosCollectionByCltFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpVencimientosServiciosCollectionByCltFk != null)
				{
					this.RemovePostSave("ErpVencimientosServiciosCollectionByCltFk");
					_ErpVencimientosServiciosCollectionByCltFk = null;
					
				}
			} 
		}

		private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByCltFk;
		#endregion

				
		#region UpToErpDistribuidoresByClienteDistribuidor - Many To One
		/// <summary>
		/// Parent distributor referenced by ClienteDistribuidor. It is registered for pre-save so
		/// the parent is written before this client and its key is available to copy.
		/// </summary>
		[XmlIgnore]
		public ErpDistribuidores UpToErpDistribuidoresByClienteDistribuidor
		{
			get
			{
				// The load happens only when nothing is cached and the foreign key has a value. A
				// null ClienteDistribuidor returns null and caches nothing.
				if(this._UpToErpDistribuidoresByClienteDistribuidor == null && ClienteDistribuidor != null)
				{
					this._UpToErpDistribuidoresByClienteDistribuidor = new ErpDistribuidores();
					this._UpToErpDistribuidoresByClienteDistribuidor.es.Connection.Name = this.es.Connection.Name;
					// Registration comes before the load, so even a freshly loaded parent takes
					// part in the pre-save pass.
					this.SetPreSave("UpToErpDistribuidoresByClienteDistribuidor", this._UpToErpDistribuidoresByClienteDistribuidor);
					this._UpToErpDistribuidoresByClienteDistribuidor.Query.Where(this._UpToErpDistribuidoresByClienteDistribuidor.Query.DistribuidorId == this.ClienteDistribuidor);
					this._UpToErpDistribuidoresByClienteDistribuidor.Query.Load();
				}
				
				return this._UpToErpDistribuidoresByClienteDistribuidor;
			}
			
			set
			{
				// The old registration is removed first, so replacing the parent never leaves two
				// pre-save entries or a stale one.
				this.RemovePreSave("UpToErpDistribuidoresByClienteDistribuidor");
				

				// Assigning null clears both the foreign key and the cache, which unlinks the
				// distributor.
				if(value == null)
				{
					this.ClienteDistribuidor = null;
					this._UpToErpDistribuidoresByClienteDistribuidor = null;
				}
				else
				{
					// If the assigned distributor has not been saved yet, its id may be empty
					// here. ApplyPreSaveKeys copies it again after the parent is saved.
					this.ClienteDistribuidor = value.DistribuidorId;
					this._UpToErpDistribuidoresByClienteDistribuidor = value;
					this.SetPreSave("UpToErpDistribuidoresByClienteDistribuidor", this._UpToErpDistribuidoresByClienteDistribuidor);
				}
				
			}
		}
		#endregion
		

		#region UpToErpEstadoServiciosByClienteEstadoFk - Many To One
		/// <summary>
		/// Parent status record referenced by ClienteEstadoFk, resolved by matching its Id.
		/// </summary>
		[XmlIgnore]
		public ErpEstadoServicios UpToErpEstadoServiciosByClienteEstadoFk
		{
			get
			{
				// With a null ClienteEstadoFk, the getter returns null and stays uncached, so it
				// tries again on the next read.
				if(this._UpToErpEstadoServiciosByClienteEstadoFk == null && ClienteEstadoFk != null)
				{
					this._UpToErpEstadoServiciosByClienteEstadoFk = new ErpEstadoServicios();
					this._UpToErpEstadoServiciosByClienteEstadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpEstadoServiciosByClienteEstadoFk", this._UpToErpEstadoServiciosByClienteEstadoFk);
					this._UpToErpEstadoServiciosByClienteEstadoFk.Query.Where(this._UpToErpEstadoServiciosByClienteEstadoFk.Query.Id == this.ClienteEstadoFk);
					this._UpToErpEstadoServiciosByClienteEstadoFk.Query.Load();
				}
				
				return this._UpToErpEstadoServiciosByClienteEstadoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpEstadoServiciosByClienteEstadoFk");
				

				if(value == null)
				{
					this.ClienteEstadoFk = null;
					this._UpToErpEstadoServiciosByClienteEstadoFk = null;
				}
				else
				{
					// The foreign key is taken from the assigned entity immediately and refreshed
					// in ApplyPreSaveKeys once that entity is saved.
					this.ClienteEstadoFk = value.Id;
					this._UpToErpEstadoServiciosByClienteEstadoFk = value;
					this.SetPreSave("UpToErpEstadoServiciosByClienteEstadoFk", this._UpToErpEstadoServiciosByClienteEstadoFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpPeriodoByClientePeriodoFk - Many To One
		/// <summary>
		/// Parent period record referenced by ClientePeriodoFk, following the same pre-save rules
		/// as the two parents above.
		/// </summary>
		[XmlIgnore]
		public ErpPeriodo UpToErpPeriodoByClientePeriodoFk
		{
			get
			{
				// A null ClientePeriodoFk skips the query and returns null.
				if(this._UpToErpPeriodoByClientePeriodoFk == null && ClientePeriodoFk != null)
				{
					this._UpToErpPeriodoByClientePeriodoFk = new ErpPeriodo();
					this._UpToErpPeriodoByClientePeriodoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPeriodoByClientePeriodoFk", this._UpToErpPeriodoByClientePeriodoFk);
					this._UpToErpPeriodoByClientePeriodoFk.Query.Where(this._UpToErpPeriodoByClientePeriodoFk.Query.Id == this.ClientePeriodoFk);
					this._UpToErpPeriodoByClientePeriodoFk.Query.Load();
				}
				
				return this._UpToErpPeriodoByClientePeriodoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPeriodoByClientePeriodoFk");
				

				if(value == null)
				{
					this.ClientePeriodoFk = null;
					this._UpToErpPeriodoByClientePeriodoFk = null;
				}
				else
				{
					// Setting the entity writes its Id into ClientePeriodoFk and re-registers it
					// for pre-save under the same name.
					this.ClientePeriodoFk = value.Id;
					this._UpToErpPeriodoByClientePeriodoFk = value;
					this.SetPreSave("UpToErpPeriodoByClientePeriodoFk", this._UpToErpPeriodoByClientePeriodoFk);
				}
				
			}
		}
		#endregion
		
		
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Builds descriptors for the 17 zero-to-many collections, each paired with a sample
			// element of its row type. The many-to-many contacts collection and the pending link
			// collection are not listed.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			// The string must match the property name exactly, because the descriptor names the
			// property by this string.
			props.Add(new esPropertyDescriptor(this, "CrmClienteCollectionByClienteGestionCodigo", typeof(CrmClienteCollection), new CrmCliente()));
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));
			props.Add(new esPropertyDescriptor(this, "ErpClienteBancoCollectionByBancoClienteClienteFk", typeof(ErpClienteBancoCollection), new ErpClienteBanco()));
			props.Add(new esPropertyDescriptor(this, "ErpClienteContactoCollectionByClienteFk", typeof(ErpClienteContactoCollection), new ErpClienteContacto()));
			props.Add(new esPropertyDescriptor(this, "ErpDelegacionesCollectionByClienteFk", typeof(ErpDelegacionesCollection), new ErpDelegaciones()));
			props.Add(new esPropertyDescriptor(this, "ErpDetalleRutaCollectionByRutadetalleClienteFk", typeof(ErpDetalleRutaCollection), new ErpDetalleRuta()));
			props.Add(new esPropertyDescriptor(this, "ErpDitasCollectionByClienteCodigoFk", typeof(ErpDitasCollection), new ErpDitas()));
			props.Add(new esPropertyDescriptor(this, "ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk", typeof(ErpFirmaClientePendienteCollection), new ErpFirmaClientePendiente()));
			props.Add(new esPropertyDescriptor(this, "ErpHistorialDesactivadoCollectionByClienteFk", typeof(ErpHistorialDesactivadoCollection), new ErpHistorialDesactivado()));
			props.Add(new esPropertyDescriptor(this, "ErpHojasInstalacionCollectionByClientefacFk", typeof(ErpHojasInstalacionCollection), new ErpHojasInstalacion()));
			props.Add(new esPropertyDescriptor(this, "ErpHojasInstalacionCollectionByClienteusoFk", typeof(ErpHojasInstalacionCollection), new ErpHojasInstalacion()));
			props.Add(new esPropertyDescriptor(this, "ErpMovimientosExtintoresCollectionByClienteFk", typeof(ErpMovimientosExtintoresCollection), new ErpMovimientosExtintores()));
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByParteClienteGrupo", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));
			props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByPropietarioFk", typeof(ErpServiciosCollection), new ErpServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByClienteFk", typeof(ErpServiciosCollection), new ErpServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByDistribuidorFk", typeof(ErpServiciosCollection), new ErpServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByCltFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));
		
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{		
			// Each parent key is copied only when this client is not being deleted and that parent
			// was read or assigned. A parent that was never touched leaves its foreign key as it
			// was.
			if(!this.es.IsDeleted && this._UpToErpDistribuidoresByClienteDistribuidor != null)
			{
				this.ClienteDistribuidor = this._UpToErpDistribuidoresByClienteDistribuidor.DistribuidorId;
			}
			if(!this.es.IsDeleted && this._UpToErpEstadoServiciosByClienteEstadoFk != null)
			{
				this.ClienteEstadoFk = this._UpToErpEstadoServiciosByClienteEstadoFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpPeriodoByClientePeriodoFk != null)
			{
				this.ClientePeriodoFk = this._UpToErpPeriodoByClientePeriodoFk.Id;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Each block runs only if its cache was created by a read or by Associate/Dissociate.
			// Collections never read are skipped, so nothing loads here.
			if(this._CrmClienteCollectionByClienteGestionCodigo != null)
			{
				foreach(CrmCliente obj in this._CrmClienteCollectionByClienteGestionCodigo)
				{
					// Only rows added in memory take the client's key. Loaded or deleted rows keep
					// their stored foreign key, which is why Dissociate rows must already carry
					// the right ClienteFk.
					if(obj.es.IsAdded)
					{
						// Children here are keyed by code, so a client saved with a null
						// ClienteCodigo leaves them with a null ClienteGestionCodigo.
						obj.ClienteGestionCodigo = this.ClienteCodigo;
					}
				}
			}
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk != null)
			{
				foreach(ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranclienteOriginalFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbaranclienteOriginalFk = this.ClienteId;
					}
				}
			}
			if(this._ErpClienteBancoCollectionByBancoClienteClienteFk != null)
			{
				foreach(ErpClienteBanco obj in this._ErpClienteBancoCollectionByBancoClienteClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.BancoClienteClienteFk = this.ClienteId;
					}
				}
			}
			// Covers link rows from AssociateErpContactoCollection, which may have been created
			// before the client had an id.
			if(this._ErpClienteContactoCollection != null)
			{
				foreach(ErpClienteContacto obj in this._ErpClienteContactoCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.ClienteFk = this.ClienteId;
					}
				}
			}
			
			// The loaded link collection is handled separately from the pending one above, because
			// they are different objects.
			if(this._ErpClienteContactoCollectionByClienteFk != null)
			{
				foreach(ErpClienteContacto obj in this._ErpClienteContactoCollectionByClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClienteFk = this.ClienteId;
					}
				}
			}
			if(this._ErpDelegacionesCollectionByClienteFk != null)
			{
				foreach(ErpDelegaciones obj in this._ErpDelegacionesCollectionByClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClienteFk = this.ClienteId;
					}
				}
			}
			if(this._ErpDetalleRutaCollectionByRutadetalleClienteFk != null)
			{
				foreach(ErpDetalleRuta obj in this._ErpDetalleRutaCollectionByRutadetalleClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.RutadetalleClienteFk = this.ClienteId;
					}
				}
			}
			// Like CrmCliente, these children receive ClienteCodigo rather than ClienteId.
			if(this._ErpDitasCollectionByClienteCodigoFk != null)
			{
				foreach(ErpDitas obj in this._ErpDitasCollectionByClienteCodigoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClienteCodigoFk = this.ClienteCodigo;
					}
				}
			}
			if(this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk != null)
			{
				foreach(ErpFirmaClientePendiente obj in this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.FirmaClientePendienteClienteFk = this.ClienteId;
					}
				}
			}
			if(this._ErpHistorialDesactivadoCollectionByClienteFk != null)
			{
				foreach(ErpHistorialDesactivado obj in this._ErpHistorialDesactivadoCollectionByClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClienteFk = this.ClienteId;
					}
				}
			}
			if(this._ErpHojasInstalacionCollectionByClientefacFk != null)
			{
				foreach(ErpHojasInstalacion obj in this._ErpHojasInstalacionCollectionByClientefacFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClientefacFk = this.ClienteId;
					}
				}
			}
			if(this._ErpHojasInstalacionCollectionByClienteusoFk != null)
			{
				foreach(ErpHojasInstalacion obj in this._ErpHojasInstalacionCollectionByClienteusoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClienteusoFk = this.ClienteId;
					}
				}
			}
			if(this._ErpMovimientosExtintoresCollectionByClienteFk != null)
			{
				foreach(ErpMovimientosExtintores obj in this._ErpMovimientosExtintoresCollectionByClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClienteFk = this.ClienteId;
					}
				}
			}
			if(this._ErpPartesAvisoCollectionByParteClienteGrupo != null)
			{
				foreach(ErpPartesAviso obj in this._ErpPartesAvisoCollectionByParteClienteGrupo)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteClienteGrupo = this.ClienteId;
					}
				}
			}
			if(this._ErpServiciosCollectionByPropietarioFk != null)
			{
				foreach(ErpServicios obj in this._ErpServiciosCollectionByPropietarioFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PropietarioFk = this.ClienteId;
					}
				}
			}
			if(this._ErpServiciosCollectionByClienteFk != null)
			{
				foreach(ErpServicios obj in this._ErpServiciosCollectionByClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ClienteFk = this.ClienteId;
					}
				}
			}
			if(this._ErpServiciosCollectionByDistribuidorFk != null)
			{
				foreach(ErpServicios obj in this._ErpServiciosCollectionByDistribuidorFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DistribuidorFk = this.ClienteId;
					}
				}
			}
			if(this._ErpVencimientosServiciosCollectionByCltFk != null)
			{
				foreach(ErpVencimientosServicios obj in this._ErpVencimientosServiciosCollectionByCltFk)
				{
					if(obj.es.IsAdded)
					{
						obj.CltFk = this.ClienteId;
					}
				}
			}
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// from memory for the current PostOne. Don't use this!
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Constructors

		/// <summary>
		/// Creates an empty client with no row loaded and no navigation caches.
		/// </summary>
		public ErpCliente() : base()
		{
		}

		/// <summary>
		/// Builds the entity around an existing DataRow handed to the base class.
		/// </summary>
		public ErpCliente(DataRow row) : base(row)
		{
		}

		#endregion
	
		#region Meta Data

		/// <summary>
		/// Column and table metadata come from ErpClienteMetadata.Meta() on every access.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpClienteMetadata.Meta(); }
		}
		
		#endregion

		/// <summary>	
		/// Query Factory for the ErpCliente.
		/// </summary>
		protected override esErpClienteQuery GetDynamicQuery()
		{
			// Shares the single query field with the Query property, so both always return the
			// same instance until QueryReset or Load replaces it.
			if (this.query == null)
			{
				this.query = new ErpClienteQuery();
				// InitQuery binds the new query to this entity before any condition is added.
				this.InitQuery(query);
			}
			return this.query;
		}		

		/// <summary>
		/// Object used to query the ErpCliente table from the database.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpClienteQuery Query 
		{
			// Lazily creates the query on first use, so conditions added through separate reads
			// build up on one object.
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClienteQuery();
					this.InitQuery(query);		
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Use to cause the reinitialization of the ErpClienteQuery. Useful
		/// for when code will change the connection name without destroying
		/// the object.
		/// </summary>
		public void QueryReset()
		{
			// Clearing the field makes the next Query or GetDynamicQuery access build a fresh
			// query that picks up the current connection settings.
			this.query = null;
		}

		/// <summary>
		/// Used to load a record from the ErpCliente table.
		///	Equivalent to a Basic Load on the ErpCliente table.
		/// </summary>
		/// <returns>Returns true on success, false on failure.</returns>	
		public bool Load(ErpClienteQuery query)
		{
			// The caller's query replaces any cached one. Because the field is then non-null,
			// Query below returns that same object instead of creating a new one.
			this.query = query;
			this.InitQuery(this.query);
			// Loads through the supplied query. Its filter decides which record fills this entity.
			return this.Query.Load();
		}

		/// <summary>
		/// Cached query for this entity. It is shared by Query, GetDynamicQuery and Load, and
		/// cleared by QueryReset.
		/// </summary>
		private ErpClienteQuery query;
	}
}
