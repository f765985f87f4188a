/*
 * Entity for one ERP_RECIBO row, with lazily loaded links to its parent ErpPresupuesto and
 * ErpRemesasCobros records. Each link getter loads its parent once on the same named connection
 * and registers it for pre-save. Each setter keeps the foreign key column and the cached parent in
 * step. Before insert, ApplyPreSaveKeys copies each parent's current key back into its column.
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
	/// An Entity which represents the 'ERP_RECIBO' table.
	/// </summary>
	
	[Serializable]
    public class ErpRecibo : esErpRecibo
	{
		/// <summary>
		/// Single query shared by Query, GetDynamicQuery and Load; null until first needed.
		/// </summary>
		private ErpReciboQuery query;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public BusinessObjects.ErpPresupuesto UpToErpPresupuestoByReciboPresupFk
        {
        	get
			{
				// Loads only when nothing is cached and the key is set. A null ReciboPresupFk
				// makes the getter return null, and once cached the parent is not reloaded if the
				// key changes.
				if(_UpToErpPresupuestoByReciboPresupFk == null && ReciboPresupFk != null)
				{
					_UpToErpPresupuestoByReciboPresupFk = new ErpPresupuesto();
					// Copies the connection name so the parent loads through the same connection
					// as this receipt.
					_UpToErpPresupuestoByReciboPresupFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestoByReciboPresupFk", _UpToErpPresupuestoByReciboPresupFk);
					_UpToErpPresupuestoByReciboPresupFk.Query.Where(_UpToErpPresupuestoByReciboPresupFk.Query.PresupuestoId == this.ReciboPresupFk);
					_UpToErpPresupuestoByReciboPresupFk.Query.Load();
				}
				return _UpToErpPresupuestoByReciboPresupFk;
			}
			
			set
			{
				// Drops any earlier parent registration first, so a replaced or cleared parent is
				// no longer tied to this receipt's save.
				this.RemovePreSave("UpToErpPresupuestoByReciboPresupFk");
				
				if(value == null)
				{
					this.ReciboPresupFk = null;
					this._UpToErpPresupuestoByReciboPresupFk = null;
				}
				else
				{
					// Takes the key from the new parent now; ApplyPreSaveKeys copies it again at
					// save time in case it changed.
					this.ReciboPresupFk = value.PresupuestoId;
					this._UpToErpPresupuestoByReciboPresupFk = value;
					this.SetPreSave("UpToErpPresupuestoByReciboPresupFk", _UpToErpPresupuestoByReciboPresupFk);
				}
				
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public BusinessObjects.ErpRemesasCobros UpToErpRemesasCobrosByReciboIdRemesa
		{
			get
			{
				// Same lazy pattern as the budget link: a null ReciboIdRemesa yields null,
				// otherwise the remittance with that IdRemesa is loaded once.
				if(_UpToErpRemesasCobrosByReciboIdRemesa == null && ReciboIdRemesa != null)
				{
					_UpToErpRemesasCobrosByReciboIdRemesa = new ErpRemesasCobros();
					_UpToErpRemesasCobrosByReciboIdRemesa.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpRemesasCobrosByReciboIdRemesa", _UpToErpRemesasCobrosByReciboIdRemesa);
					_UpToErpRemesasCobrosByReciboIdRemesa.Query.Where(_UpToErpRemesasCobrosByReciboIdRemesa.Query.IdRemesa == this.ReciboIdRemesa);
					_UpToErpRemesasCobrosByReciboIdRemesa.Query.Load();
				}
				return _UpToErpRemesasCobrosByReciboIdRemesa;
			}
			
			set
			{
				this.RemovePreSave("UpToErpRemesasCobrosByReciboIdRemesa");
				
				if(value == null)
				{
					this.ReciboIdRemesa = null;
					this._UpToErpRemesasCobrosByReciboIdRemesa = null;
				}
				else
				{
					this.ReciboIdRemesa = value.IdRemesa;
					this._UpToErpRemesasCobrosByReciboIdRemesa = value;
					this.SetPreSave("UpToErpRemesasCobrosByReciboIdRemesa", _UpToErpRemesasCobrosByReciboIdRemesa);
				}
				
			}
		}
		
		#region esPreSavePostSave

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// 	Called just before the DataLayer Insert, this method synchs up the 
		/// 	foreign keys.
		/// </summary>
		protected override void	ApplyPreSaveKeys()
		{
			// Deleted receipts keep their key columns. For the rest, a parent whose PresupuestoId
			// is 42 at save time sets ReciboPresupFk to 42.
			if(!this.es.IsDeleted && this._UpToErpPresupuestoByReciboPresupFk != null)
			{
				this.ReciboPresupFk = this._UpToErpPresupuestoByReciboPresupFk.PresupuestoId;
			}
			
			if(!this.es.IsDeleted && this._UpToErpRemesasCobrosByReciboIdRemesa != null)
			{
				this.ReciboIdRemesa = this._UpToErpRemesasCobrosByReciboIdRemesa.IdRemesa;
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
		/// Initializes a new instance of the <see cref="ErpRecibo"/> class.
		/// </summary>
		public ErpRecibo()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpRecibo"/> class.
		/// Neccesary for LINQ support
		/// </summary>
		public ErpRecibo(DataRow row) : base(row)
		{
		}
		
 		// EntitySpaces Metadata.
		protected override IMetadata Meta
		{
			get { return ErpReciboMetadata.Meta(); }
		}

		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		protected override esErpReciboQuery GetDynamicQuery()
		{
			// Creates the query on first use and binds it to this entity with InitQuery; it is the
			// same field that Query returns.
			if (this.query == null)
			{
				this.query = new ErpReciboQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpReciboQuery Query
		{
			get
			{
			    if (this.query == null)
				{
					query = new ErpReciboQuery();
					this.InitQuery(query);
				}
				
                return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query builds a fresh query, dropping any Where conditions added
		/// earlier.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		
		public bool Load(ErpReciboQuery query)
		{
			// Replaces the cached query so that Query, used two lines below, loads with the
			// caller's conditions.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Custom Query Logic
		
		#endregion
	}
}
