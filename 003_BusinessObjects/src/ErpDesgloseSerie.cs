/*
 * Entity for one row of ERP_DESGLOSE_SERIE, adding to the generated base class the links to three
 * parent records and the query plumbing. Each parent link reads its foreign-key column and loads
 * the parent on first access over the same named connection. It also registers the parent with
 * SetPreSave, and ApplyPreSaveKeys later copies that parent's key back into the column. Assigning
 * a parent or a foreign key keeps the column and the cached parent in step, because the base
 * setters drop the cache when the key changes. Query, GetDynamicQuery and Load share one query
 * field, which InitQuery wires to this entity.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDesgloseSerie : esErpDesgloseSerie
	{
		public ErpDesgloseSerie()
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow, as the collection's CreateEntityForCollection does.
		/// </summary>
		public ErpDesgloseSerie(DataRow row)
			: base(row)
		{
		}
		
		#region Custom Up To Methods
		/// <summary>
		/// Parent movement-component row whose MovimientosComponentesIdLinea equals IdLineaPadre,
		/// or null while IdLineaPadre is null. It is loaded once and cached; a change to
		/// IdLineaPadre clears the cache, so the next read loads again with the new key.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpMovimientosComponentes UpToErpMovimientosComponentesByIdLineaPadre
		{
			get
			{
				if(_UpToErpMovimientosComponentesByIdLineaPadre == null && IdLineaPadre != null)
				{
					_UpToErpMovimientosComponentesByIdLineaPadre = new ErpMovimientosComponentes();
					_UpToErpMovimientosComponentesByIdLineaPadre.es.Connection.Name = this.es.Connection.Name;
					// Registered so that ApplyPreSaveKeys has this parent to read its key from.
					this.SetPreSave("UpToErpMovimientosComponentesByIdLineaPadre", this._UpToErpMovimientosComponentesByIdLineaPadre);
					_UpToErpMovimientosComponentesByIdLineaPadre.Query.Where(_UpToErpMovimientosComponentesByIdLineaPadre.Query.MovimientosComponentesIdLinea == this.IdLineaPadre);
					_UpToErpMovimientosComponentesByIdLineaPadre.Query.Load();
				}
				return _UpToErpMovimientosComponentesByIdLineaPadre;
			}
			
			set
			{
				// Dropped first so that assigning null leaves no old registration behind.
				this.RemovePreSave("UpToErpMovimientosComponentesByIdLineaPadre");
				

				if(value == null)
				{
					this.IdLineaPadre = null;
					this._UpToErpMovimientosComponentesByIdLineaPadre = null;
				}
				else
				{
					// The key is written before the cache field because the IdLineaPadre setter
					// clears the cache when the value changes; swapping these two lines would lose
					// the assigned parent.
					this.IdLineaPadre = value.MovimientosComponentesIdLinea;
					this._UpToErpMovimientosComponentesByIdLineaPadre = value;
					this.SetPreSave("UpToErpMovimientosComponentesByIdLineaPadre", this._UpToErpMovimientosComponentesByIdLineaPadre);
				}
				
			}
		}
		#endregion
		
		#region Custom Up To Methods
		/// <summary>
		/// Same pattern for the product row whose ProductoId equals IdArtDesglosado.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpProducto UpToErpProductoByIdArtDesglosado
		{
			get
			{
				if(_UpToErpProductoByIdArtDesglosado == null && IdArtDesglosado != null)
				{
					_UpToErpProductoByIdArtDesglosado = new ErpProducto();
					_UpToErpProductoByIdArtDesglosado.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProductoByIdArtDesglosado", this._UpToErpProductoByIdArtDesglosado);
					_UpToErpProductoByIdArtDesglosado.Query.Where(_UpToErpProductoByIdArtDesglosado.Query.ProductoId == this.IdArtDesglosado);
					_UpToErpProductoByIdArtDesglosado.Query.Load();
				}
				return _UpToErpProductoByIdArtDesglosado;
			}
			
			set
			{
				this.RemovePreSave("UpToErpProductoByIdArtDesglosado");
				

				if(value == null)
				{
					this.IdArtDesglosado = null;
					this._UpToErpProductoByIdArtDesglosado = null;
				}
				else
				{
					this.IdArtDesglosado = value.ProductoId;
					this._UpToErpProductoByIdArtDesglosado = value;
					this.SetPreSave("UpToErpProductoByIdArtDesglosado", this._UpToErpProductoByIdArtDesglosado);
				}
				
			}
		}
		#endregion
		
		#region Custom Up To Methods
		/// <summary>
		/// Same pattern for the serial row whose ProdSerieId equals ProductoSerieFk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpProductoSerie UpToErpProductoSerieByProductoSerieFk
		{
			get
			{
				if(_UpToErpProductoSerieByProductoSerieFk == null && ProductoSerieFk != null)
				{
					_UpToErpProductoSerieByProductoSerieFk = new ErpProductoSerie();
					_UpToErpProductoSerieByProductoSerieFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProductoSerieByProductoSerieFk", this._UpToErpProductoSerieByProductoSerieFk);
					_UpToErpProductoSerieByProductoSerieFk.Query.Where(_UpToErpProductoSerieByProductoSerieFk.Query.ProdSerieId == this.ProductoSerieFk);
					_UpToErpProductoSerieByProductoSerieFk.Query.Load();
				}
				return _UpToErpProductoSerieByProductoSerieFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpProductoSerieByProductoSerieFk");
				

				if(value == null)
				{
					this.ProductoSerieFk = null;
					this._UpToErpProductoSerieByProductoSerieFk = null;
				}
				else
				{
					this.ProductoSerieFk = value.ProdSerieId;
					this._UpToErpProductoSerieByProductoSerieFk = value;
					this.SetPreSave("UpToErpProductoSerieByProductoSerieFk", this._UpToErpProductoSerieByProductoSerieFk);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Empty list: this entity declares no hierarchical properties.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		#region Protected Members
		
		/// <summary>
		/// Copies each cached parent's current key into its foreign-key column, skipped for deleted
		/// rows. Reading the key here picks up any change to the parent's key made after it was
		/// linked.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpMovimientosComponentesByIdLineaPadre != null)
			{
				this.IdLineaPadre = this._UpToErpMovimientosComponentesByIdLineaPadre.MovimientosComponentesIdLinea;
			}
			if(!this.es.IsDeleted && this._UpToErpProductoByIdArtDesglosado != null)
			{
				this.IdArtDesglosado = this._UpToErpProductoByIdArtDesglosado.ProductoId;
			}
			if(!this.es.IsDeleted && this._UpToErpProductoSerieByProductoSerieFk != null)
			{
				this.ProductoSerieFk = this._UpToErpProductoSerieByProductoSerieFk.ProdSerieId;
			}
		}
		
		override protected void ApplyPostSaveKeys()
		{
		}
		override protected void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		protected override IMetadata Meta
		{
			get { return ErpDesgloseSerieMetadata.Meta(); }
		}
		
		/// <summary>
		/// Builds the query on first use and then reuses it; it shares the field with Query, so
		/// both return the same object.
		/// </summary>
		override protected esErpDesgloseSerieQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpDesgloseSerieQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
        public ErpDesgloseSerieQuery Query
        {
			get
			{
				if(this.query == null)
				{
					this.query = new ErpDesgloseSerieQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the query, so the next Query access builds a new one without the conditions
		/// added before.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts a query built by the caller, wires it to this entity through InitQuery, then
		/// loads. OnQueryLoaded fills the entity and throws if more than one row comes back.
		/// </summary>
		public bool Load(ErpDesgloseSerieQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpDesgloseSerieQuery query;
		#endregion
	}
}
