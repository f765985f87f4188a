/*
 * Maps one row of ERP_ALB_PROV_LINEAS, a line of an ERP_ALBARAN_PROVEEDOR header, and adds raw SQL
 * loads plus price and total arithmetic. The custom loads fill the entity with a single aggregate
 * returned under the alias Suma: the latest purchase date of an article, or the quantity received
 * in a period. RecalculaLinea turns price, discounts and VAT rate into per-unit and line totals
 * through the static DameValoresPrecioCompra. Child collections and parent references load lazily
 * on first access and register with the save pipeline. Parents are saved before the line, and
 * children after it, so keys can be copied in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlbProvLineas : esErpAlbProvLineas
	{

		/// <summary>
		/// Cached child collection, null until the property is first read or after it is set to
		/// null; the same pattern holds for the next two fields.
		/// </summary>
		private ErpAlbProvLineaSeriesCollection _ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk;
		private ErpPiezasComprasCollection _ErpPiezasComprasCollectionByLineaProvFk;
		private ErpPiezasRegularizacionCollection _ErpPiezasRegularizacionCollectionByLineaAlbProvFk;
		/// <summary>
		/// Loads the most recent header date of lines for article codigo with positive quantity,
		/// leaving out header alb; a null code is sent as an empty string and matches only empty
		/// codes.
		/// </summary>
		public bool CustomUltimaCompra(string codigo, int alb)
		{
		String sqlText = "";
        esParameters parms = new esParameters();
        parms.Add("codigo", codigo ?? "");

        // alb is an int, so its ToString output holds only digits; MAX always yields one row, with
        // a null Suma when nothing matches.
        sqlText = sqlText + "select max(AlbProveedor_Fecha) as Suma  from ERP_ALB_PROV_LINEAS inner join ERP_ALBARAN_PROVEEDOR on AlbProveedor_Id = APLinea_AlbProveedor_fk where APLinea_CodArticulo =@codigo and  APLinea_Cantidad > 0 and AlbProveedor_Id <> " + alb.ToString() ;
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sqlText, parms);
		}

		/// <summary>
		/// Same as CustomUltimaCompra, but it leaves out a single line id instead of a whole
		/// header.
		/// </summary>
		public bool CustomUltimaCompraLinea(string codigo, int id_linea)
		{
		
		String sqlText = "";
        esParameters parms = new esParameters();
        parms.Add("codigo", codigo ?? "");

        sqlText = sqlText + "select max(AlbProveedor_Fecha) as Suma  from ERP_ALB_PROV_LINEAS inner join ERP_ALBARAN_PROVEEDOR on AlbProveedor_Id = APLinea_AlbProveedor_fk where APLinea_CodArticulo =@codigo and  APLinea_Cantidad > 0 and APLinea_Id <> " + id_linea.ToString();                   
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sqlText, parms);
		}

		/// <summary>
		/// Sums APLinea_Cantidad for one warehouse and article over headers dated between inicial
		/// and Final, both days included; isnull makes the result 0 when no line matches.
		/// </summary>
		public bool CustomSumMovPeriodo(DateTime inicial, DateTime Final, string alm, string cod_art)
		{
		String sqlText = "";
        esParameters parms = new esParameters();
        parms.Add("alm", alm ?? "");
        parms.Add("cod_art", cod_art ?? "");

        // Converting the date through style 103 (dd/mm/yyyy) and back drops the time of day, so a
        // header on the Final day still counts. The bounds come from ToShortDateString, which
        // follows the current culture, so the server must read that format the same way.
        sqlText = sqlText + "select isnull(sum(APLinea_Cantidad),0) as Suma  from ERP_ALB_PROV_LINEAS  inner join erp_albaran_proveedor on APLinea_AlbProveedor_fk = AlbProveedor_Id where CONVERT(DateTIme, CONVERT(varchar, AlbProveedor_Fecha , 103)) >= '" + inicial.ToShortDateString() + "' " +
            " and CONVERT(DateTIme, CONVERT(varchar, AlbProveedor_Fecha , 103)) <= '" + Final.ToShortDateString() + "' and  APLinea_CodAlmacen =  @alm and APLinea_CodArticulo = @cod_art";



            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sqlText, parms);
		}

/// <summary>
/// Recomputes the stored VAT and total fields from APLineaPrecio, APLineaPorcIVA, APLineaCantidad,
/// APLineaPorcDto and APLineaDctoLineal; null inputs count as 0. Call it after changing any of
/// them, because nothing else updates the totals.
/// </summary>
public void RecalculaLinea(int decimales)
		{
			decimal cuotaivaunitaria;
			decimal precioiva;
			decimal precionuevo;

			DameValoresPrecioCompra(APLineaPrecio.GetValueOrDefault(), APLineaPorcIVA.GetValueOrDefault(), APLineaCantidad.GetValueOrDefault(), APLineaPorcDto.GetValueOrDefault(), APLineaDctoLineal.GetValueOrDefault(), out precioiva, out cuotaivaunitaria, out precionuevo,decimales);
            this.APLineaCuotaIva = cuotaivaunitaria;  // almacena la cuota iva unitaria
            this.APLineaPrecioIva = precioiva;   			// almacena el precio con iva
			
			// Continuing the DameValoresPrecioCompra example with quantity 3: Total 80*3 = 240,
			// TotalIva 240*1.21 = 290.40, CuotaIvaTotal 240*0.21 = 50.40. TotalIva always rounds
			// to 2 places, whatever decimales is.
			this.APLineaTotal = Math.Round(precionuevo * APLineaCantidad.GetValueOrDefault(),decimales,MidpointRounding.AwayFromZero);
			this.APLineaTotalIva = Math.Round(this.APLineaTotal.GetValueOrDefault() * (1 + (this.APLineaPorcIVA.GetValueOrDefault()/100)),2,MidpointRounding.AwayFromZero);
			this.APLineaCuotaIvaTotal = Math.Round(this.APLineaTotal.GetValueOrDefault() * (this.APLineaPorcIVA.GetValueOrDefault() / 100),decimales,MidpointRounding.AwayFromZero);
		}
		

/// <summary>
/// Works out the net unit price after both discounts, then the VAT-inclusive price and the VAT per
/// unit. Each value is rounded away from zero to decimales places. Example with decimales 2: precio
/// 100, porcdcto 10, dctolineal 12.10, iva 21. The percentage gives 90. The linear discount counts
/// as VAT-inclusive, so 12.10/1.21 = 10 is taken off, leaving 80. That gives precioiva 96.80 and
/// cuotaivaunitaria 16.80.
/// </summary>
public static void DameValoresPrecioCompra(decimal precio, decimal iva, decimal cantidad,decimal porcdcto, decimal dctolineal, out decimal precioiva, out decimal cuotaivaunitaria,out decimal precionuevo,int decimales){
            // Only a positive percentage is applied; zero or negative leaves the price as is.
            if (porcdcto > 0) precio = Math.Round(precio - precio*(porcdcto/100), decimales, MidpointRounding.AwayFromZero);

            precio = precio -  (dctolineal / (1 + (iva/100)));	
            precio = Math.Round(precio, decimales,MidpointRounding.AwayFromZero);
            precioiva = Math.Round(precio * (1+(iva/100)),decimales,MidpointRounding.AwayFromZero);
            cuotaivaunitaria = Math.Round(precio*(iva/100),decimales,MidpointRounding.AwayFromZero);
            precionuevo = precio;
        }
		#region ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk - Zero To Many
		
        /// <summary>
		/// Zero to Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbProvLineaSeriesCollection ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk
		{
			// The first read creates the collection on the same connection and registers it for
			// post-save, so saving this line saves its series too. While APLineaId is null, as on
			// an unsaved line, the collection stays empty and unloaded.
			get
			{
				if(_ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk == null)
				{
					_ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk = new ErpAlbProvLineaSeriesCollection();
					_ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk", _ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk);
				
					if(this.APLineaId.HasValue)
					{
						_ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk.Query.Where(_ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk.Query.LineaPSerieLineaFk == this.APLineaId);
						_ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk.Query.Load();

						// Auto-hook up the foreign key in case the user does not do it themselves
                        _ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk.fks.Add("lineaPSerie_linea_fk", this.APLineaId);
					}
				}

				return _ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk;
			}
			
			// Only null is accepted. It drops the cache and the post-save registration, so the
			// next read queries the database again.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
			
				if(_ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk != null)
				{
					this.RemovePostSave("ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk");
					_ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk = null;
				}
			}			
			
		}
		#endregion

		#region ErpPiezasComprasCollectionByLineaProvFk - Zero To Many
		
        /// <summary>
		/// Zero to Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPiezasComprasCollection ErpPiezasComprasCollectionByLineaProvFk
		{
			// Same lazy load and post-save registration as the series collection, filtered on
			// LineaProvFk.
			get
			{
				if(_ErpPiezasComprasCollectionByLineaProvFk == null)
				{
					_ErpPiezasComprasCollectionByLineaProvFk = new ErpPiezasComprasCollection();
					_ErpPiezasComprasCollectionByLineaProvFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPiezasComprasCollectionByLineaProvFk", _ErpPiezasComprasCollectionByLineaProvFk);
				
					if(this.APLineaId.HasValue)
					{
						_ErpPiezasComprasCollectionByLineaProvFk.Query.Where(_ErpPiezasComprasCollectionByLineaProvFk.Query.LineaProvFk == this.APLineaId);
						_ErpPiezasComprasCollectionByLineaProvFk.Query.Load();

						// Auto-hook up the foreign key in case the user does not do it themselves
                        _ErpPiezasComprasCollectionByLineaProvFk.fks.Add("linea_prov_fk", this.APLineaId);
					}
				}

				return _ErpPiezasComprasCollectionByLineaProvFk;
			}
			
			// Accepts only null. It clears the cache so the next read reloads the collection.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
			
				if(_ErpPiezasComprasCollectionByLineaProvFk != null)
				{
					this.RemovePostSave("ErpPiezasComprasCollectionByLineaProvFk");
					_ErpPiezasComprasCollectionByLineaProvFk = null;
				}
			}			
			
		}
		#endregion

		#region ErpPiezasRegularizacionCollectionByLineaAlbProvFk - Zero To Many
		
        /// <summary>
		/// Zero to Many
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPiezasRegularizacionCollection ErpPiezasRegularizacionCollectionByLineaAlbProvFk
		{
			// Same lazy load and post-save registration, filtered on LineaAlbProvFk.
			get
			{
				if(_ErpPiezasRegularizacionCollectionByLineaAlbProvFk == null)
				{
					_ErpPiezasRegularizacionCollectionByLineaAlbProvFk = new ErpPiezasRegularizacionCollection();
					_ErpPiezasRegularizacionCollectionByLineaAlbProvFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPiezasRegularizacionCollectionByLineaAlbProvFk", _ErpPiezasRegularizacionCollectionByLineaAlbProvFk);
				
					if(this.APLineaId.HasValue)
					{
						_ErpPiezasRegularizacionCollectionByLineaAlbProvFk.Query.Where(_ErpPiezasRegularizacionCollectionByLineaAlbProvFk.Query.LineaAlbProvFk == this.APLineaId);
						_ErpPiezasRegularizacionCollectionByLineaAlbProvFk.Query.Load();

						// Auto-hook up the foreign key in case the user does not do it themselves
                        _ErpPiezasRegularizacionCollectionByLineaAlbProvFk.fks.Add("linea_alb_prov_fk", this.APLineaId);
					}
				}

				return _ErpPiezasRegularizacionCollectionByLineaAlbProvFk;
			}
			
			// Accepts only null. It clears the cache and its post-save hook.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
			
				if(_ErpPiezasRegularizacionCollectionByLineaAlbProvFk != null)
				{
					this.RemovePostSave("ErpPiezasRegularizacionCollectionByLineaAlbProvFk");
					_ErpPiezasRegularizacionCollectionByLineaAlbProvFk = null;
				}
			}			
			
		}
		#endregion

		#region UpToErpAlbaranProveedorByAPLineaAlbProveedorFk - Many To One
		
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranProveedor UpToErpAlbaranProveedorByAPLineaAlbProveedorFk
		{
			// Loads the header only when the foreign key is set and nothing is cached yet. The
			// pre-save registration saves the header before this line, so a new header's id exists
			// when ApplyPreSaveKeys copies it.
			get
			{
				if(_UpToErpAlbaranProveedorByAPLineaAlbProveedorFk == null && APLineaAlbProveedorFk != null)
				{
					_UpToErpAlbaranProveedorByAPLineaAlbProveedorFk = new ErpAlbaranProveedor();
					_UpToErpAlbaranProveedorByAPLineaAlbProveedorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAlbaranProveedorByAPLineaAlbProveedorFk", _UpToErpAlbaranProveedorByAPLineaAlbProveedorFk);
					_UpToErpAlbaranProveedorByAPLineaAlbProveedorFk.Query.Where(_UpToErpAlbaranProveedorByAPLineaAlbProveedorFk.Query.AlbProveedorId == this.APLineaAlbProveedorFk);
					_UpToErpAlbaranProveedorByAPLineaAlbProveedorFk.Query.Load();
				}
				
				return _UpToErpAlbaranProveedorByAPLineaAlbProveedorFk;
			}
			
			// The old pre-save hook is always removed first, so a replaced header is no longer
			// saved with this line. A non-null value copies its id into the foreign key at once
			// and re-registers it.
			set
			{
				this.RemovePreSave("UpToErpAlbaranProveedorByAPLineaAlbProveedorFk");
				
				if(value == null)
				{
					this.APLineaAlbProveedorFk = null;
					this._UpToErpAlbaranProveedorByAPLineaAlbProveedorFk = null;
				}
				else
				{
					this.APLineaAlbProveedorFk = value.AlbProveedorId;
					this._UpToErpAlbaranProveedorByAPLineaAlbProveedorFk = value;
					this.SetPreSave("UpToErpAlbaranProveedorByAPLineaAlbProveedorFk", _UpToErpAlbaranProveedorByAPLineaAlbProveedorFk);
				}
				
			}
		}
		#endregion
		
		#region UpToErpPedProvLineasByAPLineaPedidoLineaId - Many To One
		
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPedProvLineas UpToErpPedProvLineasByAPLineaPedidoLineaId
		{
			// Same lazy pattern for the supplier order line, keyed by APLineaPedidoLineaId.
			get
			{
				if(_UpToErpPedProvLineasByAPLineaPedidoLineaId == null && APLineaPedidoLineaId != null)
				{
					_UpToErpPedProvLineasByAPLineaPedidoLineaId = new ErpPedProvLineas();
					_UpToErpPedProvLineasByAPLineaPedidoLineaId.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPedProvLineasByAPLineaPedidoLineaId", _UpToErpPedProvLineasByAPLineaPedidoLineaId);
					_UpToErpPedProvLineasByAPLineaPedidoLineaId.Query.Where(_UpToErpPedProvLineasByAPLineaPedidoLineaId.Query.PPLineaId == this.APLineaPedidoLineaId);
					_UpToErpPedProvLineasByAPLineaPedidoLineaId.Query.Load();
				}
				
				return _UpToErpPedProvLineasByAPLineaPedidoLineaId;
			}
			
			// Null clears both the key and the cache. Any other value copies its PPLineaId and
			// registers it to be saved first.
			set
			{
				this.RemovePreSave("UpToErpPedProvLineasByAPLineaPedidoLineaId");
				
				if(value == null)
				{
					this.APLineaPedidoLineaId = null;
					this._UpToErpPedProvLineasByAPLineaPedidoLineaId = null;
				}
				else
				{
					this.APLineaPedidoLineaId = value.PPLineaId;
					this._UpToErpPedProvLineasByAPLineaPedidoLineaId = value;
					this.SetPreSave("UpToErpPedProvLineasByAPLineaPedidoLineaId", _UpToErpPedProvLineasByAPLineaPedidoLineaId);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Lists only the three child collections; the two parent references are not exposed as
		/// hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk", typeof(ErpAlbProvLineaSeriesCollection), new ErpAlbProvLineaSeries()));
			props.Add(new esPropertyDescriptor(this, "ErpPiezasComprasCollectionByLineaProvFk", typeof(ErpPiezasComprasCollection), new ErpPiezasCompras()));
			props.Add(new esPropertyDescriptor(this, "ErpPiezasRegularizacionCollectionByLineaAlbProvFk", typeof(ErpPiezasRegularizacionCollection), new ErpPiezasRegularizacion()));

				
			return props;
		}
		
		/// <summary>
		/// When <c><see cref="es.EsEntity.Save()">Save()</see></c> is called, this function is called before any updates
		/// are sent to the database. The function will scan all the <see cref="es.EsPropertyDescriptor">EsPropertyDescriptor</see>
		/// objects in the <see cref="es.EsEntity">EsEntity</see> object (determined by calling 
		/// <see cref="es.EsEntity.GetHierarchicalProperties()">EsEntity.GetHierarchicalProperties</see>) and
		/// set any foreign keys with values contained in the <see cref="es.EsPropertyDescriptor">EsPropertyDescriptor</see> object.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted lines are skipped. Otherwise the id is read again here because a header
			// saved just before may have only now received its id.
			if(!this.es.IsDeleted && this._UpToErpAlbaranProveedorByAPLineaAlbProveedorFk != null)
			{
				this.APLineaAlbProveedorFk = this._UpToErpAlbaranProveedorByAPLineaAlbProveedorFk.AlbProveedorId;
			}
			if(!this.es.IsDeleted && this._UpToErpPedProvLineasByAPLineaPedidoLineaId != null)
			{
				this.APLineaPedidoLineaId = this._UpToErpPedProvLineasByAPLineaPedidoLineaId.PPLineaId;
			}
		}
		
		/// <summary>
		/// Called after the entity if saved.  Iterates through all the 
		/// one-to-many relationships and hooks up the foreign keys
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Only children added since loading get the key, because this line's APLineaId may
			// have been generated by the save that has just run. Loaded children already carry it.
			if(this._ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk != null)
			{
				foreach(ErpAlbProvLineaSeries obj in this._ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.LineaPSerieLineaFk = this.APLineaId;
					}
				}
			}
			if(this._ErpPiezasComprasCollectionByLineaProvFk != null)
			{
				foreach(ErpPiezasCompras obj in this._ErpPiezasComprasCollectionByLineaProvFk)
				{
					if(obj.es.IsAdded)
					{
						obj.LineaProvFk = this.APLineaId;
					}
				}
			}
			if(this._ErpPiezasRegularizacionCollectionByLineaAlbProvFk != null)
			{
				foreach(ErpPiezasRegularizacion obj in this._ErpPiezasRegularizacionCollectionByLineaAlbProvFk)
				{
					if(obj.es.IsAdded)
					{
						obj.LineaAlbProvFk = this.APLineaId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{	
		}
		
	public ErpAlbProvLineas()
	{
	}
	
	/// <summary>
	/// Builds the entity from an existing DataRow; collections use this constructor when they load
	/// rows.
	/// </summary>
	public ErpAlbProvLineas(DataRow row) : base(row)
	{
	}
protected override IMetadata Meta
{
    get { return ErpAlbProvLineasMetadata.Meta(); }
}
	
	/// <summary>
	/// Shares the query field with Query, so both return the same lazily created, initialized
	/// query.
	/// </summary>
	override protected esErpAlbProvLineasQuery GetDynamicQuery()
	{
		if(this.query == null)
		{
			this.query = new ErpAlbProvLineasQuery();
			this.InitQuery(query);
		}
	
		return this.query;
	}
	private ErpAlbProvLineasQuery query;

		[System.ComponentModel.Browsable(false)]
		public ErpAlbProvLineasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpAlbProvLineasQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Dropping the query makes the next access build a fresh one with no earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

        /// <summary>
        /// Replaces the current query with the caller's and binds it to this entity through
        /// InitQuery before loading; later reads of Query return this same object.
        /// </summary>
        public bool Load(ErpAlbProvLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

	}
}
