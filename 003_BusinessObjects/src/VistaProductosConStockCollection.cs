/*
 * Loads rows of the vista_productos_con_stock view into VistaProductosConStock entities, either
 * through the EntitySpaces dynamic query or through raw SQL built by three custom methods.
 * Custom_Carga_Productos_Filtro and CustomCargarProductos start from a base SELECT and append
 * WHERE clauses. They pass text values through EscaparTexto, and the filter method also passes its
 * column name through NombreColumna, before handing the string to Load with esQueryType.SQL. The
 * single query field is shared by the Query property, GetDynamicQuery and Load(query); it is
 * created lazily and cleared by QueryReset. CreateEntityForCollection turns loaded DataRows into
 * entities, which the typed enumerator and the implicit List conversion expose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("VistaProductosConStockCollection")]
	public class VistaProductosConStockCollection : esVistaProductosConStockCollection, IEnumerable<VistaProductosConStock>
	{
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load(query); it stays null until first use or after
		/// QueryReset, then it is rebuilt and passed to InitQuery on the next access.
		/// </summary>
		private VistaProductosConStockQuery query;

        /// <summary>
        /// Carga la colecion dado un campo texto una condicion y el texto de busqueda
        /// y un bool para si es alquiler o no la busqueda
        /// </summary>
        /// <param name="campo"></param>
        /// <param name="tipo"></param>
        /// <param name="busca"></param>
        public bool Custom_Carga_Productos_Filtro(string campo , int tipo , string busca, bool Alquiler)
        {
            // Resolves campo to the metadata's own column name, or throws ArgumentException before
            // any SQL is built. The column text concatenated unquoted below is therefore always a
            // column of this view's metadata.
            campo = NombreColumna(campo);
            // Base filter: only main products (Producto_PadreId -1 or null), the aggregate row of
            // warehouse '-1', and products that are not deactivated. The trailing And expects a
            // tipo condition to follow.
            string sql = "Select * from vista_productos_con_stock"
                         + " Where (Producto_PadreId=-1 Or Producto_PadreId is null) And Acumulado_CodAlmacen='-1' And (Producto_Desactivado=0 Or Producto_Desactivado is null) And ";
            // The rental flag goes before the tipo condition and ends in And, so the switch clause
            // still completes the expression.
            if (Alquiler)
                sql += " (producto_alquiler=1) And";

            switch (tipo)
            {
                // tipo 0 is an exact match: busca A1 on producto_codigo gives
                // producto_codigo='A1'.
                case 0:
                    sql += " " + campo + "='" + EscaparTexto(busca) + "'";
                    break;
                // tipo 1 is a prefix match: busca A1 gives like 'A1%'.
                case 1:
                    sql += " " + campo + " like '" + EscaparTexto(busca) + "%'";
                    break;
                // tipo 2 wraps each space-separated word in % and rejoins the words with a space.
                // 'rojo grande' becomes like '%rojo% %grande%', which matches both words in that
                // order with a space between them.
                case 2:
                    string[] palabras = busca.Split(' ');
                    string temp = "";
                    for (int i = 0; i < palabras.Length; i++)
                    {
                        temp = temp + "%" + EscaparTexto(palabras[i]) + "% ";
                    }
                    // Removes the space added after the last word. Split(' ') always returns at
                    // least one element, so temp always ends with that space.
                    temp = temp.Substring(0, temp.Length - 1);
                    sql += " " + campo + " like '" + temp + "'";
                    break;
            }

            // Runs the built text as raw SQL through the EntitySpaces loader and returns its
            // result.
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
        }

        /// <summary>
        /// Carga la colecion de productos en estado descuadre virtual
        /// </summary>
        public bool Custom_Carga_Productos_Descuadre_Virtual()
        {
            // Keeps products of warehouse '-1' whose virtual stock differs from pending supplier
            // quantity minus pending customer quantity, with a missing sum counted as 0. Example:
            // virtual 5, pdtePROV 10, pdteCliente 3 gives 7, which differs from 5, so the product
            // is listed.
            string sql = " select producto_codigo"
                        + " from("
                        + " select"

                        + " producto_codigo,"
                        + " acumulado_stockvirtual as virtual,"
                        + " isnull((select sum(PPLinea_PdteRecibir) from ERP_PED_PROV_LINEAS where PPLinea_CodArticulo = producto_codigo) , 0) " 
                        + " as pdtePROV,"
                        
                        + "isnull((select sum(PedCliLinea_PdteRecibir) from ERP_PEDIDO_CLIENTE_LINEAS where PedCliLinea_CodArticulo = producto_codigo) , 0) "
                        + " as pdteCliente"
                        
                        + " from vista_productos_con_stock where acumulado_codalmacen = '-1'"
                        + " )"
                        + " as vista where virtual <> (pdtePROV - pdteCliente ) " 
                        ;

            // Only producto_codigo is selected, so entities loaded here carry just that column.
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
        }

        /// <summary>
        /// Metodo custom para cargar la colección de productos vista
        /// </summary>
        /// <param name="diccionario"></param>
        /// <returns></returns>
        public bool CustomCargarProductos(Dictionary<string, Object> diccionario)
        {
            string camposAdicionales="";
            // The dictionary indexer throws KeyNotFoundException for a missing key. Callers must
            // therefore supply every key read below, and a flag counts as set only when its string
            // form is exactly "1".
            if (diccionario["TodosAlmacenes"].ToString() == "1")
            {
                
                ErpAlmacenCollection coleccion = new ErpAlmacenCollection();
                // Picks warehouses with AlmacenPra true, excluding the '-1' code used as the main
                // filter. They are ordered by code, so the added columns follow code order.
                coleccion.Query.Where(coleccion.Query.AlmacenPra.Equal(true) & coleccion.Query.AlmacenCodigo.NotEqual("-1"));
                coleccion.Query.OrderBy(coleccion.Query.AlmacenCodigo.Ascending);
                if (coleccion.Query.Load())
                {
                    foreach (ErpAlmacen item in coleccion)
                    {
                       
                        // Adds one subquery column per warehouse: real stock for the current year
                        // and periodo 99, or 0 when no row exists. A warehouse with code 02 yields
                        // a column named Newcolumn02.
                        camposAdicionales += @" , isnull( (SELECT A.acumulado_stockreal as stock from erp_acumulado A where A.acumulado_ejercicio = YEAR({ fn NOW() }) AND A.acumulado_periodo = 99 AND  A.acumulado_codAlmacen = '" + item.AlmacenCodigo + "' AND A.acumulado_CodProducto = vista_productos_con_stock.producto_codigo ) , 0 ) as Newcolumn" + item.AlmacenCodigo + " ";
                    }
                }
            }

            string sql = "Select * " + camposAdicionales + " from vista_productos_con_stock ";
            // The result is always restricted to the single acumulado_codAlmacen given by Almacen.
            sql = sql + " where acumulado_codAlmacen = '" + EscaparTexto(diccionario["Almacen"].ToString()) + "' ";
            if (diccionario["OfertasActivas"].ToString() == "1")
            {
                // Compares the offer bounds with today's and tomorrow's dates, formatted yyyyMMdd
                // with the invariant culture so the text does not depend on the machine's locale.
                sql = sql + " and (  ( producto_precioOfertaConIva is not null ) and ( producto_ofertaDesde >= '" + DateTime.Now.Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +"' )  and ( producto_ofertaHasta <= '" + DateTime.Now.AddDays(1).Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' )  ) ";
            }
            if (diccionario["SoloActivos"].ToString() == "1")
            {
                sql = sql + " and (  producto_desactivado <> 1 or  producto_desactivado is null ) ";
            }
            if (diccionario["SoloPrincipales"].ToString() == "1")
            {
                sql = sql + " and (  producto_padreId is null or  producto_padreId = -1 ) ";
            }
            if (diccionario["PublicadoEnWeb"].ToString() == "1")
            {
                sql = sql + " and (  producto_publicarEnWeb = 1  ) ";
            }
            if (diccionario["NOPublicadoEnWeb"].ToString() == "1")
            {
                sql = sql + " and (  producto_publicarEnWeb is null or  producto_publicarEnWeb = 0 ) ";
            }
            if (diccionario["SoloOfertasTodas"].ToString() == "1")
            {
                sql = sql + " and (    producto_precioOfertaConIva is not null  ) ";
            }
            if (diccionario["SoloBloqueadoCompra"].ToString() == "1")
            {
                sql = sql + " and (    producto_bloqueadoCompra = 1  ) ";
            }
            // Columns searched by the Descripcion text; each is padded with spaces so it can be
            // concatenated directly into the clause.
            string Palabraref = " producto_codigo ";
            string Palabradesc = " producto_descripcion ";
            string Palabracod = " producto_codigoBarras ";
            string Palabrarefp = " producto_refproveedor ";
            string Palabrarefw = " producto_referenciaweb ";
            string Palabraid = " producto_id ";
            if (diccionario["Descripcion"].ToString() != "")
            {
                sql = sql + " and ";
                // Skips blank words caused by repeated spaces and wraps the rest in % with no
                // separator. 'rojo  grande' becomes '%rojo%%grande%', which matches text
                // containing rojo and later grande in any of the six columns.
                string[] Palabras = diccionario["Descripcion"].ToString().Split(' ');
                string listapalabras = "";
                for (int i = 0; i < Palabras.Length; i++)
                {
                    if (Palabras[i].Trim() != "")
                    {
                        listapalabras = listapalabras + "%" + EscaparTexto(Palabras[i]) + "%";
                    }
                }
                sql = sql + " ( " + Palabraref + " like '" + listapalabras + "' or ";
                sql = sql + " " + Palabradesc + " like '" + listapalabras + "' or ";
                sql = sql + " " + Palabracod + " like '" + listapalabras + "' or ";
                sql = sql + " " + Palabrarefp + " like '" + listapalabras + "' or ";
                sql = sql + " " + Palabrarefw + " like '" + listapalabras + "' or ";
                sql = sql + " " + Palabraid + " like '" + listapalabras + "' ) ";
            }
            // Familias must be a List<string>; an empty list adds no condition.
            if (((List<string>)diccionario["Familias"]).Count > 0)
            {
                string condicionfamilias = " in ( ";
                List<string> familias = (List<string>)diccionario["Familias"];
                // Every item except the last gets a trailing comma, and the last one closes the
                // list, so ["A","B"] gives in ( 'A', 'B' ).
                for (int i=0; i < familias.Count-1;i++)
                {
                    condicionfamilias = condicionfamilias + "'" + EscaparTexto(familias[i]) + "', ";
                }
                condicionfamilias = condicionfamilias + "'" + EscaparTexto(familias[familias.Count - 1]) + "' ) ";
                sql = sql + " and (    producto_familia_fk " + condicionfamilias + " ) ";
            }
            // Fecha must be a List<DateTime>. When it is not empty, items 0 and 1 are read as the
            // lower and upper bounds of producto_precioModifica, so it needs at least two items.
            if (((List<DateTime>)diccionario["Fecha"]).Count > 0)
            {
                List<DateTime> fecha = (List<DateTime>)diccionario["Fecha"];
                sql = sql + " and ( ( producto_precioModifica >= '" + fecha[0].ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' )  and ( producto_precioModifica <= '" + fecha[1].ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' )  ) ";
            }

            // Stock must be a Dictionary<string,string> holding both tipo and valor. A tipo of "0"
            // or any value not listed below adds no stock condition.
            string STocktipo = ((Dictionary<string, string>)diccionario["Stock"])["tipo"];
            string STockvalor = ((Dictionary<string, string>)diccionario["Stock"])["valor"];
            switch (STocktipo)
            {
                case "0":
                    break;
                case "1":
                    // Real stock below the product's minimum stock.
                    sql = sql + " and (    acumulado_stockReal <  producto_stockMinimo ) ";
                    break;
                case "2":
                    // At or below the reorder point, counted only for products whose reorder point
                    // is above 0.
                    sql = sql + " and (    ( acumulado_stockReal <=  producto_puntopedido ) and ( producto_puntopedido > 0)  ) ";
                    break;
                case "3":
                    sql = sql + " and (    acumulado_stockReal >  producto_puntopedido ) ";
                    break;
                case "4":
                    sql = sql + " and (    acumulado_stockReal >  producto_stockMaximo ) ";
                    break;
                case "5":
                    // Cases 5 to 9 compare real stock with valor, which is escaped and written as
                    // a quoted literal.
                    sql = sql + " and (    acumulado_stockReal >  '" + EscaparTexto(STockvalor) + "' ) ";
                    break;
                case "6":
                    sql = sql + " and (    acumulado_stockReal >=  '" + EscaparTexto(STockvalor) + "' ) ";
                    break;
                case "7":
                    sql = sql + " and (    acumulado_stockReal <  '" + EscaparTexto(STockvalor) + "' ) ";
                    break;
                case "8":
                    sql = sql + " and (    acumulado_stockReal <=  '" + EscaparTexto(STockvalor) + "' ) ";
                    break;
                case "9":
                    sql = sql + " and (    acumulado_stockReal =  '" + EscaparTexto(STockvalor) + "' ) ";
                    break;
            }
            // Proveedor and Fabricante are trimmed before the empty check and before use, so input
            // made only of whitespace adds no condition.
            if (diccionario["Proveedor"].ToString().Trim() != "")
            {
                sql = sql + " and (    producto_codproveedor = '" + EscaparTexto(diccionario["Proveedor"].ToString().Trim()) + "'   ) ";
            }
            if (diccionario["Fabricante"].ToString().Trim() != "")
            {
                sql = sql + " and (    producto_marca_fk = '" + EscaparTexto(diccionario["Fabricante"].ToString().Trim()) + "'   ) ";
            }
            // Built the same way as the Familias list, but the Etiquetas values are matched
            // against producto_id.
            if (((List<string>)diccionario["Etiquetas"]).Count > 0)
            {
                string condicionetiquetas = " in ( ";
                List<string> familias = (List<string>)diccionario["Etiquetas"];
                for (int i = 0; i < familias.Count - 1; i++)
                {
                    condicionetiquetas = condicionetiquetas + "'" + EscaparTexto(familias[i]) + "', ";
                }
                condicionetiquetas = condicionetiquetas + "'" + EscaparTexto(familias[familias.Count - 1]) + "' ) ";
                sql = sql + " and (    producto_id " + condicionetiquetas + " ) ";
            }
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql); ;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal: d'oro
        /// becomes d''oro. A null input returns null, which string concatenation treats as empty.
        /// </summary>
        private static string EscaparTexto(string texto)
        {
            return texto == null ? null : texto.Replace("'", "''");
        }

        /// <summary>
        /// Trims campo and compares it case-insensitively with Meta.Columns, returning the
        /// metadata's spelling: ' PRODUCTO_CODIGO ' returns the stored name of that column. A null
        /// value or no match throws ArgumentException for parameter campo.
        /// </summary>
        private string NombreColumna(string campo)
        {
            if (campo != null)
            {
                string buscado = campo.Trim();
                foreach (esColumnMetadata columna in this.Meta.Columns)
                {
                    if (string.Equals(columna.Name, buscado, StringComparison.OrdinalIgnoreCase))
                        return columna.Name;
                }
            }
            throw new ArgumentException("Columna no valida: " + campo, "campo");
        }

		public VistaProductosConStockCollection()
		{
		}

        /// <summary>
        /// Copies the entity references into a new List in enumeration order; adding to or removing
        /// from the collection later does not change that list.
        /// </summary>
        public static implicit operator List<VistaProductosConStock>(VistaProductosConStockCollection coll)
        {
            List<VistaProductosConStock> list = new List<VistaProductosConStock>();
            foreach (VistaProductosConStock emp in coll)
                list.Add(emp);
            return list;
        }

		/// <summary>
		/// Column metadata used by the framework and searched by NombreColumna.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return VistaProductosConStockMetadata.Meta(); }
		}
		
		/// <summary>
		/// Framework hook that returns the same lazily created query as the Query property.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)				
			{
				this.query = new VistaProductosConStockQuery();
				this.InitQuery(query);
			}
			return this.query;
		}		
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaProductosConStock(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new VistaProductosConStock();
		}

		/// <summary>
		/// Loads all rows with the stored procedure access type instead of dynamic SQL.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.StoredProcedure);
		}
		
		[Browsable(false)]
		public VistaProductosConStockQuery Query
		{
			// Creates and initialises the query on first access, then reuses it until QueryReset
			// or Load(query) replaces it.
			get
			{
				if(this.query == null)
				{
					this.query = new VistaProductosConStockQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the current query so the next access starts from a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Stores the caller's query in the shared field and initialises it before loading. Query
		/// then returns that same instance, so its conditions drive the load.
		/// </summary>
		public bool Load(VistaProductosConStockQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);		
			return this.Query.Load();
		}
		
        public VistaProductosConStock AddNew()
		{
			// The as cast yields null if the base class creates an entity of another type.
			VistaProductosConStock entity = this.AddNewEntity() as VistaProductosConStock;
			
			return entity;
		}
		
        #region IEnumerable<VistaProductosConStock> Members

        /// <summary>
        /// Adapts the non-generic enumerator; an item of another type comes back as null because of
        /// the as cast.
        /// </summary>
        IEnumerator<VistaProductosConStock> IEnumerable<VistaProductosConStock>.GetEnumerator()
        {
            IEnumerable enumer = (IEnumerable)this;
            IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as VistaProductosConStock;
            }
        }

        #endregion
    }
}
