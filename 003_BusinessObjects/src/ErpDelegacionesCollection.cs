/*
 * Loads ERP_DELEGACIONES rows as ErpDelegaciones entities in one of two ways: through the lazily
 * built query object, or through hand-written SQL that adds per-year balance and sales figures.
 * GetDynamicQuery, Query, QueryReset and Load all share the query field. Whichever of them runs
 * first creates it, and later calls reuse it until QueryReset clears it. Rows from the base loader
 * become entities through CreateEntityForCollection. The generic enumerator and the List
 * conversion then hand those entities out typed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpDelegacionesCollection")]
	public class ErpDelegacionesCollection : esErpDelegacionesCollection, IEnumerable<ErpDelegaciones>
	{
		private ErpDelegacionesQuery query;
		/// <summary>
		/// Reads five keys from filtro. ejercicio is passed as the text given, while clt_ini,
		/// clt_fin, del_ini and del_fin go through int.Parse. A missing key therefore throws
		/// KeyNotFoundException, and a non-numeric value throws FormatException, before any SQL
		/// runs. The result of the base Load is returned.
		/// </summary>
		public bool CustomCargarDelegaciones(Dictionary<string, string> filtro)
		{

			// Per delegation and year, the inner query takes one saldo row, sums delivery notes
			// whose facturado status is 0 or null, and sums issued invoices. The outer query turns
			// nulls into 0. Example: saldo 1000, ventas_albaran 300 and ventas_factura 200 give
			// Pendiente 1000 - 300 - 200 = 500. Realizado is forced to 0 when saldo is 0, so the
			// division never sees a zero divisor. Both code ranges are inclusive. The cliente code
			// is cast to int, and the common database name from DBHelperBusiness.bd_comun is
			// spliced into the country join.
			string sql = @"select *,ISNULL(vista.saldo,0) as Saldo, ISNULL(vista.saldo,0)- ISNULL(vista.ventas_albaran,0) - ISNULL(vista.ventas_factura,0) as Pendiente,case when  ISNULL(vista.saldo,0)=0 then 0 else ((ISNULL(vista.ventas_albaran,0) - ISNULL(vista.ventas_factura,0)*100)/vista.saldo) end  as Realizado  from (select *,(select top 1 DelegaSaldo_importe as saldo from ERP_DELEGA_SALDO where DelegaSaldo_ejercicio= @ejercicio and dbo.ERP_DELEGACIONES.id = DelegaSaldo_delega_fk )as saldo, 
                (SELECT case when SUM(albaranCliente_totalCobrar) is null then 0  
                            else SUM(albaranCliente_totalCobrar) end  AS Importe FROM  
                    dbo.ERP_ALBARAN_CLIENTE WHERE  albaranCliente_IdDelegacion = dbo.ERP_DELEGACIONES.id  
                    and albaranCliente_Ejercicio=@ejercicio and ((albaranCliente_statusFacturado = 0) OR (albaranCliente_statusFacturado IS
                          NULL) ) GROUP BY albaranCliente_IdDelegacion   ) 
                    as ventas_albaran, 
                    (SELECT case when SUM(Total_Cobrar) is null then 0 
                             else SUM(Total_Cobrar) end AS  Importe  FROM   dbo.ERP_FACTURAS_EMITIDAS   
                             where Ejercicio_Factura=@ejercicio and IdDelegacion 
                            = dbo.ERP_DELEGACIONES.id  GROUP BY IdDelegacion   ) as ventas_factura  
                    From  dbo.ERP_DELEGACIONES 

                Inner Join dbo.ERP_CLIENTE on dbo.ERP_DELEGACIONES.cliente_fk=dbo.ERP_CLIENTE.cliente_id 
                left Join " + BusinessObjects.DBHelperBusiness.bd_comun + @".dbo.ERP_PAIS  on " + BusinessObjects.DBHelperBusiness.bd_comun + @".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_DELEGACIONES.Pais

                 where  CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) >= @clt_ini and 
                CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) <= @clt_fin and erp_delegaciones.delegacion  >= @del_ini
                    and erp_delegaciones.delegacion    <= @del_fin ) as vista";

			esParameters parms = new esParameters();
			parms.Add("ejercicio", filtro["ejercicio"]);
			parms.Add("clt_ini", int.Parse(filtro["clt_ini"]));
			parms.Add("clt_fin", int.Parse(filtro["clt_fin"]));
			parms.Add("del_ini", int.Parse(filtro["del_ini"]));
			parms.Add("del_fin", int.Parse(filtro["del_fin"]));

			return base.Load(esQueryType.Text, sql, parms);
		}

		/// <summary>
		/// Copies the items into a new List in enumeration order. Adding to or removing from the
		/// list leaves the collection unchanged, though both hold the same entity objects.
		/// </summary>
		public static implicit operator List<ErpDelegaciones>(ErpDelegacionesCollection coll)
		{
			List<ErpDelegaciones> list = new List<ErpDelegaciones>();

			foreach (ErpDelegaciones emp in coll)
				list.Add(emp);

			return list;
		}

		#region IEnumerable<ErpDelegaciones> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so an item of any other
		/// type comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpDelegaciones> IEnumerable<ErpDelegaciones>.GetEnumerator()
		{
			System.Collections.IEnumerable enu = (System.Collections.IEnumerable)this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enu.GetEnumerator();

			while (iter.MoveNext())
				yield return iter.Current as ErpDelegaciones;
		}

		#endregion

		protected override IMetadata Meta { get { return ErpDelegacionesMetadata.Meta(); } }

		/// <summary>
		/// Shares the lazily created query field with the Query property. InitQuery runs only when
		/// the object is first built here.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpDelegacionesQuery();
				InitQuery(query);
			}
			return query;
		}

		protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
		{
			return new ErpDelegaciones(row);
		}
		protected override esEntity CreateEntity()
		{
			return new ErpDelegaciones();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpDelegacionesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpDelegacionesQuery();
					InitQuery(query);
				}

				return query;
			}
		}

		/// <summary>
		/// The next access to Query or GetDynamicQuery builds and initialises a fresh query.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Replaces the stored query and initialises it. Query then returns that same instance,
		/// because the field is set, and its Load result is returned.
		/// </summary>
		public bool Load(ErpDelegacionesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion



		#region Constructors

		public ErpDelegacionesCollection()
		{
		}
		#endregion

		#region Find By Expression

		#endregion

		#region Find By Primary Key

		public ErpDelegaciones AddNew()
		{
			ErpDelegaciones entity = base.AddNewEntity() as ErpDelegaciones;

			return entity;
		}

		/// <summary>
		/// 	Gets the ErpDelegaciones object for the passed in Primary Key
		/// </summary>
		/// <param name="id">id</param> 
		/// <returns>ErpDelegaciones</returns>
		public ErpDelegaciones FindByPrimaryKey(int id)
		{
			// The as cast yields null when the base lookup returns nothing or an object of another
			// type.
			return base.FindByPrimaryKey(id) as ErpDelegaciones;
		}
		#endregion
	}
}
