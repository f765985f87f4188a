/*
 * Typed EntitySpaces collection for the ErpVistaGeneraPedidos view, with three loaders that build
 * raw SQL text filtered by warehouse codes. Every value is quoted after EscaparSql doubles its
 * single quotes. The finished statement goes to Load as esQueryType.Text, and rows arrive through
 * CreateEntityForCollection. The rest follows the lazily shared query pattern, with QueryReset
 * clearing it.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaGeneraPedidosCollection")]
	public class ErpVistaGeneraPedidosCollection : esErpVistaGeneraPedidosCollection, System.Collections.Generic.IEnumerable<ErpVistaGeneraPedidos>
    {
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; it stays null until first needed or after
		/// QueryReset.
		/// </summary>
		private ErpVistaGeneraPedidosQuery query;

        /// <summary>
        /// Loads rows whose minimum stock is above the chosen stock figure. If virtu is true it
        /// compares against Realvirtual, otherwise against Stockreal. Null stock counts as 0, and
        /// rows with a minimum of 0 are left out. For example, StockMinimo 10 with Stockreal null
        /// gives 10 &gt; 0, so the row is included.
        /// </summary>
        public bool CustomCargarBajoMinimos(bool virtu, System.Collections.Generic.List<string> list)
        {
            string sWhere = "";
            if (virtu)
                sWhere = "select * from ERP_VISTA_GENERA_PEDIDOS where StockMinimo > isnull(Realvirtual,0) and stockMinimo <> 0";
            else
                sWhere = "select * from ERP_VISTA_GENERA_PEDIDOS where StockMinimo > isnull(Stockreal,0) and stockMinimo <> 0";
            sWhere += " and almacen in (";
            // The loop covers every entry and the next line appends the last one again, so
            // ["A","B"] yields in ('A','B','B'). An empty list throws ArgumentOutOfRangeException
            // at list[-1].
            for (int i = 0; i < list.Count; i++)
            {
                sWhere += "'" + EscaparSql(list[i]) + "',";
            }
            sWhere += "'" + EscaparSql(list[list.Count - 1]) + "')";

            return this.Load(esQueryType.Text, sWhere);
        }
        /// <summary>
        /// Returns one summary row per product and supplier detail across the given warehouses.
        /// Minimum, maximum, v15 to v180 and stock are summed, and Realvirtual adds real plus
        /// virtual stock.
        /// </summary>
        public bool CustomCargarListado(System.Collections.Generic.List<string> list)
        {
            string sWhere = "";

            // Every non-aggregated column here must also appear in the GROUP BY text below, or the
            // database rejects the statement.
            string sOs = "Codigo,  producto_descripcion, seccion_desc, producto_referenciaweb, producto_refproveedor, familia_nombre, proveedor_razonSocial, proveedor_codigo,producto_undsporcaja, producto_PrecioCompraSinIva, producto_precioVenta1SinIva, producto_precioVenta2SinIva,  producto_precioVenta3SinIva, producto_precioVenta4SinIva, producto_precioVenta5SinIva,  producto_precioVenta6SinIva, producto_ultimacompra, producto_ultimaventa,producto_PrecioCompraFijo,  proveedor_calle, proveedor_codPostal, proveedor_email, proveedor_telefono1, proveedor_telefono2, proveedor_movil, proveedor_personacontacto,  proveedor_cod_cliente, proveedor_oLocalidad, proveedor_pais, proveedor_provincia,  proveedor_localidad, proveedor_identificacionFiscal, proveedor_nombre, proveedor_Activo,Sum(StockMinimo) as StockMinimo,sum(StockMaximo) as StockMaximo,sum(v15) as V15 ,sum(v30) as V30, sum(v60) as V60, Sum(v180) as V180,SUM(stockReal) AS Stockreal,SUM(StockVirtual) AS Stockvirtual,SUM(stockReal + StockVirtual) AS Realvirtual ";
            sWhere = "select " + sOs + " from ERP_VISTA_GENERA_PEDIDOS WHERE ";
            sWhere += " almacen in (";
            // Stops one short of the end so the last code closes with ')' rather than a comma, so
            // ["A","B"] gives almacen in ('A','B'). The list must not be empty.
            for (int i = 0; i < list.Count - 1; i++)
            {
                sWhere += "'" + EscaparSql(list[i]) + "',";
            }
            sWhere += "'" + EscaparSql(list[list.Count - 1]) + "') GROUP BY  Codigo,  producto_descripcion, seccion_desc, producto_referenciaweb, producto_refproveedor, familia_nombre, proveedor_razonSocial, proveedor_codigo,producto_undsporcaja,producto_PrecioCompraSinIva, producto_precioVenta1SinIva, producto_precioVenta2SinIva, producto_precioVenta3SinIva, producto_precioVenta4SinIva, producto_precioVenta5SinIva, producto_precioVenta6SinIva, producto_ultimacompra, producto_ultimaventa, producto_PrecioCompraFijo, proveedor_calle, proveedor_codPostal, proveedor_email, proveedor_telefono1, proveedor_telefono2, proveedor_movil, proveedor_personacontacto,  proveedor_cod_cliente, proveedor_oLocalidad, proveedor_pais, proveedor_provincia,  proveedor_localidad, proveedor_identificacionFiscal, proveedor_nombre, proveedor_Activo ";

            return this.Load(esQueryType.Text, sWhere);
        }
        /// <summary>
        /// Loads every column for rows in the given warehouses whose Codigo is in codigos. Both
        /// lists need at least one entry, since each closing line reads the last element.
        /// </summary>
        public bool CustomCargarListadoSeleccionados(System.Collections.Generic.List<string> codigos, System.Collections.Generic.List<string> list)
        {
            string sWhere = "";
            sWhere = "select * from ERP_VISTA_GENERA_PEDIDOS WHERE ";
            sWhere += " almacen in (";
            for (int i = 0; i < list.Count - 1; i++)
            {
                sWhere += "'" + EscaparSql(list[i]) + "',";
            }
            sWhere += "'" + EscaparSql(list[list.Count - 1]) + "')";
            sWhere += " AND Codigo in(";
            for (int i = 0; i < codigos.Count - 1; i++)
            {
                sWhere += "'" + EscaparSql(codigos[i]) + "',";
            }
            sWhere += "'" + EscaparSql(codigos[codigos.Count - 1]) + "')";

            return this.Load(esQueryType.Text, sWhere);
        }

        /// <summary>
        /// Doubles each single quote, so d'or becomes d''or and stays inside its quoted literal.
        /// Null comes back as null and concatenates as an empty string, giving ''.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? valor : valor.Replace("'", "''");
        }

        public ErpVistaGeneraPedidosCollection()
		{

		}

        /// <summary>
        /// Builds a new List holding the same entity objects in enumeration order.
        /// </summary>
        public static implicit operator System.Collections.Generic.List<ErpVistaGeneraPedidos>(ErpVistaGeneraPedidosCollection coll)
        {
            System.Collections.Generic.List<ErpVistaGeneraPedidos> list = new System.Collections.Generic.List<ErpVistaGeneraPedidos>();
            foreach (ErpVistaGeneraPedidos emp in coll)
            {
                list.Add(emp);
            }
            return list;

        }

		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpVistaGeneraPedidosMetadata.Meta(); }
		}			

		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaGeneraPedidosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
		{
			return new ErpVistaGeneraPedidos(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpVistaGeneraPedidos();
		}
		
		public override bool LoadAll()
		{
            return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
        [BrowsableAttribute( false )]
		public ErpVistaGeneraPedidosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaGeneraPedidosQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}
		
        /// <summary>
        /// Resetear Query (necesario para cambiar where de la consulta)
        /// </summary>
        public void QueryReset() 
        {
            this.query = null;
        }

		/// <summary>
		/// Stores and initialises the passed query, then runs it through the Query getter, which
		/// returns it because the field is now set.
		/// </summary>
		public bool Load(ErpVistaGeneraPedidosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		/// Hides the base AddNew so callers get the entity from CreateEntity already typed as
		/// ErpVistaGeneraPedidos.
		/// </summary>
		public new ErpVistaGeneraPedidos AddNew()
		{
			ErpVistaGeneraPedidos entity = base.AddNewEntity() as ErpVistaGeneraPedidos;
			
			return entity;
		}

        #region IEnumerable<ErpVistaGeneraPedidos> Members
        /// <summary>
        /// Wraps the non-generic enumerator; the as-cast turns any non-matching item into null.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpVistaGeneraPedidos> System.Collections.Generic.IEnumerable<ErpVistaGeneraPedidos>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpVistaGeneraPedidos;
            }
        }
        #endregion
	}

	[Serializable]
	public class ErpVistaGeneraPedidosQuery : esErpVistaGeneraPedidosQuery
	{
		public ErpVistaGeneraPedidosQuery()
            :base()
		{
            
		}

        public ErpVistaGeneraPedidosQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }
		
	}
}
