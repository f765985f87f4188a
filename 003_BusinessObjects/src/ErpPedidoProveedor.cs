/*
 * A supplier order entity that adds place-name lookups, a series check and lazily loaded related
 * data to its EntitySpaces base. Its order lines and delivery-note link rows are created on first
 * access and share this entity's connection name. They are registered as post-save children, so
 * saving the order saves them afterwards, and ApplyPostSaveKeys then stamps the new order id into
 * children added before the order had one. The related work (obra) is a pre-save parent: it is
 * saved first, and ApplyPreSaveKeys copies its id into PedProveedorIdObra.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPedidoProveedor : esErpPedidoProveedor
	{
		/// <summary>
		/// Lines of this order, filled on first read of the matching property.
		/// </summary>
		private ErpPedProvLineasCollection _ErpPedProvLineasCollectionByPPLineaPEDProveedorFk;
		/// <summary>
		/// Delivery notes reached through the many-to-many link; filled on first read.
		/// </summary>
		private ErpAlbaranProveedorCollection _UpToErpAlbaranProveedorCollection;
		/// <summary>
		/// Link rows queued by Associate and Dissociate; never loaded from the database, it holds
		/// only pending inserts and deletes.
		/// </summary>
		private ErpPedidoAlbaranProveedorCollection _ErpPedidoAlbaranProveedorCollection;
		/// <summary>
		/// Existing link rows of this order, loaded on first read.
		/// </summary>
		private ErpPedidoAlbaranProveedorCollection _ErpPedidoAlbaranProveedorCollectionByPedproveedorFk;
		private ErpPedidoProveedorQuery query;

        public String PedProLocalidadEnvNombre()
        {
            return DBHelperBusiness.ObtenerLocalidad(PedProveedorProvlocalidad);
        }
        public String PedProProvinciaEnvNombre()
        {
            return DBHelperBusiness.ObtenerProvincia(PedProveedorProvprovincia);
        }

        /// <summary>
        /// Replaces the stored locality and province codes with their names. The locality keeps its
        /// code when the lookup returns an empty string, while the province is overwritten with
        /// whatever its lookup gives. Any exception is swallowed, so a failing province lookup
        /// leaves the locality already converted.
        /// </summary>
        public void cambiaCodigosPorTexto()
        {
            try
            {
                PedProveedorProvlocalidad = PedProLocalidadEnvNombre() == "" ? PedProveedorProvlocalidad : PedProLocalidadEnvNombre();
                PedProveedorProvprovincia = PedProProvinciaEnvNombre();
            }
            catch { }
 
        }
        /// <summary>
        /// Looks for any order with a greater number in the same serie and ejercicio, loading it
        /// into this same entity, and returns true only when the load finds none. For example, with
        /// orders 5 and 6 in a series, numero 5 gives false and numero 6 gives true.
        /// </summary>
        public bool CustomEsUltimaDeLaSerie(int numero, string serie, string ejercicio)
        {
            string strSql;
            esParameters esParams = new esParameters();
            esParams.Add("serie", serie ?? "");
            esParams.Add("ejercicio", ejercicio ?? "");

            strSql = "select top 1 * from ERP_PEDIDO_PROVEEDOR " +
                     " where PedProveedor_Num > " + numero.ToString() + " and PedProveedor_Serie = @serie And PedProveedor_Ejercicio = @ejercicio";
            if (base.Load(esQueryType.Text, strSql, esParams)) return false;
            else return true;
        }

		[System.Xml.Serialization.XmlIgnore]
		public ErpPedProvLineasCollection ErpPedProvLineasCollectionByPPLineaPEDProveedorFk
		{
			get
			{
				// Built once. An order without an id gets an empty, unloaded collection that still
				// saves with the order, and its added lines receive the id in ApplyPostSaveKeys.
				if (this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk == null)
				{
					this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk = new ErpPedProvLineasCollection();
					this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPedProvLineasCollectionByPPLineaPEDProveedorFk", this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk);

					if (this.PedProveedorId.HasValue)
					{
						this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk.Query.Where(this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk.Query.PPLineaPEDProveedorFk == this.PedProveedorId);
						this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk.Query.Load();
						this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk.fks.Add("PPLinea_PEDProveedor_fk", this.PedProveedorId);
					}
				}
				return this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk;
			}
			set
			{
				// Only null is accepted: it drops the cached collection and its post-save
				// registration, so the next read reloads from the database.
				if (value != null) throw new Exception("'value' Must be null");

				if (this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk != null)
				{
					this.RemovePostSave("ErpPedProvLineasCollectionByPPLineaPEDProveedorFk");
					this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk = null;
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranProveedorCollection UpToErpAlbaranProveedorCollection
		{
			get
			{
				if (this._UpToErpAlbaranProveedorCollection == null)
				{
					this._UpToErpAlbaranProveedorCollection = new ErpAlbaranProveedorCollection();
					this._UpToErpAlbaranProveedorCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToErpAlbaranProveedorCollection", this._UpToErpAlbaranProveedorCollection);
					// Loads the delivery notes tied to this order through the link table; this
					// runs even when PedProveedorId is null.
					this._UpToErpAlbaranProveedorCollection.ManyToManyErpPedidoProveedorCollection(this.PedProveedorId);
				}
				return this._UpToErpAlbaranProveedorCollection;
			}
			set
			{
				if (value != null) throw new Exception("'value' Must be null");

				if (this._UpToErpAlbaranProveedorCollection != null)
				{
					this.RemovePostSave("UpToErpAlbaranProveedorCollection");
					this._UpToErpAlbaranProveedorCollection = null;
				}
			}
		}

		/// <summary>
		/// Queues a new link row pairing this order with the delivery note; it is inserted when the
		/// order is saved, and for a new order its id is filled in by ApplyPostSaveKeys.
		/// </summary>
		public void AssociateErpAlbaranProveedorCollection(ErpAlbaranProveedor entity)
		{
			if (this._ErpPedidoAlbaranProveedorCollection == null)
			{
				this._ErpPedidoAlbaranProveedorCollection = new ErpPedidoAlbaranProveedorCollection();
				this._ErpPedidoAlbaranProveedorCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPedidoAlbaranProveedorCollection", this._ErpPedidoAlbaranProveedorCollection);
			}

			ErpPedidoAlbaranProveedor obj = this._ErpPedidoAlbaranProveedorCollection.AddNew();
			obj.PedproveedorFk = this.PedProveedorId;
			obj.AlbproveedorFk = entity.AlbProveedorId;
		}

		/// <summary>
		/// Queues removal of the link without loading it. A row with both keys is added,
		/// AcceptChanges makes it count as an existing unchanged row, and MarkAsDeleted turns it
		/// into a delete, so saving issues a delete for that pair instead of an insert.
		/// </summary>
		public void DissociateErpAlbaranProveedorCollection(ErpAlbaranProveedor entity)
		{
			if (this._ErpPedidoAlbaranProveedorCollection == null)
			{
				this._ErpPedidoAlbaranProveedorCollection = new ErpPedidoAlbaranProveedorCollection();
				this._ErpPedidoAlbaranProveedorCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPedidoAlbaranProveedorCollection", this._ErpPedidoAlbaranProveedorCollection);
			}

			ErpPedidoAlbaranProveedor obj = this._ErpPedidoAlbaranProveedorCollection.AddNew();
			obj.PedproveedorFk = this.PedProveedorId;
			obj.AlbproveedorFk = entity.AlbProveedorId;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}

		[System.Xml.Serialization.XmlIgnore]
		public ErpPedidoAlbaranProveedorCollection ErpPedidoAlbaranProveedorCollectionByPedproveedorFk
		{
			get
			{
				if (this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk == null)
				{
					this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk = new ErpPedidoAlbaranProveedorCollection();
					this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPedidoAlbaranProveedorCollectionByPedproveedorFk", this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk);

					if (this.PedProveedorId.HasValue)
					{
						this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk.Query.Where(this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk.Query.PedproveedorFk == this.PedProveedorId);
						this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk.Query.Load();
						this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk.fks.Add("pedproveedor_fk", this.PedProveedorId);
					}
				}
				return this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk;
			}
			set
			{
				if (value != null) throw new Exception("'value' Must be null");

				if (this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk != null)
				{
					this.RemovePostSave("ErpPedidoAlbaranProveedorCollectionByPedproveedorFk");
					this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk = null;
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public ErpObras UpToErpObrasByPedProveedorIdObra
		{
			get
			{
				// Loads the work only when the order has an obra id, otherwise returns null; the
				// work is registered as pre-save so it is saved before this order.
				if (this._UpToErpObrasByPedProveedorIdObra == null && this.PedProveedorIdObra.HasValue)
				{
					this._UpToErpObrasByPedProveedorIdObra = new ErpObras();
					this._UpToErpObrasByPedProveedorIdObra.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByPedProveedorIdObra", this._UpToErpObrasByPedProveedorIdObra);
					this._UpToErpObrasByPedProveedorIdObra.Query.Where(this._UpToErpObrasByPedProveedorIdObra.Query.ObraId == this.PedProveedorIdObra);
					this._UpToErpObrasByPedProveedorIdObra.Query.Load();
				}
				return this._UpToErpObrasByPedProveedorIdObra;
			}
			set
			{
				// The old pre-save registration is removed first so at most one work is queued.
				// Null clears the foreign key; any other value copies its ObraId and is saved
				// before this order.
				this.RemovePreSave("UpToErpObrasByPedProveedorIdObra");

				if (value == null)
				{
					this.PedProveedorIdObra = null;
					this._UpToErpObrasByPedProveedorIdObra = null;
				}
				else
				{
					this.PedProveedorIdObra = value.ObraId;
					this._UpToErpObrasByPedProveedorIdObra = value;
					this.SetPreSave("UpToErpObrasByPedProveedorIdObra", this._UpToErpObrasByPedProveedorIdObra);
				}
			}
		}

		/// <summary>
		/// Lists the two child collections loaded by foreign key for hierarchical data binding; the
		/// collections reached through Associate or the many-to-many link are not included.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpPedProvLineasCollectionByPPLineaPEDProveedorFk", typeof(ErpPedProvLineasCollection), new ErpPedProvLineas()));
			props.Add(new esPropertyDescriptor(this, "ErpPedidoAlbaranProveedorCollectionByPedproveedorFk", typeof(ErpPedidoAlbaranProveedorCollection), new ErpPedidoAlbaranProveedor()));
			return props;
		}

		/// <summary>
		/// Runs before this order is saved and after the work was saved, so a newly created work's
		/// id reaches PedProveedorIdObra; skipped when the order is being deleted.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if (!this.es.IsDeleted && this._UpToErpObrasByPedProveedorIdObra != null)
			{
				this.PedProveedorIdObra = this._UpToErpObrasByPedProveedorIdObra.ObraId;
			}
		}

		/// <summary>
		/// Runs after this order is saved and has its id. Only children still marked as added
		/// receive it; existing rows keep their key.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if (this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk != null)
			{
				foreach (ErpPedProvLineas obj in this._ErpPedProvLineasCollectionByPPLineaPEDProveedorFk)
				{
					if (obj.es.IsAdded)
					{
						obj.PPLineaPEDProveedorFk = this.PedProveedorId;
					}
				}
			}
			if (this._ErpPedidoAlbaranProveedorCollection != null)
			{
				foreach (ErpPedidoAlbaranProveedor obj in this._ErpPedidoAlbaranProveedorCollection)
				{
					if (obj.es.IsAdded)
					{
						obj.PedproveedorFk = this.PedProveedorId;
					}
				}
			}
			if (this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk != null)
			{
				foreach (ErpPedidoAlbaranProveedor obj in this._ErpPedidoAlbaranProveedorCollectionByPedproveedorFk)
				{
					if (obj.es.IsAdded)
					{
						obj.PedproveedorFk = this.PedProveedorId;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpPedidoProveedor()
		{
		}

		/// <summary>
		/// Used by the collection to wrap each loaded DataRow.
		/// </summary>
		public ErpPedidoProveedor(DataRow row)
			: base(row)
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpPedidoProveedorMetadata.Meta();
			}
		}

		protected override esErpPedidoProveedorQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPedidoProveedorQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		[Browsable(false)]
		public ErpPedidoProveedorQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPedidoProveedorQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the given one, initialises it and loads the result into
		/// this entity.
		/// </summary>
		public bool Load(ErpPedidoProveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
