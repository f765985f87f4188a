/*
 * Represents one row of the table described by ErpTransportistasMetadata and exposes five child
 * collections that load lazily. Each collection is filtered on a different foreign-key column that
 * must equal this entity's IdTrans. On first access, each getter builds its collection, copies
 * this entity's connection name onto it and registers it with SetPostSave under the property's
 * name. Only when IdTrans is set does the getter load the matching rows and record the key in the
 * collection's fks. ApplyPostSaveKeys later writes the current IdTrans into every newly added
 * child. Query, GetDynamicQuery and Load share one cached query field.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;

namespace BusinessObjects
{
	/// <summary>
	/// IdTrans, which every relationship below filters on, is inherited from esErpTransportistas;
	/// this class adds the child collections and the query plumbing.
	/// </summary>
	[Serializable]
	public class ErpTransportistas : esErpTransportistas
	{
		#region ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk - Zero To Many
		
		// Zero To Many
		// Foreign Key Name: albarancliente_transportista_fk

		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk 
		{
			// Builds the collection of rows whose AlbaranclienteTransportistaFk equals this
			// entity's IdTrans and caches it. Later reads return the same instance without
			// querying again, so rows written to the database afterwards appear only once the
			// setter has cleared the cache.
			get
			{
				if(this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk == null)
				{
					this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk = new ErpAlbaranClienteCollection();
					// Copying the connection name makes the child collection run its queries
					// through the same named connection as this entity.
					this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk.es.Connection.Name = this.es.Connection.Name;
					// The registration key is the exact property name. The setter removes it with
					// that same string, so both strings must change together if the property is
					// renamed.
					this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk", this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk);
				
					// With no IdTrans, as on a new entity, nothing is loaded and no key is
					// recorded, so the collection starts empty. ApplyPostSaveKeys stamps the key
					// onto entries added to it later.
					if(this.IdTrans != null)
					{
						// Example: with IdTrans 7, this loads every row whose
						// AlbaranclienteTransportistaFk is 7.
						this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk.Query.Where(this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk.Query.AlbaranclienteTransportistaFk == this.IdTrans);
						this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk.fks.Add("albarancliente_transportista_fk", this.IdTrans);
					}
				}

				return this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk;
			}
			
			set
			{
				// Only null is accepted. Assigning null discards the cached collection so the next
				// get rebuilds and reloads it; any other value throws.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk != null)
				{
					// The getter's registration is undone before the field is cleared, keeping the
					// two in step. When the field is already null, the setter does nothing.
					this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk");
					this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Backing cache for the property; null means not built yet or reset through the setter.
		/// </summary>
		private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk;
		#endregion

		#region ErpPedidoClienteCollectionByPedidoclienteTransportistaFk - Zero To Many
		
		// Zero To Many
		// Foreign Key Name: pedidocliente_transportista_fk

		[System.Xml.Serialization.XmlIgnore]
		public ErpPedidoClienteCollection ErpPedidoClienteCollectionByPedidoclienteTransportistaFk 
		{
			// Same lazy pattern as the collection above, here matching
			// PedidoclienteTransportistaFk against IdTrans and recording the key under
			// pedidocliente_transportista_fk.
			get
			{
				if(this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk == null)
				{
					this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk = new ErpPedidoClienteCollection();
					this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPedidoClienteCollectionByPedidoclienteTransportistaFk", this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk);
				
					if(this.IdTrans != null)
					{
						this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk.Query.Where(this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk.Query.PedidoclienteTransportistaFk == this.IdTrans);
						this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk.fks.Add("pedidocliente_transportista_fk", this.IdTrans);
					}
				}

				return this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk != null)
				{
					this.RemovePostSave("ErpPedidoClienteCollectionByPedidoclienteTransportistaFk");
					this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk = null;
					
				} 
			} 			
		}

		private ErpPedidoClienteCollection _ErpPedidoClienteCollectionByPedidoclienteTransportistaFk;
		#endregion

		#region ErpTransCamionesCollectionByIdTrans - Zero To Many
		
		// Zero To Many
		// Foreign Key Name: id_trans

		[System.Xml.Serialization.XmlIgnore]
		public ErpTransCamionesCollection ErpTransCamionesCollectionByIdTrans 
		{
			// Same pattern again; here the child column has the same name as the parent's key,
			// IdTrans.
			get
			{
				if(this._ErpTransCamionesCollectionByIdTrans == null)
				{
					this._ErpTransCamionesCollectionByIdTrans = new ErpTransCamionesCollection();
					this._ErpTransCamionesCollectionByIdTrans.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTransCamionesCollectionByIdTrans", this._ErpTransCamionesCollectionByIdTrans);
				
					if(this.IdTrans != null)
					{
						this._ErpTransCamionesCollectionByIdTrans.Query.Where(this._ErpTransCamionesCollectionByIdTrans.Query.IdTrans == this.IdTrans);
						this._ErpTransCamionesCollectionByIdTrans.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpTransCamionesCollectionByIdTrans.fks.Add("id_trans", this.IdTrans);
					}
				}

				return this._ErpTransCamionesCollectionByIdTrans;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpTransCamionesCollectionByIdTrans != null)
				{
					this.RemovePostSave("ErpTransCamionesCollectionByIdTrans");
					this._ErpTransCamionesCollectionByIdTrans = null;
					
				} 
			} 			
		}

		private ErpTransCamionesCollection _ErpTransCamionesCollectionByIdTrans;
		#endregion

		#region ErpTransConductoresCollectionByIdtrans - Zero To Many
		
		// Zero To Many
		// Foreign Key Name: idtrans

		[System.Xml.Serialization.XmlIgnore]
		public ErpTransConductoresCollection ErpTransConductoresCollectionByIdtrans 
		{
			// Same pattern, matching the child column Idtrans, which differs from the parent's
			// IdTrans only in letter case.
			get
			{
				if(this._ErpTransConductoresCollectionByIdtrans == null)
				{
					this._ErpTransConductoresCollectionByIdtrans = new ErpTransConductoresCollection();
					this._ErpTransConductoresCollectionByIdtrans.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTransConductoresCollectionByIdtrans", this._ErpTransConductoresCollectionByIdtrans);
				
					if(this.IdTrans != null)
					{
						this._ErpTransConductoresCollectionByIdtrans.Query.Where(this._ErpTransConductoresCollectionByIdtrans.Query.Idtrans == this.IdTrans);
						this._ErpTransConductoresCollectionByIdtrans.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpTransConductoresCollectionByIdtrans.fks.Add("idtrans", this.IdTrans);
					}
				}

				return this._ErpTransConductoresCollectionByIdtrans;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpTransConductoresCollectionByIdtrans != null)
				{
					this.RemovePostSave("ErpTransConductoresCollectionByIdtrans");
					this._ErpTransConductoresCollectionByIdtrans = null;
					
				} 
			} 			
		}

		private ErpTransConductoresCollection _ErpTransConductoresCollectionByIdtrans;
		#endregion

		#region ErpTransRemolqueCollectionByTrasportistaFk - Zero To Many
		
		// Zero To Many
		// Foreign Key Name: trasportista_fk

		[System.Xml.Serialization.XmlIgnore]
		public ErpTransRemolqueCollection ErpTransRemolqueCollectionByTrasportistaFk 
		{
			// Same pattern, matching the child column TrasportistaFk against IdTrans and recording
			// the key under trasportista_fk.
			get
			{
				if(this._ErpTransRemolqueCollectionByTrasportistaFk == null)
				{
					this._ErpTransRemolqueCollectionByTrasportistaFk = new ErpTransRemolqueCollection();
					this._ErpTransRemolqueCollectionByTrasportistaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTransRemolqueCollectionByTrasportistaFk", this._ErpTransRemolqueCollectionByTrasportistaFk);
				
					if(this.IdTrans != null)
					{
						this._ErpTransRemolqueCollectionByTrasportistaFk.Query.Where(this._ErpTransRemolqueCollectionByTrasportistaFk.Query.TrasportistaFk == this.IdTrans);
						this._ErpTransRemolqueCollectionByTrasportistaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpTransRemolqueCollectionByTrasportistaFk.fks.Add("trasportista_fk", this.IdTrans);
					}
				}

				return this._ErpTransRemolqueCollectionByTrasportistaFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpTransRemolqueCollectionByTrasportistaFk != null)
				{
					this.RemovePostSave("ErpTransRemolqueCollectionByTrasportistaFk");
					this._ErpTransRemolqueCollectionByTrasportistaFk = null;
					
				} 
			} 			
		}

		private ErpTransRemolqueCollection _ErpTransRemolqueCollectionByTrasportistaFk;
		#endregion

		/// <summary>
		/// Describes each child collection by property name, collection type and a fresh instance
		/// of its element type. The strings repeat the property names above.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// A new list is built on every call, in the order the relationships are declared.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));
			props.Add(new esPropertyDescriptor(this, "ErpPedidoClienteCollectionByPedidoclienteTransportistaFk", typeof(ErpPedidoClienteCollection), new ErpPedidoCliente()));
			props.Add(new esPropertyDescriptor(this, "ErpTransCamionesCollectionByIdTrans", typeof(ErpTransCamionesCollection), new ErpTransCamiones()));
			props.Add(new esPropertyDescriptor(this, "ErpTransConductoresCollectionByIdtrans", typeof(ErpTransConductoresCollection), new ErpTransConductores()));
			props.Add(new esPropertyDescriptor(this, "ErpTransRemolqueCollectionByTrasportistaFk", typeof(ErpTransRemolqueCollection), new ErpTransRemolque()));
			return props;
		}
		

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

        /// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// The backing fields are read instead of the properties, so a collection that was
			// never accessed is skipped rather than loaded here.
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk != null)
			{
				foreach(ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranclienteTransportistaFk)
				{
					// Only rows in the added state get the key; existing children keep the foreign
					// key they already hold. Example: once this entity has IdTrans 12, a newly
					// added child here gets AlbaranclienteTransportistaFk 12.
					if(obj.es.IsAdded)
					{
						obj.AlbaranclienteTransportistaFk = this.IdTrans;
					}
				}
			}
			if(this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk != null)
			{
				foreach(ErpPedidoCliente obj in this._ErpPedidoClienteCollectionByPedidoclienteTransportistaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PedidoclienteTransportistaFk = this.IdTrans;
					}
				}
			}
			if(this._ErpTransCamionesCollectionByIdTrans != null)
			{
				foreach(ErpTransCamiones obj in this._ErpTransCamionesCollectionByIdTrans)
				{
					if(obj.es.IsAdded)
					{
						obj.IdTrans = this.IdTrans;
					}
				}
			}
			if(this._ErpTransConductoresCollectionByIdtrans != null)
			{
				foreach(ErpTransConductores obj in this._ErpTransConductoresCollectionByIdtrans)
				{
					if(obj.es.IsAdded)
					{
						obj.Idtrans = this.IdTrans;
					}
				}
			}
			if(this._ErpTransRemolqueCollectionByTrasportistaFk != null)
			{
				foreach(ErpTransRemolque obj in this._ErpTransRemolqueCollectionByTrasportistaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.TrasportistaFk = this.IdTrans;
					}
				}
			}
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
	
		#region Housekeeping methods
		
		/// <summary>
		/// Creates an empty entity; no query is run.
		/// </summary>
		public ErpTransportistas()
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow; the collection's CreateEntityForCollection uses this for each
		/// row it builds.
		/// </summary>
		public ErpTransportistas(DataRow row) : base(row)
		{
		}
				
		/// <summary>
		/// Table and column information comes from the shared ErpTransportistasMetadata.
		/// </summary>
		protected override IMetadata Meta
		{
            get { return ErpTransportistasMetadata.Meta(); }
		}

		/// <summary>
		/// Returns the same cached query as the Query property, creating and initialising it on
		/// first use.
		/// </summary>
		protected override esErpTransportistasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTransportistasQuery();
				InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Hidden from design-time property browsers. Repeated reads return one instance, so
		/// conditions set through one read are still present at the next.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpTransportistasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpTransportistasQuery();
					InitQuery(this.query);
				}
			
				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the cached query; the next Query or GetDynamicQuery access builds a fresh,
		/// initialised one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, initialises it for this entity and runs it.
		/// The result is whatever that query's Load returns.
		/// </summary>
		public bool Load(ErpTransportistasQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Shared by Query, GetDynamicQuery, Load and QueryReset.
		/// </summary>
		private ErpTransportistasQuery query;
		#endregion
	}
}
