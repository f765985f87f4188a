/*
 * An entity for one purchase-basket row that adds, on top of the generated base class, a lazily
 * loaded link to the related product and its own query object. The product getter, the product
 * setter and ApplyPreSaveKeys keep the product reference and the CestaCompraProdFk column in step.
 * Query, GetDynamicQuery and Load share the single query field, which InitQuery wires back to this
 * entity.
 */
#region

using System;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;

using EntitySpaces.Interfaces;

using BusinessObjects;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpCestaCompra : esErpCestaCompra
	{
		#region Protected Internal ShowData Members

        [System.Xml.Serialization.XmlIgnore]
		public ErpProducto UpToErpProductoByCestaCompraProdFk
		{
			get
			{
                // Loads at most once per cached reference, and only when a foreign key is set; a
                // null key yields null without querying.
                if(this._UpToErpProductoByCestaCompraProdFk == null
                    && CestaCompraProdFk != null					)
                {
                    this._UpToErpProductoByCestaCompraProdFk = new ErpProducto();
                    // The product uses the same named connection as this basket row.
                    this._UpToErpProductoByCestaCompraProdFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProductoByCestaCompraProdFk", this._UpToErpProductoByCestaCompraProdFk);
                    this._UpToErpProductoByCestaCompraProdFk.Query.Where(this._UpToErpProductoByCestaCompraProdFk.Query.ProductoId == this.CestaCompraProdFk);
                    // The Load result is not checked, so when no product matches the key the
                    // getter still returns the new, unloaded ErpProducto.
                    this._UpToErpProductoByCestaCompraProdFk.Query.Load();
                }

                return this._UpToErpProductoByCestaCompraProdFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpProductoByCestaCompraProdFk");

				if(value == null)
				{
					this.CestaCompraProdFk = null;
					this._UpToErpProductoByCestaCompraProdFk = null;
				}
				else
				{
					// The key is assigned before the reference is cached because the
					// CestaCompraProdFk setter can clear the cached product; reversing these two
					// steps could drop the reference just set.
					this.CestaCompraProdFk = value.ProductoId;
					this._UpToErpProductoByCestaCompraProdFk = value;
					this.SetPreSave("UpToErpProductoByCestaCompraProdFk", this._UpToErpProductoByCestaCompraProdFk);
				}
				
			}
		}
				
		#endregion


		#region esGeneratedEntity Pre/Post Save/Insert/Update/Delete
		
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			
			return props;
		}
			
		override protected void ApplyPreSaveKeys()
		{
			// Before a save, an assigned product's ProductoId is copied into the foreign key, so a
			// product whose key was set after assignment still links correctly; deleted rows are
			// left alone.
			if(!this.es.IsDeleted && this._UpToErpProductoByCestaCompraProdFk != null)
			{
				this.CestaCompraProdFk = this._UpToErpProductoByCestaCompraProdFk.ProductoId;
			}
		}

		override protected void ApplyPostSaveKeys()
		{
		}
	
		override protected void ApplyPostOneSaveKeys()
		{
		}
	
		#endregion
		
		#region Constructors
		
		public ErpCestaCompra()
            : base()		
		{
		}
		
		public ErpCestaCompra(DataRow row)
			: base(row)
		{

		}
		#endregion
		
		#region Query Logic

		protected override IMetadata Meta
		{
			get 
			{
				return ErpCestaCompraMetadata.Meta();
			}
		}
		
		protected override esErpCestaCompraQuery GetDynamicQuery()
		{
            if (this.query == null)
            {
                this.query = new ErpCestaCompraQuery();
                this.InitQuery(query);
            }
            
            return this.query;
		}
		#endregion
		
		#region Dynamic Query
		
		[BrowsableAttribute( false )]
        public ErpCestaCompraQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpCestaCompraQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        public void QueryReset()
        {
            // The next Query access builds a fresh query and wires it to this entity.
            this.query = null;
        }
		
		public bool Load(ErpCestaCompraQuery query)
		{
            // The passed query replaces any existing one and is wired to this entity before Query,
            // now returning it, runs the load.
            this.query = query;
            this.InitQuery(query);
			return this.Query.Load();
		}
		
		#endregion
		
		private ErpCestaCompraQuery query;
	}
}
