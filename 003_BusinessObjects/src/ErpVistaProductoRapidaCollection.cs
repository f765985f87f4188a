/*
 * Loads ErpVistaProductoRapida collections from hand-built SQL text for product lookup and stock
 * planning. Each of the four loading methods concatenates a SELECT, writes string values through
 * EscaparComillas and caller-given names through CitarIdentificador, and hands the text to Load
 * with esQueryType.Text. CustomCargarProductos and Custom_Carga_productos_Stocks_virtuales share a
 * search filter over five product columns, chosen by tipo. custom_bajo_minimos and
 * custom_analisis_pedido build stock shortfall reports from products, accumulated stock, pending
 * orders and purchase baskets. The remaining members follow the collection pattern, with a lazily
 * built shared query object.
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
	[System.Xml.Serialization.XmlType("ErpVistaProductoRapidaCollection")]
	public class ErpVistaProductoRapidaCollection : esErpVistaProductoRapidaCollection, IEnumerable<ErpVistaProductoRapida>
	{
        /// <summary>
        /// Picks the base view and the stock columns from soy_aldanex and unico, then appends the
        /// common filters and the search on busca. Every branch exposes Reservadoalm, Stockrealalm,
        /// Stockvirtualalm and Stockrealvirtualalm with nulls turned into 0, so callers read the
        /// same four columns whichever branch ran. For example, Stockreal 5 with a null
        /// Stockvirtual gives Stockrealvirtualalm 5.
        /// </summary>
        public bool CustomCargarProductos(string alm,bool unico, string campo,int tipo, string busca = "",bool Alquiler = false,bool retal = false,bool soy_aldanex = false,bool desativados = false,int todo_almacenes = 0)
        {
            string sqlq = "";
            // alm and busca are escaped once here, so every later use inherits the doubled quotes,
            // including the split words of the contains search.
            alm = EscaparComillas(alm);
            busca = EscaparComillas(busca);
           
            if (soy_aldanex)
            {
                if (unico)
                {
                    // With unico, the view's own Reservado, Stockreal and Stockvirtual columns are
                    // used, and alm plays no part.
                    sqlq = "select *,COALESCE(Reservado, 0) as Reservadoalm,COALESCE(Stockreal, 0) as Stockrealalm,COALESCE(Stockvirtual,0) as Stockvirtualalm,COALESCE(Stockreal,0) + COALESCE(Stockvirtual,0) as Stockrealvirtualalm from ERP_VISTA_PRODUCTO_RAPIDA_SUMA_ACCESORIO ";
                }
                else
                {
                    // Without unico, the figures are computed per row for warehouse alm: resalm
                    // sums its pending customer order lines, and stock and virtual read the
                    // current year's period 99 accumulated row. The subqueries sit in the derived
                    // table VISTA because their aliases can only be referenced from an outer
                    // SELECT.
                    sqlq = "SELECT *,COALESCE(resalm, 0) as Reservadoalm ,COALESCE(stock, 0) as Stockrealalm,COALESCE(virtual,0) as Stockvirtualalm,COALESCE(stock,0) + COALESCE(virtual,0) as Stockrealvirtualalm FROM ( SELECT *,( select isnull(sum(PedCliLinea_PdteRecibir),0) as PedCliLinea_PdteRecibir from ERP_PEDIDO_CLIENTE_LINEAS  where PedCliLinea_CodArticulo = ERP_VISTA_PRODUCTO_RAPIDA_SUMA_ACCESORIO.producto_codigo and PedCliLinea_CodAlmacen = '" + alm + "' and PedCliLinea_PdteRecibir<> 0 ) as resalm,(SELECT erp_acumulado.acumulado_stockreal  as stock from erp_acumulado where acumulado_ejercicio = YEAR({ fn NOW() }) AND acumulado_periodo = 99 AND  acumulado_codAlmacen = '" + alm + "' AND acumulado_CodProducto = ERP_VISTA_PRODUCTO_RAPIDA_SUMA_ACCESORIO.producto_codigo ) as stock ,(SELECT erp_acumulado.acumulado_stockvirtual  as stock from erp_acumulado where acumulado_ejercicio = YEAR({ fn NOW() }) AND acumulado_periodo = 99 AND  acumulado_codAlmacen = '" + alm + "' AND acumulado_CodProducto = ERP_VISTA_PRODUCTO_RAPIDA_SUMA_ACCESORIO.producto_codigo ) as virtual  FROM ERP_VISTA_PRODUCTO_RAPIDA_SUMA_ACCESORIO ) AS VISTA ";
                }

            }
            else
            {
                string r = "";
            if(todo_almacenes == 1){
                ErpAlmacenCollection  qColl = new  ErpAlmacenCollection();
				qColl.Query.Where(qColl.Query.AlmacenPra == true & qColl.Query.AlmacenCodigo != "-1");
			    qColl.Query.OrderBy(qColl.Query.AlmacenCodigo.Ascending);

               
				// If this load returns false, r stays empty and no extra columns are added.
				if (qColl.Query.Load())
				{   
				   foreach(ErpAlmacen e in qColl ){
					   r +=  " , isnull( (SELECT A.acumulado_stockreal as stock from erp_acumulado A where A.acumulado_ejercicio = YEAR({ fn NOW() }) AND A.acumulado_periodo = 99 AND  A.acumulado_codAlmacen = '"+EscaparComillas(e.AlmacenCodigo)+"' AND A.acumulado_CodProducto =  ERP_VISTA_PRODUCTO_RAPIDA.producto_codigo ) , 0 ) as Newcolumn"+e.AlmacenCodigo +" ";
					}
				}
            }

                if (unico)
                {
                    // Here r goes straight into the select list; in the other branch it goes into
                    // the inner SELECT, and the outer SELECT * carries those columns out.
                    sqlq = "select *,COALESCE(Reservado, 0) as Reservadoalm,COALESCE(Stockreal, 0) as Stockrealalm,COALESCE(Stockvirtual,0) as Stockvirtualalm,COALESCE(Stockreal,0) + COALESCE(Stockvirtual,0) as Stockrealvirtualalm "+r+" from ERP_VISTA_PRODUCTO_RAPIDA ";
                }
                else
                {
                    sqlq = "SELECT *,COALESCE(resalm, 0) as Reservadoalm ,COALESCE(stock, 0) as Stockrealalm,COALESCE(virtual,0) as Stockvirtualalm,COALESCE(stock,0) + COALESCE(virtual,0) as Stockrealvirtualalm FROM ( SELECT *,( select isnull(sum(PedCliLinea_PdteRecibir),0) as PedCliLinea_PdteRecibir from ERP_PEDIDO_CLIENTE_LINEAS  where PedCliLinea_CodArticulo = ERP_VISTA_PRODUCTO_RAPIDA.producto_codigo and PedCliLinea_CodAlmacen = '" + alm + "' and PedCliLinea_PdteRecibir<> 0 ) as resalm,(SELECT erp_acumulado.acumulado_stockreal  as stock from erp_acumulado where acumulado_ejercicio = YEAR({ fn NOW() }) AND acumulado_periodo = 99 AND  acumulado_codAlmacen = '" + alm + "' AND acumulado_CodProducto = ERP_VISTA_PRODUCTO_RAPIDA.producto_codigo ) as stock ,(SELECT erp_acumulado.acumulado_stockvirtual  as stock from erp_acumulado where acumulado_ejercicio = YEAR({ fn NOW() }) AND acumulado_periodo = 99 AND  acumulado_codAlmacen = '" + alm + "' AND acumulado_CodProducto = ERP_VISTA_PRODUCTO_RAPIDA.producto_codigo ) as virtual "+r+"  FROM ERP_VISTA_PRODUCTO_RAPIDA ) AS VISTA ";
                }
            }

            // 1=1 lets each later filter start with and, whichever filters are switched on. The
            // filters apply to the outer query, so without unico they test the columns that VISTA
            // carries.
            sqlq += " where 1=1 ";
            if (Alquiler)
                sqlq += " and  (producto_alquiler = 1) ";

            if (retal)
            {
                // retal keeps products that have a unit of measure and no producto_retal value.
                sqlq += " and  (producto_unidad_medida is not null ) and producto_retal is null ";
            }
            // Deactivated products are left out unless desativados is true.
            if (!desativados)
            {
                sqlq += " and  producto_desactivado = 0 ";
            }

            // These are the columns searched when campo is *, padded with spaces so they can be
            // concatenated directly.
            string producto_codigo = " producto_codigo ";
            string producto_descripcion = " producto_descripcion ";
            string producto_codigobarras = " producto_codigoBarras ";
            string producto_refProveedor = " producto_refproveedor ";
            string producto_refweb = " producto_referenciaweb ";

            // A blank busca adds no search condition, and neither does any tipo other than 0, 1 or
            // 2, because no case matches.
            if (busca.Trim() != "")
            {
                switch (tipo)
                {
                    case 0: // igual
                        sqlq += " and ";
                        // With *, busca is compared against all five columns joined by or; any
                        // other campo is quoted by CitarIdentificador and compared alone.
                        if (campo.Trim() == "*")
                        {
                            sqlq = sqlq + " ( " + producto_codigo + "='" + busca + "' or ";
                            sqlq = sqlq + " " + producto_descripcion + "='" + busca + "' or ";
                            sqlq = sqlq + " " + producto_codigobarras + "='" + busca + "' or ";
                            sqlq = sqlq + " " + producto_refProveedor + "='" + busca + "' or ";
                            sqlq = sqlq + " " + producto_refweb + "='" + busca + "' ) ";
                        }
                        else
                            sqlq = sqlq + " " + CitarIdentificador(campo) + "='" + busca + "'";
                        break;
                    case 1: // empiezan por
                        sqlq += " and ";
                        if (campo.Trim() == "*")
                        {
                            // busca followed by % matches values that begin with busca, so abc
                            // matches abc and abcd but not xabc.
                            sqlq = sqlq + " ( " + producto_codigo + " like '" + busca + "%' or ";
                            sqlq = sqlq + " " + producto_descripcion + " like '" + busca + "%' or ";
                            sqlq = sqlq + " " + producto_codigobarras + " like '" + busca + "%' or ";
                            sqlq = sqlq + " " + producto_refProveedor + " like '" + busca + "%' or ";
                            sqlq = sqlq + " " + producto_refweb + " like '" + busca + "%' ) ";
                        }
                        else
                        {
                            sqlq = sqlq + " " + CitarIdentificador(campo) + " like '" + busca + "%'";
                        }
                        break;


                    case 2: // contienen 
                        sqlq += " and ";

                        // Each space-separated word is wrapped in %, and the pieces are joined in
                        // order, dropping the empty pieces that repeated spaces produce. For
                        // example, 'tornillo  10' gives %tornillo%%10%, which matches text
                        // containing tornillo followed later by 10.
                        string[] st = busca.Split(' ');
                        string key = "";
                        for (int h = 0; h < st.Length; h++)
                        {
                            if (st[h].Trim() != "")
                            {
                                key = key + "%" + st[h] + "%";
                            }
                        }

                        if (campo.Trim() == "*")
                        {
                            sqlq = sqlq + " ( " + producto_codigo + " like '" + key + "' or ";
                            sqlq = sqlq + " " + producto_descripcion + " like '" + key + "' or ";
                            sqlq = sqlq + " " + producto_codigobarras + " like '" + key + "' or ";
                            sqlq = sqlq + " " + producto_refProveedor + " like '" + key + "' or ";
                            sqlq = sqlq + " " + producto_refweb + " like '" + key + "' ) ";
                        }
                        else
                            sqlq = sqlq + " " + CitarIdentificador(campo) + " like '" + key + "'";



                        break;
                }
            }
            return this.Load(esQueryType.Text, sqlq);
        }


        /// <summary>
        /// Cosntruye la consulta de todos los productos+ atributos de ERP_VISTA_PRODUCTO
        /// </summary>
        public bool Custom_Carga_productos_Stocks_virtuales(string tabla,List<string> campos_stock, string empresa, string campo, int tipo,bool agrupado,string busca = "")
        {
            // creo la consulta
            string consulta = "Select top 1 * from " + CitarIdentificador(tabla);
            string select = "Select ";
            busca = EscaparComillas(busca);
         
            // The one-row probe runs through DBHelperBusiness for empresa only to learn the
            // table's column names and types; the query built from them goes through this
            // collection's Load.
            DataSet ds = DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(empresa, consulta);
            if (ds != null)
            {
                // extraigo los campos de la tabla

                if (agrupado)
                {

                    // With agrupado, every column becomes an aggregate so the result can be
                    // grouped by producto_codigo. For example, columns producto_codigo, stock_a
                    // listed in campos_stock, and a bool column activo give
                    // producto_codigo,sum(stock_a) as stock_a,min(Convert(int,activo)) as activo.
                    // Bit columns are converted because SQL Server's min does not accept bit.
                    for (int i = 0; i < ds.Tables[0].Columns.Count; ++i)
                    {
                        ds.Tables[0].Columns[i].DataType.ToString();
                        if (ds.Tables[0].Columns[i].ColumnName.ToString().ToLower() == "producto_codigo")
                        {
                            select += "producto_codigo,";
                        }
                        else if (campos_stock.IndexOf(ds.Tables[0].Columns[i].ColumnName.ToString()) != -1)
                        {
                            // campos_stock is matched with IndexOf, so a name must match the
                            // column's case exactly, unlike the producto_codigo test, which
                            // lowercases.
                            select += "sum(" + ds.Tables[0].Columns[i].ColumnName.ToString() + ") as " + ds.Tables[0].Columns[i].ColumnName.ToString() + ",";
                        }
                        else if (ds.Tables[0].Columns[i].DataType == typeof(System.Boolean))
                        {
                            select += "min(Convert(int," + ds.Tables[0].Columns[i].ColumnName.ToString() + ")) as " + ds.Tables[0].Columns[i].ColumnName.ToString() + ",";
                        }
                        else
                        {
                            select += "min(" + ds.Tables[0].Columns[i].ColumnName.ToString() + ") as " + ds.Tables[0].Columns[i].ColumnName.ToString() + ",";
                        }
                    }
                    // Substring drops the comma left after the last column.
                    select = select.Substring(0, select.Length - 1) + " from " + CitarIdentificador(tabla);

                }
                else
                {
                    // Without agrupado, all columns come back unaggregated, one row per table row.
                    select = "Select * from " + CitarIdentificador(tabla);
                }
                select += " where 1=1 ";

                string producto_codigo = " producto_codigo ";
                string producto_descripcion = " producto_descripcion ";
                string producto_codigobarras = " producto_codigoBarras ";
                string producto_refProveedor = " producto_refproveedor ";
                string producto_refweb = " producto_referenciaweb ";

                // The search filter works as in CustomCargarProductos, except for case 2.
                if (busca.Trim() != "")
                {
                    switch (tipo)
                    {
                        case 0: // igual
                            select += " and ";
                            if (campo.Trim() == "*")
                            {
                                select = select + " ( " + producto_codigo + "='" + busca + "' or ";
                                select = select + " " + producto_descripcion + "='" + busca + "' or ";
                                select = select + " " + producto_codigobarras + "='" + busca + "' or ";
                                select = select + " " + producto_refProveedor + "='" + busca + "' or ";
                                select = select + " " + producto_refweb + "='" + busca + "' ) ";
                            }
                            else
                                select = select + " " + CitarIdentificador(campo) + "='" + busca + "'";
                            break;
                        case 1: // empiezan por
                            select += " and ";
                            if (campo.Trim() == "*")
                            {
                                select = select + " ( " + producto_codigo + " like '" + busca + "%' or ";
                                select = select + " " + producto_descripcion + " like '" + busca + "%' or ";
                                select = select + " " + producto_codigobarras + " like '" + busca + "%' or ";
                                select = select + " " + producto_refProveedor + " like '" + busca + "%' or ";
                                select = select + " " + producto_refweb + " like '" + busca + "%' ) ";
                            }
                            else
                            {
                                select = select + " " + CitarIdentificador(campo) + " like '" + busca + "%'";
                            }
                            break;


                        case 2: // contienen 
                            select += " and ";

                            string[] st = busca.Split(' ');
                            string key = "";
                            for (int h = 0; h < st.Length; h++)
                            {
                                if (st[h].Trim() != "")
                                {
                                    // Here each word gets %...% followed by a space, so 'tornillo
                                    // 10' ends up as %tornillo% %10%, which needs a space
                                    // somewhere between the two matched parts.
                                    key = key + "%" + st[h] + "% ";
                                }
                            }

                            // busca is not blank at this point, so at least one word was added and
                            // the Substring has a trailing space to remove.
                            key = key.Substring(0,key.Length -1);

                            if (campo.Trim() == "*")
                            {
                                select = select + " ( " + producto_codigo + " like '" + key + "' or ";
                                select = select + " " + producto_descripcion + " like '" + key + "' or ";
                                select = select + " " + producto_codigobarras + " like '" + key + "' or ";
                                select = select + " " + producto_refProveedor + " like '" + key + "' or ";
                                select = select + " " + producto_refweb + " like '" + key + "' ) ";
                            }
                            else
                                select = select + " " + CitarIdentificador(campo) + " like '" + key + "'";



                            break;
                    }
                }
                // GROUP BY follows the WHERE, so the filters act on table rows before they are
                // summed.
                if (agrupado)
                 select +=" Group by producto_codigo";          
            
            }

            return this.Load(esQueryType.Text, select);
        }
       /// <summary>
       /// Builds a restock report for warehouse cod_am. The inner derived table joins each product
       /// to the current year's period 99 accumulated stock, the Producto_PRA figures for the
       /// warehouse, and its supplier, section and family. It also computes UPR from pending
       /// supplier order lines, UPS from pending customer order lines, and UAC from
       /// ERP_CESTA_COMPRA rows with cesta_compra_generado 0, all for cod_am. operacion decides
       /// which of these count in Can_pedir and Modo.
       /// </summary>
       public bool custom_bajo_minimos(string cod_am,int operacion)
         {
             string query ="";
             // cod_am is escaped once here and then written into the UPR, UPS and UAC subqueries
             // and into the two warehouse joins.
             cod_am = EscaparComillas(cod_am);
            switch(operacion)
            {
            // normal
            case 0:
            // Only real stock counts here: Can_pedir is StockMaximo minus Stockreal, floored at 0.
            // Modo is 3 when producto_no_alerta is 1, 0 when Stockreal reaches StockMinimo, 1 when
            // it only reaches it with UAC added, and 2 otherwise.
            query =     " select *,(case when (StockMaximo -(Stockreal)) < 0  then 0 else (StockMaximo -(Stockreal)) end)  as Can_pedir, (case when producto_no_alerta is not null and producto_no_alerta = 1 then 3  when  Stockreal >= StockMinimo THEN 0 WHEN  ISNULL(UAC,0) +  Stockreal >= StockMinimo THEN 1 ELSE 2 end) as Modo ";
            break;
            // teniendo encuanta pedientes a recibir
            case 1:
             // Pending orders count here: UPR minus UPS is added to Stockreal for both Can_pedir
             // and Modo. For example, with StockMinimo 10, StockMaximo 20, Stockreal 4, UPR 5, UPS
             // 2 and UAC 3: 3+4 = 7 is below 10, but 3+3+4 = 10 reaches it, so Modo is 1, and
             // Can_pedir is 20-(4+5-2) = 13.
             query =     " select *,(case when (StockMaximo - ((Stockreal + UPR - UPS)  )) < 0 then 0 else  (StockMaximo - (Stockreal  + UPR - UPS  )) end)  as Can_pedir, (case when producto_no_alerta is not null and producto_no_alerta = 1 then 3  when  (UPR - UPS) + Stockreal >= StockMinimo THEN 0 WHEN  ISNULL(UAC,0) + ( UPR - UPS ) + Stockreal >= StockMinimo THEN 1 ELSE 2 end) as Modo ";
            break;
            // teniendo encuenta pedidos proveedor y cestas
            case 2:
             // UPR and UAC both count toward Can_pedir while UPS is left out; Modo checks
             // Stockreal plus UPR first, then adds UAC. With the figures above, Can_pedir is
             // 20-(4+5+3) = 8, and Modo is 1, since 4+5 = 9 is below 10 but 3+5+4 = 12 is not.
             query =     " select *,(CASE WHEN (StockMaximo -(Stockreal + ISNULL(UPR,0) + ISNULL(UAC,0) )) < 0 THEN 0 ELSE (StockMaximo -(Stockreal + ISNULL(UPR,0) + ISNULL(UAC,0) )) end)   as Can_pedir,(case when producto_no_alerta is not null and producto_no_alerta = 1 then 3  when ISNULL(UPR,0) + Stockreal >= StockMinimo THEN 0 WHEN  ISNULL(UAC,0) + ISNULL(UPR,0) + Stockreal >= StockMinimo THEN 1 ELSE 2 end) as Modo ";
            break;
            }

            // The inner WHERE keeps only active products whose codTipo is neither T nor Z, that
            // have no parent (padreId -1 or null), and whose StockMinimo is non-zero with real
            // stock below it. Stocktotal and Stockvirtual use UPR and UPS whatever operacion is,
            // and Tipoart turns producto_tipo into a text label.
            query = query + ",StockMaximo as Stmax,StockMinimo as Stmin,(Stockreal + UPR - UPS) as Stocktotal, (UPR - UPS) AS  Stockvirtual  from ( SELECT p.producto_descripcion, dbo.ERP_CONTASEC.seccion_desc, p.producto_referenciaweb, p.producto_refproveedor, dbo.ERP_FAMILIA.familia_nombre, dbo.ERP_PROVEEDOR.proveedor_razonSocial,  dbo.ERP_PROVEEDOR.proveedor_codigo,producto_no_alerta, p.producto_undsporcaja, p.producto_ultimacompra, p.producto_ultimaventa,dbo.ERP_PROVEEDOR.proveedor_calle, dbo.ERP_PROVEEDOR.proveedor_codPostal, dbo.ERP_PROVEEDOR.proveedor_email, dbo.ERP_PROVEEDOR.proveedor_telefono1,  dbo.ERP_PROVEEDOR.proveedor_telefono2, dbo.ERP_PROVEEDOR.proveedor_movil, dbo.ERP_PROVEEDOR.proveedor_personacontacto, dbo.ERP_PROVEEDOR.proveedor_cod_cliente,  dbo.ERP_PROVEEDOR.proveedor_oLocalidad, dbo.ERP_PROVEEDOR.proveedor_pais, dbo.ERP_PROVEEDOR.proveedor_provincia, dbo.ERP_PROVEEDOR.proveedor_localidad,  dbo.ERP_PROVEEDOR.proveedor_identificacionFiscal, dbo.ERP_PROVEEDOR.proveedor_nombre, dbo.ERP_PROVEEDOR.proveedor_Activo, COALESCE(dbo.Producto_PRA.v15, 0) AS V15,  COALESCE (dbo.Producto_PRA.v30, 0) AS V30, COALESCE (dbo.Producto_PRA.v60, 0) AS V60, COALESCE (dbo.Producto_PRA.v180, 0) AS V180, COALESCE (dbo.Producto_PRA.v365, 0) AS V365,  COALESCE (dbo.ERP_ACUMULADO.acumulado_stockReal, 0) AS Stockreal, COALESCE (dbo.ERP_ACUMULADO.acumulado_StockVirtual, 0) AS Svirtual,  COALESCE (dbo.ERP_ACUMULADO.acumulado_stockReal, 0) +COALESCE(dbo.ERP_ACUMULADO.acumulado_StockVirtual, 0) AS Realvirtual, p.producto_modelo,  p.producto_desc_corta AS ubicacion, p.producto_id, p.producto_codigo, p.producto_tipo,(case when p.producto_tipo = 0 then 'Reposición' when p.producto_tipo = 1 then 'Encargo' when p.producto_tipo = 2 then 'Exposición' else 'Sin Tipo' end) as Tipoart,producto_formato_presentacion AS Presentacion, (select isnull(sum(PPLinea_PdteRecibir), 0)  from ERP_PED_PROV_LINEAS l where l.PPLinea_PdteRecibir <> 0 and PPLinea_CodAlmacen = '" + cod_am +"' and  l.PPLinea_CodArticulo = p.producto_codigo) AS UPR,(select isnull(sum(PedCliLinea_PdteRecibir), 0)  from ERP_PEDIDO_CLIENTE_LINEAS l where l.PedCliLinea_PdteRecibir <> 0 and PedCliLinea_CodAlmacen = '" + cod_am +"' and  l.PedCliLinea_CodArticulo = p.producto_codigo) AS UPS, isnull((select sum(isnull(cesta_compra_cantidad,0)) from ERP_CESTA_COMPRA where  cesta_compra_generado = 0 AND cesta_compra_alm = '"+cod_am +"'  AND cesta_compra_prod_fk = p.producto_id ),0) as UAC, COALESCE (StockMinimo,0) AS StockMinimo ,  COALESCE (StockMaximo,0) AS StockMaximo,Codclas  FROM         dbo.ERP_PRODUCTO AS p LEFT OUTER JOIN  dbo.ERP_ACUMULADO ON dbo.ERP_ACUMULADO.acumulado_ejercicio = YEAR({ fn NOW() }) AND dbo.ERP_ACUMULADO.acumulado_periodo = 99 AND  dbo.ERP_ACUMULADO.acumulado_codAlmacen = '" + cod_am +"' AND dbo.ERP_ACUMULADO.acumulado_CodProducto = p.producto_codigo LEFT OUTER JOIN  dbo.Producto_PRA ON p.producto_codigo = dbo.Producto_PRA.Codigo AND '" + cod_am +"' = dbo.Producto_PRA.Almacen LEFT OUTER JOIN  dbo.ERP_PROVEEDOR ON p.producto_codproveedor = dbo.ERP_PROVEEDOR.proveedor_codigo LEFT OUTER JOIN  dbo.ERP_CONTASEC ON p.producto_codseccion = dbo.ERP_CONTASEC.seccion_codigo LEFT OUTER JOIN  dbo.ERP_FAMILIA ON dbo.ERP_FAMILIA.familia_codigo = p.producto_familia_fk  WHERE(p.producto_codTipo <> 'T') AND(p.producto_codTipo <> 'Z') AND(p.producto_desactivado = 0)  AND COALESCE(StockMinimo,0) <> 0 AND COALESCE(dbo.ERP_ACUMULADO.acumulado_stockReal, 0) < COALESCE(StockMinimo, 0) AND((p.producto_padreId = -1) OR(p.producto_padreId IS NULL)) ) as vista ";

            return this.Load(esQueryType.Text, query);
        }


         /// <summary>
         /// Returns the report columns of custom_bajo_minimos, plus Almacen and the pending
         /// quantity, for the lines of customer order ped that are still pending. Each line's own
         /// warehouse is used for stock, Producto_PRA, UPR, UPS and UAC in place of a fixed code.
         /// ped is an int, so only its digits reach the SQL.
         /// </summary>
         public bool custom_analisis_pedido(int ped)
         {

            string query = "";
          
            // Modo is 0 when real stock covers the line's pending quantity, 1 when stock plus UAC
            // and UPR minus UPS is not negative, and 2 otherwise. For example, pending 6,
            // Stockreal 4, UPR 0, UPS 6 and UAC 1 give 4 < 6 and 1+0-6+4 = -1, so Modo is 2. UPS
            // sums every pending customer line for that warehouse and article, including this
            // order's own lines.
            query = " select *,(case when Stockreal   >= PedCliLinea_PdteRecibir THEN 0 WHEN  ISNULL(UAC,0) + ( UPR - UPS ) + Stockreal >= 0 THEN 1 ELSE 2 end) as Modo ";
            
            // Can_pedir is the line's pending quantity itself. Lines whose article has no
            // ERP_PRODUCTO row get null product columns, so the codTipo tests fail and those lines
            // drop out. Unlike custom_bajo_minimos, there is no deactivated, StockMinimo or
            // producto_no_alerta condition.
            query = query + ", PedCliLinea_PdteRecibir as Can_pedir,StockMaximo as Stmax,StockMinimo as Stmin, (Stockreal + UPR - UPS) as Stocktotal, (UPR - UPS) AS  Stockvirtual  from ( SELECT lt.PedCliLinea_CodAlmacen as Almacen,lt.PedCliLinea_PdteRecibir,p.producto_descripcion, dbo.ERP_CONTASEC.seccion_desc, p.producto_referenciaweb, p.producto_refproveedor, dbo.ERP_FAMILIA.familia_nombre, dbo.ERP_PROVEEDOR.proveedor_razonSocial,  dbo.ERP_PROVEEDOR.proveedor_codigo,producto_no_alerta, p.producto_undsporcaja, p.producto_ultimacompra, p.producto_ultimaventa,dbo.ERP_PROVEEDOR.proveedor_calle, dbo.ERP_PROVEEDOR.proveedor_codPostal, dbo.ERP_PROVEEDOR.proveedor_email, dbo.ERP_PROVEEDOR.proveedor_telefono1,  dbo.ERP_PROVEEDOR.proveedor_telefono2, dbo.ERP_PROVEEDOR.proveedor_movil, dbo.ERP_PROVEEDOR.proveedor_personacontacto, dbo.ERP_PROVEEDOR.proveedor_cod_cliente,  dbo.ERP_PROVEEDOR.proveedor_oLocalidad, dbo.ERP_PROVEEDOR.proveedor_pais, dbo.ERP_PROVEEDOR.proveedor_provincia, dbo.ERP_PROVEEDOR.proveedor_localidad,  dbo.ERP_PROVEEDOR.proveedor_identificacionFiscal, dbo.ERP_PROVEEDOR.proveedor_nombre, dbo.ERP_PROVEEDOR.proveedor_Activo, COALESCE(dbo.Producto_PRA.v15, 0) AS V15,  COALESCE (dbo.Producto_PRA.v30, 0) AS V30, COALESCE (dbo.Producto_PRA.v60, 0) AS V60, COALESCE (dbo.Producto_PRA.v180, 0) AS V180, COALESCE (dbo.Producto_PRA.v365, 0) AS V365,  COALESCE (dbo.ERP_ACUMULADO.acumulado_stockReal, 0) AS Stockreal, COALESCE (dbo.ERP_ACUMULADO.acumulado_StockVirtual, 0) AS Svirtual,  COALESCE (dbo.ERP_ACUMULADO.acumulado_stockReal, 0) +COALESCE(dbo.ERP_ACUMULADO.acumulado_StockVirtual, 0) AS Realvirtual, p.producto_modelo,  p.producto_desc_corta AS ubicacion, p.producto_id, p.producto_codigo, p.producto_tipo,(case when p.producto_tipo = 0 then 'Reposición' when p.producto_tipo = 1 then 'Encargo' when p.producto_tipo = 2 then 'Exposición' else 'Sin Tipo' end) as Tipoart,producto_formato_presentacion AS Presentacion, (select isnull(sum(PPLinea_PdteRecibir), 0)  from ERP_PED_PROV_LINEAS l where l.PPLinea_PdteRecibir <> 0 and lt.PedCliLinea_CodAlmacen = l.PPLinea_CodAlmacen and  l.PPLinea_CodArticulo = p.producto_codigo) AS UPR, (select isnull(sum(l.PedCliLinea_PdteRecibir), 0)  from ERP_PEDIDO_CLIENTE_LINEAS l where l.PedCliLinea_PdteRecibir <> 0 and lt.PedCliLinea_CodAlmacen = l.PedCliLinea_CodAlmacen and  l.PedCliLinea_CodArticulo = p.producto_codigo) AS UPS,isnull((select sum(isnull(cesta_compra_cantidad,0)) from ERP_CESTA_COMPRA where  cesta_compra_generado = 0  and lt.PedCliLinea_CodAlmacen = cesta_compra_alm AND cesta_compra_prod_fk = p.producto_id ),0) as UAC, COALESCE (StockMinimo,0) AS StockMinimo ,  COALESCE (StockMaximo,0) AS StockMaximo,Codclas  FROM  ERP_PEDIDO_CLIENTE_LINEAS lt   left join      dbo.ERP_PRODUCTO AS p on lt.PedCliLinea_CodArticulo = p.producto_codigo LEFT OUTER JOIN  dbo.ERP_ACUMULADO ON dbo.ERP_ACUMULADO.acumulado_ejercicio = YEAR({ fn NOW() }) AND dbo.ERP_ACUMULADO.acumulado_periodo = 99 AND  dbo.ERP_ACUMULADO.acumulado_codAlmacen = lt.PedCliLinea_CodAlmacen AND dbo.ERP_ACUMULADO.acumulado_CodProducto = p.producto_codigo LEFT OUTER JOIN  dbo.Producto_PRA ON p.producto_codigo = dbo.Producto_PRA.Codigo AND lt.PedCliLinea_CodAlmacen = dbo.Producto_PRA.Almacen LEFT OUTER JOIN  dbo.ERP_PROVEEDOR ON p.producto_codproveedor = dbo.ERP_PROVEEDOR.proveedor_codigo LEFT OUTER JOIN  dbo.ERP_CONTASEC ON p.producto_codseccion = dbo.ERP_CONTASEC.seccion_codigo LEFT OUTER JOIN  dbo.ERP_FAMILIA ON dbo.ERP_FAMILIA.familia_codigo = p.producto_familia_fk  WHERE lt.PedCliLinea_pedido_fk = " + ped.ToString() + " and  lt.PedCliLinea_PdteRecibir <> 0 and  (p.producto_codTipo <> 'T') AND(p.producto_codTipo <> 'Z')    AND ((p.producto_padreId = -1) OR(p.producto_padreId IS NULL)) ) as vista ";

            return this.Load(esQueryType.Text, query);
         }

        /// <summary>
        /// Doubles each single quote, so a'b is written as a''b between the quotes; null is
        /// returned as null.
        /// </summary>
        private static string EscaparComillas(string valor)
        {
            return valor == null ? valor : valor.Replace("'", "''");
        }

        /// <summary>
        /// Bracket-quotes each dot-separated part after trimming it. A part already in brackets is
        /// unwrapped first, with ]] turned back into ], so quoting is not applied twice; every ]
        /// inside is then doubled. For example, dbo.producto_codigo gives [dbo].[producto_codigo],
        /// and [a]]b] stays [a]]b]. null is returned as null.
        /// </summary>
        private static string CitarIdentificador(string nombre)
        {
            if (nombre == null)
                return nombre;
            string[] partes = nombre.Trim().Split('.');
            for (int i = 0; i < partes.Length; i++)
            {
                string parte = partes[i].Trim();
                if (parte.Length >= 2 && parte.StartsWith("[") && parte.EndsWith("]"))
                    parte = parte.Substring(1, parte.Length - 2).Replace("]]", "]");
                partes[i] = "[" + parte.Replace("]", "]]") + "]";
            }
            return string.Join(".", partes);
        }

		public ErpVistaProductoRapidaCollection()
		{
		
		}
		
		/// <summary>
		/// Copies the items into a new List, so later additions to or removals from the collection
		/// do not show in it, although the entity objects themselves are shared.
		/// </summary>
		public static implicit operator List<ErpVistaProductoRapida>(ErpVistaProductoRapidaCollection coll)
		{
			List<ErpVistaProductoRapida> list = new List<ErpVistaProductoRapida>();
			
			foreach (ErpVistaProductoRapida emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return ErpVistaProductoRapidaMetadata.Meta(); }
		}
		
        /// <summary>
        /// Shares the query field with Query, so whichever runs first builds and initializes the
        /// object that the other then returns.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()			{
			if (this.query == null)
			{
				this.query = new ErpVistaProductoRapidaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
        /// <summary>
        /// Returns ErpVistaProductoRapida objects, the type that the typed enumerator and AddNew
        /// cast to.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)			{
			return new ErpVistaProductoRapida(row);
		}
		
		protected override esEntity CreateEntity()			{
			return new ErpVistaProductoRapida();
		}
		
		public override bool LoadAll()			{
            return base.LoadAll(esSqlAccessType.DynamicSQL);
        }
		
		#region Metodos Propiedad
		
		[BrowsableAttribute( false )]
		public ErpVistaProductoRapidaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaProductoRapidaQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the query so the next Query or GetDynamicQuery access builds a fresh object
		/// without earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}	
		
		/// <summary>
		/// The passed query replaces the held one and is initialized against this collection before
		/// it loads.
		/// </summary>
		public bool Load(ErpVistaProductoRapidaQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}

		/// <summary>
		/// Casts the base's new entity with as, which gives null if it is not an
		/// ErpVistaProductoRapida.
		/// </summary>
		public ErpVistaProductoRapida AddNew()
		{
			ErpVistaProductoRapida entity = base.AddNewEntity() as ErpVistaProductoRapida;
			return entity;
		}

        ErpVistaProductoRapidaQuery query;		
		#endregion
		
	#region IEnumerable<ErpVistaProductoRapida> Members

	/// <summary>
	/// Casts each item of the base non-generic enumeration with as, so an item of another type
	/// would come out as null.
	/// </summary>
	IEnumerator<ErpVistaProductoRapida> IEnumerable<ErpVistaProductoRapida>.GetEnumerator()
	{
		System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);			
		foreach(object obj in enumer)
		{
			yield return obj as ErpVistaProductoRapida;
		}
	}

	#endregion
	}
}
