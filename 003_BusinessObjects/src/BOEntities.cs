/*
 * Maps client records and their client-group link rows to entity and collection classes, built on
 * the EntitySpaces base types. The entity properties load related rows lazily on first access.
 * Each loaded collection or parent reference is registered with the entity so that saving the
 * entity also saves it. Associate and Dissociate stage link rows in a private collection, and
 * ApplyPreSaveKeys and ApplyPostSaveKeys copy keys between parent and child rows around a save.
 * The collection class adds static lookups by client Id and raw-SQL loads for reporting and
 * searching.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
#region CrmCliente

	/// <summary>
	/// Client entity. Every related-collection property shares one pattern: it is created on first
	/// get, given this entity's connection name and registered for post-save under its own property
	/// name. That name is the key that the setter later passes to RemovePostSave.
	/// </summary>
	[Serializable]
	public class CrmCliente : esCrmCliente
	{
		/// <summary>
		/// Groups this client belongs to, reached through the link table; filled through the join
		/// rather than by a foreign key on this entity.
		/// </summary>
		private CrmGrupoClienteCollection _UpToCrmGrupoClienteCollection;
		/// <summary>
		/// Link rows staged by AssociateCrmGrupoClienteCollection and
		/// DissociateCrmGrupoClienteCollection; kept separate from the queried
		/// _CrmClienteGrupoCollectionByIdCliente.
		/// </summary>
		private CrmClienteGrupoCollection _CrmClienteGrupoCollection;
		private CrmClienteGrupoCollection _CrmClienteGrupoCollectionByIdCliente;
		private ErpAlbaranClienteCollection _UpToErpAlbaranClienteCollection;
		/// <summary>
		/// Staging collection for the albaran association methods, in the same way that
		/// _CrmClienteGrupoCollection serves the group association methods.
		/// </summary>
		private CrmMovimientoTarjetaCollection _CrmMovimientoTarjetaCollection;
		private CrmMovimientoTarjetaCollection _CrmMovimientoTarjetaCollectionByClienteCRMId;
		private CvetAnimalesCollection _CvetAnimalesCollectionByIdCliente;
		private CvetVisitasCollection _CvetVisitasCollectionByIdCliente;

		#region UpToCrmGrupoClienteCollection - Zero To Many
		
		[XmlIgnore]
		public CrmGrupoClienteCollection UpToCrmGrupoClienteCollection
		{
			get
			{
				// The join query runs only on the first get; later gets return the cached
				// collection, even if the database has changed since.
				if(_UpToCrmGrupoClienteCollection == null)
				{
					_UpToCrmGrupoClienteCollection = new CrmGrupoClienteCollection();
					_UpToCrmGrupoClienteCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToCrmGrupoClienteCollection", _UpToCrmGrupoClienteCollection);
					// Passes this.Id as it stands; for an unsaved client that value may be null.
					_UpToCrmGrupoClienteCollection.ManyToManyCrmClienteCollection(this.Id);		
				}
				
				return _UpToCrmGrupoClienteCollection;
			}

			set
			{
				// Only null may be assigned, as a reset: it drops the cache and unregisters it, so
				// the next get builds and loads a fresh collection.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_UpToCrmGrupoClienteCollection != null)
				{
					this.RemovePostSave("UpToCrmGrupoClienteCollection");
					_UpToCrmGrupoClienteCollection = null;
				}
			}
		} 
		
		#endregion
		
		#region UpToCrmClienteGrupoByIdCliente_Many_To_Many_Work

		/// <summary>
		/// Stages a new link row pairing this client's Id with the group's IdGrupo. Nothing is
		/// written until this entity is saved. If the client has no Id yet, ApplyPostSaveKeys fills
		/// IdCliente after the save.
		/// </summary>
		public void AssociateCrmGrupoClienteCollection(CrmGrupoCliente entity)
		{
			if (this._CrmClienteGrupoCollection == null)
			{
				this._CrmClienteGrupoCollection = new CrmClienteGrupoCollection();
				this._CrmClienteGrupoCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("CrmClienteGrupoCollection", this._CrmClienteGrupoCollection);
			}

			// Each call adds another row, so associating the same group twice stages two identical
			// link rows.
			CrmClienteGrupo obj = this._CrmClienteGrupoCollection.AddNew();
			obj.IdCliente = this.Id;
			obj.IdGrupo = entity.IdGrupo;
		}

		/// <summary>
		/// Stages a delete of the link row for this client and group without loading it first. The
		/// row is built with the key values, then made to look unchanged and marked deleted, so
		/// saving issues a delete by those keys instead of an insert.
		/// </summary>
		public void DissociateCrmGrupoClienteCollection(CrmGrupoCliente entity)
		{
			if (this._CrmClienteGrupoCollection == null)
			{
				this._CrmClienteGrupoCollection = new CrmClienteGrupoCollection();
				this._CrmClienteGrupoCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("CrmClienteGrupoCollection", this._CrmClienteGrupoCollection);
			}

			CrmClienteGrupo obj = this._CrmClienteGrupoCollection.AddNew();
			obj.IdCliente = this.Id;
			obj.IdGrupo = entity.IdGrupo;
			// AcceptChanges must come before MarkAsDeleted; an added row that is then marked
			// deleted would simply be dropped instead of being deleted in the database.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		#endregion

		#region CrmClienteGrupoCollectionByIdCliente - Zero To Many
		
		[XmlIgnore]
		public CrmClienteGrupoCollection CrmClienteGrupoCollectionByIdCliente
		{
			get
			{
				if(_CrmClienteGrupoCollectionByIdCliente == null)
				{
					_CrmClienteGrupoCollectionByIdCliente = new CrmClienteGrupoCollection();
					_CrmClienteGrupoCollectionByIdCliente.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CrmClienteGrupoCollectionByIdCliente", _CrmClienteGrupoCollectionByIdCliente);
		
					// For a client without an Id the collection stays empty and no query runs. It
					// is still registered, so rows added to it are saved with the client.
					if (this.Id.HasValue)
					{
						_CrmClienteGrupoCollectionByIdCliente.Query.Where(_CrmClienteGrupoCollectionByIdCliente.Query.IdCliente == this.Id);
						// Loads every link row whose id_cliente equals this client's Id.
						_CrmClienteGrupoCollectionByIdCliente.Query.Load();

						// Auto-hook up the collection FK
						_CrmClienteGrupoCollectionByIdCliente.fks.Add("id_cliente", this.Id);
					}
				}
				
				return _CrmClienteGrupoCollectionByIdCliente;
			}

			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_CrmClienteGrupoCollectionByIdCliente != null)
				{
					this.RemovePostSave("CrmClienteGrupoCollectionByIdCliente");
					_CrmClienteGrupoCollectionByIdCliente = null;
				}
			}
		} 
		#endregion
		
		#region UpToErpAlbaranClienteCollection - Zero To Many
		
		[XmlIgnore]
		public ErpAlbaranClienteCollection UpToErpAlbaranClienteCollection
		{
			get
			{
				if(_UpToErpAlbaranClienteCollection == null)
				{
					_UpToErpAlbaranClienteCollection = new ErpAlbaranClienteCollection();
					_UpToErpAlbaranClienteCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpAlbaranClienteCollection", _UpToErpAlbaranClienteCollection);
					// Filled by ErpAlbaranClienteCollection.ManyToManyCrmClienteCollection with
					// this client's Id, going through the movimiento tarjeta rows that link
					// clients to albaranes.
					_UpToErpAlbaranClienteCollection.ManyToManyCrmClienteCollection(this.Id);		
				}
				
				return _UpToErpAlbaranClienteCollection;
			}

			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_UpToErpAlbaranClienteCollection != null)
				{
					this.RemovePostSave("UpToErpAlbaranClienteCollection");
					_UpToErpAlbaranClienteCollection = null;
				}
			}
		} 
		
		#endregion
		
		#region UpToCrmMovimientoTarjetaCollection_Many_To_Many_Work

		/// <summary>
		/// Stages a movimiento tarjeta row linking this client to the given albaran, by setting
		/// ClienteCRMId and AlbaranClienteFk. It is saved with the client.
		/// </summary>
		public void AssociateErpAlbaranClienteCollection(ErpAlbaranCliente entity)
		{
			if (this._CrmMovimientoTarjetaCollection == null)
			{
				this._CrmMovimientoTarjetaCollection = new CrmMovimientoTarjetaCollection();
				this._CrmMovimientoTarjetaCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("CrmMovimientoTarjetaCollection", this._CrmMovimientoTarjetaCollection);
			}

			CrmMovimientoTarjeta obj = this._CrmMovimientoTarjetaCollection.AddNew();
			obj.ClienteCRMId = this.Id;
			obj.AlbaranClienteFk = entity.AlbaranClienteId;
		}

		/// <summary>
		/// Same delete-by-key staging as DissociateCrmGrupoClienteCollection, applied to a
		/// movimiento tarjeta row identified by client and albaran.
		/// </summary>
		public void DissociateErpAlbaranClienteCollection(ErpAlbaranCliente entity)
		{
			if (this._CrmMovimientoTarjetaCollection == null)
			{
				this._CrmMovimientoTarjetaCollection = new CrmMovimientoTarjetaCollection();
				this._CrmMovimientoTarjetaCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("CrmMovimientoTarjetaCollection", this._CrmMovimientoTarjetaCollection);
			}

			CrmMovimientoTarjeta obj = this._CrmMovimientoTarjetaCollection.AddNew();
			obj.ClienteCRMId = this.Id;
			obj.AlbaranClienteFk = entity.AlbaranClienteId;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		#endregion

		#region CrmMovimientoTarjetaCollectionByClienteCRMId - Zero To Many
		
		[XmlIgnore]
		public CrmMovimientoTarjetaCollection CrmMovimientoTarjetaCollectionByClienteCRMId
		{
			get
			{
				if(_CrmMovimientoTarjetaCollectionByClienteCRMId == null)
				{
					_CrmMovimientoTarjetaCollectionByClienteCRMId = new CrmMovimientoTarjetaCollection();
					_CrmMovimientoTarjetaCollectionByClienteCRMId.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CrmMovimientoTarjetaCollectionByClienteCRMId", _CrmMovimientoTarjetaCollectionByClienteCRMId);
		
					// Same guard as the group-link collection: with no Id the collection is
					// returned empty but stays registered for saving.
					if (this.Id.HasValue)
					{
						_CrmMovimientoTarjetaCollectionByClienteCRMId.Query.Where(_CrmMovimientoTarjetaCollectionByClienteCRMId.Query.ClienteCRMId == this.Id);
						_CrmMovimientoTarjetaCollectionByClienteCRMId.Query.Load();

						// Auto-hook up the collection FK
						_CrmMovimientoTarjetaCollectionByClienteCRMId.fks.Add("ClienteCRM_id", this.Id);
					}
				}
				
				return _CrmMovimientoTarjetaCollectionByClienteCRMId;
			}

			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_CrmMovimientoTarjetaCollectionByClienteCRMId != null)
				{
					this.RemovePostSave("CrmMovimientoTarjetaCollectionByClienteCRMId");
					_CrmMovimientoTarjetaCollectionByClienteCRMId = null;
				}
			}
		} 
		#endregion
		
		#region CvetAnimalesCollectionByIdCliente - Zero To Many
		
		[XmlIgnore]
		public CvetAnimalesCollection CvetAnimalesCollectionByIdCliente
		{
			get
			{
				if(_CvetAnimalesCollectionByIdCliente == null)
				{
					_CvetAnimalesCollectionByIdCliente = new CvetAnimalesCollection();
					_CvetAnimalesCollectionByIdCliente.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CvetAnimalesCollectionByIdCliente", _CvetAnimalesCollectionByIdCliente);
		
					// Loads the animals whose IdCliente matches this client and hooks the foreign
					// key for new rows.
					if (this.Id.HasValue)
					{
						_CvetAnimalesCollectionByIdCliente.Query.Where(_CvetAnimalesCollectionByIdCliente.Query.IdCliente == this.Id);
						_CvetAnimalesCollectionByIdCliente.Query.Load();

						// Auto-hook up the collection FK
						_CvetAnimalesCollectionByIdCliente.fks.Add("IdCliente", this.Id);
					}
				}
				
				return _CvetAnimalesCollectionByIdCliente;
			}

			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_CvetAnimalesCollectionByIdCliente != null)
				{
					this.RemovePostSave("CvetAnimalesCollectionByIdCliente");
					_CvetAnimalesCollectionByIdCliente = null;
				}
			}
		} 
		#endregion
		
		#region CvetVisitasCollectionByIdCliente - Zero To Many
		
		[XmlIgnore]
		public CvetVisitasCollection CvetVisitasCollectionByIdCliente
		{
			get
			{
				if(_CvetVisitasCollectionByIdCliente == null)
				{
					_CvetVisitasCollectionByIdCliente = new CvetVisitasCollection();
					_CvetVisitasCollectionByIdCliente.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CvetVisitasCollectionByIdCliente", _CvetVisitasCollectionByIdCliente);
		
					// Loads the visits whose IdCliente matches this client and hooks the foreign
					// key for new rows.
					if (this.Id.HasValue)
					{
						_CvetVisitasCollectionByIdCliente.Query.Where(_CvetVisitasCollectionByIdCliente.Query.IdCliente == this.Id);
						_CvetVisitasCollectionByIdCliente.Query.Load();

						// Auto-hook up the collection FK
						_CvetVisitasCollectionByIdCliente.fks.Add("IdCliente", this.Id);
					}
				}
				
				return _CvetVisitasCollectionByIdCliente;
			}

			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_CvetVisitasCollectionByIdCliente != null)
				{
					this.RemovePostSave("CvetVisitasCollectionByIdCliente");
					_CvetVisitasCollectionByIdCliente = null;
				}
			}
		} 
		#endregion
		
		#region UpToErpClienteByClienteGestionCodigo - FK_crm_cliente_erp_cliente

		/// <summary>
		/// Zero or One-to-One
		/// </summary>
		[XmlIgnore]
		public ErpCliente UpToErpClienteByClienteGestionCodigo
		{
			get
			{
				// Loads only when a ClienteGestionCodigo is set; with a null code the getter
				// returns null. When the code matches no ErpCliente row, an empty entity is still
				// cached and returned.
				if(_UpToErpClienteByClienteGestionCodigo == null
					&& ClienteGestionCodigo != null					)
				{
					_UpToErpClienteByClienteGestionCodigo = new ErpCliente();
					_UpToErpClienteByClienteGestionCodigo.es.Connection.Name = this.es.Connection.Name;
					// Registered as pre-save, so the referenced ErpCliente is saved before this
					// client and its code can be copied in ApplyPreSaveKeys.
					this.SetPreSave("UpToErpClienteByClienteGestionCodigo", _UpToErpClienteByClienteGestionCodigo);
					_UpToErpClienteByClienteGestionCodigo.Query.Where(_UpToErpClienteByClienteGestionCodigo.Query.ClienteCodigo == this.ClienteGestionCodigo);
					_UpToErpClienteByClienteGestionCodigo.Query.Load();
				}

				return _UpToErpClienteByClienteGestionCodigo;
			}
			
			set
			{
				// Any earlier pre-save registration is removed first, so that a replaced
				// ErpCliente is not saved with this client.
				this.RemovePreSave("UpToErpClienteByClienteGestionCodigo");

				if(value == null)
				{
					// Assigning null also clears the foreign-key code, which unlinks the client
					// from its ErpCliente.
					this.ClienteGestionCodigo = null;
					this._UpToErpClienteByClienteGestionCodigo = null;
				}
				else
				{
					// Copies the code immediately; ApplyPreSaveKeys copies it again at save time
					// in case the ErpCliente's code changes in between.
					this.ClienteGestionCodigo = value.ClienteCodigo;
					this._UpToErpClienteByClienteGestionCodigo = value;
					this.SetPreSave("UpToErpClienteByClienteGestionCodigo", _UpToErpClienteByClienteGestionCodigo);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Lists the four collections loaded by foreign key as child properties for hierarchical
		/// data binding. The many-to-many UpTo collections and the private staging collections are
		/// not listed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties() 
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "CrmClienteGrupoCollectionByIdCliente", typeof(CrmClienteGrupoCollection), new CrmClienteGrupo()));
			props.Add(new esPropertyDescriptor(this, "CrmMovimientoTarjetaCollectionByClienteCRMId", typeof(CrmMovimientoTarjetaCollection), new CrmMovimientoTarjeta()));
			props.Add(new esPropertyDescriptor(this, "CvetAnimalesCollectionByIdCliente", typeof(CvetAnimalesCollection), new CvetAnimales()));
			props.Add(new esPropertyDescriptor(this, "CvetVisitasCollectionByIdCliente", typeof(CvetVisitasCollection), new CvetVisitas()));
			return props;
		}
	
		/// <summary>
		/// Called by ApplyPreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped, so deleting a client does not overwrite its code from a
			// cached ErpCliente.
			if((!es.IsDeleted && this._UpToErpClienteByClienteGestionCodigo != null))
			{
				this.ClienteGestionCodigo = this._UpToErpClienteByClienteGestionCodigo.ClienteCodigo;
			}
		}

		/// <summary>
		/// Called by ApplyPostSave(); Propagates primary key values.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
				
			// Runs after this client is saved. Every child row still marked as added gets the
			// client's current Id, so children created while the client had no Id are inserted
			// with the saved key. Rows that already exist keep their foreign key.
			if(this._CrmClienteGrupoCollection != null)
			{
				foreach(CrmClienteGrupo obj in this._CrmClienteGrupoCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.IdCliente = this.Id;
					}
				}
			}

				
			if(this._CrmClienteGrupoCollectionByIdCliente != null)
			{
				foreach(CrmClienteGrupo obj in this._CrmClienteGrupoCollectionByIdCliente)
				{
					if(obj.es.IsAdded)
					{
						obj.IdCliente = this.Id;
					}
				}
			}

				
			if(this._CrmMovimientoTarjetaCollection != null)
			{
				foreach(CrmMovimientoTarjeta obj in this._CrmMovimientoTarjetaCollection)
				{
					if(obj.es.IsAdded)
					{
						obj.ClienteCRMId = this.Id;
					}
				}
			}

				
			if(this._CrmMovimientoTarjetaCollectionByClienteCRMId != null)
			{
				foreach(CrmMovimientoTarjeta obj in this._CrmMovimientoTarjetaCollectionByClienteCRMId)
				{
					if(obj.es.IsAdded)
					{
						obj.ClienteCRMId = this.Id;
					}
				}
			}

				
			if(this._CvetAnimalesCollectionByIdCliente != null)
			{
				foreach(CvetAnimales obj in this._CvetAnimalesCollectionByIdCliente)
				{
					if(obj.es.IsAdded)
					{
						obj.IdCliente = this.Id;
					}
				}
			}

				
			if(this._CvetVisitasCollectionByIdCliente != null)
			{
				foreach(CvetVisitas obj in this._CvetVisitasCollectionByIdCliente)
				{
					if(obj.es.IsAdded)
					{
						obj.IdCliente = this.Id;
					}
				}
			}

		}
		
		/// <summary>
		/// Called by ApplyPostOneSave(); Propagates primary key values.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
			

		}		
	
		/// <summary>
		/// Creates an empty client ready to be filled and saved.
		/// </summary>
		public CrmCliente()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow; the collection uses it when it materialises loaded rows.
		/// </summary>
		public CrmCliente(DataRow row) : base(row)
		{

		}

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return CrmClienteMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Shares the query field with the Query property; whichever is used first creates and
		/// initialises it.
		/// </summary>
		protected override esCrmClienteQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmClienteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Lazily created query object. Where clauses added to it accumulate across calls until
		/// QueryReset discards it.
		/// </summary>
		[Browsable(false)]		
		public CrmClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmClienteQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			// The next access to Query or GetDynamicQuery builds a fresh, unfiltered query.
			this.query = null;
		}
		
		
		
		/// <summary>
		/// Replaces the stored query with the caller's, initialises it for this entity and loads;
		/// later uses of Query act on that same object.
		/// </summary>
		public bool Load(CrmClienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}

		#endregion
		
		private CrmClienteQuery query;
	}


	/// <summary>
	/// Collection of clients. It adds static lookups by Id and raw-SQL loads to the generated
	/// query, load and enumeration members.
	/// </summary>
	[Serializable]
	[XmlType("CrmClienteCollection")]
	public class CrmClienteCollection : esCrmClienteCollection, IEnumerable<CrmCliente>
	{
      #region cargaTarjetaNumPorId

/// <summary>
/// Loads the client with the given Id through a new collection. Returns its TarjetaNum, or an empty
/// string when no row matches.
/// </summary>
public  static  string cargaTarjetaNumPorID(int idClienteCRM)
{
    String TarjetaNum = "";
    CrmClienteCollection ColClienteCRM = new CrmClienteCollection();
    ColClienteCRM.Query.Where(ColClienteCRM.Query.Id == idClienteCRM);
    // Load returns true only when rows were found, which is what makes the [0] index below
    // reachable. Id is compared for equality, so the filter matches at most one row when Id is the
    // key.
    if (ColClienteCRM.Query.Load())
    {
        TarjetaNum = ColClienteCRM[0].TarjetaNum;
    }

    return TarjetaNum;
}
#endregion
  #region cargaTitularTarjetaNumPorId

/// <summary>
/// Returns the client's Nombre followed directly by Apellidos, with no separator. For example,
/// "Ana" and "Ruiz" give "AnaRuiz". Returns "NO ENCONTRADO" when no client has that Id.
/// </summary>
public  static  string cargaTitularTarjetaPorID(int idClienteCRM)
{
    String Titular = "NO ENCONTRADO";
    CrmClienteCollection ColClienteCRM = new CrmClienteCollection();
    ColClienteCRM.Query.Where(ColClienteCRM.Query.Id == idClienteCRM);
    if (ColClienteCRM.Query.Load())
    {
        Titular = ColClienteCRM[0].Nombre + ColClienteCRM[0].Apellidos;
    }

    return Titular;
}
#endregion

#region damePuntosTarjetaPorID

/// <summary>
/// Returns the client's SaldoPuntos. A missing client and a null balance both give 0.
/// </summary>
public  static  decimal damePuntosTarjetaPorID(int idClienteCRM)
{
    decimal puntos = 0;
    CrmClienteCollection ColClienteCRM = new CrmClienteCollection();
    ColClienteCRM.Query.Where(ColClienteCRM.Query.Id == idClienteCRM);
    if (ColClienteCRM.Query.Load())
    {
        puntos = ColClienteCRM[0].SaldoPuntos.GetValueOrDefault();
    }

    return puntos;
   }
#endregion
 #region   actualizaSaldoTarjetaPorID

/// <summary>
/// Overwrites the client's points balance and saves at once. Returns true after the save and false
/// when no client has that Id, in which case nothing is written.
/// </summary>
public  static bool actualizaSaldoTarjetaPorID(int idClienteCRM, decimal nuevoSaldo)
{
    CrmClienteCollection ColClienteCRM = new CrmClienteCollection();
    ColClienteCRM.Query.Where(ColClienteCRM.Query.Id == idClienteCRM);
    if (ColClienteCRM.Query.Load())
    {
        ColClienteCRM[0].SaldoPuntos = nuevoSaldo;
       ColClienteCRM.Save();
       return  true;
    }

    return  false;
}
#endregion
#region Custom_Clientes_Protenciales_y_Reales

/// <summary>
/// Loads a report row per ERP client. The left join keeps ERP clients with no CRM record, and those
/// rows get nulls in the CRM columns. Column aliases give the display names, and the out array
/// gives callers the names to use for those columns.
/// </summary>
public bool Custom_Clientes_Protenciales_y_Reales(out string[] campos)
{
    string sqlText = "";
        sqlText += "select cliente_nombre as Nombre,cliente_razonSocial as 'Razon Social', ";
        sqlText += "cliente_identificacionFiscal as 'Ident. Fiscal',cliente_calleFact as 'Dom. Facturacion',";
        sqlText += "cliente_localidadFact as 'localidad Fac', cliente_provinciaFact as 'Provicia Fac.',";
        sqlText += "cliente_codPostalFact as 'Cod. Postal Fac',cliente_telefono1 as Telefono,";
        sqlText += "cliente_movil as Movil, cliente_activo as 'Activo Fac', ";
        sqlText += "Nombre as 'Nombre CRM' ,Apellidos as 'Apellidos CRM',";
        sqlText += "Dni as 'DNI CRM' ,fechanacimiento as 'Fecha Nacimiento CRM',";
        sqlText += "Telefono as 'Tfno. CMD',Email as 'Email CRM',Movil as 'Movil CRM', ";
        sqlText += "Domicilio as 'Dom. CRM',Poblacion as 'Pob. CRM',Provincia as 'Prov. CRM' ,";
        sqlText += "codigopostal as 'Codigo Postal CRM',TarjetaNum as 'Numero Tarjeta',";
        // Joins on cliente_codigo = ClienteGEstionCodigo, the same link that
        // UpToErpClienteByClienteGestionCodigo follows for a single client.
        sqlText += "envioPubli as 'Enviar Publicidad', Activo as 'Activo CRM' from  ERP_CLIENTE LEFT JOIN  CRM_CLIENTE On cliente_codigo=ClienteGEstionCodigo";

    campos = new string[] { "Nombre", "[Razon Social]", "[Ident. Fiscal]", "[Dom. Facturacion]", "localidad Fac", "Ident. Fiscal", "Dom. Facturacion", "localidad Fac", "Provicia Fac.", "Cod. Postal Fac", "Telefono", "Movil", "Activo Fac", "Nombre CRM", "Apellidos CRM", "DNI CRM", "Fecha Nacimiento CRM", "Tfno. CMD", "Email CRM", "Movil CRM", "Dom. CRM", "Pob. CRM", "Prov. CRM", "Codigo Postal CRM", "Numero Tarjeta", "Enviar Publicidad", "Activo CRM" };

    // Loaded as raw text SQL, so the loaded rows carry the aliased column names such as 'Razon
    // Social' rather than the entity's own columns.
    return base.Load(esQueryType.Text, sqlText);
}
#endregion

#region Custom_Clientes_Protenciales

public bool Custom_Clientes_Protenciales(string condicion)
{
    string sqlText = "select * from  CRM_CLIENTE ";
    esParameters parms = new esParameters();
    // condicion is passed as a parameter, not spliced into the SQL text. With an empty string, no
    // text filter is added.
    if (condicion != "")
    {
         sqlText = sqlText + " where ( movil LIKE @condicion or telefono LIKE @condicion or email LIKE @condicion or  dni LIKE @condicion or  nombre LIKE @condicion or apellidos LIKE @condicion ) ";
         parms.Add("condicion", "%" + condicion + "%");
    }


    // The active filter is joined with "and" when a where clause already exists and starts the
    // where clause otherwise. For an empty condicion the SQL becomes "select * from CRM_CLIENTE
    // where activo is null or activo = 1".
    if (condicion != "")
    {
        sqlText = sqlText + " and ( activo is null or activo = 1 ) ";
    }
        else
        sqlText = sqlText + " where activo is null or activo = 1 ";


    return base.Load(esQueryType.Text, sqlText, parms);
}
#endregion
	
#region ManyToManyCrmGrupoClienteCollection - FK_CrmClienteGrupo_CrmGrupoCliente_CrmCliente
		
		/// <summary>
		/// This function loads the collection with the results from the ManyToMany, based on the relationship defined in the metadata.
		/// </summary>
		public bool ManyToManyCrmGrupoClienteCollection(System.Nullable<int> IdGrupo)
		{
			esParameters parms = new esParameters();
			parms.Add("IdGrupo",IdGrupo);

			return base.Load(esQueryType.ManyToMany, "CRM_CLIENTE,CRM_CLIENTE_GRUPO|id,id_cliente|id_grupo", parms);
		}

		#endregion
#region ManyToManyErpAlbaranClienteCollection - FK_crm_movimiento_tarjeta_erp_albaran_cliente

		/// <summary>
		/// This function loads the collection with the results from the ManyToMany, based on the relationship defined in the metadata.
		/// </summary>
		public bool ManyToManyErpAlbaranClienteCollection(System.Nullable<int> AlbaranClienteId)
		{
			esParameters parms = new esParameters();
			parms.Add("AlbaranClienteId",AlbaranClienteId);

			return base.Load(esQueryType.ManyToMany, "CRM_CLIENTE,CRM_MOVIMIENTO_TARJETA|id,ClienteCRM_id|albaranCliente_fk", parms);
		}

		#endregion
		
		public CrmClienteCollection()
		{
		}

		/// <summary>
		/// Copies the entities into a new List. Later changes to the collection's membership do not
		/// appear in the list, although both hold the same entity objects.
		/// </summary>
		public static implicit operator List<CrmCliente>(CrmClienteCollection coll)
		{
			List<CrmCliente> list = new List<CrmCliente>();
			
			foreach (CrmCliente emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

        #region Query Logic
        protected override IMetadata Meta
        {
            get
            {
                return CrmClienteMetadata.Meta();
            }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new CrmClienteQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Called by the base collection for each loaded DataRow, so every loaded item is a
        /// CrmCliente.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new CrmCliente(row);
        }

        protected override esEntity CreateEntity()
        {
            return new CrmCliente();
        }


        [Browsable(false)]
        public CrmClienteQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new CrmClienteQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }


        public bool Load(CrmClienteQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return Query.Load();
        }

        /// <summary>
        /// Adds a new client to the collection. It is inserted when the collection is saved.
        /// </summary>
        public CrmCliente AddNew()
        {
            CrmCliente entity = base.AddNewEntity() as CrmCliente;

            return entity;
        }

        /// <summary>
        /// Searches rows already loaded in this collection by Id; it does not query the database.
        /// </summary>
        public CrmCliente FindByPrimaryKey(int id)
        {
            return base.FindByPrimaryKey(id) as CrmCliente;
        }


        #endregion

        #region IEnumerable<CrmCliente> Members

        /// <summary>
        /// Walks the base non-generic enumerator and casts each item with "as", so an item of
        /// another type would be yielded as null.
        /// </summary>
        IEnumerator<CrmCliente> IEnumerable<CrmCliente>.GetEnumerator()
        {
            IEnumerable enumer = this;
            IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as CrmCliente;
            }
        }

        #endregion
        
        private CrmClienteQuery query;
	}

#endregion

#region CrmClienteGrupo

	/// <summary>
	/// Link entity between one client and one group. It holds two parent references, and each is
	/// loaded lazily and saved before this row.
	/// </summary>
	[Serializable]
	public class CrmClienteGrupo : esCrmClienteGrupo
	{
	
		#region UpToCrmClienteByIdCliente - FK_crm_cliente_grupo_crm_cliente
	
		/// <summary>
		/// Zero or One-to-Many
		/// </summary>
		[XmlIgnore]
		public CrmCliente UpToCrmClienteByIdCliente
		{
			get
			{
				// Loads the client only when IdCliente is set; otherwise it returns null without
				// querying.
				if(_UpToCrmClienteByIdCliente == null
					&& IdCliente != null					)
				{
					_UpToCrmClienteByIdCliente = new CrmCliente();
					_UpToCrmClienteByIdCliente.es.Connection.Name = this.es.Connection.Name;
					// Registered before the query runs, so even a reference that matches no row is
					// saved before this link row.
					this.SetPreSave("UpToCrmClienteByIdCliente", _UpToCrmClienteByIdCliente);
					_UpToCrmClienteByIdCliente.Query.Where(_UpToCrmClienteByIdCliente.Query.Id == this.IdCliente);
					_UpToCrmClienteByIdCliente.Query.Load();
				}

				return _UpToCrmClienteByIdCliente;
			}
			
			set
			{
				// Unregisters the old parent first; assigning null also clears IdCliente.
				this.RemovePreSave("UpToCrmClienteByIdCliente");
				

				if(value == null)
				{
					this.IdCliente = null;
					this._UpToCrmClienteByIdCliente = null;
				}
				else
				{
					this.IdCliente = value.Id;
					this._UpToCrmClienteByIdCliente = value;
					this.SetPreSave("UpToCrmClienteByIdCliente", _UpToCrmClienteByIdCliente);
				}
				
			}
		}
		#endregion
		

				
		#region UpToCrmGrupoClienteByIdGrupo - FK_crm_cliente_grupo_crm_grupo_cliente
	
		/// <summary>
		/// Zero or One-to-Many
		/// </summary>
		[XmlIgnore]
		public CrmGrupoCliente UpToCrmGrupoClienteByIdGrupo
		{
			get
			{
				// Loads the group only when IdGrupo is set, using the same pattern as the client
				// reference.
				if(_UpToCrmGrupoClienteByIdGrupo == null
					&& IdGrupo != null					)
				{
					_UpToCrmGrupoClienteByIdGrupo = new CrmGrupoCliente();
					_UpToCrmGrupoClienteByIdGrupo.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToCrmGrupoClienteByIdGrupo", _UpToCrmGrupoClienteByIdGrupo);
					_UpToCrmGrupoClienteByIdGrupo.Query.Where(_UpToCrmGrupoClienteByIdGrupo.Query.IdGrupo == this.IdGrupo);
					_UpToCrmGrupoClienteByIdGrupo.Query.Load();
				}

				return _UpToCrmGrupoClienteByIdGrupo;
			}
			
			set
			{
				this.RemovePreSave("UpToCrmGrupoClienteByIdGrupo");
				

				if(value == null)
				{
					this.IdGrupo = null;
					this._UpToCrmGrupoClienteByIdGrupo = null;
				}
				else
				{
					this.IdGrupo = value.IdGrupo;
					this._UpToCrmGrupoClienteByIdGrupo = value;
					this.SetPreSave("UpToCrmGrupoClienteByIdGrupo", _UpToCrmGrupoClienteByIdGrupo);
				}
				
			}
		}
		#endregion
		
		
		/// <summary>
		/// A link row has no child collections, so the list is empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties() 
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
	
		/// <summary>
		/// Called by ApplyPreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Copies each cached parent's key into this row just before it is saved. A parent
			// saved first as a new row thereby passes on its Id. Deleted rows are left untouched.
			if((!es.IsDeleted && this._UpToCrmClienteByIdCliente != null))
			{
				this.IdCliente = this._UpToCrmClienteByIdCliente.Id;
			}
			if((!es.IsDeleted && this._UpToCrmGrupoClienteByIdGrupo != null))
			{
				this.IdGrupo = this._UpToCrmGrupoClienteByIdGrupo.IdGrupo;
			}
		}

		/// <summary>
		/// Called by ApplyPostSave(); Propagates primary key values.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Called by ApplyPostOneSave(); Propagates primary key values.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
			
					
		}		
	
		public CrmClienteGrupo()
		{

		}

		public CrmClienteGrupo(DataRow row) : base(row)
		{

		}

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return CrmClienteGrupoMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Lazy query shared with the Query property, as in CrmCliente.
		/// </summary>
		protected override esCrmClienteGrupoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmClienteGrupoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[Browsable(false)]		
		public CrmClienteGrupoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmClienteGrupoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		
		/// <summary>
		/// Replaces the stored query with the caller's, initialises it and loads this single link
		/// entity from it.
		/// </summary>
		public bool Load(CrmClienteGrupoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}

		#endregion
		
		private CrmClienteGrupoQuery query;
	}
#endregion

}
