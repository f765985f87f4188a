/*
 * Inventory collection with raw-SQL loads used for reporting. One pair of loads returns inventory
 * headers joined with their lines, the warehouse name, and the names of the dependents who created
 * lines and who are responsible. Another load returns the headers alone and can hide cancelled
 * ones. A third pair lists per-document amounts for a department's stock regularizations, split
 * into income and expense. Aliased columns such as Almacennombre and Ejercicio come back in each
 * row alongside the table columns. The standard query, lookup and enumeration members share one
 * lazily created query field.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpInventarioCollection")]
	public class ErpInventarioCollection : esErpInventarioCollection, System.Collections.Generic.IEnumerable<ErpInventario>
	{
		private ErpInventarioQuery query;

        /// <summary>
        /// Returns one row per generated line (inventarioLineas_generado = 1) of inventory codigo.
        /// The filter is on a line column, so an inventory with no generated lines yields no rows.
        /// Ejercicio is the year of inventario_FechaHora.
        /// </summary>
        public bool CustomCargarInventario(int codigo)
        {
            string sql = "select I.*,L.*, a1.almacen_nombre as Almacennombre,E1.Nombre as Nombresolicitante,E3.Codigo as Codresponsablealmacen,E3.Nombre as Nombreresponsablealmacen,year(I.inventario_FechaHora) AS Ejercicio  " +
                "from ERP_Inventario I " +
                "left join ERP_INVENTARIO_LINEAS L on L.inventarioLineas_inventario_fk = I.inventario_codigo  " +
                "left join ERP_DEPENDIENTES as E1 on E1.Codigo = L.inventarioLineas_userAlta  " +
                "left join ERP_DEPENDIENTES as E3 on E3.Id_Dependiente = I.inventario_responsable  " +
                " left join ERP_almacen as a1 on a1.almacen_codigo = I.inventario_CodAlmacen_fk " +
                " where L.inventarioLineas_generado = 1 and  I.inventario_codigo = "+codigo.ToString();
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
        }

        /// <summary>
        /// Same select without the generated filter, so every line of the inventory is returned.
        /// Thanks to the left join, an inventory with no lines still yields one row whose line
        /// columns are null.
        /// </summary>
        public bool CustomCargarInventarioNoGenerado(int codigo)
        {
            string sql = "select I.*,L.*, a1.almacen_nombre as Almacennombre,E1.Nombre as Nombresolicitante,E3.Codigo as Codresponsablealmacen,E3.Nombre as Nombreresponsablealmacen,year(I.inventario_FechaHora) AS Ejercicio  " +
                "from ERP_Inventario I " +
                "left join ERP_INVENTARIO_LINEAS L on L.inventarioLineas_inventario_fk = I.inventario_codigo  " +
                "left join ERP_DEPENDIENTES as E1 on E1.Codigo = L.inventarioLineas_userAlta  " +
                "left join ERP_DEPENDIENTES as E3 on E3.Id_Dependiente = I.inventario_responsable  " +
                " left join ERP_almacen as a1 on a1.almacen_codigo = I.inventario_CodAlmacen_fk " +
                " where   I.inventario_codigo = " + codigo.ToString();
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
        }


        /// <summary>
        /// Loads headers only, one row per inventory. Each row carries the code and name of the
        /// dependent who cancelled it and of the responsible dependent.
        /// </summary>
        public bool CustomCargarInventarios(bool mostrar_cancelados)
        {
            string sql = "select I.*, a1.almacen_nombre as Almacennombre,E1.Codigo as Codcancela,E1.Nombre as Nombrecancela," +
                "E3.Codigo as Codresponsablealmacen,E3.Nombre as Nombreresponsablealmacen,year(I.inventario_FechaHora) AS Ejercicio  " +
                "from ERP_Inventario I left join ERP_DEPENDIENTES as E1 on E1.Id_Dependiente = I.inventario_responsable_cancelacion  " +
                "left join ERP_DEPENDIENTES as E3 on E3.Id_Dependiente = I.inventario_responsable " +
                "  left join ERP_almacen as a1 on a1.almacen_codigo = I.inventario_CodAlmacen_fk ";
            // When cancelled inventories are hidden, a NULL inventario_cancelado counts as not
            // cancelled. Without the IS NULL test those rows would be dropped, because NULL <> 1
            // does not evaluate to true.
            if (mostrar_cancelados == false)
            {
                sql = sql + " where i.inventario_cancelado is null or  i.inventario_cancelado <> 1";
            }
            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
        }

        /// <summary>
        /// Per-document version of the entity's income sum. Each inventory line counted above
        /// stock, and each tipo 0 request line, gives one row with Tipo, Fecha, Id, Documento and
        /// its amount. Inventory rows use the literal type 'Inventario' and the inventory code for
        /// both Id and Documento. Request rows use the regularization type name and the request's
        /// document number.
        /// </summary>
        public bool CustomCargarRegularizacionDepartamentoIngreso(int dep, String ejecicio, int mes)
        {
            int anio;
            // A non-numeric ejecicio leaves anio at 0, so the query filters on year 0. A mes of 0
            // leaves out the month filter.
            int.TryParse(ejecicio, out anio);
            string sql = "select 'Inventario' as Tipo ,invertario_fecha_generacion as Fecha,inventario_codigo AS Id,inventario_codigo as Documento, case when (inventarioLineas_CostoMedio * (inventarioLineas_cantidad - inventarioLineas_stock)) is not null then (inventarioLineas_CostoMedio * (inventarioLineas_cantidad - inventarioLineas_stock)) else 0 end as suma from  ERP_INVENTARIO left join ERP_INVENTARIO_LINEAS on inventarioLineas_inventario_fk = inventario_codigo " +
                    " where inventarioLineas_departamento is not null and   inventarioLineas_departamento = " + dep.ToString() + " and ((inventarioLineas_cantidad - inventarioLineas_stock) > 0 ) " +
                    " and invertario_fecha_generacion is not null and year(invertario_fecha_generacion) = " + anio.ToString() + " ";
            if (mes != 0) sql = sql + " and month(invertario_fecha_generacion) =" + mes.ToString();

            string sql2 = "select tipo_regularizacion_nombre as Tipo,peticion_fecha_genera as Fecha,peticion_id as Id,peticion_num_doc as Documento, case when (peticion_linea_cantidad_genera * peticion_linea_coste ) is not null then (peticion_linea_cantidad_genera * peticion_linea_coste ) else 0 end as suma from  ERP_PETICION_ALMACEN " +
                   "left join ERP_PETICION__ALMACEN_LINEAS on peticion_id = peticion_linea_pet_fk " +
                   "left join ERP_TIPO_REGULARIZACION on tipo_regularizacion_id = peticion_tipo_mov_fk " +
                   "where  peticion_linea_departamento is not null and  peticion_linea_departamento = " + dep.ToString() + " and (peticion_linea_tipo = 0 ) " +
                   " and peticion_fecha_genera is not null and year(peticion_fecha_genera) = " + anio.ToString() + " ";
            if (mes != 0) sql2 = sql2 + " and month(peticion_fecha_genera) =" + mes.ToString();

            // Grouping by Fecha, Id, Documento and Tipo turns line amounts into one Importe per
            // document. Example: two lines of the same inventory worth 10 and 4 give one row with
            // Importe 14. The CASE makes a line with a NULL cost or quantity count as 0.
            string sql3 = "select Fecha,Id,Documento,Tipo, Sum(suma)  as Importe from (" + sql + " union all " + sql2 + ") as vista group by Fecha,Id,Documento,Tipo ";

            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql3);
        }

        /// <summary>
        /// Expense counterpart of the per-document load. It takes inventory lines counted below
        /// stock, valued at cost times (stock - cantidad) so Importe stays positive, plus request
        /// lines of tipo 1. Rows are grouped per document in the same way.
        /// </summary>
        public bool CustomCargarRegularizacionDepartamentoGasto(int dep, String ejecicio, int mes)
        {
            int anio;
            int.TryParse(ejecicio, out anio);
            string sql = "select 'Inventario' as Tipo ,invertario_fecha_generacion as Fecha,inventario_codigo AS Id,inventario_codigo as Documento, case when (inventarioLineas_CostoMedio * (inventarioLineas_stock - inventarioLineas_cantidad )) is not null then (inventarioLineas_CostoMedio * (inventarioLineas_stock - inventarioLineas_cantidad )) else 0 end as suma from  ERP_INVENTARIO left join ERP_INVENTARIO_LINEAS on inventarioLineas_inventario_fk = inventario_codigo " +
                    " where inventarioLineas_departamento is not null and   inventarioLineas_departamento = " + dep.ToString() + " and ((inventarioLineas_cantidad - inventarioLineas_stock) < 0 ) " +
                    " and invertario_fecha_generacion is not null and year(invertario_fecha_generacion) = " + anio.ToString() + " ";
            if (mes != 0) sql = sql + " and month(invertario_fecha_generacion) =" + mes.ToString();


            string sql2 = "select tipo_regularizacion_nombre as Tipo,peticion_fecha_genera as Fecha,peticion_id as Id,peticion_num_doc as Documento, case when (peticion_linea_cantidad_genera * peticion_linea_coste ) is not null then (peticion_linea_cantidad_genera * peticion_linea_coste ) else 0 end as suma from  ERP_PETICION_ALMACEN " +
                   "left join ERP_PETICION__ALMACEN_LINEAS on peticion_id = peticion_linea_pet_fk " +
                   "left join ERP_TIPO_REGULARIZACION on tipo_regularizacion_id = peticion_tipo_mov_fk " +
                   "where  peticion_linea_departamento is not null and  peticion_linea_departamento = " + dep.ToString() + " and (peticion_linea_tipo = 1 ) " +
                   " and peticion_fecha_genera is not null and year(peticion_fecha_genera) = " + anio.ToString() + " ";
            if (mes != 0) sql2 = sql2 + " and month(peticion_fecha_genera) =" + mes.ToString();

            // Same grouping as the income load. Example: an inventory line with cost 3, cantidad 2
            // and stock 5 contributes 9 to that inventory's Importe.
            string sql3 = "select Fecha,Id,Documento,Tipo, Sum(suma)  as Importe from (" + sql + " union all " + sql2 + ") as vista group by Fecha,Id,Documento,Tipo ";

            return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql3);
        }

		public ErpInventarioCollection()
		{
		}
		
		/// <summary>
		/// Copies each entity reference into a new List, so later changes to the list do not affect
		/// the collection.
		/// </summary>
		static public implicit operator List<ErpInventario>(ErpInventarioCollection coll)
 	   {
		List<ErpInventario> list = new List<ErpInventario>();
		
		foreach (ErpInventario emp in coll)
		{
		    list.Add(emp);
		}
        return list;
    	}
    	
	
		#region Esta region no es para mostrar
		protected override IMetadata Meta { get { return ErpInventarioMetadata.Meta(); } }
		/// <summary>
		/// Returns the same field that Query uses, so the framework and callers work on one query
		/// object.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpInventarioQuery();
                this.InitQuery(query);
            }
			return this.query;
        }
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpInventario(row);
		}
		protected override esEntity CreateEntity() 
		{
			return new ErpInventario();
		}
		#endregion
		
		#region Usar estos
		[BrowsableAttribute(false)]
		public ErpInventarioQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpInventarioQuery();
					this.InitQuery(query);
				}
				
				
				return this.query; 
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the held query with the given one, initialises it and loads through it. Call
		/// QueryReset afterwards to return to a fresh query.
		/// </summary>
		public bool Load(ErpInventarioQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpInventario AddNew()
		{
			ErpInventario entity = base.AddNewEntity() as ErpInventario;
			return entity;
		}

		/// <summary>
		/// The primary key is a string here. The as cast yields null if the base lookup returns
		/// nothing or returns another type.
		/// </summary>
		public ErpInventario FindByPrimaryKey(string inventarioCodigo)
		{
			return base.FindByPrimaryKey(inventarioCodigo) as ErpInventario;
		}

		#endregion
		
		#region IEnumerable<ErpInventario> Members
		/// <summary>
		/// Walks the non-generic enumerator and casts each item, so typed enumeration sees the same
		/// items, in the same order, as a plain foreach over the collection.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpInventario> System.Collections.Generic.IEnumerable<ErpInventario>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			foreach (ErpInventario entity in enumer)
				yield return entity;
		}
		#endregion
	}
}
