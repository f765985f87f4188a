/*
 * Maps one row of the ERP_PEDIDO_CLIENTE table to an EntitySpaces entity and adds a few custom
 * lookups and raw SQL loads. Related data loads lazily through properties. Each property builds
 * its collection or parent entity on first read, gives it this entity's connection name, and
 * registers it for saving. Parents are saved before this row (pre-save) and children after it
 * (post-save). ApplyPreSaveKeys and ApplyPostSaveKeys copy the generated keys across that order:
 * parent ids go into this row's foreign keys, and this row's PedidoClienteId goes into newly added
 * child rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'dbo.ERP_PEDIDO_CLIENTE' table
	/// </summary>
	/// <example>
	/// Many methods and properties available for use when working with instances of 'ErpPedidoCliente'.
	/// </example>
	/// <seealso cref="ErpPedidoClienteQuery"/>
	[Serializable]
	public class ErpPedidoCliente : esErpPedidoCliente
	{
		/// <summary>
		/// Cached related collections, each null until its property or Associate/Dissociate method
		/// first builds it. A cached collection is reused on later reads until its property is set
		/// to null, so later database changes are not seen.
		/// </summary>
		ErpDocumentoEntregaCollection _ErpDocumentoEntregaCollectionBySalidaDocPedcltFk;
		ErpAlbaranClienteCollection _UpToErpAlbaranClienteCollection;
		ERPPEDIDOALBARANCLIENTeCollection _ERPPEDIDOALBARANCLIENTeCollection;
		ERPPEDIDOALBARANCLIENTeCollection _ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk;
		ErpPedidoClienteLineasCollection _ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk;
		ErpPresupuestoCollection _UpToErpPresupuestoCollection;
		ErpPresupPedidoClienteCollection _ErpPresupPedidoClienteCollection;
		ErpPresupPedidoClienteCollection _ErpPresupPedidoClienteCollectionByPedidoFk;
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load(query); QueryReset clears it so the next
		/// access builds and initialises a fresh query.
		/// </summary>
		ErpPedidoClienteQuery query;
		
		#region Custom Methods
	
		/// <summary>
		/// Resolves the stored shipping town code to a display name through DBHelperBusiness; the
		/// field itself is left unchanged.
		/// </summary>
		public string pedCliLocalidadEnvNombre()
        {
			return DBHelperBusiness.ObtenerLocalidad(this.PedidoClienteClilocalidadEnv);
		}
        public string pedCliProvinciaEnvNombre()
        {
            return DBHelperBusiness.ObtenerProvincia(this.PedidoClienteCliprovEnvio);
        }
        public string pedCliLocalidadFactNombre()
        {
            return DBHelperBusiness.ObtenerLocalidad(this.PedidoClienteClilocalidadFact);
        }
        public string pedCliProvinciaFactNombre()
        {
            return DBHelperBusiness.ObtenerProvincia(this.PedidoClienteCliprovinciaFact);
        }

        /// <summary>
        /// Overwrites the four town and province code fields in place with their display text, so
        /// after one call they hold names rather than codes, and a second call would pass those
        /// names to the lookups as if they were codes. When a town lookup returns an empty string,
        /// the value from the corresponding PedidoClienteClioLocalidad field is used instead. The
        /// province fields have no such fallback and take whatever the lookup returns. Any
        /// exception stops the remaining assignments and is swallowed, so the fields already
        /// overwritten keep their new text.
        /// </summary>
        public  void cambiaCodigosPorTexto()
        {
            try
            {
                PedidoClienteClilocalidadEnv = pedCliLocalidadEnvNombre() == "" ? PedidoClienteClioLocalidadEnv : pedCliLocalidadEnvNombre();
                PedidoClienteCliprovEnvio = pedCliProvinciaEnvNombre();
                PedidoClienteClilocalidadFact = pedCliLocalidadFactNombre() == "" ? PedidoClienteClioLocalidadFact : pedCliLocalidadFactNombre();
                PedidoClienteCliprovinciaFact = pedCliProvinciaFactNombre();
            }
            catch {
            }
        }

        public bool CustomCargarPedidosDePresupuesto(int id)
        {
            // Loads with a hand-written select that returns only the id and a composed Documento
            // column of the form serie-num-ejercicio. For serie A and number 15 it starts "A-15-".
            // The order is matched on pedidoCliente_presupuesto_fk equal to id. The other columns
            // of this entity are not part of the result.
            string w = "select pedidoCliente_Id,(CAST(pedidoCliente_Serie as nvarchar(10)) +'-'+ CAST(pedidoCliente_Num AS nvarchar(50)) +'-'+ CAST(pedidoCliente_Ejercicio AS nvarchar(10))) as Documento from ERP_PEDIDO_CLIENTE where pedidoCliente_presupuesto_fk="+id.ToString();
            // Returns whether the text query loaded a row into this entity.
            return base.Load(EntitySpaces.Interfaces.esQueryType.Text, w);
        }

        /// <summary>
        /// Reports whether numero is the highest order number in the given serie and ejercicio, by
        /// looking for any row with a larger number. For numero 15, if order 16 exists in the same
        /// serie and ejercicio, the load finds it and the method returns false; if nothing is found
        /// it returns true. A successful check loads the found row into this same instance, so
        /// callers should not rely on this entity's previous contents afterwards.
        /// </summary>
        public bool CustomEsUltimaDeLaSerie(int numero, string serie, string ejercicio)
        {
            string s = "select top 1 * from ERP_PEDIDO_CLIENTE  where pedidoCliente_Num > " + numero.ToString() + " and pedidoCliente_Serie = @serie And pedidoCliente_Ejercicio = @ejercicio";
            // Serie and ejercicio are passed as named parameters that match @serie and @ejercicio
            // in the text above; numero is already part of the string.
            esParameters parms = new esParameters();
            parms.Add("serie", serie);
            parms.Add("ejercicio", ejercicio);
            if (base.Load(EntitySpaces.Interfaces.esQueryType.Text, s, parms))
                return false;
            else
                return true;
        }
		
		#endregion
		
		#region Variables.Collection - 1:N
		
		[XmlIgnoreAttribute]
		public ErpDocumentoEntregaCollection ErpDocumentoEntregaCollectionBySalidaDocPedcltFk
		{
			// On first read, creates the delivery document collection and shares this entity's
			// connection name, so child queries and saves go to the same database. It is
			// registered post-save because child rows need this order's id, which exists only
			// after this row is saved.
			get
			{
				if(_ErpDocumentoEntregaCollectionBySalidaDocPedcltFk == null)
				{
					_ErpDocumentoEntregaCollectionBySalidaDocPedcltFk = new ErpDocumentoEntregaCollection();
					_ErpDocumentoEntregaCollectionBySalidaDocPedcltFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDocumentoEntregaCollectionBySalidaDocPedcltFk", _ErpDocumentoEntregaCollectionBySalidaDocPedcltFk);

					// A new, unsaved order has no id, so it gets an empty collection with no query
					// and no foreign key hook. Its added rows get the id later in
					// ApplyPostSaveKeys.
					if (this.PedidoClienteId.HasValue)
					{
						_ErpDocumentoEntregaCollectionBySalidaDocPedcltFk.Query.Where(_ErpDocumentoEntregaCollectionBySalidaDocPedcltFk.Query.SalidaDocPedcltFk == this.PedidoClienteId);
						_ErpDocumentoEntregaCollectionBySalidaDocPedcltFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpDocumentoEntregaCollectionBySalidaDocPedcltFk.fks.Add(ErpDocumentoEntregaMetadata.ColumnNames.SalidaDocPedcltFk, this.PedidoClienteId);
					}
				}

				return _ErpDocumentoEntregaCollectionBySalidaDocPedcltFk;
			}
			
			// Only null is accepted; it drops the cached collection and its post-save
			// registration, so the next read reloads from the database. Any other value throws.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if (_ErpDocumentoEntregaCollectionBySalidaDocPedcltFk != null)
				{
					this.RemovePostSave("ErpDocumentoEntregaCollectionBySalidaDocPedcltFk");
					_ErpDocumentoEntregaCollectionBySalidaDocPedcltFk = null;
					
				}
			} 
		}

		[XmlIgnoreAttribute]
		public ErpAlbaranClienteCollection UpToErpAlbaranClienteCollection
		{
			// Loads the delivery notes linked to this order through the ERPPEDIDOALBARANCLIENTe
			// link table. Unlike the one-to-many properties, the ManyToMany call is made without
			// checking whether PedidoClienteId has a value.
			get
			{
				if(_UpToErpAlbaranClienteCollection == null)
				{
					_UpToErpAlbaranClienteCollection = new ErpAlbaranClienteCollection();
					_UpToErpAlbaranClienteCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpAlbaranClienteCollection", _UpToErpAlbaranClienteCollection);
				
					_UpToErpAlbaranClienteCollection.ManyToManyErpPedidoClienteCollection(this.PedidoClienteId);
				}
				
				return _UpToErpAlbaranClienteCollection;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if (_UpToErpAlbaranClienteCollection != null)
				{
					this.RemovePostSave("UpToErpAlbaranClienteCollection");
					_UpToErpAlbaranClienteCollection = null;
					
				}
			} 
		}
		
		/// <summary>
		/// Associate a ErpAlbaranCliente to the ErpPedidoCliente.UpToErpAlbaranClienteCollection 
		/// </summary>
		/// <remarks>
		/// Following the convention, the name of the table ERPPEDIDOALBARANCLIENTe will start the same
		/// as this, the name of my class. So if the class is ErpPedidoCliente, mine will be
		/// ERPPEDIDOALBARANCLIENTe, always! This also goes for methods, procedures and enums.
		/// This methods allows to define the selection as entity's properties without describe anything
		/// else in the database.
		/// This is known as a Many-to-Many and will only work then:
		///  1) You have three tables U:M => Z:U:X (Parent:Interface-Table:Child)
		///  2) The first two columns in (2) make up the PK and both are FKs, the third column is just data.
		/// </remarks>
		public void AssociateErpAlbaranClienteCollection(ErpAlbaranCliente entity)
		{
			// Link rows created here live in their own collection, separate from
			// ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk. It is built once and registered for
			// post-save, so the inserts run after this order is saved.
			if (this._ERPPEDIDOALBARANCLIENTeCollection == null)
			{
				this._ERPPEDIDOALBARANCLIENTeCollection = new ERPPEDIDOALBARANCLIENTeCollection();
				this._ERPPEDIDOALBARANCLIENTeCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ERPPEDIDOALBARANCLIENTeCollection", this._ERPPEDIDOALBARANCLIENTeCollection);
			}
			
			ERPPEDIDOALBARANCLIENTe obj = this._ERPPEDIDOALBARANCLIENTeCollection.AddNew();
			// For an unsaved order this is null at this point; ApplyPostSaveKeys overwrites it
			// with the real id on save, because the row is still in the Added state.
			obj.PedClienteFk = this.PedidoClienteId;
			obj.AlbClienteFk = entity.AlbaranClienteId;			
		}

		/// <summary>
		/// Dissociate ERPPEDIDOALBARANCLIENTe into ERPPEDIDOALBARANCLIENTeCollection
		/// </summary>
		/// <remarks>
		/// Following the convention, the name of the table ERPPEDIDOALBARANCLIENTe will start the same
		/// as this, the name of my class. So if the class is ErpPedidoCliente, mine will be
		/// ERPPEDIDOALBARANCLIENTe, always! This also goes for methods, procedures and enums.
		/// This methods allows to define the selection as entity's properties without describe anything
		/// else in the database.
		/// This is known as a Many-to-Many and will only work then:
		///  1) You have three tables U:M => Z:U:X (Parent:Interface-Table:Child)
		///  2) The first two columns in (2) make up the PK and both are FKs, the third column is just data.
		/// </remarks>
		public void DissociateErpAlbaranClienteCollection(ErpAlbaranCliente entity)
		{
			// Shares the same link collection as AssociateErpAlbaranClienteCollection, so pending
			// inserts and deletes are saved together after this order.
			if (this._ERPPEDIDOALBARANCLIENTeCollection == null)
			{
				this._ERPPEDIDOALBARANCLIENTeCollection = new ERPPEDIDOALBARANCLIENTeCollection();
				this._ERPPEDIDOALBARANCLIENTeCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ERPPEDIDOALBARANCLIENTeCollection", this._ERPPEDIDOALBARANCLIENTeCollection);
			}
			
			ERPPEDIDOALBARANCLIENTe obj = this._ERPPEDIDOALBARANCLIENTeCollection.AddNew();
			obj.PedClienteFk = this.PedidoClienteId;
			obj.AlbClienteFk = entity.AlbaranClienteId;
			// A row that is only added and then marked deleted would simply be dropped. Accepting
			// changes first makes it look like an existing row, so MarkAsDeleted turns it into a
			// delete of the link with this pair of keys.
			obj.AcceptChanges(); // Need for setting the state to Deleted
			obj.MarkAsDeleted();						
		}

		[XmlIgnoreAttribute]
		public ERPPEDIDOALBARANCLIENTeCollection ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk
		{
			// Link rows loaded directly by the order's foreign key. It follows the same lazy load,
			// connection sharing and post-save registration as the delivery document collection
			// above.
			get
			{
				if(_ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk == null)
				{
					_ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk = new ERPPEDIDOALBARANCLIENTeCollection();
					_ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk", _ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk);

					if (this.PedidoClienteId.HasValue)
					{
						_ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk.Query.Where(_ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk.Query.PedClienteFk == this.PedidoClienteId);
						_ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk.fks.Add(ERPPEDIDOALBARANCLIENTeMetadata.ColumnNames.PedClienteFk, this.PedidoClienteId);
					}
				}

				return _ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if (_ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk != null)
				{
					this.RemovePostSave("ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk");
					_ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk = null;
					
				}
			} 
		}

		[XmlIgnoreAttribute]
		public ErpPedidoClienteLineasCollection ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk
		{
			// Order lines for this order. Lines added to this collection are inserted after the
			// order is saved, and their PedCliLineaPedidoFk is stamped in ApplyPostSaveKeys.
			get
			{
				if(_ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk == null)
				{
					_ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk = new ErpPedidoClienteLineasCollection();
					_ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk", _ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk);

					if (this.PedidoClienteId.HasValue)
					{
						_ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk.Query.Where(_ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk.Query.PedCliLineaPedidoFk == this.PedidoClienteId);
						_ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk.fks.Add(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPedidoFk, this.PedidoClienteId);
					}
				}

				return _ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if (_ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk != null)
				{
					this.RemovePostSave("ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk");
					_ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk = null;
					
				}
			} 
		}

		[XmlIgnoreAttribute]
		public ErpPresupuestoCollection UpToErpPresupuestoCollection
		{
			// Budgets linked to this order through the ErpPresupPedidoCliente link table. It is
			// loaded by the ManyToMany call on first read, without a check for a missing id.
			get
			{
				if(_UpToErpPresupuestoCollection == null)
				{
					_UpToErpPresupuestoCollection = new ErpPresupuestoCollection();
					_UpToErpPresupuestoCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpPresupuestoCollection", _UpToErpPresupuestoCollection);
				
					_UpToErpPresupuestoCollection.ManyToManyErpPedidoClienteCollection(this.PedidoClienteId);
				}
				
				return _UpToErpPresupuestoCollection;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if (_UpToErpPresupuestoCollection != null)
				{
					this.RemovePostSave("UpToErpPresupuestoCollection");
					_UpToErpPresupuestoCollection = null;
					
				}
			} 
		}
		
		/// <summary>
		/// Associate a ErpPresupuesto to the ErpPedidoCliente.UpToErpPresupuestoCollection 
		/// </summary>
		/// <remarks>
		/// Following the convention, the name of the table ErpPresupPedidoCliente will start the same
		/// as this, the name of my class. So if the class is ErpPedidoCliente, mine will be
		/// ErpPresupPedidoCliente, always! This also goes for methods, procedures and enums.
		/// This methods allows to define the selection as entity's properties without describe anything
		/// else in the database.
		/// This is known as a Many-to-Many and will only work then:
		///  1) You have three tables U:M => Z:U:X (Parent:Interface-Table:Child)
		///  2) The first two columns in (2) make up the PK and both are FKs, the third column is just data.
		/// </remarks>
		public void AssociateErpPresupuestoCollection(ErpPresupuesto entity)
		{
			// Builds and registers its own link collection for the budget association, separate
			// from ErpPresupPedidoClienteCollectionByPedidoFk. Both collections are stamped with
			// the order id after save.
			if (this._ErpPresupPedidoClienteCollection == null)
			{
				this._ErpPresupPedidoClienteCollection = new ErpPresupPedidoClienteCollection();
				this._ErpPresupPedidoClienteCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPresupPedidoClienteCollection", this._ErpPresupPedidoClienteCollection);
			}
			
			ErpPresupPedidoCliente obj = this._ErpPresupPedidoClienteCollection.AddNew();
			obj.PedidoFk = this.PedidoClienteId;
			obj.PresupuestoFk = entity.PresupuestoId;			
		}

		/// <summary>
		/// Dissociate ErpPresupPedidoCliente into ErpPresupPedidoClienteCollection
		/// </summary>
		/// <remarks>
		/// Following the convention, the name of the table ErpPresupPedidoCliente will start the same
		/// as this, the name of my class. So if the class is ErpPedidoCliente, mine will be
		/// ErpPresupPedidoCliente, always! This also goes for methods, procedures and enums.
		/// This methods allows to define the selection as entity's properties without describe anything
		/// else in the database.
		/// This is known as a Many-to-Many and will only work then:
		///  1) You have three tables U:M => Z:U:X (Parent:Interface-Table:Child)
		///  2) The first two columns in (2) make up the PK and both are FKs, the third column is just data.
		/// </remarks>
		public void DissociateErpPresupuestoCollection(ErpPresupuesto entity)
		{
			if (this._ErpPresupPedidoClienteCollection == null)
			{
				this._ErpPresupPedidoClienteCollection = new ErpPresupPedidoClienteCollection();
				this._ErpPresupPedidoClienteCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPresupPedidoClienteCollection", this._ErpPresupPedidoClienteCollection);
			}
			
			ErpPresupPedidoCliente obj = this._ErpPresupPedidoClienteCollection.AddNew();
			obj.PedidoFk = this.PedidoClienteId;
			obj.PresupuestoFk = entity.PresupuestoId;
			// Same state change as in the delivery note dissociation: the row must be treated as
			// existing before it is marked deleted, otherwise no delete reaches the database.
			obj.AcceptChanges(); // Need for setting the state to Deleted
			obj.MarkAsDeleted();						
		}

		[XmlIgnoreAttribute]
		public ErpPresupPedidoClienteCollection ErpPresupPedidoClienteCollectionByPedidoFk
		{
			// Budget link rows loaded directly by PedidoFk, with the same lazy load, connection
			// sharing and post-save registration as the other child collections.
			get
			{
				if(_ErpPresupPedidoClienteCollectionByPedidoFk == null)
				{
					_ErpPresupPedidoClienteCollectionByPedidoFk = new ErpPresupPedidoClienteCollection();
					_ErpPresupPedidoClienteCollectionByPedidoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPresupPedidoClienteCollectionByPedidoFk", _ErpPresupPedidoClienteCollectionByPedidoFk);

					if (this.PedidoClienteId.HasValue)
					{
						_ErpPresupPedidoClienteCollectionByPedidoFk.Query.Where(_ErpPresupPedidoClienteCollectionByPedidoFk.Query.PedidoFk == this.PedidoClienteId);
						_ErpPresupPedidoClienteCollectionByPedidoFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPresupPedidoClienteCollectionByPedidoFk.fks.Add(ErpPresupPedidoClienteMetadata.ColumnNames.PedidoFk, this.PedidoClienteId);
					}
				}

				return _ErpPresupPedidoClienteCollectionByPedidoFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if (_ErpPresupPedidoClienteCollectionByPedidoFk != null)
				{
					this.RemovePostSave("ErpPresupPedidoClienteCollectionByPedidoFk");
					_ErpPresupPedidoClienteCollectionByPedidoFk = null;
					
				}
			} 
		}

		#endregion
		

		
		#region Variables.Foreign Key Single Entity Collection - N:1
		
		[XmlIgnoreAttribute]
		public ErpDelegaciones UpToErpDelegacionesByPedidoClienteIdDelegacion
		{
		    // Lazily loads the parent delegation only when the foreign key is set, so a null key
		    // gives null. It is registered pre-save so that the parent is saved before this order
		    // and its Id can be copied in ApplyPreSaveKeys.
		    get
		    {
		        if (_UpToErpDelegacionesByPedidoClienteIdDelegacion == null && PedidoClienteIdDelegacion != null)
		        {
				    _UpToErpDelegacionesByPedidoClienteIdDelegacion = new ErpDelegaciones();
					_UpToErpDelegacionesByPedidoClienteIdDelegacion.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDelegacionesByPedidoClienteIdDelegacion", _UpToErpDelegacionesByPedidoClienteIdDelegacion);
				
				    _UpToErpDelegacionesByPedidoClienteIdDelegacion.Query.Where(_UpToErpDelegacionesByPedidoClienteIdDelegacion.Query.Id == this.PedidoClienteIdDelegacion);
				    _UpToErpDelegacionesByPedidoClienteIdDelegacion.Query.Load();
		        }
		
		        return _UpToErpDelegacionesByPedidoClienteIdDelegacion;
		    }
		    
		    set
		    {
                // Clears any earlier pre-save registration first, so replacing or removing the
                // parent never leaves the old entity queued for saving.
                this.RemovePreSave("UpToErpDelegacionesByPedidoClienteIdDelegacion");
			    

				// Assigning null clears both the foreign key column and the cached parent.
				if(value == null)
				{
					this.PedidoClienteIdDelegacion = null;
					this._UpToErpDelegacionesByPedidoClienteIdDelegacion = null;
				}
				else
				{
					// Copies the parent's current Id at once; if the parent is new and has no Id
					// yet, ApplyPreSaveKeys fills it in after the parent is saved.
					this.PedidoClienteIdDelegacion = value.Id;
					this._UpToErpDelegacionesByPedidoClienteIdDelegacion = value;
					this.SetPreSave("UpToErpDelegacionesByPedidoClienteIdDelegacion", _UpToErpDelegacionesByPedidoClienteIdDelegacion);
					
				}
				
		    }
		}
		
		[XmlIgnoreAttribute]
		public ErpObras UpToErpObrasByPedidoClienteObraFk
		{
		    // Lazily loads the parent site (obra) by ObraId when PedidoClienteObraFk is set, with
		    // the same pre-save registration as the delegation property.
		    get
		    {
		        if (_UpToErpObrasByPedidoClienteObraFk == null && PedidoClienteObraFk != null)
		        {
				    _UpToErpObrasByPedidoClienteObraFk = new ErpObras();
					_UpToErpObrasByPedidoClienteObraFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByPedidoClienteObraFk", _UpToErpObrasByPedidoClienteObraFk);
				
				    _UpToErpObrasByPedidoClienteObraFk.Query.Where(_UpToErpObrasByPedidoClienteObraFk.Query.ObraId == this.PedidoClienteObraFk);
				    _UpToErpObrasByPedidoClienteObraFk.Query.Load();
		        }
		
		        return _UpToErpObrasByPedidoClienteObraFk;
		    }
		    
		    set
		    {
                // The setter keeps the foreign key column and the cached parent in step: null
                // clears both, and an entity copies its ObraId and is queued for pre-save.
                this.RemovePreSave("UpToErpObrasByPedidoClienteObraFk");
			    

				if(value == null)
				{
					this.PedidoClienteObraFk = null;
					this._UpToErpObrasByPedidoClienteObraFk = null;
				}
				else
				{
					this.PedidoClienteObraFk = value.ObraId;
					this._UpToErpObrasByPedidoClienteObraFk = value;
					this.SetPreSave("UpToErpObrasByPedidoClienteObraFk", _UpToErpObrasByPedidoClienteObraFk);
					
				}
				
		    }
		}
		
		[XmlIgnoreAttribute]
		public ErpTransCamiones UpToErpTransCamionesByPedidoclienteCamionFk
		{
		    // Lazily loads the truck by IdCamion when PedidoclienteCamionFk is set; a null key
		    // returns null without querying.
		    get
		    {
		        if (_UpToErpTransCamionesByPedidoclienteCamionFk == null && PedidoclienteCamionFk != null)
		        {
				    _UpToErpTransCamionesByPedidoclienteCamionFk = new ErpTransCamiones();
					_UpToErpTransCamionesByPedidoclienteCamionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTransCamionesByPedidoclienteCamionFk", _UpToErpTransCamionesByPedidoclienteCamionFk);
				
				    _UpToErpTransCamionesByPedidoclienteCamionFk.Query.Where(_UpToErpTransCamionesByPedidoclienteCamionFk.Query.IdCamion == this.PedidoclienteCamionFk);
				    _UpToErpTransCamionesByPedidoclienteCamionFk.Query.Load();
		        }
		
		        return _UpToErpTransCamionesByPedidoclienteCamionFk;
		    }
		    
		    set
		    {
                // Replacing the truck removes the old pre-save entry before the new entity is
                // registered.
                this.RemovePreSave("UpToErpTransCamionesByPedidoclienteCamionFk");
			    

				if(value == null)
				{
					this.PedidoclienteCamionFk = null;
					this._UpToErpTransCamionesByPedidoclienteCamionFk = null;
				}
				else
				{
					this.PedidoclienteCamionFk = value.IdCamion;
					this._UpToErpTransCamionesByPedidoclienteCamionFk = value;
					this.SetPreSave("UpToErpTransCamionesByPedidoclienteCamionFk", _UpToErpTransCamionesByPedidoclienteCamionFk);
					
				}
				
		    }
		}
		
		[XmlIgnoreAttribute]
		public ErpTransConductores UpToErpTransConductoresByPedidoclienteConductorFk
		{
		    // Lazily loads the driver by Idconductor when PedidoclienteConductorFk is set.
		    get
		    {
		        if (_UpToErpTransConductoresByPedidoclienteConductorFk == null && PedidoclienteConductorFk != null)
		        {
				    _UpToErpTransConductoresByPedidoclienteConductorFk = new ErpTransConductores();
					_UpToErpTransConductoresByPedidoclienteConductorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTransConductoresByPedidoclienteConductorFk", _UpToErpTransConductoresByPedidoclienteConductorFk);
				
				    _UpToErpTransConductoresByPedidoclienteConductorFk.Query.Where(_UpToErpTransConductoresByPedidoclienteConductorFk.Query.Idconductor == this.PedidoclienteConductorFk);
				    _UpToErpTransConductoresByPedidoclienteConductorFk.Query.Load();
		        }
		
		        return _UpToErpTransConductoresByPedidoclienteConductorFk;
		    }
		    
		    set
		    {
                this.RemovePreSave("UpToErpTransConductoresByPedidoclienteConductorFk");
			    

				if(value == null)
				{
					this.PedidoclienteConductorFk = null;
					this._UpToErpTransConductoresByPedidoclienteConductorFk = null;
				}
				else
				{
					this.PedidoclienteConductorFk = value.Idconductor;
					this._UpToErpTransConductoresByPedidoclienteConductorFk = value;
					this.SetPreSave("UpToErpTransConductoresByPedidoclienteConductorFk", _UpToErpTransConductoresByPedidoclienteConductorFk);
					
				}
				
		    }
		}
		
		[XmlIgnoreAttribute]
		public ErpTransportistas UpToErpTransportistasByPedidoclienteTransportistaFk
		{
		    // Lazily loads the carrier by IdTrans when PedidoclienteTransportistaFk is set.
		    get
		    {
		        if (_UpToErpTransportistasByPedidoclienteTransportistaFk == null && PedidoclienteTransportistaFk != null)
		        {
				    _UpToErpTransportistasByPedidoclienteTransportistaFk = new ErpTransportistas();
					_UpToErpTransportistasByPedidoclienteTransportistaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTransportistasByPedidoclienteTransportistaFk", _UpToErpTransportistasByPedidoclienteTransportistaFk);
				
				    _UpToErpTransportistasByPedidoclienteTransportistaFk.Query.Where(_UpToErpTransportistasByPedidoclienteTransportistaFk.Query.IdTrans == this.PedidoclienteTransportistaFk);
				    _UpToErpTransportistasByPedidoclienteTransportistaFk.Query.Load();
		        }
		
		        return _UpToErpTransportistasByPedidoclienteTransportistaFk;
		    }
		    
		    set
		    {
                this.RemovePreSave("UpToErpTransportistasByPedidoclienteTransportistaFk");
			    

				if(value == null)
				{
					this.PedidoclienteTransportistaFk = null;
					this._UpToErpTransportistasByPedidoclienteTransportistaFk = null;
				}
				else
				{
					this.PedidoclienteTransportistaFk = value.IdTrans;
					this._UpToErpTransportistasByPedidoclienteTransportistaFk = value;
					this.SetPreSave("UpToErpTransportistasByPedidoclienteTransportistaFk", _UpToErpTransportistasByPedidoclienteTransportistaFk);
					
				}
				
		    }
		}
		
		#endregion

        #region Hierarchical Saves
        /// <summary>
        /// Lists the four one-to-many child collections that hierarchical saves walk. The UpTo
        /// many-to-many collections and the Associate/Dissociate link collections are not included.
        /// </summary>
        override protected List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> propList = new List<esPropertyDescriptor>();
            propList.Add(new esPropertyDescriptor(this, "ErpDocumentoEntregaCollectionBySalidaDocPedcltFk", typeof(ErpDocumentoEntregaCollection), new ErpDocumentoEntrega()));
            propList.Add(new esPropertyDescriptor(this, "ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk", typeof(ERPPEDIDOALBARANCLIENTeCollection), new ERPPEDIDOALBARANCLIENTe()));
            propList.Add(new esPropertyDescriptor(this, "ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk", typeof(ErpPedidoClienteLineasCollection), new ErpPedidoClienteLineas()));
            propList.Add(new esPropertyDescriptor(this, "ErpPresupPedidoClienteCollectionByPedidoFk", typeof(ErpPresupPedidoClienteCollection), new ErpPresupPedidoCliente()));
            return propList;
        }
    
        /// <summary>
        /// Runs before this row is saved, after its pre-save parents, and copies each cached
        /// parent's key into the matching foreign key column. For example, a new ErpObras that gets
        /// ObraId 42 when it is saved sets PedidoClienteObraFk to 42 here. Parents that were never
        /// read or assigned stay null and leave their columns alone, and a row marked deleted is
        /// skipped.
        /// </summary>
        override protected void ApplyPreSaveKeys()
        {
            if (!this.es.IsDeleted && this._UpToErpDelegacionesByPedidoClienteIdDelegacion != null)
            {
			    this.PedidoClienteIdDelegacion = this._UpToErpDelegacionesByPedidoClienteIdDelegacion.Id;
            }
            if (!this.es.IsDeleted && this._UpToErpObrasByPedidoClienteObraFk != null)
            {
			    this.PedidoClienteObraFk = this._UpToErpObrasByPedidoClienteObraFk.ObraId;
            }
            if (!this.es.IsDeleted && this._UpToErpTransCamionesByPedidoclienteCamionFk != null)
            {
			    this.PedidoclienteCamionFk = this._UpToErpTransCamionesByPedidoclienteCamionFk.IdCamion;
            }
            if (!this.es.IsDeleted && this._UpToErpTransConductoresByPedidoclienteConductorFk != null)
            {
			    this.PedidoclienteConductorFk = this._UpToErpTransConductoresByPedidoclienteConductorFk.Idconductor;
            }
            if (!this.es.IsDeleted && this._UpToErpTransportistasByPedidoclienteTransportistaFk != null)
            {
			    this.PedidoclienteTransportistaFk = this._UpToErpTransportistasByPedidoclienteTransportistaFk.IdTrans;
            }
		}
    
        /// <summary>
        /// Runs after this row is saved, when PedidoClienteId is known, and stamps it into every
        /// child row still in the Added state across the six cached collections. For example, a new
        /// order saved with id 1001 gives each new line PedCliLineaPedidoFk 1001. Rows that are
        /// modified or deleted keep their existing keys, and collections never built are skipped.
        /// </summary>
        override protected void ApplyPostSaveKeys()
        {
			if(this._ErpDocumentoEntregaCollectionBySalidaDocPedcltFk != null)
			{
				foreach(ErpDocumentoEntrega obj in this._ErpDocumentoEntregaCollectionBySalidaDocPedcltFk)
				{
					if(obj.es.IsAdded)
					{
						obj.SalidaDocPedcltFk = this.PedidoClienteId;
					}
				}
			}
			if(this._ERPPEDIDOALBARANCLIENTeCollection != null)
			{
				foreach(ERPPEDIDOALBARANCLIENTe obj in this._ERPPEDIDOALBARANCLIENTeCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.PedClienteFk = this.PedidoClienteId;
					}
				}
			}
			if(this._ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk != null)
			{
				foreach(ERPPEDIDOALBARANCLIENTe obj in this._ERPPEDIDOALBARANCLIENTeCollectionByPedClienteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PedClienteFk = this.PedidoClienteId;
					}
				}
			}
			if(this._ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk != null)
			{
				foreach(ErpPedidoClienteLineas obj in this._ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PedCliLineaPedidoFk = this.PedidoClienteId;
					}
				}
			}
			if(this._ErpPresupPedidoClienteCollection != null)
			{
				foreach(ErpPresupPedidoCliente obj in this._ErpPresupPedidoClienteCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.PedidoFk = this.PedidoClienteId;
					}
				}
			}
			if(this._ErpPresupPedidoClienteCollectionByPedidoFk != null)
			{
				foreach(ErpPresupPedidoCliente obj in this._ErpPresupPedidoClienteCollectionByPedidoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PedidoFk = this.PedidoClienteId;
					}
				}
			}
        }
    
        /// <summary>
        /// Left empty, so this save step changes no keys for this entity.
        /// </summary>
        override protected void ApplyPostOneSaveKeys()
        {
		}
	    #endregion

		#region Constructors
		public ErpPedidoCliente() : base()
		{
		}

		/// <summary>
		/// Builds the entity over an existing DataRow through the base class.
		/// </summary>
		public ErpPedidoCliente(DataRow row) : base(row)
		{
		}
		#endregion

		#region 'Query' Accessors
		override protected IMetadata Meta
		{
			get
			{
				return ErpPedidoClienteMetadata.Meta();
			}
		}

		override protected esErpPedidoClienteQuery GetDynamicQuery()
		{
			// Creates and initialises the query on first use and then reuses it, so conditions
			// added earlier through Query stay in effect.
			if(this.query == null)
			{
				this.query = new ErpPedidoClienteQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpPedidoClienteQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPedidoClienteQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the shared query so that the next access to Query starts without earlier
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
        }
        
		/// <summary>
		/// Adopts the caller's query as this entity's query, replacing any earlier one, and
		/// initialises it against this entity before loading. The Query property then returns this
		/// same object, so the load runs the caller's conditions.
		/// </summary>
		public bool Load(ErpPedidoClienteQuery query)
		{
			this.query = query;
		    this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion			
	}
}
