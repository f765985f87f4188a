/*
 * Loads work orders into a typed EntitySpaces collection using hand-written SQL that joins each
 * order to its section, priority, assigned employee and the customer order it comes from. Each
 * CustomCargar method builds one SQL string and hands it to the inherited Load with
 * esQueryType.SQL, so the returned columns fill the order fields plus extra display columns such
 * as Ped, Cliente or Nomseccion. An order reaches its customer order by one of two routes, through
 * its sub-order's document line or through ped_linea_tablero_fk, and every query resolves both.
 * The rest is collection plumbing: a lazily created query object shared by GetDynamicQuery, Query,
 * QueryReset and Load, entity factories, typed enumeration and conversion to List.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// XmlType fixes the element name used when the collection is XML-serialized.
	/// </summary>
	[XmlType("ErpOrdenTrabajoCollection")]
	[Serializable]	
	public class ErpOrdenTrabajoCollection : esErpOrdenTrabajoCollection, IEnumerable<ErpOrdenTrabajo>
	{
        /// <summary>
        /// The single query object behind GetDynamicQuery, Query and Load; it is null until first
        /// needed and again after QueryReset.
        /// </summary>
        ErpOrdenTrabajoQuery query;
        /// <summary>
        /// Loads every work order with no filter and returns the result of the inherited Load.
        /// </summary>
        public bool CustomCargarOrdenes()
        {
            // When ped_linea_tablero_fk is null the customer order comes through the sub-order's
            // line (ped), otherwise through that board line (pedtabla). The CASE columns follow
            // that choice, while the isnull columns take ped first and fall back to pedtabla. Ped
            // joins serie, number and exercise, so serie A, number 15 and exercise 24 give "A - 15
            // / 24". A null s.tipo, as when no section matches, falls to the else branch and reads
            // 'Procesado'. Preferente is 0 when the customer order has no priority flag.
            string q = @"select o.*,e.codigo as Operariocodigo,s.codigo as Codseccion, s.nombre as Nomseccion,case when s.tipo = 0 then 'Preparación' else 'Procesado' end as Tiposeccion,prioridad_codigo as Prioridadcodigo,prioridad_nombre as Prioridadnombre,prioridad_color as Prioridadcolor, e.Nombre as Operarionombre, case when ped_linea_tablero_fk is null then   ped.pedidoCliente_Serie " + 
                "+ ' - ' + cast(ped.pedidoCliente_Num as nvarchar(50)) + ' / ' + ped.pedidoCliente_Ejercicio else  pedtabla.pedidoCliente_Serie + ' - ' + cast(pedtabla.pedidoCliente_Num as nvarchar(50)) + ' / ' + pedtabla.pedidoCliente_Ejercicio   end as Ped, isnull(ped.pedidoCliente_Serie,pedtabla.pedidoCliente_Serie) as Serieped,isnull(ped.pedidoCliente_Num,pedtabla.pedidoCliente_Num) as Numped,isnull(ped.pedidoCliente_Ejercicio,pedtabla.pedidoCliente_Ejercicio) as Ejerped, " +
                "case when ped_linea_tablero_fk is null then   isnull(ped.pedidoCliente_prioridad,0) else  isnull(pedtabla.pedidoCliente_prioridad, 0)   end as Preferente,p.prioridad_valor as Pesoprioridad,case when ped_linea_tablero_fk is null then   ped.pedidoCliente_clirazonSocial else  pedtabla.pedidoCliente_clirazonSocial   end as Cliente " +
                " from erp_orden_trabajo o left " +
                    " join ERP_SECCIONES_OT s on s.id = seccion_fk left " +
                    " join ERP_PRIORIDAD_PARTE p on p.prioridad_id = o.prioridad_fk left " +
                    " join ERP_OBR_MAESTRO_EMPLEADOS e on e.id = o.operario left " +
                    " join ERP_SUB_ORDEN_TRABAJO sub on sub_orden_fk = id_suborden left"+
                    " join ERP_PEDIDO_CLIENTE_LINEAS  subo on subo.PedCliLinea_Id = linea_doc_fk left "+
                    " join ERP_PEDIDO_CLIENTE as ped on ped.pedidoCliente_Id = subo.PedCliLinea_pedido_fk "+

                    " left join ERP_PEDIDO_CLIENTE_LINEAS tabla on tabla.PedCliLinea_Id = ped_linea_tablero_fk "+
                    " left join  ERP_PEDIDO_CLIENTE as pedtabla on pedtabla.pedidoCliente_Id = tabla.PedCliLinea_pedido_fk ";

            // The outer select sorts by fecha ascending, then Preferente and Pesoprioridad
            // descending, so among orders of the same date those from preferred customer orders
            // come first and ties go to the heavier priority.
            q = "select * from ( " + q + " ) as vista order by fecha asc , Preferente desc , Pesoprioridad desc";
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, q);
        }
        /// <summary>
        /// Loads the orders of customer order id_ped, by either route, whose estado is not 2 and
        /// whose prioridad_fk differs from prioridad. Under SQL comparison rules, rows with a null
        /// estado or a null prioridad_fk are dropped too. Unlike the parameterless overload, it
        /// returns no Preferente, Pesoprioridad or Cliente column and applies no ordering.
        /// </summary>
        public bool CustomCargarOrdenes(int id_ped , int prioridad)
        {
            // Both int values go into the SQL as decimal text, so for id_ped 12 the condition
            // reads pedidoCliente_Id = 12 on both joins.
            string q = "select o.*,e.codigo as Operariocodigo,s.codigo as Codseccion, s.nombre as Nomseccion,case when s.tipo = 0 then 'Preparación' else 'Procesado' end as Tiposeccion,prioridad_codigo as Prioridadcodigo,prioridad_nombre as Prioridadnombre,prioridad_color as Prioridadcolor, e.Nombre as Operarionombre, case when ped_linea_tablero_fk is null then   ped.pedidoCliente_Serie " +
                "+ ' - ' + cast(ped.pedidoCliente_Num as nvarchar(50)) + ' / ' + ped.pedidoCliente_Ejercicio else  pedtabla.pedidoCliente_Serie + ' - ' + cast(pedtabla.pedidoCliente_Num as nvarchar(50)) + ' / ' + pedtabla.pedidoCliente_Ejercicio   end as Ped, isnull(ped.pedidoCliente_Serie,pedtabla.pedidoCliente_Serie) as Serieped,isnull(ped.pedidoCliente_Num,pedtabla.pedidoCliente_Num) as Numped,isnull(ped.pedidoCliente_Ejercicio,pedtabla.pedidoCliente_Ejercicio) as Ejerped" +
                " from erp_orden_trabajo o left " +
                " join ERP_SECCIONES_OT s on s.id = seccion_fk left " +
                " join ERP_PRIORIDAD_PARTE p on p.prioridad_id = o.prioridad_fk left " +
                " join ERP_OBR_MAESTRO_EMPLEADOS e on e.id = o.operario left " +
                " join ERP_SUB_ORDEN_TRABAJO sub on sub_orden_fk = id_suborden left" +
                " join ERP_PEDIDO_CLIENTE_LINEAS  subo on subo.PedCliLinea_Id = linea_doc_fk left " +
                " join ERP_PEDIDO_CLIENTE as ped on ped.pedidoCliente_Id = subo.PedCliLinea_pedido_fk " +

                " left join ERP_PEDIDO_CLIENTE_LINEAS tabla on tabla.PedCliLinea_Id = ped_linea_tablero_fk " +
                " left join  ERP_PEDIDO_CLIENTE as pedtabla on pedtabla.pedidoCliente_Id = tabla.PedCliLinea_pedido_fk "+
                
                " where (( ped.pedidoCliente_Id is not null and ped.pedidoCliente_Id =  " + id_ped.ToString() + " ) or ( pedtabla.pedidoCliente_Id is not null and pedtabla.pedidoCliente_Id = " + id_ped.ToString() + " ) ) and o.estado <> 2 and prioridad_fk <> " + prioridad.ToString();
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, q);
        }

        /// <summary>
        /// Loads the orders of customer order id_ped whose estado is not 2 and whose fecha is
        /// strictly later than fecha. The text is sent as a quoted SQL literal, so how it is read
        /// as a date is left to the database.
        /// </summary>
        public bool CustomCargarOrdenesFecha(int id_ped, string fecha)
        {
            // A null fecha becomes an empty literal, and each single quote is doubled so it stays
            // inside the literal: ab'c is written as 'ab''c'.
            string q = "select o.*,e.codigo as Operariocodigo,s.codigo as Codseccion, s.nombre as Nomseccion,case when s.tipo = 0 then 'Preparación' else 'Procesado' end as Tiposeccion,prioridad_codigo as Prioridadcodigo,prioridad_nombre as Prioridadnombre,prioridad_color as Prioridadcolor, e.Nombre as Operarionombre, case when ped_linea_tablero_fk is null then   ped.pedidoCliente_Serie " +
                "+ ' - ' + cast(ped.pedidoCliente_Num as nvarchar(50)) + ' / ' + ped.pedidoCliente_Ejercicio else  pedtabla.pedidoCliente_Serie + ' - ' + cast(pedtabla.pedidoCliente_Num as nvarchar(50)) + ' / ' + pedtabla.pedidoCliente_Ejercicio   end as Ped, isnull(ped.pedidoCliente_Serie,pedtabla.pedidoCliente_Serie) as Serieped,isnull(ped.pedidoCliente_Num,pedtabla.pedidoCliente_Num) as Numped,isnull(ped.pedidoCliente_Ejercicio,pedtabla.pedidoCliente_Ejercicio) as Ejerped" +
                " from erp_orden_trabajo o left " +
                " join ERP_SECCIONES_OT s on s.id = seccion_fk left " +
                " join ERP_PRIORIDAD_PARTE p on p.prioridad_id = o.prioridad_fk left " +
                " join ERP_OBR_MAESTRO_EMPLEADOS e on e.id = o.operario left "+
                " join ERP_SUB_ORDEN_TRABAJO sub on sub_orden_fk = id_suborden left" +
                " join ERP_PEDIDO_CLIENTE_LINEAS  subo on subo.PedCliLinea_Id = linea_doc_fk left " +
                " join ERP_PEDIDO_CLIENTE as ped on ped.pedidoCliente_Id = subo.PedCliLinea_pedido_fk " +

                " left join ERP_PEDIDO_CLIENTE_LINEAS tabla on tabla.PedCliLinea_Id = ped_linea_tablero_fk " +
                " left join  ERP_PEDIDO_CLIENTE as pedtabla on pedtabla.pedidoCliente_Id = tabla.PedCliLinea_pedido_fk" +
                
                " where (( ped.pedidoCliente_Id is not null and ped.pedidoCliente_Id =  " + id_ped.ToString() + " ) or ( pedtabla.pedidoCliente_Id is not null and pedtabla.pedidoCliente_Id = " + id_ped.ToString() + " ) ) and o.estado <> 2 and o.fecha > '" + (fecha ?? "").Replace("'", "''") + "'";
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, q);
        }

			/// <summary>
			/// Loads finished orders (estado 2) when finalizados is true and the rest otherwise,
			/// narrowed by datos and sorted like the parameterless overload. When datos has
			/// entries, it must hold the keys "numero", "seccion" and "dep", because the indexer
			/// throws KeyNotFoundException for a missing key.
			/// </summary>
			public bool CustomCargarOrdenes(bool finalizados, Dictionary<string, string> datos)
			{
            string q = "select o.*,e.codigo as Operariocodigo,s.codigo as Codseccion, s.nombre as Nomseccion,case when s.tipo = 0 then 'Preparación' else 'Procesado' end as Tiposeccion,prioridad_codigo as Prioridadcodigo,prioridad_nombre as Prioridadnombre,prioridad_color as Prioridadcolor, e.Nombre as Operarionombre,case when ped_linea_tablero_fk is null then   ped.pedidoCliente_Serie " +
                "+ ' - ' + cast(ped.pedidoCliente_Num as nvarchar(50)) + ' / ' + ped.pedidoCliente_Ejercicio else  pedtabla.pedidoCliente_Serie + ' - ' + cast(pedtabla.pedidoCliente_Num as nvarchar(50)) + ' / ' + pedtabla.pedidoCliente_Ejercicio   end as Ped, isnull(ped.pedidoCliente_Serie,pedtabla.pedidoCliente_Serie) as Serieped,isnull(ped.pedidoCliente_Num,pedtabla.pedidoCliente_Num) as Numped,isnull(ped.pedidoCliente_Ejercicio,pedtabla.pedidoCliente_Ejercicio) as Ejerped " +
                ", case when ped_linea_tablero_fk is null then isnull(ped.pedidoCliente_prioridad,0) else  isnull(pedtabla.pedidoCliente_prioridad, 0)   end as Preferente,p.prioridad_valor as Pesoprioridad,case when ped_linea_tablero_fk is null then   ped.pedidoCliente_clirazonSocial else  pedtabla.pedidoCliente_clirazonSocial   end as Cliente  " +
                " from erp_orden_trabajo o left " +
                " join ERP_SECCIONES_OT s on s.id = seccion_fk left " +
                " join ERP_PRIORIDAD_PARTE p on p.prioridad_id = o.prioridad_fk left " +
                " join ERP_OBR_MAESTRO_EMPLEADOS e on e.id = o.operario left " +
                " join ERP_SUB_ORDEN_TRABAJO sub on sub_orden_fk = id_suborden left" +
                " join ERP_PEDIDO_CLIENTE_LINEAS  subo on subo.PedCliLinea_Id = linea_doc_fk left " +
                " join ERP_PEDIDO_CLIENTE as ped on ped.pedidoCliente_Id = subo.PedCliLinea_pedido_fk " +

                " left join ERP_PEDIDO_CLIENTE_LINEAS tabla on tabla.PedCliLinea_Id = ped_linea_tablero_fk " +
                " left join  ERP_PEDIDO_CLIENTE as pedtabla on pedtabla.pedidoCliente_Id = tabla.PedCliLinea_pedido_fk ";


            // The estado condition is always written, so each later filter is joined to it with
            // "and".
            q += " where ";

            if (finalizados)
                q += " o.estado = 2 ";
            else
                q += " o.estado <> 2 ";


			if (datos.Count > 0)
			{
				if (datos.Count > 0)
				{
                    q += " and ";
					// A non-empty "numero" selects one order by id_orden, and "seccion" and "dep"
					// are then ignored. Every value passes through Convert.ToInt64, so non-numeric
					// text throws FormatException before any SQL runs, and only the parsed number
					// reaches the query.
					if (datos["numero"] != "")
					{
                        q += " o.id_orden = " + Convert.ToInt64(datos["numero"]).ToString();
					}
					else
					{
						// dr records whether a section condition has been written, so the employee
						// filter gets its own "and" only after one. With seccion "3" and dep "45"
						// the tail reads o.seccion_fk = 3 and e.codigo = 45.
						bool dr = false;
						if (datos["seccion"] != "")
						{
                            q += "o.seccion_fk = " + Convert.ToInt64(datos["seccion"]).ToString();
							dr = true;
						}

						if ( datos["dep"] != "")
						{
                            if (dr) q += " and e.codigo = " + Convert.ToInt64(datos["dep"]).ToString();
                            else q += "  e.codigo = " + Convert.ToInt64(datos["dep"]).ToString();
						}
					}
				}
			}

            // Uses the same derived-table ordering as the parameterless overload: fecha ascending,
            // then Preferente and Pesoprioridad descending.
            q = "select * from ( " + q + " ) as vista order by fecha asc , Preferente desc , Pesoprioridad desc";
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, q);
            }

            /// <summary>
            /// Loads the orders whose id_orden is in ids, together with their process detail rows,
            /// matching them through a chain of OR conditions.
            /// </summary>
            public bool CustomCargarOrdenes(List<int> ids)
            {
                string search, q;
                // A single id gives one equality. An empty list goes to the else branch, where
                // reading ids[0] after the loop throws ArgumentOutOfRangeException.
                if (ids.Count == 1)
                {
                    search = " where o.id_orden = "+System.Convert.ToString(ids[0]);
                }
                else
                {
                    int indice = 0;
                    search = " where ";
                    // The loop writes every id but the last followed by "or" and leaves indice on
                    // the last one: ids 4, 7, 9 give "( o.id_orden = 4 ) or ( o.id_orden = 7 ) or
                    // ( o.id_orden = 9 )".
                    for (indice = 0; indice < ids.Count - 1; indice++)
                    {
                        search += "( o.id_orden = " + System.Convert.ToString(ids[indice]) + " ) or ";
                    }

                    search += "( o.id_orden = " + System.Convert.ToString(ids[indice]) + " ) ";
                }
                // The left join to ERP_DETALLE_PROCESOS yields one row per process detail of an
                // order, or one row with null detail columns when it has none, so an order can
                // appear several times. Article code, description and quantity come from the
                // sub-order's line when present and otherwise from the board line.
                // Operarionombreproceso is the employee on the detail row, separate from
                // Operarionombre on the order.
                q = "select o.*,s.codigo as Codseccion, case when subo.PedCliLinea_CodArticulo is null then tabla.PedCliLinea_CodArticulo else subo.PedCliLinea_CodArticulo end  as Codart, isnull(subo.PedCliLinea_prodDescripcion, tabla.PedCliLinea_prodDescripcion)  as Descripcionart,isnull(subo.PedCliLinea_Cantidad, tabla.PedCliLinea_Cantidad) as cantidad,s.nombre as Nomseccion,case when s.tipo = 0 then 'Preparación' else 'Procesado' end as Tiposeccion,prioridad_codigo as Prioridadcodigo,prioridad_nombre as Prioridadnombre,prioridad_color as Prioridadcolor, e.Nombre as Operarionombre, case when ped_linea_tablero_fk is null then   ped.pedidoCliente_Serie " +
                "+ ' - ' + cast(ped.pedidoCliente_Num as nvarchar(50)) + ' / ' + ped.pedidoCliente_Ejercicio else  pedtabla.pedidoCliente_Serie + ' - ' + cast(pedtabla.pedidoCliente_Num as nvarchar(50)) + ' / ' + pedtabla.pedidoCliente_Ejercicio   end as Ped, isnull(ped.pedidoCliente_Serie,pedtabla.pedidoCliente_Serie) as Serieped,isnull(ped.pedidoCliente_Num,pedtabla.pedidoCliente_Num) as Numped,isnull(ped.pedidoCliente_Ejercicio,pedtabla.pedidoCliente_Ejercicio) as Ejerped" +
                ",dt.*,po.nombre as Nombreproceso,ep.Nombre as Operarionombreproceso, sub_orden_fk as suborden  from erp_orden_trabajo o left " +
                 " join ERP_SECCIONES_OT s on s.id = seccion_fk left " +
                 " join ERP_PRIORIDAD_PARTE p on p.prioridad_id = o.prioridad_fk left " +
                 " join ERP_OBR_MAESTRO_EMPLEADOS e on e.id = o.operario left"+
                 " join ERP_SUB_ORDEN_TRABAJO sub on sub_orden_fk = id_suborden left" +
                 " join ERP_PEDIDO_CLIENTE_LINEAS  subo on subo.PedCliLinea_Id = linea_doc_fk left " +
                 " join ERP_PEDIDO_CLIENTE as ped on ped.pedidoCliente_Id = subo.PedCliLinea_pedido_fk " +

                 " left join ERP_DETALLE_PROCESOS dt on dt.orden_fk = o.id_orden left join ERP_PROCESOS_OT po on po.id = dt.proceso_fk left join ERP_OBR_MAESTRO_EMPLEADOS ep on ep.id = dt.operario "+
                 
                 " left join ERP_PEDIDO_CLIENTE_LINEAS tabla on tabla.PedCliLinea_Id = ped_linea_tablero_fk " +
                 " left join  ERP_PEDIDO_CLIENTE as pedtabla on pedtabla.pedidoCliente_Id = tabla.PedCliLinea_pedido_fk "+ search;
				return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, q);
			}



		#region <IEnumerable<ErpOrdenTrabajo>> Members

		/// <summary>
		/// Gives typed enumeration over the non-generic enumerator; the as cast yields null for any
		/// item that is not an ErpOrdenTrabajo instead of throwing.
		/// </summary>
		IEnumerator<ErpOrdenTrabajo> IEnumerable<ErpOrdenTrabajo>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while( iterator.MoveNext() )
			{
				yield return iterator.Current as ErpOrdenTrabajo;    
			}			
		}

		#endregion

		#region implicit operator List<ErpOrdenTrabajo>



        /// <summary>
        /// Copies the entities into a new list in enumeration order. The list holds the same entity
        /// objects, so edits through it change the collection's entities, but adding or removing
        /// list items does not affect the collection.
        /// </summary>
        public static implicit operator List<ErpOrdenTrabajo>(ErpOrdenTrabajoCollection coll)
		{
			List<ErpOrdenTrabajo> list = new List<ErpOrdenTrabajo>();
						
			foreach (ErpOrdenTrabajo emp in coll)
			{
				list.Add(emp);
			}
			
							return list;
		}			
		#endregion
        protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpOrdenTrabajoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Creates and initializes the query on first use and returns that same instance
		/// afterwards; the Query property exposes the same instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOrdenTrabajoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Wraps each DataRow returned by a load in an ErpOrdenTrabajo, which is how rows from the
		/// custom SQL become collection items.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOrdenTrabajo(row);
		}
		
		/// <summary>
		/// Builds a blank entity that has no backing row.
		/// </summary>
		protected override  esEntity CreateEntity()
		{
			return new ErpOrdenTrabajo();
		}

		#region Query Logic
		
		/// <summary>
		/// Browsable(false) keeps it out of designer property grids; it lazily creates the same
		/// shared query as GetDynamicQuery.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpOrdenTrabajoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpOrdenTrabajoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the internal query object with a new one
		/// </summary>
		/// <returns>void</returns>
		public void QueryReset()
		{
			this.query = null;
		}
				
		/// <summary>
		/// Creates and does the fill with the collection dynamic query object that contains the parameters the user
		/// supplied when they called this method.
		/// </summary>
		/// <param name="query">A query object with parameter settings already specified</param>
		/// <returns>bool</returns>
		public bool Load(ErpOrdenTrabajoQuery query)
		{
			// The query passed in replaces the shared one and is initialized for this collection
			// before its Load runs, so later Query access returns it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
        /// <summary>
        /// The as cast returns null if the base creates an entity of another type.
        /// </summary>
        public ErpOrdenTrabajo AddNew()
		{
			ErpOrdenTrabajo entity = base.AddNewEntity() as ErpOrdenTrabajo;
			
			return entity;
		}

		/// <summary>
		/// Looks up an entity by its id_orden key through the base class; the as cast gives null
		/// for a result of another type.
		/// </summary>
		public ErpOrdenTrabajo FindByPrimaryKey(int idOrden)
		{
			return base.FindByPrimaryKey(idOrden) as ErpOrdenTrabajo;
		}		
	}
}
