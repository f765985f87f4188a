/*
 * Entity for one ERP_HISTORIAL_DESACTIVADO row that links a cliente and a producto through the
 * nullable keys ClienteFk and ProductoFk. Each parent property loads its ErpCliente or ErpProducto
 * lazily on the same connection name, caches it, and registers it with SetPreSave under the
 * property's name. ApplyPreSaveKeys later copies the cached parents' ids back into the keys. Query
 * and GetDynamicQuery share one lazily created query wired by InitQuery.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpHistorialDesactivado : esErpHistorialDesactivado
	{
		#region UpTo_ERP_HISTORIAL_DESACTIVADO_ERP_CLIENTE_FK_ERP_CLIENTE - Many To One
		[System.Xml.Serialization.XmlIgnore]
		public ErpCliente UpToErpClienteByClienteFk
		{
			get
			{
				// The parent loads only once. With ClienteFk 7 it queries ErpCliente where
				// ClienteId == 7 and caches the result. The Load result is not checked, so when no
				// row matches, the new empty ErpCliente is still cached and returned. Setting
				// ClienteFk directly later does not refresh the cache.
				if(this._UpToErpClienteByClienteFk == null && ClienteFk != null)
				{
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
				// The old pre-save entry is dropped first so that a replaced parent is no longer
				// registered; null clears both the key and the cache.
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
		
		#region UpTo_ERP_HISTORIAL_DESACTIVADO_ERP_PRODUCTO_FK_ERP_PRODUCTO - Many To One
		[System.Xml.Serialization.XmlIgnore]
		public ErpProducto UpToErpProductoByProductoFk
		{
			get
			{
				// As with the cliente, the parent is loaded once by ProductoId == ProductoFk and
				// kept even when no row matched.
				if(this._UpToErpProductoByProductoFk == null && ProductoFk != null)
				{
					this._UpToErpProductoByProductoFk = new ErpProducto();
					this._UpToErpProductoByProductoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProductoByProductoFk", this._UpToErpProductoByProductoFk);
					this._UpToErpProductoByProductoFk.Query.Where(this._UpToErpProductoByProductoFk.Query.ProductoId == this.ProductoFk);
					this._UpToErpProductoByProductoFk.Query.Load();
				}
					
				return this._UpToErpProductoByProductoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpProductoByProductoFk");
				

				if(value == null)
				{
					this.ProductoFk = null;
					this._UpToErpProductoByProductoFk = null;
				}
				else
				{
					this.ProductoFk = value.ProductoId;
					this._UpToErpProductoByProductoFk = value;
					this.SetPreSave("UpToErpProductoByProductoFk", this._UpToErpProductoByProductoFk);
				}
				
			}
		}
		#endregion

        #region IHierarchical Members

        override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
    

            return props;
        }
        

        #endregion

        override protected void ApplyPreSaveKeys()
        {
            // Deleted rows are skipped. Otherwise the parent's id at save time overwrites the key,
            // so an id the parent received after being attached reaches this row.
            if(!this.es.IsDeleted && this._UpToErpClienteByClienteFk != null)
            {
                this.ClienteFk = this._UpToErpClienteByClienteFk.ClienteId;
            }
            if(!this.es.IsDeleted && this._UpToErpProductoByProductoFk != null)
            {
                this.ProductoFk = this._UpToErpProductoByProductoFk.ProductoId;
            }
        }

        override protected void ApplyPostSaveKeys()
        {
        }

        override protected void ApplyPostOneSaveKeys()
        {
        }

		public ErpHistorialDesactivado()
		{
		}
	
		public ErpHistorialDesactivado(DataRow row) : base(row)
		{
		}
		
		override protected IMetadata Meta
        {
            get { return ErpHistorialDesactivadoMetadata.Meta(); }
        }
		
		protected override esErpHistorialDesactivadoQuery GetDynamicQuery()
		{
			// This shares the query field with Query, so whichever runs first creates the query
			// and initializes it.
			if (this.query == null)
			{
				this.query = new ErpHistorialDesactivadoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
	
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpHistorialDesactivadoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpHistorialDesactivadoQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpHistorialDesactivadoQuery query)
		{
			// The passed query replaces the current one and is wired to this entity before Load;
			// QueryReset discards it, so the next Query access starts fresh.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion
		
		private ErpHistorialDesactivadoQuery query;
	}
}
