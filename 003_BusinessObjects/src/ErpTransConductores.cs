/*
 * Represents one row of ERP_TRANS_CONDUCTORES, with two lazily loaded relations: a child
 * ErpAlbaranClienteCollection matched on AlbaranclienteConductorFk == Idconductor, and a parent
 * ErpTransportistas matched on IdTrans == Idtrans. When each related object is first built, it is
 * registered for the save cycle with SetPostSave or SetPreSave. Before a save, ApplyPreSaveKeys
 * copies the parent's IdTrans into Idtrans. After a save, ApplyPostSaveKeys stamps this row's
 * Idconductor into newly added child rows. One query object is created lazily and shared by
 * GetDynamicQuery, Query and Load, and QueryReset discards it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTransConductores : esErpTransConductores
	{
		/// <summary>
		/// Cache for the child collection. Null means it has not been built yet, or it was dropped
		/// by assigning null to the property.
		/// </summary>
		private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranclienteConductorFk;


		#region ErpAlbaranClienteCollectionByAlbaranclienteConductorFk - Zero To Many
		/// <summary>
		/// Zero to Many
		/// Foreign Key Name - albarancliente_conductor_fk
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranclienteConductorFk
		{
			get
			{
				// The collection is built only on first access. It copies this entity's connection
				// name so the child rows load from the same database.
				if(this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk == null)
				{
					this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk = new ErpAlbaranClienteCollection();
				    this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranclienteConductorFk", this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk);
				
					// A row without an Idconductor (for example, a new unsaved one) gets an empty,
					// unfiltered collection and no query runs. Children added to it get their key
					// later in ApplyPostSaveKeys.
					if(this.Idconductor != null)
					{
						this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk.Query.Where(this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk.Query.AlbaranclienteConductorFk == this.Idconductor);
						this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk.fks.Add("albarancliente_conductor_fk", this.Idconductor);
					}
				}

				return this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk;
			}
			
			set 
			{ 
				// Null is the only value accepted. It drops the cached collection and its
				// post-save registration, so the next get rebuilds and reloads it.
				if(value != null) throw new Exception("'value' Must be null"); 
				
				if(this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk != null) 
				{ 
					this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranclienteConductorFk");
					this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// One query instance is shared by GetDynamicQuery, Query and Load.
		/// </summary>
		private ErpTransConductoresQuery query;

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
						
			// Exposes the child collection as the single hierarchical property, using an empty
			// ErpAlbaranCliente as the item template.
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranclienteConductorFk", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));

			return props;
		}
	
		#endregion
		
		

		#region UpToErpTransportistasByIdtrans - Many To One

		[System.Xml.Serialization.XmlIgnore]
		public ErpTransportistas UpToErpTransportistasByIdtrans
		{
			get
			{
				// The parent loads only when it is not cached and Idtrans has a value, so a null
				// Idtrans makes this getter return null. The base Idtrans setter clears the cache
				// whenever it reports a change, which forces a reload here.
				if (_UpToErpTransportistasByIdtrans == null && Idtrans != null)
				{
                    _UpToErpTransportistasByIdtrans = new ErpTransportistas();
				    _UpToErpTransportistasByIdtrans.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTransportistasByIdtrans", _UpToErpTransportistasByIdtrans);
					_UpToErpTransportistasByIdtrans.Query.Where(_UpToErpTransportistasByIdtrans.Query.IdTrans == this.Idtrans);
					_UpToErpTransportistasByIdtrans.Query.Load();
				}

				return _UpToErpTransportistasByIdtrans;
			}
			
			set
			{
				// The old registration is removed first, so a replaced parent is not saved with
				// this row. A registration is added back only for a non-null value.
				this.RemovePreSave("UpToErpTransportistasByIdtrans");

				if(value == null)
				{
					this.Idtrans = null;
					this._UpToErpTransportistasByIdtrans = null;
				}
				else
				{
					// Setting Idtrans can null the cached parent through the base setter, so the
					// field is assigned on the next line, after this call.
					this.Idtrans = value.IdTrans;
					this._UpToErpTransportistasByIdtrans = value;
					this.SetPreSave("UpToErpTransportistasByIdtrans", this._UpToErpTransportistasByIdtrans);
				}
				
			}
		}
		#endregion

		protected override void ApplyPreSaveKeys()
		{	
			// Deleted rows are skipped. For all other rows, the key is copied from the parent
			// object at save time so Idtrans matches that object's current IdTrans.
			if (!this.es.IsDeleted && this._UpToErpTransportistasByIdtrans != null)
			{
				this.Idtrans = this._UpToErpTransportistasByIdtrans.IdTrans;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk != null)
			{
				foreach(ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranclienteConductorFk)
				{
					// Only newly added children receive the key; existing rows keep theirs. For
					// example, if this row saves with Idconductor 7, two new albaranes in the
					// collection both get AlbaranclienteConductorFk 7.
					if(obj.es.IsAdded)
					{
						obj.AlbaranclienteConductorFk = this.Idconductor;
					}
				}
			}
		}

		/// <summary>
		/// No keys are applied in this hook.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
			
		}

	
		public ErpTransConductores()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow; ErpTransConductoresCollection uses this for each loaded row.
		/// </summary>
		public ErpTransConductores(DataRow row)
			: base(row)
		{

		}
	
		#region Static Quick Access Methods
	
		#endregion
	
		#region Quick Access Methods

		protected override IMetadata Meta
		{
			get { return ErpTransConductoresMetadata.Meta(); }
		}


		#region Dynamic Query Support

		/// <summary>
		/// Builds the shared query on first use and binds it to this entity through InitQuery, so a
		/// load fills this object.
		/// </summary>
		protected override esErpTransConductoresQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTransConductoresQuery();
				base.InitQuery(query);
			}
			
			return query;
		}

		[BrowsableAttribute(false)]
		public ErpTransConductoresQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTransConductoresQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query access builds a fresh query with no Where clauses from earlier use.
		/// </summary>
		public void QueryReset()
		{
            this.query = null;
		}
		
		/// <summary>
		/// Replaces the shared query and binds it to this entity's load callback and connection
		/// before loading. The result comes from OnQueryLoaded, so more than one matching row
		/// throws.
		/// </summary>
		public bool Load(ErpTransConductoresQuery query)
		{
            this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion		


		
		#endregion
	}	
}
