/*
 * Loads customer order lines, either with hand-written SQL that joins each line to its order
 * header or with the EntitySpaces dynamic query kept in the query field. Each Custom method builds
 * its SQL text, binds the caller's strings as named parameters and passes both to base.Load. The
 * base class then turns each returned row into an entity through CreateEntityForCollection. The
 * Query property, GetDynamicQuery and Load(query) share one cached query object, and QueryReset
 * drops it so the next access builds a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPedidoClienteLineasCollection")]
	public class ErpPedidoClienteLineasCollection : esErpPedidoClienteLineasCollection, IEnumerable<ErpPedidoClienteLineas>
	{
		/// <summary>
		/// Cached dynamic query, created lazily and initialised once; shared by Query,
		/// GetDynamicQuery and Load.
		/// </summary>
		private ErpPedidoClienteLineasQuery query;

        /// <summary>
        /// Loads joined header and line rows for orders in the given state whose date falls in year
        /// ejercicio or any earlier year; a null estado is bound as an empty string.
        /// </summary>
        public bool Custom_Lineas_Pedidos_Finalizadas(string estado, int ejercicio)
        {
            string strSql;
            esParameters esParams = new esParameters();
            esParams.Add("estado", estado ?? "");
            strSql = @"select * from erp_pedido_cliente inner join ERP_PEDIDO_CLIENTE_LINEAS on PedCliLinea_pedido_fk = pedidoCliente_Id
where year(pedidoCliente_Fecha) <= " + ejercicio.ToString() + " and pedidocliente_estado_fk = @estado";
            return base.Load(esQueryType.Text, strSql, esParams); 
        }


        /// <summary>
        /// Loads lines still pending (PdteRecibir not zero) for one article, oldest order first,
        /// with the customer name and a Doc label built as Serie-Num/Ejercicio, for example serie A
        /// and number 12 give "A-12/" followed by the exercise. Only an empty almacen drops the
        /// warehouse filter: a null almacen takes the second branch and is bound as an empty
        /// string, so it matches lines with an empty warehouse code.
        /// </summary>
        public bool Custom_Lineas_Pedidos_Pendientes(string almacen = "", string codprod = "")
        {
            string strSql;
            esParameters esParams = new esParameters();
            esParams.Add("codprod", codprod ?? "");
            esParams.Add("almacen", almacen ?? "");
            if (almacen == "")
            {
                strSql = @"select PedCliLinea_Id,PedCliLinea_pedido_fk,PedCliLinea_PdteRecibir,pedidoCliente_clirazonSocial as Cliente,PedCliLinea_CodAlmacen,pedidoCliente_Serie+'-'+cast(pedidoCliente_Num as nvarchar(50))+'/'+pedidoCliente_Ejercicio as Doc,pedidoCliente_Fecha as Fecha from ERP_PEDIDO_CLIENTE inner join ERP_PEDIDO_CLIENTE_LINEAS on 
 PedCliLinea_pedido_fk = pedidoCliente_Id where 
  PedCliLinea_CodArticulo = @codprod and PedCliLinea_PdteRecibir <> 0 " +
 " order by pedidoCliente_Fecha ";
            }
            else
                strSql = @"select PedCliLinea_Id,PedCliLinea_pedido_fk,PedCliLinea_PdteRecibir,pedidoCliente_clirazonSocial as Cliente,PedCliLinea_CodAlmacen,pedidoCliente_Serie+'-'+cast(pedidoCliente_Num as nvarchar(50))+'/'+pedidoCliente_Ejercicio as Doc,pedidoCliente_Fecha as Fecha from ERP_PEDIDO_CLIENTE inner join ERP_PEDIDO_CLIENTE_LINEAS on 
 PedCliLinea_pedido_fk = pedidoCliente_Id where 
  PedCliLinea_CodArticulo = @codprod and PedCliLinea_CodAlmacen = @almacen and PedCliLinea_PdteRecibir <> 0 " +
 " order by pedidoCliente_Fecha ";
            return base.Load(esQueryType.Text, strSql, esParams); 
        }

        /// <summary>
        /// Same pending-line filter, but always limited to one warehouse and returning whole line
        /// rows, sorted descending on pedCliLinea_reservado_fijo and then by order date.
        /// </summary>
        public bool Custom_Lineas_Pedidos_Pendientes_reservar(string almacen = "", string codprod = "")
        {
            string strSql;
            esParameters esParams = new esParameters();
            esParams.Add("codprod", codprod ?? "");
            esParams.Add("almacen", almacen ?? "");
            strSql = @"select ERP_PEDIDO_CLIENTE_LINEAS.* from ERP_PEDIDO_CLIENTE inner join ERP_PEDIDO_CLIENTE_LINEAS on 
 PedCliLinea_pedido_fk = pedidoCliente_Id where 
  PedCliLinea_CodArticulo = @codprod and PedCliLinea_CodAlmacen = @almacen and PedCliLinea_PdteRecibir <> 0 " +
 " order by pedCliLinea_reservado_fijo desc, pedidoCliente_Fecha asc ";
            return base.Load(esQueryType.Text, strSql, esParams);
        }


        /// <summary>
        /// Returns the pending total as a single row aliased PedCliLinea_PdteRecibir, so it lands
        /// in that property of the one loaded entity. An aggregate without grouping always yields
        /// one row, and isnull turns "no matching lines" into 0 instead of null. As above, only an
        /// empty almacen means all warehouses.
        /// </summary>
        public bool Custom_Lineas_Pedidos_Pendientes_suma(string almacen = "", string codprod = "")
        {
            string strSql;
            esParameters esParams = new esParameters();
            esParams.Add("codprod", codprod ?? "");
            esParams.Add("almacen", almacen ?? "");
            if (almacen == "")
            {
                strSql = @"select isnull(sum(PedCliLinea_PdteRecibir),0) as PedCliLinea_PdteRecibir from 
 ERP_PEDIDO_CLIENTE_LINEAS  where  
  PedCliLinea_CodArticulo = @codprod and PedCliLinea_PdteRecibir <> 0 " +
 "  ";
            }
            else
                strSql = @"select isnull(sum(PedCliLinea_PdteRecibir),0) as PedCliLinea_PdteRecibir from  
 ERP_PEDIDO_CLIENTE_LINEAS  where  
  PedCliLinea_CodArticulo = @codprod and PedCliLinea_CodAlmacen = @almacen and PedCliLinea_PdteRecibir <> 0 " +
 "  ";
            return base.Load(esQueryType.Text, strSql, esParams);
        }

		public ErpPedidoClienteLineasCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new List in enumeration order.
		/// </summary>
		public static implicit operator List<ErpPedidoClienteLineas>(ErpPedidoClienteLineasCollection coll)
		{
			List<ErpPedidoClienteLineas> list = new List<ErpPedidoClienteLineas>();
			foreach (ErpPedidoClienteLineas linea in (IEnumerable<ErpPedidoClienteLineas>)coll)
			{
				list.Add(linea);
			}
			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpPedidoClienteLineasMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPedidoClienteLineasQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Called by the base class for each loaded DataRow, so every row of the custom SQL becomes
		/// an ErpPedidoClienteLineas.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPedidoClienteLineas(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPedidoClienteLineas();
		}

		[Browsable(false)]
		public ErpPedidoClienteLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPedidoClienteLineasQuery();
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
		/// Replaces the cached query with the caller's, initialises it and runs it; Query then
		/// returns that same object.
		/// </summary>
		public bool Load(ErpPedidoClienteLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpPedidoClienteLineas AddNew()
		{
			ErpPedidoClienteLineas entity = base.AddNewEntity() as ErpPedidoClienteLineas;
			return entity;
		}

		public ErpPedidoClienteLineas FindByPrimaryKey(int pedCliLineaId)
		{
			return base.FindByPrimaryKey(pedCliLineaId) as ErpPedidoClienteLineas;
		}

		/// <summary>
		/// Walks the base collection's non-generic enumerator and casts with as, so an item of
		/// another type comes out as null.
		/// </summary>
		IEnumerator<ErpPedidoClienteLineas> IEnumerable<ErpPedidoClienteLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpPedidoClienteLineas;
			}
		}
	}
}
