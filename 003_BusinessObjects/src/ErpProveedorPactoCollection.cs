/*
 * Reads supplier purchase agreements (ERP_PROVEEDOR_PACTO rows) into a typed EntitySpaces
 * collection and works out purchase prices from them. Two static helpers load the first agreement
 * that matches a product and a supplier. They turn its three percentage discounts and its fixed
 * amount into either a combined discount or a net price. Three instance methods build raw SQL text
 * that joins products and suppliers and filters agreements active on a date and cheaper than a
 * given price, then load the rows with Load(esQueryType.Text, ...). The rest connects the
 * collection to its entity type, its metadata and one cached query that Query and GetDynamicQuery
 * share.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProveedorPactoCollection")]
	public class ErpProveedorPactoCollection : esErpProveedorPactoCollection, System.Collections.Generic.IEnumerable<ErpProveedorPacto>
	{
		/// <summary>
		/// Cached query shared by Query, GetDynamicQuery and Load(query); QueryReset clears it so
		/// the next access builds a new one.
		/// </summary>
		private ErpProveedorPactoQuery query;

        /// <summary>
        /// Returns null while no load has created Table. Otherwise it keeps only the loaded column
        /// names whose metadata lookup is not null, so extra columns from the custom SQL below,
        /// such as Neto or Margen1, are left out when the metadata has no entry for them.
        /// </summary>
        public List<string> GetAllColumns()
        {
            if (this.Table == null) return null;

            List<string> allColumns = new List<string>();
            esColumnMetadataCollection columns = this.es.Meta.Columns;
            foreach (DataColumn dc in this.Table.Columns)
            {
                esColumnMetadata cm = columns[dc.ColumnName];
                if (cm != null)
                {
                    allColumns.Add(dc.ColumnName);
                }
            }

            return allColumns;
        }
        
        /// <summary>
        /// Product and supplier codes are passed as LIKE patterns, and the outputs come from the
        /// first loaded row only. When nothing loads it returns false with zero amounts, an empty
        /// reference and one unit per box.
        /// </summary>
        public static bool DamePreciosPactoCompra(string codProducto, string codProveedor, out decimal precio, out decimal descuentoAgrupado, out decimal dtoLineal, out string refProveedorPacto, out decimal unidadesCaja)
        {
            ErpProveedorPactoCollection enPactoCompra = new ErpProveedorPactoCollection();

            enPactoCompra.Query.Where(enPactoCompra.Query.ProductoCodigo.Like(codProducto), enPactoCompra.Query.ProveedorCodigo.Like(codProveedor));
            if (enPactoCompra.Query.Load())
            {
                precio = enPactoCompra[0].PrecioCompra.GetValueOrDefault();
                // Chains the three percentage discounts into one: 100 minus the product of what
                // each leaves. Example: Dto1 10, Dto2 5 and Dto3 null give 90 * 95 * 100 / 10000 =
                // 85.5, so the combined discount is 14.5. A missing discount counts as 0.
                descuentoAgrupado = -1 * ((100 - enPactoCompra[0].Dto1.GetValueOrDefault(0)) * (100 - enPactoCompra[0].Dto2.GetValueOrDefault(0)) * (100 - enPactoCompra[0].Dto3.GetValueOrDefault(0))) / 10000 + 100;
                dtoLineal = enPactoCompra[0].DtoEuros.GetValueOrDefault(0);
                refProveedorPacto = enPactoCompra[0].ReferenciaProveedor;
                // A missing box size counts as one unit, the same default returned when no
                // agreement is found.
                unidadesCaja = enPactoCompra[0].UnidadesCaja.GetValueOrDefault(1);
                return true;
            }
         
            precio = 0;
            descuentoAgrupado = 0;
            dtoLineal = 0;
            refProveedorPacto = "";
            unidadesCaja = 1;
            return false;
        }

        /// <summary>
        /// Does the same lookup as DamePreciosPactoCompra but returns the net price directly, or 0
        /// when no agreement loads, so callers get 0 both for no agreement and for a zero price.
        /// </summary>
        public static decimal DamePrecioCompraPacto(string codProducto, string codProveedor)
        {
            ErpProveedorPactoCollection eProveedorPactoCompra = new ErpProveedorPactoCollection();

            eProveedorPactoCompra.Query.Where(eProveedorPactoCompra.Query.ProductoCodigo.Like(codProducto), eProveedorPactoCompra.Query.ProveedorCodigo.Like(codProveedor));

            if (eProveedorPactoCompra.Query.Load() == true)
            {
                // Net price is price minus price times the combined discount / 100, minus the
                // fixed DtoEuros amount. Example: price 200, Dto1 10 and Dto2 5 (combined 14.5)
                // with DtoEuros 5 give 200 - 29 - 5 = 166.
                decimal decPrecioCompraConPacto = eProveedorPactoCompra[0].PrecioCompra.GetValueOrDefault(0) - (eProveedorPactoCompra[0].PrecioCompra.GetValueOrDefault() * (((-1) * ((100 - eProveedorPactoCompra[0].Dto1.GetValueOrDefault(0)) * (100 - eProveedorPactoCompra[0].Dto2.GetValueOrDefault(0)) * (100 - eProveedorPactoCompra[0].Dto3.GetValueOrDefault(0))) / 10000 + 100) / 100)) - eProveedorPactoCompra[0].DtoEuros.GetValueOrDefault(0);

                return decPrecioCompraConPacto;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. A null value passes through as null.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Builds and runs one raw SQL query over agreements joined to products (inner join) and
        /// suppliers (left join). It can filter on product codes and on a supplier, adds six margin
        /// columns and, for request types 1 and 2, adds date and price filters. It returns the
        /// result of Load.
        /// </summary>
        public bool CustomCargarPactos(string cod_prov, List<string> articulos, bool tipoganancia, int tipo_socilitud, decimal cantidad, decimal precio_asignado, int decimales_compra)
        {
            string condiciones = "";
            string tipoganancias = "";
            string sSQL;
            
            // With no products no product filter is added; one product gives a plain equality, and
            // several give an OR chain in parentheses.
            if (articulos.Count > 0)
            {
                if (articulos.Count == 1)
                {
                    condiciones = " where dbo.ERP_PROVEEDOR_PACTO.producto_codigo = '" + EscaparSql(articulos[0]) + "' "; ;
                }
                else
                {
                    int iAux = 0;

                    condiciones = " where ( ";
                    // The loop stops one short so the last code closes the chain without a
                    // trailing 'or'. Example: three codes add two 'code = ... or' terms in the
                    // loop, then the third, at iAux 2, ends with ')'.
                    for (iAux = 0; iAux < articulos.Count -1; iAux++)
                    {
                        condiciones = condiciones + "dbo.ERP_PROVEEDOR_PACTO.producto_codigo = '" + EscaparSql(articulos[iAux]) + "' or ";
                    }

                    condiciones = condiciones + "dbo.ERP_PROVEEDOR_PACTO.producto_codigo  = '" + EscaparSql(articulos[iAux]) + "' ) ";
                }
            }

            // A supplier code of "-1" means any supplier. The supplier clause starts with 'and'
            // after a product filter and with 'where' when there is none.
            if (articulos.Count > 0 && cod_prov != "-1" )
            {
                condiciones = condiciones + " and dbo.ERP_PROVEEDOR_PACTO.proveedor_codigo = '" + EscaparSql(cod_prov) + " '";
            }
            else if (articulos.Count == 0 && cod_prov != "-1" )
            {
                condiciones = " where dbo.ERP_PROVEEDOR_PACTO.proveedor_codigo = '" + EscaparSql(cod_prov) + " '";
            }

            // Adds Margen1 to Margen6, one per sale price column. Net cost is the purchase price
            // less the supplier's global discount and then dto1, dto2 and dto3 in turn. When
            // tipoganancia is true the margin is over cost, (sale - net) / net * 100; otherwise it
            // is over sale price, (sale - net) / sale * 100. Example: net 80 and sale 100 give 25
            // or 20. A zero divisor yields 0.
            for (int aux = 1; aux <= 6; aux++)
            {
                if (tipoganancia == true)
                {
                    tipoganancias = tipoganancias + ", case when  (((((precioCompra * (1 - (isnull(proveedor_descuento, 0) / 100))) * (1 - (dto1 / 100))) * (1 - (dto2 / 100))) * (1 - (dto3 / 100)))) <> 0 then ((dbo.ERP_PRODUCTO.producto_precioVenta" + aux.ToString() + "SinIva - (((((precioCompra * (1 - (isnull(proveedor_descuento, 0) / 100))) * (1 - (dto1 / 100))) * (1 - (dto2 / 100))) * (1 - (dto3 / 100)))) ) / (((((precioCompra * (1 - (isnull(proveedor_descuento, 0) / 100))) * (1 - (dto1 / 100))) * (1 - (dto2 / 100))) * (1 - (dto3 / 100))))) * 100  else 0 end as Margen" + aux.ToString() + " ";
                }
                else
                {
                    tipoganancias = tipoganancias + ", case when  dbo.ERP_PRODUCTO.producto_precioVenta" + aux.ToString() + "SinIva <> 0 then ((dbo.ERP_PRODUCTO.producto_precioVenta" + aux.ToString() + "SinIva - (((((precioCompra * (1 - (isnull(proveedor_descuento, 0) / 100))) * (1 - (dto1 / 100))) * (1 - (dto2 / 100))) * (1 - (dto3 / 100)))) ) / (dbo.ERP_PRODUCTO.producto_precioVenta" + aux.ToString() + "SinIva)) * 100  else 0 end as Margen" + aux.ToString() + " ";
                }
            }

            // Neto repeats the net cost formula, and Precio1 to Precio6 expose the six sale prices
            // without VAT. The WHERE clause, if any, comes last so later filters can be appended
            // to it.
            sSQL = "select ERP_PROVEEDOR_PACTO.*,proveedor_descuento as Desglobal,((((precioCompra*(1-(isnull(proveedor_descuento,0)/100)))*(1-(dto1/100)))*(1-(dto2/100)))*(1-(dto3/100))) as Neto,dbo.ERP_PRODUCTO.producto_precioVenta1SinIva AS Precio1,dbo.ERP_PRODUCTO.producto_precioVenta2SinIva AS Precio2,dbo.ERP_PRODUCTO.producto_precioVenta3SinIva AS Precio3,dbo.ERP_PRODUCTO.producto_precioVenta4SinIva AS Precio4,dbo.ERP_PRODUCTO.producto_precioVenta5SinIva AS Precio5,dbo.ERP_PRODUCTO.producto_precioVenta6SinIva AS Precio6,dbo.ERP_PRODUCTO.producto_codproveedor as Defeccodprov,erp_proveedor.proveedor_razonSocial as Nomprovdefecto,erp_producto.producto_preciocomprafijo as Preciocomprafijo " + tipoganancias + " From ERP_PROVEEDOR_PACTO Inner Join ERP_PRODUCTO  on ERP_PROVEEDOR_PACTO.producto_codigo=dbo.ERP_PRODUCTO.producto_codigo left join erp_proveedor on ERP_PROVEEDOR_PACTO.proveedor_codigo = erp_proveedor.proveedor_codigo " + condiciones;
        

            // Request types 1 and 2 append 'and' conditions, so a product or supplier filter must
            // already have opened a WHERE clause. articulos must also hold at least one code,
            // because articulos[0] is read.
            if (tipo_socilitud==1||tipo_socilitud==2)
            {
                // Converting to a short date string and back drops the time of day, leaving today
                // at midnight.
                DateTime fecha_actual = System.Convert.ToDateTime(DateTime.Now.ToShortDateString());
                string cod_producto = articulos[0];
                // Formats with four decimals, removes '.' and turns ',' into '.'. With a culture
                // that groups thousands with '.' and separates decimals with ',', 1234.5 becomes
                // "1.234,5000" and then "1234.5000", a SQL decimal literal.
                string precio = precio_asignado.ToString("n4").Replace(".", "").Replace(",", ".");

                // Keeps agreements active today, where the start and end dates are each optional:
                // no start or a start on or before today, and no end or an end on or after today.
                // Dates are written in the current culture's short date format. The net cost,
                // rounded to decimales_compra places with missing discounts taken as 0, must be
                // below precio_asignado.
                sSQL = sSQL + " and (( fecha_pacto_ini is null and (fecha_pacto_fin is null or fecha_pacto_fin >= '"+fecha_actual.ToShortDateString()+"' )) or (fecha_pacto_ini <='"+fecha_actual.ToShortDateString()+"' and fecha_pacto_fin>= '"+fecha_actual.ToShortDateString()+"' ) or  (fecha_pacto_fin is null and fecha_pacto_ini <='"+fecha_actual.ToShortDateString()+"' ) ) And ((round((((( precioCompra * (1 - ( isnull(proveedor_descuento,0) / 100))) * (1 - ( isnull(dto1,0) / 100))) * (1 - ( isnull(dto2,0) / 100))) * (1 - ( isnull(dto3,0) / 100)))," + decimales_compra.ToString() + ") < "+ precio +" )  )";
            
            }
            return this.Load(esQueryType.Text, sSQL);


        }



        /// <summary>
        /// Loads at most one agreement for the product that is active on fecha, has a box size no
        /// larger than cantidad and has a rounded net cost below precio_compra. Descending
        /// unidadesCaja picks the largest box that still fits. Example: boxes of 6, 12 and 24 with
        /// cantidad 20 pick 12 if it passes the price filter.
        /// </summary>
        public bool CustomPreciosMasBarato(string codigo, DateTime fecha, decimal cantidad, int decimales_compra, decimal precio_compra)
        {
            string sSQL = "";
            string s_precio = precio_compra.ToString("n4").Replace(".", "").Replace(",", ".");
            // The quantity uses default string conversion rather than a fixed number format, then
            // gets the same '.' and ',' swap as the price.
            string s_cantidad = Convert.ToString(cantidad).Replace(".", "").Replace(",", ".");


            sSQL = sSQL + " select top 1 * from ERP_PROVEEDOR_PACTO left join erp_proveedor on erp_proveedor.proveedor_codigo = ERP_PROVEEDOR_PACTO.proveedor_codigo " +
                " WHERE (( fecha_pacto_ini is null and (fecha_pacto_fin is null or fecha_pacto_fin >= '" + fecha.ToShortDateString() + "' )) or (fecha_pacto_ini <='" + fecha.ToShortDateString() + "' and fecha_pacto_fin>= '" + fecha.ToShortDateString() + "' ) or  (fecha_pacto_fin is null and fecha_pacto_ini <='" + fecha.ToShortDateString() + "' ) ) And (producto_codigo='" + EscaparSql(codigo) + "' AND  unidadesCaja<=" + s_cantidad + " and  (round((((( precioCompra * (1 - ( isnull(proveedor_descuento,0) / 100))) * (1 - ( isnull(dto1,0) / 100))) * (1 - ( isnull(dto2,0) / 100))) * (1 - ( isnull(dto3,0) / 100)))," + decimales_compra.ToString() + ") < " + s_precio + " )  ) order by unidadesCaja desc ";

            return this.Load(esQueryType.Text, sSQL);
        }
        /// <summary>
        /// Runs the same query as CustomPreciosMasBarato but keeps only boxes larger than cantidad.
        /// Descending order returns the largest such box, not the one nearest the quantity.
        /// Example: boxes of 6, 12 and 24 with cantidad 10 give 24.
        /// </summary>
        public bool CustomPreciosMasBaratoaMascantidades(string codigo, DateTime fecha, decimal cantidad, int decimales_compra, decimal precio_compra)
        {
            string sSQL = "";
            string s_precio = precio_compra.ToString("n4").Replace(".", "").Replace(",", ".");
            string s_cantidad = Convert.ToString(cantidad).Replace(".", "").Replace(",", ".");


            sSQL = sSQL + " select top 1 * from ERP_PROVEEDOR_PACTO left join erp_proveedor on erp_proveedor.proveedor_codigo = ERP_PROVEEDOR_PACTO.proveedor_codigo " +
                " WHERE (( fecha_pacto_ini is null and (fecha_pacto_fin is null or fecha_pacto_fin >= '" + fecha.ToShortDateString() + "' )) or (fecha_pacto_ini <='" + fecha.ToShortDateString() + "' and fecha_pacto_fin>= '" + fecha.ToShortDateString() + "' ) or  (fecha_pacto_fin is null and fecha_pacto_ini <='" + fecha.ToShortDateString() + "' ) ) And (producto_codigo='" + EscaparSql(codigo) + "' AND  unidadesCaja > " + s_cantidad + " and  (round((((( precioCompra * (1 - ( isnull(proveedor_descuento,0) / 100))) * (1 - ( isnull(dto1,0) / 100))) * (1 - ( isnull(dto2,0) / 100))) * (1 - ( isnull(dto3,0) / 100)))," + decimales_compra.ToString() + ") < " + s_precio + " )  ) order by unidadesCaja desc ";

            return this.Load(esQueryType.Text, sSQL);
        }
        

		/// <summary>
		/// Returns a List of ErpProveedorPacto
		/// </summary>
		public static implicit operator List<ErpProveedorPacto>(ErpProveedorPactoCollection coll)
		{
			// Copies each entity reference into a new list, so adding to or removing from the list
			// leaves the collection unchanged.
			List<ErpProveedorPacto> list = new List<ErpProveedorPacto>();
			
			foreach (ErpProveedorPacto emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
  
		protected override IMetadata Meta
		{
			get
			{
				return ErpProveedorPactoMetadata.Meta();
			}
		}	
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			// Shares the cached query field with the Query property, so both return the same
			// instance until QueryReset.
			if (this.query == null)
			{
				this.query = new ErpProveedorPactoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// Each loaded DataRow becomes an ErpProveedorPacto built on that row.
			return new ErpProveedorPacto(row);
		}
		protected override esEntity CreateEntity()
		{
			return new ErpProveedorPacto();
		}

		#region Query Logic		
		[System.ComponentModel.Browsable(false)]
		public ErpProveedorPactoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProveedorPactoQuery();
					this.InitQuery(query);
				}	
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpProveedorPactoQuery query)
		{
			// Replaces any cached query with the one passed in and initializes it before loading,
			// so later Query reads return this instance.
			this.query = query;
			this.InitQuery(query); 
			return Query.Load();
		}		
		#endregion
		
				
		/// <summary>
		/// Adds a new ErpProveedorPacto to the collection.
		/// </summary>
		/// <returns>ErpProveedorPacto</returns>
		public ErpProveedorPacto AddNew()
		{
			// The 'as' cast gives null if the base creates an entity of another type.
			ErpProveedorPacto entity = base.AddNewEntity() as ErpProveedorPacto;				
			return entity;
		}

		/// <summary>
		/// Finds a ErpProveedorPacto in the collection by its primary key.
		/// </summary>
		/// <param name="idPacto"></param>
		/// <returns></returns>
		public ErpProveedorPacto FindByPrimaryKey(int idPacto)
		{
			return base.FindByPrimaryKey(idPacto) as ErpProveedorPacto;
		}

		#region IEnumerable<ErpProveedorPacto> Members

		System.Collections.Generic.IEnumerator<ErpProveedorPacto> System.Collections.Generic.IEnumerable<ErpProveedorPacto>.GetEnumerator()
		{
			// Walks the base collection's non-generic enumerator and casts each item with 'as', so
			// an item of another type is yielded as null.
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpProveedorPacto;
			}
		}

		#endregion
	}



	[Serializable]
	public class ErpProveedorPactoQuery : esErpProveedorPactoQuery
	{
		public ErpProveedorPactoQuery()
		{
			
		}
		
		public ErpProveedorPactoQuery(string joinAlias)
		{
			// The alias names this query when it is joined to another EntitySpaces query.
			this.es.JoinAlias = joinAlias;
		}
	}

}
