/*
 * Loads and holds sets of ErpPresupuestoLineas entities. Besides the standard EntitySpaces path,
 * where Query, GetDynamicQuery and Load share one cached query, it has loaders that run
 * hand-written SQL text through base.Load. These add computed columns next to the table columns,
 * such as executed amounts, percentages and summed quantities. Loaded rows become entities through
 * CreateEntityForCollection, and the collection can be enumerated as ErpPresupuestoLineas or
 * converted to a List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPresupuestoLineasCollection")]
	public class ErpPresupuestoLineasCollection : esErpPresupuestoLineasCollection, IEnumerable<ErpPresupuestoLineas>
	{


        /// Carga las líneas del presupuesto en un campo calculado como un porcentaje de la cantidad y el tiempo ejecutado.
        /// </summary>
        /// <param name="id">Presupuesto folio. </param>
        /// <returns></returns>
        public bool CustomCargarLineas(int id)
        {
            // Loads the lines of budget id in PresLinea_orden order, with Sinejecutar = total −
            // executed, Ejecutado = executed as a percentage of total, and Porcsinejecutar = 100 −
            // that percentage. With a total of 200 and 50 executed these are 150, 25 and 75. A
            // zero total gives 0 and 100 instead of dividing by zero.
            String sql = "select *,PresLinea_Total - Preslinea_ejecutado as Sinejecutar, case when PresLinea_Total <> 0 then ( Preslinea_ejecutado / PresLinea_Total)*100 else 0 end  as Ejecutado, 100 - (case when PresLinea_Total <> 0 then ( Preslinea_ejecutado / PresLinea_Total)*100 else 0 end)   as Porcsinejecutar from Erp_Presupuesto_Lineas where PresLinea_presupuesto_fk = " + id.ToString()+"  "+ "order by PresLinea_orden";
            return base.Load(esQueryType.Text, sql);
        }

        /// Carga las ultimas lineas de presupuesto para un cliente y artículo
        public bool Custom_Carga_Ultimas_Lineas_Cliente(int cuantos, int cliente, string articulo)
        {
            string consulta = "";
            esParameters parms = new esParameters();

            // cuantos −1 returns every matching row. Any other value becomes a TOP clause, which
            // keeps the most recent rows because of the descending date order added at the end.
            if (cuantos == -1)
                consulta = "Select ";
            else
                consulta = "Select top " + cuantos.ToString();

            // Documento joins serie, number and ejercicio in the form serie-num/ejercicio.
            consulta += " *,C.presupuesto_Serie+'-'+cast(C.presupuesto_Num as nvarchar(15))+'/'+C.presupuesto_Ejercicio as Documento " +
            " from ERP_PRESUPUESTO as C,ERP_PRESUPUESTO_LINEAS as D " +
            "Where D.PresLinea_presupuesto_fk=C.presupuesto_Id ";

            // A blank or whitespace article filters by client only; otherwise the article goes in
            // as the @articulo parameter. A null articulo throws on Trim.
            if (articulo.Trim() == "")
                consulta = consulta + "And C.presupuesto_CodCliente='" + cliente.ToString() + "' ";
            else
            {
                consulta = consulta + "And C.presupuesto_CodCliente='" + cliente.ToString() + "' and D.PresLinea_CodArticulo=@articulo ";
                parms.Add("articulo", articulo);
            }

            consulta += "Order By presupuesto_Fecha desc";


            return base.Load(esQueryType.Text, consulta, parms);
        }


        /// Carga las líneas del presupuesto en un campo calculado como un porcentaje de la cantidad y el tiempo ejecutado.Ossimismo muestra las unidades y porcentajes sin ejecutar
        /// </summary>
        /// <param name="id">Presupuesto folio. </param>
        /// <returns></returns>
        public bool CustomCargarLineasCertificaciones(int id)
        {
            // Adds the same computed columns as CustomCargarLineas, plus executed units (null
            // counted as 0) and remaining units. Only lines whose executed amount differs from
            // their total are kept.
            String sql = "select *,PresLinea_Total - Preslinea_ejecutado as Sinejecutar, case when PresLinea_Total <> 0 then ( Preslinea_ejecutado / PresLinea_Total)*100 else 0 end  as Ejecutado, 100 - (case when PresLinea_Total <> 0 then ( Preslinea_ejecutado / PresLinea_Total)*100 else 0 end)   as Porcsinejecutar, isnull(Preslinea_cantidad_ejecutada,0) as Udsesejecutadas,(Preslinea_cantidad - isnull(Preslinea_cantidad_ejecutada,0))  as Udssinejecutar from Erp_Presupuesto_Lineas where PresLinea_presupuesto_fk = " + id.ToString() + " and  Preslinea_ejecutado != PresLinea_Total " + "order by PresLinea_orden";
            return base.Load(esQueryType.Text, sql);
        }

        public bool CustomCargarHistorialLineasCertificaciones(int id_pre,int id_alb)
        {
            // Joins each line of budget id_pre to its ERP_CERTIFICACIONES_LINEAS row for id_alb
            // and exposes the previous and current executed amount, percentage and units under
            // fixed aliases. Lines with no such row are dropped by the inner join.
            String sql = "select Erp_Presupuesto_Lineas.*,certificacion_linea_ejecutado_anterior as Ejecutadoanterior,certificacion_linea_porcentaje_anterior as Porcentajeanterior,certifiacion_linea_cantidad_anterior as Undsanterior ,certificacion_linea_ejecutado as Ejecutado,certificacion_linea_porcentaje as Porcentaje,certificacion_linea_cantidad as Unds from Erp_Presupuesto_Lineas Inner join ERP_CERTIFICACIONES_LINEAS on certificacion_linea_preslinea_fk = PresLinea_Id  where PresLinea_presupuesto_fk = " + id_pre.ToString() + " and  certificacion_linea_alb_fk =" + id_alb.ToString() + " " + "order by PresLinea_orden";
            return base.Load(esQueryType.Text, sql);
        }

        /// <summary>
        /// Carga las líneas hijas de una línea que no están ejecutadas del todo
        /// </summary>
        /// <param name="id">Línea padre. </param>
        /// <returns></returns>
        public bool CustomCargarLineasHijos(int id)
        {
            // Children of line id that are not fully executed, in PresLinea_orden order.
            String sql = "select * from Erp_Presupuesto_Lineas where Preslinea_id_padre = " + id.ToString() + " and  Preslinea_ejecutado != PresLinea_Total " + "order by PresLinea_orden";
            return base.Load(esQueryType.Text, sql);
        }
        
        
        /// <summary>
        /// Carga las líneas sin padre del presupuesto que no están ejecutadas del todo
        /// </summary>
        /// <param name="id">Presupuesto folio. </param>
        /// <returns></returns>
        public bool CustomCargarCertificacionNivel0(int id)
        {
            // Top-level lines of budget id, those with no parent, that are not fully executed.
            String sql = "select * from Erp_Presupuesto_Lineas where PresLinea_presupuesto_fk = " + id.ToString() + " and  Preslinea_ejecutado != PresLinea_Total and Preslinea_id_padre is null " + "order by PresLinea_orden";
            return base.Load(esQueryType.Text, sql);
        }

        public bool Obtener_cantidad_presupuestada(string cod_obra,string cod_art)
        {
            String sql = "";
            // Sums PresLinea_Cantidad for article cod_art across the budgets of work cod_obra and
            // returns it under the same column name, so the single loaded entity carries the sum
            // in PresLineaCantidad. With no match the sum is NULL.
            sql = " select sum(PresLinea_Cantidad) as PresLinea_Cantidad from erp_presupuesto left join  ERP_PRESUPUESTO_LINEAS on PresLinea_presupuesto_fk = presupuesto_Id "+
                " where presupuesto_numobra = @cod_obra and PresLinea_CodArticulo = @cod_art";

            esParameters parms = new esParameters();
            parms.Add("cod_obra", cod_obra);
            parms.Add("cod_art", cod_art);
            
            return base.Load(esQueryType.Text, sql, parms);
        }

        public bool Obtener_cantidad_presupuestada_parte(int id, string cod_art)
        {
            String sql = "";
            // Same sum, limited to budget id.
            sql = " select sum(PresLinea_Cantidad) as PresLinea_Cantidad from erp_presupuesto left join  ERP_PRESUPUESTO_LINEAS on PresLinea_presupuesto_fk = presupuesto_Id " +
                " where presupuesto_id = " + id.ToString() + " and PresLinea_CodArticulo = @cod_art";

            esParameters parms = new esParameters();
            parms.Add("cod_art", cod_art);

            return base.Load(esQueryType.Text, sql, parms);
        }
		

		#region Convenience Methods

        /// <summary>
        /// Builds a new List holding the same entity objects in enumeration order.
        /// </summary>
        public static implicit operator List<ErpPresupuestoLineas>(ErpPresupuestoLineasCollection coll)
        {
            List<ErpPresupuestoLineas> list = new List<ErpPresupuestoLineas>();

            foreach (ErpPresupuestoLineas emp in coll)
                list.Add(emp);

            return list;
        }
            
		#endregion
        
        #region esDynamicQuery Members

		override protected IMetadata Meta
		{
			get
			{
				return ErpPresupuestoLineasMetadata.Meta();
			}
		}		

		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPresupuestoLineasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#endregion
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPresupuestoLineas(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpPresupuestoLineas();
		}		
		
		
		#region Query Logic		
		
		/// <summary>
		/// Query state shared by GetDynamicQuery, Query and Load. QueryReset clears it so the next
		/// access builds a fresh query.
		/// </summary>
		ErpPresupuestoLineasQuery query;

        [BrowsableAttribute(false)]
        public ErpPresupuestoLineasQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpPresupuestoLineasQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpPresupuestoLineasQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		#endregion
		
		
		#region Public Enumerators

		
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so an item of another type
		/// would come out as null.
		/// </summary>
		IEnumerator<ErpPresupuestoLineas> IEnumerable<ErpPresupuestoLineas>.GetEnumerator()
		{
		    IEnumerable enumer = (IEnumerable)this as IEnumerable;
		    IEnumerator iterator = enumer.GetEnumerator();
		    while (iterator.MoveNext())
		        yield return iterator.Current as ErpPresupuestoLineas;	
		}
		#endregion
		
	
		#region Find By Primary Key Methods
		
		public ErpPresupuestoLineas AddNew()
		{
			// The as cast yields null if the base returns anything other than an
			// ErpPresupuestoLineas.
			ErpPresupuestoLineas entity = base.AddNewEntity() as ErpPresupuestoLineas;
			
			return entity;
		}
		
		public ErpPresupuestoLineas FindByPrimaryKey(int presLineaId)
		{
			return base.FindByPrimaryKey(presLineaId) as ErpPresupuestoLineas;
		}
		
		#endregion
	}
}
