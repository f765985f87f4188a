/*
 * Collection of ErpAlbProvLineas with raw SQL loads for purchase history and supplier article
 * listings. Two loads return the latest delivery lines for an article or a supplier, newest first,
 * optionally capped with TOP. One builds a per-article summary for a supplier, and one returns
 * lines whose linked supplier invoice is fully paid. The remaining members create typed entities,
 * hold a lazily created query and expose the rows as ErpAlbProvLineas.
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
	[System.Xml.Serialization.XmlType("ErpAlbProvLineasCollection")]
	public class ErpAlbProvLineasCollection : esErpAlbProvLineasCollection, IEnumerable<ErpAlbProvLineas>
	{
		private ErpAlbProvLineasQuery query;

		/// <summary>
		/// Loads header, line and invoice columns for every line of article articulo, newest header
		/// first. A cuantos of -1 means no TOP clause; any other value is used as given, so 0
		/// returns no rows.
		/// </summary>
		public bool Custom_Carga_Ultimas_Lineas_Producto(int cuantos, string articulo)
		{
		String sqlText = "";
        esParameters parms = new esParameters();
        parms.Add("articulo", articulo ?? "");
        if (cuantos == -1) sqlText = "Select "; else sqlText = "Select top " + cuantos.ToString();
            
            // Documento is built as Serie-Num/Ejercicio; Serie "A" and Num 15 give "A-15/"
            // followed by the Ejercicio. Facprov comes from the invoice whose
            // Centro/Registro/Ejercicio string equals AlbProveedor_FactProveedor. The left join
            // keeps lines with no invoice, and for them Facprov is null.
            sqlText = sqlText + " *,C.AlbProveedor_Serie+'-'+cast(C.AlbProveedor_Num as nvarchar(15))+'/'+C.AlbProveedor_Ejercicio as Documento,c.AlbProveedor_NumAlbProveedor AS Albprov"+
                ", F.Concepto as Facprov " + 
                " from ERP_ALBARAN_PROVEEDOR as C "+
                " left join erp_facturas_proveedor F on C.AlbProveedor_FactProveedor = F.Centro + '/' + cast(F.Registro as nvarchar(50)) + '/' + cast(F.Ejercicio as nvarchar(50)) " +
                " inner join ERP_ALB_PROV_LINEAS as D on D.APLinea_AlbProveedor_fk = C.AlbProveedor_Id " +
                "Where  D.APLinea_CodArticulo=@articulo ";
            sqlText = sqlText + "Order By AlbProveedor_Fecha desc";
                       

            
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sqlText, parms);
		}
		/// <summary>
		/// Same result shape, filtered on the header's supplier code. The article filter and its
		/// parameter are added only when articulo is not blank after trimming.
		/// </summary>
		public bool Custom_Carga_Ultimas_Lineas_Proveedor(int cuantos, string proveedor, string articulo)
		{
		String sqlText = "";
        // A single space by default, so the text joins correctly to the following Order By.
        String clausula = " ";
        esParameters parms = new esParameters();
        parms.Add("proveedor", proveedor ?? "");
        if (articulo.Trim() != "")
        {
            clausula = " and D.APLinea_CodArticulo=@articulo ";
            parms.Add("articulo", articulo);
        }
        if (cuantos == -1) sqlText = "Select "; else sqlText = "Select top " + cuantos.ToString();

        sqlText = sqlText + " *,C.AlbProveedor_Serie+'-'+cast(C.AlbProveedor_Num as nvarchar(15))+'/'+C.AlbProveedor_Ejercicio as Documento,c.AlbProveedor_NumAlbProveedor AS Albprov" +
           ", F.Concepto as Facprov " +
           " from ERP_ALBARAN_PROVEEDOR as C " +
            " left join erp_facturas_proveedor F on C.AlbProveedor_FactProveedor = F.Centro + '/' + cast(F.Registro as nvarchar(50)) + '/' + cast(F.Ejercicio as nvarchar(50)) " +
            " inner join ERP_ALB_PROV_LINEAS as D on D.APLinea_AlbProveedor_fk = C.AlbProveedor_Id " +
           "Where   C.AlbProveedor_codproveedor=@proveedor " + clausula;
        sqlText = sqlText + "Order By AlbProveedor_Fecha desc";
                       

            
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sqlText, parms);
		}


        /// <summary>
        /// Builds one row per article seen on this supplier's delivery notes, with product,
        /// supplier, section and family data, the last purchase date and stock. The outer query
        /// adds UPR (pending quantity on supplier order lines), UPS (pending quantity on customer
        /// order lines), UAC (basket quantity not yet generated) and Cantprov (quantity on this
        /// supplier's latest line for the article). Each of these is 0 when nothing matches.
        /// </summary>
        public bool custom_carga_articulos_proveedor(string proveedor)
        {
            String sqlText = "";
            esParameters parms = new esParameters();
            parms.Add("proveedor", proveedor ?? "");

            sqlText = " select *,(select isnull(sum(PPLinea_PdteRecibir), 0)  from ERP_PED_PROV_LINEAS l where l.PPLinea_PdteRecibir <> 0  and  l.PPLinea_CodArticulo = Codigo) AS UPR, (select isnull(sum(l.PedCliLinea_PdteRecibir), 0)  from ERP_PEDIDO_CLIENTE_LINEAS l where l.PedCliLinea_PdteRecibir <> 0  and  l.PedCliLinea_CodArticulo = Codigo) AS UPS,isnull((select sum(isnull(cesta_compra_cantidad,0)) from ERP_CESTA_COMPRA where  cesta_compra_generado = 0   AND cesta_compra_prod_fk = producto_id ),0) as UAC,isnull(( select top 1 APLinea_Cantidad from ERP_ALBARAN_PROVEEDOR left join ERP_ALB_PROV_LINEAS on APLinea_AlbProveedor_fk = AlbProveedor_Id where AlbProveedor_CodProveedor = @proveedor and APLinea_CodArticulo = Codigo order by AlbProveedor_Fecha desc   ) ,0) as    Cantprov from ( ";

            // Stock comes from the ERP_ACUMULADO row for the current year, period 99 and warehouse
            // '-1', and the v-columns come from Producto_PRA for warehouse '-1'; both default to
            // 0. Tipoart maps producto_tipo 0, 1 and 2 to labels, and any other value to 'Sin
            // Tipo'.
            sqlText = sqlText + "select producto_id,APLinea_CodArticulo,producto_codigo as Codigo, producto_descripcion, seccion_desc, producto_referenciaweb, producto_refproveedor, familia_nombre, proveedor_razonSocial, proveedor_codigo,producto_undsporcaja, producto_PrecioCompraSinIva, producto_precioVenta1SinIva, producto_precioVenta2SinIva,  producto_precioVenta3SinIva, producto_precioVenta4SinIva, producto_precioVenta5SinIva,  producto_precioVenta6SinIva,max(AlbProveedor_Fecha) as Ultimacompra,producto_PrecioCompraFijo,  proveedor_calle, proveedor_codPostal, proveedor_email, proveedor_telefono1, proveedor_telefono2, proveedor_movil, proveedor_personacontacto,  proveedor_cod_cliente, proveedor_oLocalidad, proveedor_pais, proveedor_provincia,  proveedor_localidad, proveedor_identificacionFiscal, proveedor_nombre, proveedor_Activo,COALESCE (dbo.ERP_ACUMULADO.acumulado_stockReal, 0) AS Stockreal,(case when producto_tipo = 0 then 'Reposición' when producto_tipo = 1 then 'Encargo' when producto_tipo = 2 then 'Exposición' else 'Sin Tipo' end) as Tipoart,COALESCE(dbo.Producto_PRA.v15, 0) AS V15,  COALESCE (dbo.Producto_PRA.v30, 0) AS V30, COALESCE (dbo.Producto_PRA.v60, 0) AS V60, COALESCE (dbo.Producto_PRA.v180, 0) AS V180, COALESCE (dbo.Producto_PRA.v365, 0) AS V365  from ERP_ALB_PROV_LINEAS left join ERP_ALBARAN_PROVEEDOR on APLinea_AlbProveedor_fk= AlbProveedor_Id   inner join dbo.ERP_PRODUCTO on producto_codigo = APLinea_CodArticulo LEFT OUTER JOIN  dbo.ERP_ACUMULADO ON dbo.ERP_ACUMULADO.acumulado_ejercicio = YEAR({ fn NOW() }) AND dbo.ERP_ACUMULADO.acumulado_periodo = 99 AND  dbo.ERP_ACUMULADO.acumulado_codAlmacen = '-1' AND dbo.ERP_ACUMULADO.acumulado_CodProducto = dbo.ERP_PRODUCTO.producto_codigo  LEFT OUTER JOIN  dbo.Producto_PRA ON producto_codigo = dbo.Producto_PRA.Codigo AND '-1' = dbo.Producto_PRA.Almacen LEFT OUTER JOIN  dbo.ERP_PROVEEDOR ON dbo.ERP_PRODUCTO.producto_codproveedor = dbo.ERP_PROVEEDOR.proveedor_codigo LEFT OUTER JOIN  dbo.ERP_CONTASEC ON dbo.ERP_PRODUCTO.producto_codseccion = dbo.ERP_CONTASEC.seccion_codigo LEFT OUTER JOIN  dbo.ERP_FAMILIA ON dbo.ERP_FAMILIA.familia_codigo = dbo.ERP_PRODUCTO.producto_familia_fk   where AlbProveedor_codproveedor=@proveedor group by producto_id,APLinea_CodArticulo,producto_codigo, producto_descripcion, seccion_desc, producto_referenciaweb, producto_refproveedor, familia_nombre, proveedor_razonSocial, proveedor_codigo,producto_undsporcaja,producto_PrecioCompraSinIva, producto_precioVenta1SinIva, producto_precioVenta2SinIva, producto_precioVenta3SinIva, producto_precioVenta4SinIva, producto_precioVenta5SinIva, producto_precioVenta6SinIva, producto_PrecioCompraFijo, proveedor_calle, proveedor_codPostal, proveedor_email, proveedor_telefono1, proveedor_telefono2, proveedor_movil, proveedor_personacontacto,  proveedor_cod_cliente, proveedor_oLocalidad, proveedor_pais, proveedor_provincia,  proveedor_localidad, proveedor_identificacionFiscal, proveedor_nombre, proveedor_Activo,dbo.ERP_ACUMULADO.acumulado_stockReal,producto_tipo,v15,v30,v60,v180,v365 ) as vista";


            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sqlText, parms);
        }

        /// <summary>
        /// Returns the line columns of delivery notes linked to a supplier invoice where
        /// total_cobrar equals Pagado. The link compares strings, so Centro "01" and Registro 7
        /// must appear as "01/7/" followed by the Ejercicio.
        /// </summary>
        public bool Custom_lineas_Facturas_Pagadas_Proveedor()
        {
            String sqlText = "";

            sqlText = " select l.* from erp_facturas_proveedor inner join ERP_ALBARAN_PROVEEDOR A on AlbProveedor_FactProveedor = Centro +'/'+cast( Registro as NVARCHAR(50))+'/'+ cast( Ejercicio as NVARCHAR(50)) inner join ERP_ALB_PROV_LINEAS l on AlbProveedor_Id = APLinea_AlbProveedor_fk where total_cobrar = Pagado";


            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sqlText);
        }


		public ErpAlbProvLineasCollection()
		{
		}
		
		/// <summary>
		/// Copies the current entities, by reference, into a new list in enumeration order; later
		/// adds or removes on the collection do not change that list.
		/// </summary>
		public static implicit operator List<ErpAlbProvLineas>(ErpAlbProvLineasCollection coll)
		{
			List<ErpAlbProvLineas> list = new List<ErpAlbProvLineas>();
			
			foreach (ErpAlbProvLineas emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
protected override IMetadata Meta
{
    get { return ErpAlbProvLineasMetadata.Meta(); }
}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpAlbProvLineasQuery();
				this.InitQuery(query);
			}
		
			return this.query;
		}
		
		/// <summary>
		/// Factory used by the base collection for each loaded row, so every element is an
		/// ErpAlbProvLineas.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAlbProvLineas(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpAlbProvLineas();
		}
		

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

		public void QueryReset()
		{
			this.query = null;
		}

        /// <summary>
        /// Replaces the query with the caller's, binds it to this collection and loads it; Query
        /// then returns that same object.
        /// </summary>
        public bool Load(ErpAlbProvLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Creates a new strongly typed EntityEntity object and adds it to the collection.
		/// </summary>
		/// <returns>An instance of <see cref="ErpAlbProvLineas"/> object.</returns>		
		public ErpAlbProvLineas AddNew()
		{
			ErpAlbProvLineas entity = base.AddNewEntity() as ErpAlbProvLineas;
			return entity;
		}

		public ErpAlbProvLineas FindByPrimaryKey(int aPLineaId)
		{
			return base.FindByPrimaryKey(aPLineaId) as ErpAlbProvLineas;
		}
		
		#region IEnumerable<ErpAlbProvLineas> Members

		/// <summary>
		/// Wraps the non-generic enumerator. Each item is cast with as, so an element of another
		/// type would come out as null.
		/// </summary>
		IEnumerator<ErpAlbProvLineas> IEnumerable<ErpAlbProvLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext()) 
			{
				yield return iterator.Current as ErpAlbProvLineas;
			}
		}

		#endregion
	}
}
