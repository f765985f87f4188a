/*
 * Loads payroll due-date records into an EntitySpaces collection and assigns pending ones to a
 * remittance. Most loaders build raw SQL text that joins the due-date table to payroll, employee,
 * bank and payment-form tables, then pass it to Load with esQueryType.ByText. The payment-form
 * table is read from the database named by DBHelperBusiness.bd_comun. Alongside these loaders, the
 * class supplies typed enumeration, list conversion and the entity factories the EntitySpaces base
 * calls. The one shared state is the cached query field, which Query, GetDynamicQuery and
 * Load(query) reuse until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.ComponentModel;
using System.Data;
namespace BusinessObjects
{
	[Serializable]
    [XmlType("ErpVencimientosNominaCollection")]
	public class ErpVencimientosNominaCollection : esErpVencimientosNominaCollection, IEnumerable<ErpVencimientosNomina>
	{
        /// <summary>
        /// Stays null until Query, GetDynamicQuery or Load(query) first sets it; after QueryReset,
        /// the next access builds and initialises a new query.
        /// </summary>
        private ErpVencimientosNominaQuery query;
        public Boolean CustomCargarVencimientosNomina()
        {
            // The inner select is wrapped as derived table cons, and the Tipo_Venci filter is
            // applied outside it. Transferencia joins the bank parts with '-', putting the IBAN
            // first when it is not NULL. For example, ES12, 0049, 1500, 05 and 1234567890 give
            // "ES12-0049-1500-05-1234567890". Under SQL Server's default null handling, any other
            // NULL part makes the whole value NULL.
            string consulta = "Select * from (select erp_vencimientos_nomina.*,id_ven as Idnum, E1.Codigo as Codempnomina,E1.Nombre as Nombreempnomina," + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_descripcion as Tipomovimiento,case when erp_bancos.codigo_iban is not NULL THEN erp_bancos.codigo_iban+'-'+erp_bancos.codigo_banco+'-'+erp_bancos.codigo_oficina+'-'+erp_bancos.codigo_dc+'-'+erp_bancos.codigo_cuenta";
            consulta = consulta + " ELSE erp_bancos.codigo_banco+'-'+erp_bancos.codigo_oficina+'-'+erp_bancos.codigo_dc+'-'+erp_bancos.codigo_cuenta END AS Transferencia ";
            consulta = consulta + "from erp_vencimientos_nomina  left join erp_nomina on  id_nomina= nomina_fk  left join ERP_OBR_MAESTRO_EMPLEADOS as E1 on E1.id = empleado_nomina_fk ";
            consulta = consulta + "left join erp_bancos on ERP_BANCOS.id = banco_emp_fk  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_id= ERP_VENCIMIENTOS_NOMINA.tipo_movimiento";
            consulta = consulta + ") as cons Where Tipo_Venci=0";
            return Load(esQueryType.ByText, consulta);
        }               
        /// <summary>
        /// Builds the same columns as the parameterless overload, but filters directly on
        /// nomina_fk, so only that payroll's rows with Tipo_Venci 0 are loaded.
        /// </summary>
        public Boolean CustomCargarVencimientosNomina(int id)
        {
            var consulta = "select erp_vencimientos_nomina.*,id_ven as Idnum, E1.Codigo as Codempnomina,E1.Nombre as Nombreempnomina," + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_descripcion as Tipomovimiento,case when erp_bancos.codigo_iban is not NULL THEN erp_bancos.codigo_iban+'-'+erp_bancos.codigo_banco+'-'+erp_bancos.codigo_oficina+'-'+erp_bancos.codigo_dc+'-'+erp_bancos.codigo_cuenta";
            consulta = consulta + " ELSE erp_bancos.codigo_banco+'-'+erp_bancos.codigo_oficina+'-'+erp_bancos.codigo_dc+'-'+erp_bancos.codigo_cuenta END AS Transferencia ";
            consulta = consulta + "from erp_vencimientos_nomina  left join erp_nomina on  id_nomina= nomina_fk  left join ERP_OBR_MAESTRO_EMPLEADOS as E1 on E1.id = empleado_nomina_fk";
            consulta = consulta + " left join erp_bancos on ERP_BANCOS.id = banco_emp_fk  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_id= ERP_VENCIMIENTOS_NOMINA.tipo_movimiento";
            consulta = consulta + " where Tipo_Venci=0 And nomina_fk="+id.ToString();
            return Load(esQueryType.ByText, consulta);
        }
        /// <summary>
        /// A remesa_fk of -1 marks rows not yet tied to a remittance;
        /// Actualiza_Cod_Remesa_de_Vencimientos later stamps exactly this marker.
        /// </summary>
        public Boolean CustomCargarVencimientosNominaPorRemesar()
        {
            var consulta = "select erp_vencimientos_nomina.*,id_ven as Idnum, E1.Codigo as Codempnomina,E1.Nombre as Nombreempnomina," + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_descripcion as Tipomovimiento,case when erp_bancos.codigo_iban is not NULL THEN erp_bancos.codigo_iban+'-'+erp_bancos.codigo_banco+'-'+erp_bancos.codigo_oficina+'-'+erp_bancos.codigo_dc+'-'+erp_bancos.codigo_cuenta";
            consulta = consulta + " ELSE erp_bancos.codigo_banco+'-'+erp_bancos.codigo_oficina+'-'+erp_bancos.codigo_dc+'-'+erp_bancos.codigo_cuenta END AS Transferencia ";
            consulta = consulta + "from erp_vencimientos_nomina  left join erp_nomina on  id_nomina= nomina_fk  left join ERP_OBR_MAESTRO_EMPLEADOS as E1 on E1.id = empleado_nomina_fk";
            consulta = consulta + " left join erp_bancos on ERP_BANCOS.id = banco_emp_fk  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO  on ";
            consulta = consulta + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_id= ERP_VENCIMIENTOS_NOMINA.tipo_movimiento ";
            consulta = consulta + " where remesa_fk=-1 and Tipo_Venci=0";
            return Load(esQueryType.ByText, consulta);
        }
        /// <summary>
        /// The inner join keeps only rows linked to a loan header, and only those with pagado = 1
        /// and a non-null depart_interes equal to dep. The query adds prest_imp_interes as the
        /// Interes column.
        /// </summary>
        public Boolean CustomCargarIntereses(int dep, string ejecicio, int mes)
        {
            int ejercicioNum;
            // If ejecicio does not parse, ejercicioNum stays 0, so the year(fecha_vencimiento) = 0
            // filter matches no real date and the load returns no rows.
            int.TryParse(ejecicio, out ejercicioNum);
            var consulta = "select * ,prest_imp_interes as Interes from erp_vencimientos_nomina inner join ERP_PRESTAMOS_CAB p on p.id = prest_prestamo_fk where pagado = 1 and year(fecha_vencimiento) = "+ejercicioNum.ToString()+" and depart_interes  "
            +" is not  null  and depart_interes = "+dep.ToString()+" ";
            // A mes of 0 means the whole year; a mes of 3 appends month(fecha_vencimiento) = 3.
            if (mes != 0)
                consulta = consulta + " and month(fecha_vencimiento) =" + mes.ToString();
            return Load(esQueryType.ByText, consulta);
        }
        public Boolean CustomCargarVencimientosdeRemesa(int id_remesa)
        {
            // Returns the bank parts as separate columns (Iban, Codigo, Oficina, Dc, Cuenta)
            // instead of one composed Transferencia string. Rows are ordered by due date, then
            // id_ven, so rows with the same date keep a fixed order.
            var consulta = "select erp_vencimientos_nomina.*,id_ven as Idnum, E1.Codigo as Codempnomina,E1.Nombre as Nombreempnomina," + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_descripcion as Tipomovimiento, erp_bancos.nombre as Nombrebancotrans"
                            +",erp_bancos.codigo_iban as Iban,erp_bancos.codigo_banco as Codigo,erp_bancos.codigo_oficina as Oficina,erp_bancos.codigo_dc as Dc,erp_bancos.codigo_cuenta as Cuenta" 
            +" from erp_vencimientos_nomina  left join erp_nomina on  id_nomina= nomina_fk  left join ERP_OBR_MAESTRO_EMPLEADOS as E1 on E1.id = empleado_nomina_fk left join erp_bancos on ERP_BANCOS.id = banco_emp_fk "
            +" left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_id= ERP_VENCIMIENTOS_NOMINA.tipo_movimiento " 
            + " where Tipo_Venci=0 And remesa_fk=" + id_remesa.ToString() + " order by fecha_vencimiento,id_ven";
            return Load(esQueryType.ByText, consulta);
        }
        public void Actualiza_Cod_Remesa_de_Vencimientos(int id_remesa)
        {
            // Stamps every row whose remesa_fk is -1, with no Tipo_Venci filter. Rows marked
            // pending after CustomCargarVencimientosNominaPorRemesar ran are assigned as well.
            var consulta = "Update ERP_VENCIMIENTOS_NOMINA set remesa_fk="+id_remesa.ToString()+" where remesa_fk=-1" ;
            ExecuteNonQuery(esQueryType.ByText, consulta);
        }

		public ErpVencimientosNominaCollection()
		{
		
		}

		/// <summary>
		/// Converts to List of ErpVencimientosNomina
		/// </summary>
		public static implicit operator List<ErpVencimientosNomina>(ErpVencimientosNominaCollection coll)
		{
			// Copies the entity references into a new list, so adding or removing list items does
			// not change the collection.
			List<ErpVencimientosNomina> list = new List<ErpVencimientosNomina>();
			
			foreach (ErpVencimientosNomina emp in coll)
				list.Add(emp);
				
			return list;
		}
        #region IEnumerable<ErpVencimientosNomina> Members

        IEnumerator<ErpVencimientosNomina> IEnumerable<ErpVencimientosNomina>.GetEnumerator()
        {
            // Goes through the base's non-generic enumerator. The as cast yields null for any
            // element that is not an ErpVencimientosNomina.
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpVencimientosNomina;
            }
            yield break;
        }

        #endregion        
		protected override IMetadata Meta
		{
			get { return ErpVencimientosNominaMetadata.Meta();	}
		}		
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			// Uses the same lazy initialisation as the Query property, so both return one shared
			// instance.
			if (this.query == null)
			{
				this.query = new ErpVencimientosNominaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

        /// <summary>
        /// The base calls this once per loaded DataRow to wrap that row in a typed entity.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVencimientosNomina(row);
		}	
		
		protected override esEntity CreateEntity()
		{
			return new ErpVencimientosNomina();
		}
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpVencimientosNominaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVencimientosNominaQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public Boolean Load(ErpVencimientosNominaQuery query)
		{
			// Replaces any cached query with the caller's instance before initialising it. Query
			// then returns that same instance for the Load call.
			this.query = query;
			this.InitQuery(this.query);			
			return this.Query.Load();
		}
		#endregion		
		
		public ErpVencimientosNomina AddNew()
		{
			// The as cast returns null if the base creates an entity of another type.
			ErpVencimientosNomina entity = base.AddNewEntity() as ErpVencimientosNomina;
			
			return entity;
		}

		public ErpVencimientosNomina FindByPrimaryKey(Int32 idVen)
		{
			// Looks up by the id_ven key among the rows already loaded, returning null when the
			// cast does not match.
			return base.FindByPrimaryKey(idVen) as ErpVencimientosNomina;
		}
	}
	
	[Serializable]
	public class ErpVencimientosNominaQuery : esErpVencimientosNominaQuery
	{
		public ErpVencimientosNominaQuery()
		{
		
		}
		
		public ErpVencimientosNominaQuery(string joinAlias)
		{
			// The alias names this query when it is joined into another EntitySpaces query.
			this.es.JoinAlias = joinAlias;
		}
	}
}
