/*
 * Collection of ERP_PEDIDO_CLIENTE order entities on the EntitySpaces collection base, extended
 * with hand-written loaders. The static helpers build a throwaway collection, filter it by id
 * through the lazily created Query, and read the first entity. The Custom methods pass raw SQL
 * text to base.Load or base.ExecuteNonQuery, so the columns present on the loaded entities depend
 * on each select list. Query and GetDynamicQuery share one private query field: it is created on
 * first use, cleared by QueryReset and replaced by Load(query). Typed enumeration and the implicit
 * List conversion both walk the base class's non-generic enumerator.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPedidoClienteCollection")]
	public class ErpPedidoClienteCollection : esErpPedidoClienteCollection
		, IEnumerable<ErpPedidoCliente>
	{
        /// <summary>
        /// Returns the customer code of the order whose id is idPedido, or an empty string when
        /// nothing is loaded. It relies on Load returning true when rows came back, so p[0] is read
        /// only on that branch.
        /// </summary>
        public static string dameCodigoCliente(int idPedido)
        {
            ErpPedidoClienteCollection p = new ErpPedidoClienteCollection();
            p.Query.Where(p.Query.PedidoClienteId.Equal(idPedido));
            if (p.Query.Load())
            {
                return p[0].PedidoClienteCodCliente;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Same lookup as dameCodigoCliente, but returns the order amount. A missing order and a
        /// null amount both yield 0.
        /// </summary>
        public static decimal dameImportePedido(int idPedido)
        {
            ErpPedidoClienteCollection p = new ErpPedidoClienteCollection();
            p.Query.Where(p.Query.PedidoClienteId.Equal(idPedido));
            if (p.Query.Load())
            {
                return p[0].PedidoClienteImporte.GetValueOrDefault(0);
            }
            else
            {
                return 0;
            }
        }
        public bool CustomCargarPedidosDePresupuesto(Int32 id)
        {
            // Loads only the id and a computed Documento column in the form Serie-Num-Ejercicio,
            // so serie A, number 15 and ejercicio 24 give "A-15-24". Only orders whose presupuesto
            // fk equals id are selected, and no other columns are filled on the entities.
            string queryText = "select pedidoCliente_Id,(CAST(pedidoCliente_Serie as nvarchar(10)) +'-'+ CAST(pedidoCliente_Num AS nvarchar(50)) +'-'+ CAST(pedidoCliente_Ejercicio AS nvarchar(10))) as Documento from ERP_PEDIDO_CLIENTE where pedidoCliente_presupuesto_fk=" + id.ToString();
			return base.Load(esQueryType.Text, queryText);
		}
        public bool CustomCargaPedido_y_Delegaciones_por_id(int id, int tipo = 0)
		{
            string queryText;
            // With tipo 1 the result has one row per order line, extended with delegation, billing
            // country from the common database, and supplier code and name. Because lines and
            // products are inner-joined, an order with no lines, or a line whose article has no
            // product, contributes no rows. Rows are ordered by supplier code cast to int.
            if (tipo == 1)
            {
                queryText = "select " +
                        "ERP_PEDIDO_CLIENTE.*," +
                        "ERP_DELEGACIONES.*," +
                        DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.*," +
                        "ERP_PEDIDO_CLIENTE_LINEAS.*," +
                        "ERP_PROVEEDOR.proveedor_codigo," +
                        "ERP_PROVEEDOR.proveedor_nombre " +
                        "from ERP_PEDIDO_CLIENTE " +
                        "left join ERP_DELEGACIONES " +
                        "on ERP_PEDIDO_CLIENTE.pedidoCliente_IdDelegacion=ERP_DELEGACIONES.id " +
                        "left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_PEDIDO_CLIENTE.pedidoCliente_clipaisFact " +
                        "inner Join ERP_PEDIDO_CLIENTE_LINEAS  on ERP_PEDIDO_CLIENTE_LINEAS.PedCliLinea_pedido_fk=dbo.ERP_PEDIDO_CLIENTE.pedidoCliente_Id " +
                        "inner Join ERP_PRODUCTO  on ERP_PRODUCTO.producto_codigo=dbo.ERP_PEDIDO_CLIENTE_LINEAS.PedCliLinea_CodArticulo " +
                        "left Join ERP_PROVEEDOR  on ERP_PROVEEDOR.proveedor_codigo=dbo.ERP_PRODUCTO.producto_codProveedor " +
                        " where ERP_PEDIDO_CLIENTE.pedidoCliente_Id={0} order by CAST(ERP_PROVEEDOR.proveedor_codigo  AS int)";
            }
            else
            {
                // Any tipo other than 1 returns the order header joined to its delegation only.
                queryText = "select * from ERP_PEDIDO_CLIENTE left join ERP_DELEGACIONES on ERP_PEDIDO_CLIENTE.pedidoCliente_IdDelegacion=ERP_DELEGACIONES.id where ERP_PEDIDO_CLIENTE.pedidoCliente_Id={0}";
            }
            // base.Load fills the {0} placeholder in either query text with id.
            return base.Load(esQueryType.Text, queryText,id);
		}
        /// <summary>
        /// Loads the orders, each joined to its delegation, for every id in the list by building an
        /// OR chain. For example, ids [4, 7, 9] give "where ...=4 or ...=7 or ...= 9".
        /// </summary>
        public bool CustomCargaPedido_y_Delegaciones_por_ids(List<int> ids)
        {
            string where;

            if (ids.Count == 1)
            {
                where = " where dbo.ERP_PEDIDO_CLIENTE.pedidoCliente_Id = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                where = " where ";
                // The loop stops one short of the end, so i is left on the last index and the
                // final term is written without a trailing "or". An empty list also reaches this
                // branch, and ids[0] then throws.
                for (i = 0; i < ids.Count - 1; i++)
                {
                    where = where + "dbo.ERP_PEDIDO_CLIENTE.pedidoCliente_Id = " + ids[i].ToString() + " or ";
                }
                where = where + "dbo.ERP_PEDIDO_CLIENTE.pedidoCliente_Id =  " + ids[i].ToString() + " ";
            }
            string queryText = "select * from ERP_PEDIDO_CLIENTE left join ERP_DELEGACIONES on ERP_PEDIDO_CLIENTE.pedidoCliente_IdDelegacion=ERP_DELEGACIONES.id " + where;

            return base.Load(esQueryType.Text, queryText);
        }
        public void Custom_Pedidos_Prevision_Alquiler(int usuario)
        {
            // Deleting this user's rows first means that calling the method again rebuilds the
            // user's agenda instead of adding duplicate rows.
            base.ExecuteNonQuery(esQueryType.Text, "Delete from tmp_agenda where usuario =" + usuario.ToString());

            // Inserts one agenda row per rental line (producto_alquiler=1) of every order that has
            // both forecast dates. label is 2 when the first linked delivery note fk is nonzero
            // and 1 otherwise, and a null subquery result also falls to 1. ResourceIds wraps the
            // product id in an XML fragment.
            string queryText = "Insert Into tmp_agenda (usuario,tododia,Tipo,estado,label,descripcion,StartDate,EndDate,ResourceId,ResourceIds,Asunto,IdPed,IdLineaPed,IdAlbaran) " +
"Select " + usuario.ToString() +
                        " as Usuario,0 as tododia,0 as Tipo,2 as estado, (Case when (Select top 1 albCliente_fk from ERP_PEDIDO_ALBARAN_CLIENTe Where pedCliente_fk=pedidoCliente_Id)<>0 then 2 else 1 End) as label, " +
                        " producto_descripcion as descripcion,pedidoCliente_fprev_recogida as StartDate, pedidoCliente_fprev_entrega as EndDate,producto_id as ResourceId, " +
                        "'<ResourceIds><ResourceId Type=\"System.Int32\" Value=\"'+cast(producto_id as nvarchar(10))+'\" /></ResourceIds>' as ResourceIds, " +
                        "producto_descripcion as Asunto,pedidoCliente_Id as IdPed,PedCliLinea_Id as IdLineaPed, " +
                        "(Select top 1 albCliente_fk from ERP_PEDIDO_ALBARAN_CLIENTe Where pedCliente_fk=pedidoCliente_Id) as IdAlbaran " +
                        "from erp_pedido_cliente,erp_pedido_cliente_lineas,erp_producto where erp_producto.producto_alquiler=1 And " +
                        " erp_producto.producto_codigo=erp_pedido_cliente_lineas.PedCliLinea_CodArticulo And erp_pedido_cliente_lineas.PedCliLinea_pedido_fk= " +
                        "erp_pedido_cliente.pedidoCliente_Id And pedidocliente_fprev_recogida is not null And pedidocliente_fprev_entrega is not null";
            base.ExecuteNonQuery(esQueryType.Text, queryText);
        }
        public void Custom_Pedidos_Prevision_Alquiler_New(int usuario)
        {
            // Same delete-then-insert cycle as Custom_Pedidos_Prevision_Alquiler, scoped to this
            // user's rows.
            base.ExecuteNonQuery(esQueryType.Text, "Delete from tmp_agenda where usuario =" + usuario.ToString());

            // Differs from Custom_Pedidos_Prevision_Alquiler in two ways: descripcion and Asunto
            // take the customer business name instead of the product description, and the label
            // values are swapped (1 when a nonzero delivery note fk exists, otherwise 2).
            string queryText = "Insert Into tmp_agenda (usuario,tododia,Tipo,estado,label,descripcion,StartDate,EndDate,ResourceId,ResourceIds,Asunto,IdPed,IdLineaPed,IdAlbaran) " +
"Select " + usuario.ToString() +
                        " as Usuario,0 as tododia,0 as Tipo,2 as estado, (Case when (Select top 1 albCliente_fk from ERP_PEDIDO_ALBARAN_CLIENTe Where pedCliente_fk=pedidoCliente_Id)<>0 then 1 else 2 End) as label, " +
                        " pedidoCliente_clirazonSocial as descripcion,pedidoCliente_fprev_recogida as StartDate, pedidoCliente_fprev_entrega as EndDate,producto_id as ResourceId, " +
                        "'<ResourceIds><ResourceId Type=\"System.Int32\" Value=\"'+cast(producto_id as nvarchar(10))+'\" /></ResourceIds>' as ResourceIds, " +
                        "pedidoCliente_clirazonSocial as Asunto,pedidoCliente_Id as IdPed,PedCliLinea_Id as IdLineaPed, " +
                        "(Select top 1 albCliente_fk from ERP_PEDIDO_ALBARAN_CLIENTe Where pedCliente_fk=pedidoCliente_Id) as IdAlbaran " +
                        "from erp_pedido_cliente,erp_pedido_cliente_lineas,erp_producto where erp_producto.producto_alquiler=1 And " +
                        " erp_producto.producto_codigo=erp_pedido_cliente_lineas.PedCliLinea_CodArticulo And erp_pedido_cliente_lineas.PedCliLinea_pedido_fk= " +
                        "erp_pedido_cliente.pedidoCliente_Id And pedidocliente_fprev_recogida is not null And pedidocliente_fprev_entrega is not null";
            base.ExecuteNonQuery(esQueryType.Text, queryText);
        }
        public bool Custom_reservado(string art,string alm)
        {
            // Lists, for article art in warehouse alm, each order that holds a reserved quantity.
            // Only lines with a positive reservation are counted, they are summed per order and
            // sorted by order date, and Doc has the form Serie-Num / Ejercicio.
            string q = "select pedidoCliente_Fecha as Fecha ,pedidoCliente_CodCliente as Codcliente,pedidoCliente_clirazonSocial as Razon, pedidoCliente_Id , pedidoCliente_Serie +'-'+cast(pedidoCliente_Num as nvarchar(50))+ ' / '+pedidoCliente_Ejercicio as Doc ,sum(pedClilinea_cantidad_reservada) as Reservado  from erp_pedido_cliente_lineas left join erp_pedido_cliente on PedCliLinea_pedido_fk = pedidoCliente_Id where pedClilinea_cantidad_reservada > 0 and PedCliLinea_CodArticulo = {0} and PedCliLinea_CodAlmacen = {1} group by pedidoCliente_Fecha,pedidoCliente_Id,pedidoCliente_CodCliente,pedidoCliente_clirazonSocial,pedidoCliente_Serie,pedidoCliente_Num,pedidoCliente_Ejercicio ORDER BY pedidoCliente_Fecha ";
            // A null art or alm is passed as an empty string to fill the {0} and {1} placeholders.
            return base.Load(esQueryType.Text, q, art ?? "", alm ?? "");
        }
		#region ManyToMany: ErpPedidoClienteCollectionByErpAlbaranClienteCollection
				
		///<summary>
		/// Traverses thru the relationship real-time.
		/// </summary>
		/// <param name="AlbaranClienteId"></param>
		public bool ManyToManyErpAlbaranClienteCollection(System.Int32? AlbaranClienteId)
		{	
			esParameters parms = new esParameters();
      		parms.Add("AlbaranClienteId",AlbaranClienteId);
      		// Loads the orders linked to the given delivery note through the
      		// ERP_PEDIDO_ALBARAN_CLIENTe link table. The order key pedidoCliente_Id is matched to
      		// pedCliente_fk, and the filter is on albCliente_fk.
      		return base.Load(esQueryType.ManyToMany, "ERP_PEDIDO_CLIENTE,ERP_PEDIDO_ALBARAN_CLIENTe|pedidoCliente_Id,pedCliente_fk|albCliente_fk", parms);
		}
						
		#endregion
				
		#region ManyToMany: ErpPresupuestoCollection
				
		///<summary>
		/// Traverses thru the relationship real-time.
		/// </summary>
		/// <param name="PresupuestoId"></param>
		public bool ManyToManyErpPresupuestoCollection(System.Int32? PresupuestoId)
		{	
			esParameters parms = new esParameters();
      		parms.Add("PresupuestoId",PresupuestoId);
      		// Loads the orders linked to the given presupuesto through ERP_PRESUP_PEDIDO_CLIENTE.
      		// pedidoCliente_Id is matched to pedido_fk, and the filter is on presupuesto_fk.
      		return base.Load(esQueryType.ManyToMany, "ERP_PEDIDO_CLIENTE,ERP_PRESUP_PEDIDO_CLIENTE|pedidoCliente_Id,pedido_fk|presupuesto_fk", parms);
		}
						
		#endregion
		
		/// <summary>
		/// Implicit cast for ErpPedidoClienteCollection to a List of ErpPedidoCliente
		/// </summary>
		public static implicit operator List<ErpPedidoCliente>(ErpPedidoClienteCollection coll)
		{
			// The new list holds references to the same entity objects, so changes made through
			// the list show in the collection.
			List<ErpPedidoCliente> list = new List<ErpPedidoCliente>();
			
			foreach (ErpPedidoCliente emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
        #region IEnumerable<ErpPedidoCliente> Members

        IEnumerator<ErpPedidoCliente> IEnumerable<ErpPedidoCliente>.GetEnumerator()
        {
            // Casting to the non-generic IEnumerable picks up the base class enumerator, which
            // keeps this explicit generic implementation from calling itself. The as cast yields
            // null for any item that is not an ErpPedidoCliente.
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpPedidoCliente;
            }
        }

        #endregion
		
				
		override protected IMetadata Meta
		{
			get { return ErpPedidoClienteMetadata.Meta(); }
		}	
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			// Creates the query lazily in the same field the Query property uses, so Where clauses
			// added through Query are the ones the base class runs.
			if (this.query == null)
			{
				this.query = new ErpPedidoClienteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
				
		/// <summary>
		/// Called once for each DataRow the base class loads, which wraps that row in a typed
		/// entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPedidoCliente(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpPedidoCliente();
		}
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpPedidoClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPedidoClienteQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query creates a fresh query, which drops any Where clauses added
		/// before.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpPedidoClienteQuery query)
		{
			// Replaces the stored query before initializing it, so Query afterwards returns the
			// caller's object.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
        

				
		public ErpPedidoCliente AddNew()
		{
			// base.AddNewEntity builds the entity through CreateEntity, so the cast yields an
			// ErpPedidoCliente.
			ErpPedidoCliente entity = base.AddNewEntity() as ErpPedidoCliente;			
			return entity;
		}
		
		public ErpPedidoCliente FindByPrimaryKey(Int32 pedidoClienteId)
		{
			return base.FindByPrimaryKey(pedidoClienteId) as ErpPedidoCliente;
		}
				
		#endregion
			
		/// <summary>
		/// Shared by Query, GetDynamicQuery, QueryReset and Load(query). It is null until first
		/// use.
		/// </summary>
		private ErpPedidoClienteQuery query;
	}
}
