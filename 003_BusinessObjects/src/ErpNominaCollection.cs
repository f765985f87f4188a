/*
 * Collection of payroll entities with raw-SQL loaders for a full listing, for one employee's
 * month, and for per-department cost detail. It also supplies the typed query and factories the
 * base collection relies on. CustomCargarNomina joins in display columns, some read from the
 * separate database named by DBHelperBusiness.bd_comun. CustomCargarNominaDepartamentos unions
 * four row sets that use the same filters and amounts as ErpNomina's four CustomCargarCosteReal*
 * sums. Summing its coste_empresa column therefore gives the total of those four sums. Rows become
 * ErpNomina objects through CreateEntity and CreateEntityForCollection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable()] 
	[System.Xml.Serialization.XmlType("ErpNominaCollection")]
	public class ErpNominaCollection : esErpNominaCollection, IEnumerable<ErpNomina>
	{
		/// <summary>
		/// Returns, in table order, the loaded columns that also exist in the metadata. Aliased
		/// extras from the custom loaders, such as Codempnomina, are left out. Returns null while
		/// Table is null.
		/// </summary>
		public List<String> GetAllColumns()
		{
			if(this.Table == null) return null;
			
			List<String> strColumnName = new List<String>();
			esColumnMetadataCollection metaColumns = this.es.Meta.Columns;
				
			foreach (DataColumn dataColumn in this.Table.Columns)
			{
				esColumnMetadata col = metaColumns[dataColumn.ColumnName];
		
				if (col != null)
				{
					strColumnName.Add(dataColumn.ColumnName);
				}
			}
			return strColumnName;
		}
		
		#region CustomCargarNomina
		/// <summary>
		/// Loads every payroll row without a filter. E1, E2 and E3 are three joins to the employee
		/// table, through empleado_nomina_fk, empleado_realiza_fk and empleado_modifica_fk
		/// respectively.
		/// </summary>
		public bool CustomCargarNomina()
		{
			// Transferencia joins the bank code parts with dashes and prefixes codigo_iban only
			// when it is not null. Pendientepago adds liquido_a_pagar, anticipos and the sum of
			// cash movements whose movcaja_idnomina matches, counting no movements as 0. For
			// example, 1000 + 200 + 300 gives 1500.
			string custom = "select *, E1.Codigo as Codempnomina," +
			"de.Codigo as Coddepar," +
			"de.Nombre as Nomdepar," +
			"ob.obra_nombre as Nomobra," +
			"E1.Nombre as Nombreempnomina," +
			"E2.Codigo as Codemprealiza," +
			"E2.Nombre as Nombreemprealiza," +
			"E3.Codigo as Codempmod," +
			"E3.Nombre as Nombreempmod," +
			 BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_codigo as Codpago," +
			 BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_nombre as Nombrepago," +
			 BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_descripcion as Tipomovimiento," +
			"ERP_EMPRESA_AFILIACION_SS.numero_afiliacion as Numafiliacion, " +
			"case when erp_bancos.codigo_iban is not NULL THEN erp_bancos.codigo_iban+'-'+erp_bancos.codigo_banco+'-'+erp_bancos.codigo_oficina+'-'+erp_bancos.codigo_dc+'-'+erp_bancos.codigo_cuenta " +
			"ELSE erp_bancos.codigo_banco+'-'+erp_bancos.codigo_oficina+'-'+erp_bancos.codigo_dc+'-'+erp_bancos.codigo_cuenta END " +
			"AS Transferencia , " +
			"(liquido_a_pagar + anticipos + (select case when sum(movcaja_cantidad) is null then 0 else sum(movcaja_cantidad) end from ERP_MOVIMIENTO_CAJA where movcaja_idnomina = id_nomina)) as Pendientepago " +
			"from erp_nomina "+
			" left join ERP_OBR_MAESTRO_EMPLEADOS as E1 on E1.id = empleado_nomina_fk" +
			" left join ERP_OBR_MAESTRO_EMPLEADOS as E2 on E2.id = empleado_realiza_fk " +
			" left join ERP_OBR_MAESTRO_EMPLEADOS as E3 on E3.id = empleado_modifica_fk " +  
			" left join ERP_DEPARTAMENTOS de on de.Id_Depart = id_departamento"+
			" Left join erp_obras ob on ob.obra_id = erp_nomina.id_obra "+
			" left join erp_bancos on ERP_BANCOS.id = banco_emp_fk " +
			" left join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO " +
			" on " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id= forma_pago "+
			" left join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO" +
			" on " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_id= tipo_movimiento " +
			" left join ERP_EMPRESA_AFILIACION_SS on id_afiliacion= num_afiliacion_ssemp_fk";
				return this.Load(EntitySpaces.Interfaces.esQueryType.Text, custom);
		}
		#endregion
		#region CustomCargarPorMesYAñoYEmpleado
		/// <summary>
		/// Loads payrolls in the given month and year for the employee with that DNI. mes and año
		/// are appended unquoted. The DNI is quoted with single quotes doubled, and null becomes
		/// empty, which matches only a blank DNI. SELECT * also returns the employee columns.
		/// </summary>
		public bool CustomCargarPorMesYAñoYEmpleado(int mes, int año, string dniEmpleado)
		{
			string custom = "SELECT * FROM ERP_NOMINA as N LEFT JOIN ERP_OBR_MAESTRO_EMPLEADOS as E1 on E1.id = empleado_nomina_fk WHERE MONTH(N.fecha_nomina) = " + mes + " AND YEAR(N.fecha_nomina) = " + año + " AND E1.DNI = '" + (dniEmpleado ?? "").Replace("'", "''") + "'";
			return this.Load(EntitySpaces.Interfaces.esQueryType.Text, custom);
		}
		#endregion
		#region CustomCargarNominaDepartamentos
		/// <summary>
		/// Loads one detail row per matching payroll and branch. Each row carries the weighted
		/// amount, aliased coste_empresa, plus the employee code and name. A month filter is
		/// appended to each branch only when mes is not 0.
		/// </summary>
		public bool CustomCargarNominaDepartamentos(int id_dep, string ejercicio, int mes)
		{
			// Quoted once here and reused by all four branches.
			string ejercicioSql = "'" + (ejercicio ?? "").Replace("'", "''") + "'";

			string custom1 = " select id_nomina ,fecha_nomina,((coste_empresa * porcentaje ) / 100) as coste_empresa , " +
				"E1.Codigo as Codempnomina,E1.Nombre as Nombreempnomina from erp_nomina " +
				" left join ERP_OBR_MAESTRO_EMPLEADOS as E1 on E1.id = empleado_nomina_fk"+
				" left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina " +
				" where departamento = " + id_dep + " and Year(fecha_nomina) = " + ejercicioSql + " and dep_bruto is null ";
				if (mes != 0) custom1 = custom1 + " and month(fecha_nomina)=" + mes;


			string custom2 = " select id_nomina ,fecha_nomina,(((retribucion_bruta - indennizacion) * porcentaje) / 100) as coste_empresa, " +
				"E1.Codigo as Codempnomina,E1.Nombre as Nombreempnomina from erp_nomina " +
				" left join ERP_OBR_MAESTRO_EMPLEADOS as E1 on E1.id = empleado_nomina_fk"+
				" left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina " +
				" where dep_bruto = " + id_dep + " and Year(fecha_nomina) = " + ejercicioSql + " and " +
				" dep_bruto is not null ";
				if (mes != 0) custom2 = custom2 + " and month(fecha_nomina)=" + mes;


			string custom3 = " select id_nomina ,fecha_nomina,((ss_cargo_empresa * porcentaje) / 100) as coste_empresa, " +
				"E1.Codigo as Codempnomina,E1.Nombre as Nombreempnomina from erp_nomina " +
				" left join ERP_OBR_MAESTRO_EMPLEADOS as E1 on E1.id = empleado_nomina_fk"+
				" left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina " +
				" where dep_ss = " + id_dep + 
				" and Year(fecha_nomina) = " + ejercicioSql + 
				" and dep_ss is not null ";
				if (mes != 0) custom3 = custom3 + " and month(fecha_nomina)=" + mes;


			// indennizacion <> 0 only drops rows whose share would be 0, so the total still
			// matches CustomCargarCosteRealInden.
			string custom4 = " select id_nomina ,fecha_nomina,((indennizacion * porcentaje) / 100 ) as coste_empresa, " +
				"E1.Codigo as Codempnomina,E1.Nombre as Nombreempnomina from erp_nomina " +
				" left join ERP_OBR_MAESTRO_EMPLEADOS as E1 on E1.id = empleado_nomina_fk"+
				" left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina " +
				" where dep_inden = " + id_dep + 
				" and Year(fecha_nomina) = " + ejercicioSql + 
				" and dep_inden is not null and " +
				"indennizacion <> 0 ";
				if (mes != 0) custom4 = custom4 + " and month(fecha_nomina)=" + mes;





			// UNION ALL keeps duplicates, so a payroll matching several branches, say departamento
			// and dep_ss, appears once per branch. All branches select the same five columns in
			// the same order. The single ORDER BY sorts the whole union, newest first.
			string customTotal = custom1 + " union all " + custom2 + " union all " + custom3 + " union all " + custom4 +
								" order by fecha_nomina desc";

			return this.Load(EntitySpaces.Interfaces.esQueryType.Text, customTotal);
		}
		#endregion
		public ErpNominaCollection()
		{
		}

		/// <summary>
		/// Copies the entities into a new list in enumeration order. The list is separate from the
		/// collection, but holds the same entity objects.
		/// </summary>
		public static implicit operator List<ErpNomina>(ErpNominaCollection coll)
		{
			List<ErpNomina> list = new List<ErpNomina>();
			
			foreach (ErpNomina emp in coll)
			{	
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Query Logic	
		protected override IMetadata Meta
        {
			get{ return ErpNominaMetadata.Meta(); }
        }
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpNominaQuery();
				this.InitQuery(this.query);
			}
			return this.query;			
		}

		/// <summary>
		/// Each DataRow becomes an ErpNomina, which is why the casts in AddNew, FindByPrimaryKey
		/// and the typed enumerator hold.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpNomina(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpNomina();
		}		
		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public ErpNominaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpNominaQuery();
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
		/// Adopts the caller's query as this collection's own, initialises it and runs it. Later
		/// reads of Query return that same object.
		/// </summary>
		public bool Load(ErpNominaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpNomina AddNew()
		{
			ErpNomina entity = (ErpNomina)this.AddNewEntity();
			
			return entity;
		}

		/// <summary>
		/// Boxes the int key to call the base primary-key lookup and casts the result back to
		/// ErpNomina.
		/// </summary>
		public ErpNomina FindByPrimaryKey(int idNomina)
		{
			return (ErpNomina)this.FindByPrimaryKey((object)idNomina);
		}
		
		#region IEnumerable< ErpNomina> Members

		/// <summary>
		/// Wraps the non-generic enumerator. The "as" cast yields null instead of throwing for any
		/// item that is not an ErpNomina.
		/// </summary>
		IEnumerator<ErpNomina> IEnumerable<ErpNomina>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpNomina;
			}
		}

		#endregion

		private ErpNominaQuery query;
	}
}
