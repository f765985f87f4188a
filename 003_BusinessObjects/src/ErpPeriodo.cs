using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel;
using System.Data.SqlTypes; 
using System.CodeDom.Compiler;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPeriodo : esErpPeriodo
	{
		#region ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato - Zero To Many
		
		/// <summary>
		/// Left out of XML serialization; the related rows are loaded lazily from the database on
		/// first use.
		/// </summary>
		[XmlIgnore]
		public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato
		{
			get
			{
				if(_ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato == null)
				{
					_ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato = new ErpAlbaranClienteCollection();
					// The child collection uses this entity's connection name so that saving both
					// together goes to the same database.
					_ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato.es.Connection.Name = base.es.Connection.Name;
					
					//Make the connections match for polymorphic saves

					
					this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato", _ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato);
					
					// A new period with no Id yet gets an empty collection; children added now are
					// given the key later in ApplyPostSaveKeys.
					if (this.Id != null)
					{
						_ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato.Query.Where(_ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato.Query.AlbaranclientePeriodoContrato == this.Id);
						_ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato.Query.Load();
						
						// Auto-hook up Foreign Key
						_ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato.fks.Add("albarancliente_periodoContrato", this.Id);
					}
				}

				return _ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato;
			}
			
			set
			{
				// Only null is accepted; assigning null drops the cached collection and its
				// post-save link so the next read loads it again.
				if(value != null) throw new Exception("'value' Must be null");
				
				if (_ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato != null)
				{
					this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato");
					_ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato = null;
				}
			} 
		}
		private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato;
		#endregion

		#region ErpClienteCollectionByClientePeriodoFk - Zero To Many
		
		/// <summary>
		/// Same lazy-load pattern as the delivery-note collection, keyed on cliente_periodo_fk.
		/// </summary>
		[XmlIgnore]
		public ErpClienteCollection ErpClienteCollectionByClientePeriodoFk
		{
			get
			{
				if(_ErpClienteCollectionByClientePeriodoFk == null)
				{
					_ErpClienteCollectionByClientePeriodoFk = new ErpClienteCollection();
					_ErpClienteCollectionByClientePeriodoFk.es.Connection.Name = base.es.Connection.Name;
					
					//Make the connections match for polymorphic saves

					
					this.SetPostSave("ErpClienteCollectionByClientePeriodoFk", _ErpClienteCollectionByClientePeriodoFk);
					
					if (this.Id != null)
					{
						_ErpClienteCollectionByClientePeriodoFk.Query.Where(_ErpClienteCollectionByClientePeriodoFk.Query.ClientePeriodoFk == this.Id);
						_ErpClienteCollectionByClientePeriodoFk.Query.Load();
						
						// Auto-hook up Foreign Key
						_ErpClienteCollectionByClientePeriodoFk.fks.Add("cliente_periodo_fk", this.Id);
					}
				}

				return _ErpClienteCollectionByClientePeriodoFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if (_ErpClienteCollectionByClientePeriodoFk != null)
				{
					this.RemovePostSave("ErpClienteCollectionByClientePeriodoFk");
					_ErpClienteCollectionByClientePeriodoFk = null;
				}
			} 
		}
		private ErpClienteCollection _ErpClienteCollectionByClientePeriodoFk;
		#endregion

		#region ErpServiciosCollectionByPeriodoFk - Zero To Many
		
		/// <summary>
		/// Same lazy-load pattern, keyed on periodo_fk.
		/// </summary>
		[XmlIgnore]
		public ErpServiciosCollection ErpServiciosCollectionByPeriodoFk
		{
			get
			{
				if(_ErpServiciosCollectionByPeriodoFk == null)
				{
					_ErpServiciosCollectionByPeriodoFk = new ErpServiciosCollection();
					_ErpServiciosCollectionByPeriodoFk.es.Connection.Name = base.es.Connection.Name;
					
					//Make the connections match for polymorphic saves

					
					this.SetPostSave("ErpServiciosCollectionByPeriodoFk", _ErpServiciosCollectionByPeriodoFk);
					
					if (this.Id != null)
					{
						_ErpServiciosCollectionByPeriodoFk.Query.Where(_ErpServiciosCollectionByPeriodoFk.Query.PeriodoFk == this.Id);
						_ErpServiciosCollectionByPeriodoFk.Query.Load();
						
						// Auto-hook up Foreign Key
						_ErpServiciosCollectionByPeriodoFk.fks.Add("periodo_fk", this.Id);
					}
				}

				return _ErpServiciosCollectionByPeriodoFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if (_ErpServiciosCollectionByPeriodoFk != null)
				{
					this.RemovePostSave("ErpServiciosCollectionByPeriodoFk");
					_ErpServiciosCollectionByPeriodoFk = null;
				}
			} 
		}
		private ErpServiciosCollection _ErpServiciosCollectionByPeriodoFk;
		#endregion

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Each sample entity tells the binding layer what type of element the child collection
			// holds.
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));
			props.Add(new esPropertyDescriptor(this, "ErpClienteCollectionByClientePeriodoFk", typeof(ErpClienteCollection), new ErpCliente()));
			props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByPeriodoFk", typeof(ErpServiciosCollection), new ErpServicios()));
			return props;
		}
		
		/// <summary>
		/// Called from the esEntity.Save() method, 
		/// allows an oportunity for pre-save operations ( setting other properties, etc ).
		///</summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Called from the esEntity.Save() method, 
		/// allows an opportunity for post-save operations ( linking related descendants, updating other properties, etc ).
		///</summary>
		protected override void ApplyPostSaveKeys()
		{
		
			// _ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato
			if (this._ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato != null)
			{
				// Runs after this period has been saved, so Id holds the generated key; only newly
				// added children are stamped, and existing links are left unchanged.
				foreach(ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranclientePeriodoContrato)
				{
					if (obj.es.IsAdded)
					{
						obj.AlbaranclientePeriodoContrato = this.Id;
					}
				}
			}
		
			// _ErpClienteCollectionByClientePeriodoFk
			if (this._ErpClienteCollectionByClientePeriodoFk != null)
			{
				foreach(ErpCliente obj in this._ErpClienteCollectionByClientePeriodoFk)
				{
					if (obj.es.IsAdded)
					{
						obj.ClientePeriodoFk = this.Id;
					}
				}
			}
		
			// _ErpServiciosCollectionByPeriodoFk
			if (this._ErpServiciosCollectionByPeriodoFk != null)
			{
				foreach(ErpServicios obj in this._ErpServiciosCollectionByPeriodoFk)
				{
					if (obj.es.IsAdded)
					{
						obj.PeriodoFk = this.Id;
					}
				}
			}
		}

		/// <summary>
		/// Called from the esEntity.Save() method, 
		/// allows an oportunity for post-save operations ( linking related descendants, updating other properties, etc )
		/// while your transaction is still open.
		///</summary>
		///<Remarks>If you want to cancel the save, throw a exception.</Remarks>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Housekeeping methods

		public ErpPeriodo()
		{

		}

		public ErpPeriodo(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Gets the associated MetaData for this object. 
		/// </summary> 
		protected override IMetadata Meta
		{
			get
			{
				return ErpPeriodoMetadata.Meta();	// Singleton method
			}
		}
		#endregion
		
		/// <summary>
		/// 
		/// <para>Allows you to create a query to load this entity from the current row of the collection.</para>
		/// 
		/// </summary>
		protected override esErpPeriodoQuery GetDynamicQuery()
		{
			// GetDynamicQuery and Query share one cached query, so conditions set through Query
			// also apply to LoadByPrimaryKey.
			if (this.query == null)
			{
				this.query = new ErpPeriodoQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpPeriodoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPeriodoQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the underlying query object.  To be used with methods that take a
		/// query as an argument. 
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		
		public bool Load(ErpPeriodoQuery query)
		{
			// Replaces the cached query and binds it to this entity's connection and load callback
			// before running it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpPeriodoQuery query;
	}
}
