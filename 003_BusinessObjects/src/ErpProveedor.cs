/*
 * Supplier entity that lazily loads and links its related records: a child collection of contract
 * rows keyed by contrato_proveedor_fk, and parent bank and department rows reached through its own
 * foreign keys. Each navigation getter creates the related object on first access, gives it this
 * entity's connection name, queries it by key, and registers it with SetPreSave for parents or
 * SetPostSave for children, so a save writes parents first, then this row, then the children.
 * Before the save, ApplyPreSaveKeys copies parent ids into this row's foreign keys. After it,
 * ApplyPostSaveKeys stamps this row's ProveedorId onto newly added children. The dynamic Query is
 * created once and reused until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProveedor : esErpProveedor
	{
		#region ContratoProveedorFk_ErpContratoProveedor
		
		/// <summary>
		/// Cache for the child contracts. Null means they have not been loaded, or the setter has
		/// discarded them.
		/// </summary>
		private ErpContratoProveedorCollection _ErpContratoProveedorCollectionByContratoProveedorFk;
		
		[XmlIgnore]
		public ErpContratoProveedorCollection ErpContratoProveedorCollectionByContratoProveedorFk
		{
			get
			{
				// Loads once per instance. Later reads return the cached collection and do not see
				// database changes until the setter clears it.
				if(_ErpContratoProveedorCollectionByContratoProveedorFk == null)
				{
					_ErpContratoProveedorCollectionByContratoProveedorFk = new ErpContratoProveedorCollection();
					// Uses the same named connection, so the children are read and saved against
					// the same database as this supplier.
					_ErpContratoProveedorCollectionByContratoProveedorFk.es.Connection.Name = this.es.Connection.Name;
					// Registered as post-save so the children are written after this supplier,
					// when its ProveedorId is known.
					this.SetPostSave("ErpContratoProveedorCollectionByContratoProveedorFk", _ErpContratoProveedorCollectionByContratoProveedorFk);
				
					// A supplier without an id yet gets an empty, unloaded collection.
					// ApplyPostSaveKeys supplies the key to rows added to it later.
					if (this.ProveedorId.HasValue)
					{
						_ErpContratoProveedorCollectionByContratoProveedorFk.Query.Where(_ErpContratoProveedorCollectionByContratoProveedorFk.Query.ContratoProveedorFk == this.ProveedorId);
						_ErpContratoProveedorCollectionByContratoProveedorFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpContratoProveedorCollectionByContratoProveedorFk.fks.Add("contrato_proveedor_fk", this.ProveedorId);
					}
				}

				return _ErpContratoProveedorCollectionByContratoProveedorFk;
			}
			
			set
			{
				// Only null may be assigned; any other value throws. Null drops the cache and its
				// post-save registration, so the next get reloads from the database.
				if(value != null) throw new Exception("'value' Must be null");
				if(_ErpContratoProveedorCollectionByContratoProveedorFk != null) 
				{ 
					this.RemovePostSave("ErpContratoProveedorCollectionByContratoProveedorFk"); 
					_ErpContratoProveedorCollectionByContratoProveedorFk = null;
					
				} 
			} 			
		}

		#endregion

		#region UpToErpBancosByProveedorBancoEmpresaFk
        /// <summary>
        /// Many-To-One
        /// </summary>		
		[XmlIgnore]
		public ErpBancos UpToErpBancosByProveedorBancoEmpresaFk
		{
			get
			{
				// Returns null without querying when ProveedorBancoEmpresaFk is null. Otherwise it
				// loads the bank whose Id matches, on first access only.
				if(_UpToErpBancosByProveedorBancoEmpresaFk == null && ProveedorBancoEmpresaFk != null)
				{
					_UpToErpBancosByProveedorBancoEmpresaFk = new ErpBancos();
					_UpToErpBancosByProveedorBancoEmpresaFk.es.Connection.Name = this.es.Connection.Name;
					// Pre-save registration saves the bank before this row, so ApplyPreSaveKeys
					// can copy its Id afterwards.
					this.SetPreSave("UpToErpBancosByProveedorBancoEmpresaFk", _UpToErpBancosByProveedorBancoEmpresaFk);

					_UpToErpBancosByProveedorBancoEmpresaFk.Query.Where(_UpToErpBancosByProveedorBancoEmpresaFk.Query.Id == this.ProveedorBancoEmpresaFk);
					_UpToErpBancosByProveedorBancoEmpresaFk.Query.Load();
				}

				return _UpToErpBancosByProveedorBancoEmpresaFk;
			}
			
			set
			{
				// Removes the old registration first, so a replaced or cleared bank is not saved
				// along with this row.
				this.RemovePreSave("UpToErpBancosByProveedorBancoEmpresaFk");
				

				if(value == null)
				{
					// Clearing the parent also clears the foreign key, so the row no longer points
					// at any bank.
					this.ProveedorBancoEmpresaFk = null;
					this._UpToErpBancosByProveedorBancoEmpresaFk = null;
				}
				else
				{
					// Copies the Id now. If the bank is still unsaved, ApplyPreSaveKeys copies it
					// again once the bank has its key.
					this.ProveedorBancoEmpresaFk = value.Id;
					this._UpToErpBancosByProveedorBancoEmpresaFk = value;
					this.SetPreSave("UpToErpBancosByProveedorBancoEmpresaFk", _UpToErpBancosByProveedorBancoEmpresaFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpDepartamentosByProveedorDeparFk
        /// <summary>
        /// Many-To-One
        /// </summary>		
		[XmlIgnore]
		public ErpDepartamentos UpToErpDepartamentosByProveedorDeparFk
		{
			get
			{
				// Same lazy pattern as the bank parent, matched on IdDepart instead of Id.
				if(_UpToErpDepartamentosByProveedorDeparFk == null && ProveedorDeparFk != null)
				{
					_UpToErpDepartamentosByProveedorDeparFk = new ErpDepartamentos();
					_UpToErpDepartamentosByProveedorDeparFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDepartamentosByProveedorDeparFk", _UpToErpDepartamentosByProveedorDeparFk);

					_UpToErpDepartamentosByProveedorDeparFk.Query.Where(_UpToErpDepartamentosByProveedorDeparFk.Query.IdDepart == this.ProveedorDeparFk);
					_UpToErpDepartamentosByProveedorDeparFk.Query.Load();
				}

				return _UpToErpDepartamentosByProveedorDeparFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDepartamentosByProveedorDeparFk");
				

				if(value == null)
				{
					this.ProveedorDeparFk = null;
					this._UpToErpDepartamentosByProveedorDeparFk = null;
				}
				else
				{
					this.ProveedorDeparFk = value.IdDepart;
					this._UpToErpDepartamentosByProveedorDeparFk = value;
					this.SetPreSave("UpToErpDepartamentosByProveedorDeparFk", _UpToErpDepartamentosByProveedorDeparFk);
				}
				
			}
		}
		#endregion
	
		/// <summary>
		/// Reports only the contract child collection as a hierarchical property. The bank and
		/// department parents are not listed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpContratoProveedorCollectionByContratoProveedorFk", typeof(ErpContratoProveedorCollection), new ErpContratoProveedor()));
			return props;
		}
		
		/// <summary>
		/// Skipped for deleted rows. Otherwise each cached parent overwrites its foreign key,
		/// picking up keys assigned earlier in the same save. Parents never accessed leave the
		/// stored key untouched.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpBancosByProveedorBancoEmpresaFk != null)
			{
				ProveedorBancoEmpresaFk = this._UpToErpBancosByProveedorBancoEmpresaFk.Id;
			}

			if(!this.es.IsDeleted && this._UpToErpDepartamentosByProveedorDeparFk != null)
			{
				ProveedorDeparFk = this._UpToErpDepartamentosByProveedorDeparFk.IdDepart;
			}

		}

		/// <summary>
		/// Runs only if the contract collection was ever accessed, and sets the key only on rows
		/// still marked as added. Existing children keep their current ContratoProveedorFk.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			if(this._ErpContratoProveedorCollectionByContratoProveedorFk != null)
			{
				foreach(ErpContratoProveedor obj in this._ErpContratoProveedorCollectionByContratoProveedorFk)
				{
					if(obj.es.IsAdded) 
						obj.ContratoProveedorFk = this.ProveedorId;
				}
			}
		}

		override protected void ApplyPostOneSaveKeys()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; ErpProveedorCollection.CreateEntityForCollection uses this
		/// for each loaded row.
		/// </summary>
		public ErpProveedor(DataRow row) : base(row) { }
	
		public ErpProveedor() {}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpProveedorMetadata.Meta();
			}
		}
		
		/// <summary>
		/// The base class builds its loads from this, so it shares the same lazily created Query
		/// object.
		/// </summary>
		protected override esErpProveedorQuery GetDynamicQuery()
		{
			return this.Query;
		}		
		
		#region Dynamic Query
		[System.ComponentModel.Browsable(false)]
		public ErpProveedorQuery Query
		{
			get
			{
				// InitQuery binds the new query to this entity so that loading it fills this row.
				if(this.query == null)
				{
					query = new ErpProveedorQuery();
					this.InitQuery(query);
				}			
		
				return query;			
			}
		}
		
		
		/// <summary>
		/// Discards any built clauses; the next Query access starts an empty query.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Adopts the caller's query as this entity's own, so later Query reads return it with its
		/// clauses, then runs it.
		/// </summary>
		public bool Load(ErpProveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion
				
		private ErpProveedorQuery query = null;		
	}
}
