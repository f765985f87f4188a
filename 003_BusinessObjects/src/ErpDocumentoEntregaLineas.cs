/*
 * Completes the line entity with lazily loaded links to its parent ErpDocumentoEntrega and
 * ErpPedidoClienteLineas, and with the query it loads through. The first read of an UpTo property
 * loads the related row by the stored foreign key and registers that row for PreSave; assigning
 * one stores the related key and registers the new object instead. Before the line is saved,
 * ApplyPreSaveKeys copies each cached parent's current key into the line's foreign-key column, so
 * a key generated when a parent is inserted first also reaches the line. Query, GetDynamicQuery
 * and Load all share one cached query field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDocumentoEntregaLineas : esErpDocumentoEntregaLineas
	{
		#region UpToErpDocumentoEntregaByLineaSalidaDocFk - One To One
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpDocumentoEntrega UpToErpDocumentoEntregaByLineaSalidaDocFk
		{
			get
			{
				// Loads only when nothing is cached and a key is stored; with a null key it
				// returns null. The result of Load is not checked, so a key that matches no row
				// still gives a non-null, empty entity.
				if(this._UpToErpDocumentoEntregaByLineaSalidaDocFk == null && LineaSalidaDocFk != null)
				{
					this._UpToErpDocumentoEntregaByLineaSalidaDocFk = new ErpDocumentoEntrega();
					// Copies the connection name so the parent is read through the same connection
					// as this line.
					this._UpToErpDocumentoEntregaByLineaSalidaDocFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDocumentoEntregaByLineaSalidaDocFk", this._UpToErpDocumentoEntregaByLineaSalidaDocFk);
					
					this._UpToErpDocumentoEntregaByLineaSalidaDocFk.Query.Where(this._UpToErpDocumentoEntregaByLineaSalidaDocFk.Query.SalidaDocId == this.LineaSalidaDocFk);
					this._UpToErpDocumentoEntregaByLineaSalidaDocFk.Query.Load();
				}
				return this._UpToErpDocumentoEntregaByLineaSalidaDocFk;
			}
			
			set
			{
			    // Drops the earlier registration first, so a replaced parent is no longer saved
			    // along with this line.
			    this.RemovePreSave("UpToErpDocumentoEntregaByLineaSalidaDocFk");
			
				if(value == null)
				{
					this.LineaSalidaDocFk = null;
					this._UpToErpDocumentoEntregaByLineaSalidaDocFk = null;
				}
				else
				{
					// With a parent that is not yet saved this key may be null; ApplyPreSaveKeys
					// fills it in at save time.
					this.LineaSalidaDocFk = value.SalidaDocId;
					// Must follow the key assignment, because the LineaSalidaDocFk setter clears
					// this cache whenever the key changes.
					this._UpToErpDocumentoEntregaByLineaSalidaDocFk = value;
					this.SetPreSave("UpToErpDocumentoEntregaByLineaSalidaDocFk", this._UpToErpDocumentoEntregaByLineaSalidaDocFk);
				}
				
			}
		}
		#endregion
		
		#region UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk - One To One
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpPedidoClienteLineas UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk
		{
			get
			{
				if(this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk == null && LineaSalidaPedlineaFk != null)
				{
					this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk = new ErpPedidoClienteLineas();
					this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk", this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk);
					
					this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk.Query.Where(this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk.Query.PedCliLineaId == this.LineaSalidaPedlineaFk);
					this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk.Query.Load();
				}
				return this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk;
			}
			
			set
			{
			    this.RemovePreSave("UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk");
			
				if(value == null)
				{
					this.LineaSalidaPedlineaFk = null;
					this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk = null;
				}
				else
				{
					this.LineaSalidaPedlineaFk = value.PedCliLineaId;
					this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk = value;
					this.SetPreSave("UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk", this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk);
				}
				
			}
		}
		#endregion
		
		
		/// <summary>
		/// Returns an empty list, so the entity reports no hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
	
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows; otherwise a cached parent's key overwrites the stored
			// foreign key, for example after the parent's auto-increment id has been assigned.
			if(!this.es.IsDeleted && this._UpToErpDocumentoEntregaByLineaSalidaDocFk != null)
			{
				this.LineaSalidaDocFk = this._UpToErpDocumentoEntregaByLineaSalidaDocFk.SalidaDocId;
			}
			if(!this.es.IsDeleted && this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk != null)
			{
				this.LineaSalidaPedlineaFk = this._UpToErpPedidoClienteLineasByLineaSalidaPedlineaFk.PedCliLineaId;
			}
		}

		override protected void ApplyPostSaveKeys()
		{
		}
	
		override protected void ApplyPostOneSaveKeys()
		{
		}

		public ErpDocumentoEntregaLineas()
		{

		}

		public ErpDocumentoEntregaLineas(DataRow row)
			: base(row)
		{

		}
		
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpDocumentoEntregaLineasMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Lazily creates and hooks up the shared query; LoadByPrimaryKey and Query use this same
		/// object until QueryReset clears it.
		/// </summary>
		override protected esErpDocumentoEntregaLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDocumentoEntregaLineasQuery();
                this.InitQuery(query);
			}
			
			return this.query;
		}

		#region Query Logic
		
		[BrowsableAttribute(false)]
		public ErpDocumentoEntregaLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDocumentoEntregaLineasQuery();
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
		/// Replaces the cached query with the caller's and hooks it up, so its results fill this
		/// entity and Query returns it afterwards.
		/// </summary>
		public bool Load(ErpDocumentoEntregaLineasQuery query)
		{
			this.query = query;
		    this.InitQuery(query);
			return this.Query.Load();
		}
		#endregion
		
		#region Declared Variables

		private ErpDocumentoEntregaLineasQuery query;		

		#endregion
		
	}
}
