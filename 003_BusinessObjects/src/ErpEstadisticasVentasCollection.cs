/*
 * Typed EntitySpaces collection of ErpEstadisticasVentas rows, filled either by a large raw-SQL
 * sales analysis or by LoadAll, which is pinned to dynamic SQL. The analysis joins
 * ERP_ALBARAN_CLIENTE headers to their ERP_ALBARAN_CLIENTE_LINEAS rows and leaves out chapter
 * lines. For each line it derives revenue, cost and margin figures and fetches lookup columns
 * through scalar subqueries. Rows are limited by fiscal year relative to the server clock. The
 * rest follows the generated pattern of a lazily created shared query and typed wrappers over the
 * base collection.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpEstadisticasVentasCollection")]
	public class ErpEstadisticasVentasCollection : esErpEstadisticasVentasCollection, IEnumerable<ErpEstadisticasVentas>
	{
		/// <summary>
		/// Builds the statement as text and loads it with esQueryType.SQL. With con_filtro, the
		/// select is wrapped as a derived table named cons so that an outer WHERE can use the
		/// computed alias desactivado, keeping lines whose product has producto_desactivado 0 or
		/// null. Without con_filtro, only the year limit is appended directly to the inner select.
		/// </summary>
		public bool CustomAnalisisVentasDescripcionProduco(bool con_filtro)
		{
			string sql_aux = "";
			if (con_filtro)
			{
				// Opens the derived table; the matching ") as cons" is appended only under the
				// same flag further down, so both branches have to change together.
				sql_aux = "Select * from (";
			}

			// For each line, AlbCliLinea_Precio is the line total, AlbCliLinea_precioCosto is unit
			// cost times quantity, and Beneficio is total minus that cost. For example, a total of
			// 100 with unit cost 6 and quantity 10 gives precioCosto 60 and Beneficio 40. Periodo
			// is converted to int, and Fecha loses its time part by flooring the float form of the
			// datetime. A lookup subquery with no match yields null in its column. Provinces and
			// brands are read from the ERP_COMUN database. Because AlbcliLinea_es_capitulo=0 sits
			// in the inner join condition, chapter lines are excluded.
			sql_aux = sql_aux + @"SELECT     dbo.ERP_ALBARAN_CLIENTE.albaranCliente_Id, dbo.ERP_ALBARAN_CLIENTE.albaranCliente_Num, 
dbo.ERP_ALBARAN_CLIENTE.albaranCliente_Serie, dbo.ERP_ALBARAN_CLIENTE.albaranCliente_Ejercicio, 
dbo.ERP_ALBARAN_CLIENTE.albaranCliente_CodCliente, dbo.ERP_ALBARAN_CLIENTE.albaranCliente_clinombre, 
dbo.ERP_ALBARAN_CLIENTE.albaranCliente_clirazonSocial, convert (int,dbo.ERP_ALBARAN_CLIENTE.albaranCliente_Periodo) as periodo, dbo.ERP_ALBARAN_CLIENTE.albaranCliente_clilocalidadFact, 
dbo.ERP_ALBARAN_CLIENTE.albaranCliente_cliprovinciaFact, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo, 
dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Total  as AlbCliLinea_Precio, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_PorcIVA, 
dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Total - (dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_precioCosto*dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Cantidad) as Beneficio,dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Cantidad, 
dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_precioCosto*dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Cantidad as AlbCliLinea_precioCosto,dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CuotaIvaTotal as AlbCliLinea_CuotaIva, 
(Select producto_descripcion from ERP_PRODUCTO where producto_codigo=dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) as desc_producto,
(Select Nombre from ERP_OBR_MAESTRO_EMPLEADOS Where Codigo=(Select cliente_agente1_fk from ERP_CLIENTE where cliente_codigo=albaranCliente_CodCliente)) as Agente_Comercial,
(Select producto_desactivado from ERP_PRODUCTO where producto_codigo=AlbCliLinea_CodArticulo) as desactivado,
(Select producto_descripcion from ERP_PRODUCTO where producto_codigo=AlbCliLinea_CodArticulo) as desc_ficha_producto,
(Select provincia_nombre from ERP_COMUN.dbo.ERP_PROVINCIA where  provincia_codigo=albaranCliente_cliprovinciaFact) as Provincia_Nombre,
(Select Nombre from ERP_OBR_MAESTRO_EMPLEADOS Where Codigo=albaranCliente_Agente_fk) as Dependiente ,

dbo.ERP_ALBARAN_CLIENTE.albarancliente_id_departamento,cast(floor(cast(albaranCliente_Fecha as float)) as datetime) as Fecha,
(SELECT     Nombre FROM          dbo.ERP_DEPARTAMENTOS WHERE      (Id_Depart = dbo.ERP_ALBARAN_CLIENTE.albarancliente_id_departamento)) AS Nombre_Departamento,
(Select vista_familias_nivel012345.Familia_nombre from vista_familias_nivel012345 Where dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_ProdcodFamilia=dbo.vista_familias_nivel012345.familia_codigo) as AlbCliLinea_ProdFamiliaDescripcion,
(Select vista_familias_nivel012345.nombre_nivel1 from vista_familias_nivel012345 Where dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_ProdcodFamilia=dbo.vista_familias_nivel012345.familia_codigo) as SubFam1,
(Select vista_familias_nivel012345.nombre_nivel2 from vista_familias_nivel012345 Where dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_ProdcodFamilia=dbo.vista_familias_nivel012345.familia_codigo) as SubFam2,
(Select vista_familias_nivel012345.nombre_nivel3 from vista_familias_nivel012345 Where dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_ProdcodFamilia=dbo.vista_familias_nivel012345.familia_codigo) as SubFam3,
(Select vista_familias_nivel012345.nombre_nivel4 from vista_familias_nivel012345 Where dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_ProdcodFamilia=dbo.vista_familias_nivel012345.familia_codigo) as SubFam4,
(Select vista_familias_nivel012345.nombre_nivel5 from vista_familias_nivel012345 Where dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_ProdcodFamilia=dbo.vista_familias_nivel012345.familia_codigo) as SubFam5,

(Select producto_marca_fk from erp_producto where producto_codigo=dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) as cod_marca,(Select marca_nombre from ERP_COMUN.dbo.ERP_MARCAS where marca_codigo=(Select producto_marca_fk from erp_producto where producto_codigo=dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo)) as Nom_marca
FROM         dbo.ERP_ALBARAN_CLIENTE INNER JOIN
                      dbo.ERP_ALBARAN_CLIENTE_LINEAS ON dbo.ERP_ALBARAN_CLIENTE.albaranCliente_Id = dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_albaran_fk 
And AlbcliLinea_es_capitulo=0";

			// YEAR(getdate())-5 uses the server's current year Y, so fiscal years Y-5 onward are
			// kept, six years counting the current one.
			if (con_filtro)
			{
				sql_aux = sql_aux + ") as cons where (desactivado=0 or desactivado is null) and albaranCliente_Ejercicio>=YEAR(getdate())-5";
			}
			else
			{
				sql_aux = sql_aux + "Where albaranCliente_Ejercicio>=YEAR(getdate())-5";
			}


			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql_aux);

		}

		/// <summary>
		/// Passes esSqlAccessType.DynamicSQL to the base overload, so loading every row goes
		/// through dynamic SQL.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}


		private ErpEstadisticasVentasQuery query;
		public ErpEstadisticasVentasCollection()
		{

		}
		
		/// <summary>
		/// Copies the current items into a new list in enumeration order; a null collection makes
		/// the foreach throw.
		/// </summary>
		public static implicit operator List<ErpEstadisticasVentas>(ErpEstadisticasVentasCollection coll)
		{
			List<ErpEstadisticasVentas> list = new List<ErpEstadisticasVentas>();
			
			foreach (ErpEstadisticasVentas emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		override protected IMetadata Meta
		{
			get {
					return ErpEstadisticasVentasMetadata.Meta();
			}
		}
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (query == null) {
				query = new ErpEstadisticasVentasQuery();
				this.InitQuery(query);
			}
			return query;
		}
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEstadisticasVentas(row);
		}
		override protected esEntity CreateEntity()
		{
			return new ErpEstadisticasVentas();
		}
		
		[Browsable(false)]
		public ErpEstadisticasVentasQuery Query
		{
			get
			{
				if (query == null) {
					query = new ErpEstadisticasVentasQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query as the shared one and initialises it, so the Query getter
		/// loads that same object.
		/// </summary>
		public bool Load(ErpEstadisticasVentasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		public ErpEstadisticasVentas AddNew()
		{
			ErpEstadisticasVentas entity = base.AddNewEntity() as ErpEstadisticasVentas;			
			return entity;
		}

		#region IEnumerable<ErpEstadisticasVentas> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as.
		/// </summary>
		IEnumerator<ErpEstadisticasVentas> IEnumerable<ErpEstadisticasVentas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext()) {
				yield return iterator.Current as ErpEstadisticasVentas;
			}
		}

		#endregion
	}
}
