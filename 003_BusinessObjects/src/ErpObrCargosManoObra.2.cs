/*
 * Loads labour-charge rows from ERP_OBR_CARGOS_MANO_OBRA into an EntitySpaces collection, either
 * from hand-built SQL text sent to base.Load with esQueryType.Text or from the typed query object.
 * Each Custom method joins filters for work, phase, part, employee, year and month into one SELECT
 * string, so the loaded columns are whatever that statement returns, joined aliases included. The
 * planning methods union labour charges with task-time rows from ERP_TAREA_OBRA_TIEMPO into one
 * set sorted by date. The cached query field is shared by GetDynamicQuery, the Query property,
 * Load and QueryReset, which create it lazily, replace it or clear it.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ErpObrCargosManoObra' table
	/// </summary>

	[Serializable]
	[XmlType("ErpObrCargosManoObraCollection")]
	public class ErpObrCargosManoObraCollection : esErpObrCargosManoObraCollection, IEnumerable<ErpObrCargosManoObra>
	{
		/// <summary>
		/// Cached typed query. It stays null until GetDynamicQuery or Query builds it, Load(query)
		/// replaces it, and QueryReset clears it again.
		/// </summary>
		private ErpObrCargosManoObraQuery query;

        /// <summary>
        /// Turns a year string into plain integer text before it is put into SQL. Leading zeros and
        /// surrounding spaces go, so " 007" gives "7". Text that int.TryParse rejects, such as
        /// "20x" or null, leaves numero at 0 and yields "0", so the year filter matches no rows.
        /// </summary>
        private static string SoloNumero(string valor)
        {
            int numero;
            int.TryParse(valor, out numero);
            return numero.ToString();
        }

        /// <summary>
        /// Loads the distinct part ids of a work whose charges are still to bill (Facturado != 1
        /// and Facturar = 1). A NULL parte_id becomes -1, so every charge without a part collapses
        /// into a single -1 row in the ordered result.
        /// </summary>
        public bool CustomCargarPartesManoObra(int obra, int apartado)
        {
            var Query = "select distinct case when parte_id is null then -1 else parte_id end as parte_id from ERP_OBR_CARGOS_MANO_OBRA";
            // An apartado of -1 drops the Fase condition, so charges from every phase of the work
            // are included.
            if (apartado != -1)
            {
                Query = Query + " where  Obra = " + obra + " and Fase = " + apartado + " and Facturado!=1  and Facturar = 1";
            }
            else
                Query = Query + " where  Obra = " + obra + " and Facturado!=1 and Facturar = 1";

            Query = Query + " order by parte_id";

            return base.Load(esQueryType.Text, Query);
        }

        /// <summary>
        /// Loads every charge column for one employee and year, plus the work's name, number and
        /// department taken through left joins. Those values come back under the aliases Obraid,
        /// Obranombre, Obranumero, Coddepar and Departamento. Rows are ordered by charge date.
        /// </summary>
        public bool CustomCargarHorasEmpleados(int emp,string ejecicio, int mes)
        {
            ejecicio = SoloNumero(ejecicio);

            var Query = "select *,Obra as Obraid,obra_nombre as Obranombre,obra_numero as Obranumero,obra_iddepartamento as Coddepar,ERP_DEPARTAMENTOS.Nombre as Departamento from ERP_OBR_CARGOS_MANO_OBRA "+
                " Left join ERP_OBRAS on obra_id = Obra "+
                " Left join ERP_DEPARTAMENTOS on obra_iddepartamento = Id_Depart "+
                " where Cod_Emp = "+emp+ " and year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = "+ejecicio;

            // A mes of 0 keeps the whole year. Any other value is compared with MONTH as given, so
            // a value outside 1 to 12 matches nothing.
            if(mes!=0)
            Query = Query +" and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha)="+mes;

            Query = Query + " order by ERP_OBR_CARGOS_MANO_OBRA.Fecha";
            return base.Load(esQueryType.Text, Query);
        }

        /// <summary>
        /// Planning list for one employee, built as a UNION ALL of two branches. The first takes
        /// labour charges whose part has no task-time row; the left join on TT with TT.emp_tarea_id
        /// IS NULL keeps only those. It tags them SOPORTE when the part exists in ERP_PARTES_AVISO
        /// and OBRA otherwise, and takes the client from the work, falling back to the part's
        /// client through isnull. Both branches must list the same columns in the same order.
        /// </summary>
        public bool CustomCargarHorasEmpleadosPLaning(int emp, string ejecicio, int mes)
        {
            ejecicio = SoloNumero(ejecicio);

            var Query = @"
select * from (

    select  
           ERP_OBR_CARGOS_MANO_OBRA.Fecha as Fecha,
           ERP_OBR_CARGOS_MANO_OBRA.Nombre as Nombre,
           Comentario as Comentario,
           Obra as Obraid,
           ERP_OBR_CARGOS_MANO_OBRA.id as Id,
           Cantidad as Cantidad,
            ERP_OBR_CARGOS_MANO_OBRA.Unidad as Unidad,
           0 as   ClasificaCargofk,
           obra_nombre as Obranombre,
           obra_numero as Obranumero,
            NombreArea as Area,
           case when ERP_PARTES_AVISO.parte_id is null then 'OBRA' else 'SOPORTE' end as Origen,
            isnull(obra_clirazonSocial, cp.cliente_razonSocial) as Clientenom,
            isnull(obra_codCliente, cp.cliente_codigo) as Clientecodigo,
            ERP_PARTES_AVISO.parte_id as parte_id,
            case when ERP_PARTES_AVISO.parte_id is null then 'OBRA' else 'SOPORTE' end as Tipo,
            em.Nombre as Empleado
            



            from ERP_OBR_CARGOS_MANO_OBRA
             Left join ERP_OBRAS on obra_id = Obra
            
             Left join ERP_PARTES_AVISO on ERP_PARTES_AVISO.parte_id = ERP_OBR_CARGOS_MANO_OBRA.parte_id
             Left join ERP_CLIENTE cp on cp.cliente_codigo = ERP_PARTES_AVISO.parte_cliente_codigo
             Left join ERP_OBR_MAESTRO_EMPLEADOS em on  em.codigo = Cod_Emp
            Left join ERP_AREA_TRABAJO on em.cod_area = ERP_AREA_TRABAJO.id
             Left join ERP_TAREA_OBRA_TIEMPO TT ON TT.emp_tarea_partefk = ERP_OBR_CARGOS_MANO_OBRA.parte_id
            where TT.emp_tarea_id IS NULL and Cod_Emp = " + emp + @"
            and year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + ejecicio;

            // Appended before the UNION ALL text, so this month filter applies only to the charge
            // branch. The task branch gets its own filter further down.
            if (mes != 0)
            Query = Query + " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + mes;

            // Second branch: task-time rows tagged PROYECTO, with ClasificaCargofk 1 against 0 in
            // the first branch so callers can tell the sources apart. The employee is matched on
            // em.Codigo through em.id = emp_tarea_empfk. The description passes through
            // dbo.html2texto and is cut to 499 characters, and Unidad is fixed at 0.
            Query = Query + @"

    UNION ALL

    select 
           TT.emp_tarea_fecha as Fecha,
           tipo_tarea_descripcion as Nombre,
           LEFT(dbo.html2texto(emp_tarea_descripcion), 499) as Comentario,
            TOB.obra_fk as Obraid,
            emp_tarea_id as Id,
           TT.emp_tarea_tiempo as Cantidad,
            0 as Unidad,
            1 as   ClasificaCargofk,
           
           obra_nombre as Obranombre,
           obra_numero as Obranumero,
           NombreArea as Area,
           
           'PROYECTO' as Origen,
            obra_clirazonSocial as Clientenom,
            obra_codCliente as Clientecodigo,
              TT.emp_tarea_partefk    as parte_id,
            tipo_tarea_descripcion as Tipo,
            em.Nombre as Empleado

    from ERP_TAREA_OBRA_TIEMPO TT
         Left join ERP_TAREAS_OBRAS TOB on TT.emp_tarea_tarea_fk = TOB.tarea_id
         LEFT JOIN ERP_TIPO_TAREAS_OBRA ON TOB.tipo_tarea_fk = tipo_tarea_id
         Left join ERP_OBRAS on obra_id = TOB.obra_fk
         
         LEFT join ERP_OBR_MAESTRO_EMPLEADOS em on em.id = TT.emp_tarea_empfk
         Left join ERP_AREA_TRABAJO on em.cod_area = ERP_AREA_TRABAJO.id
    where   em.Codigo = " + emp + @"
      and year(TT.emp_tarea_fecha) = "+ejecicio;

            if (mes != 0)
                Query = Query + " and MONTH(TT.emp_tarea_fecha) = " + mes;

            // Wrapping both branches in the derived table Vista lets one ORDER BY Fecha sort the
            // combined rows rather than only the second branch.
            Query = Query + @"

) as Vista
order by Fecha";


            return base.Load(esQueryType.Text, Query);
        }

        /// <summary>
        /// Same union as the single-employee overload, filtered with Cod_Emp IN and em.Codigo IN
        /// over a list of codes. It returns false without querying when the list is empty or none
        /// of its entries parse as integers.
        /// </summary>
        public bool CustomCargarHorasEmpleadosPLaning(List<string> empleados , string ejercicio, int mes)
        {
            if (empleados.Count == 0)
                return false;

            ejercicio = SoloNumero(ejercicio);

            List<string> codigos = new List<string>();
            // Entries that are not integers are skipped and the rest are rewritten from the parsed
            // value. For example {"12", "abc", " 07"} becomes the IN list "12,7".
            foreach (string empleado in empleados)
            {
                int codigo;
                if (int.TryParse(empleado, out codigo))
                    codigos.Add(codigo.ToString());
            }

            if (codigos.Count == 0)
                return false;

            string p = string.Join(",", codigos.ToArray());

            var Query = @"
select * from (

    select  
           ERP_OBR_CARGOS_MANO_OBRA.Fecha as Fecha,
           ERP_OBR_CARGOS_MANO_OBRA.Nombre as Nombre,
           Comentario as Comentario,
           Obra as Obraid,
           ERP_OBR_CARGOS_MANO_OBRA.id as Id,
           Cantidad as Cantidad,
            ERP_OBR_CARGOS_MANO_OBRA.Unidad as Unidad,
           0 as ClasificaCargofk,
           obra_nombre as Obranombre,
           obra_numero as Obranumero,
           NombreArea as Area,
           case when ERP_PARTES_AVISO.parte_id is null then 'OBRA' else 'SOPORTE' end as Origen,
           isnull(obra_clirazonSocial, cp.cliente_razonSocial) as Clientenom,
           isnull(obra_codCliente, cp.cliente_codigo) as Clientecodigo,
           ERP_PARTES_AVISO.parte_id as parte_id,
           case when ERP_PARTES_AVISO.parte_id is null then 'OBRA' else 'SOPORTE' end as Tipo,
           em.Nombre as Empleado

    from ERP_OBR_CARGOS_MANO_OBRA
         Left join ERP_OBRAS on obra_id = Obra
         Left join ERP_PARTES_AVISO on ERP_PARTES_AVISO.parte_id = ERP_OBR_CARGOS_MANO_OBRA.parte_id
         Left join ERP_CLIENTE cp on cp.cliente_codigo = ERP_PARTES_AVISO.parte_cliente_codigo
         Left join ERP_OBR_MAESTRO_EMPLEADOS em on em.codigo = Cod_Emp
         Left join ERP_AREA_TRABAJO on em.cod_area = ERP_AREA_TRABAJO.id
         Left join ERP_TAREA_OBRA_TIEMPO TT ON TT.emp_tarea_partefk = ERP_OBR_CARGOS_MANO_OBRA.parte_id
    where TT.emp_tarea_id IS NULL
      and Cod_Emp IN ("+p+@")
      and year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + ejercicio;

            if (mes != 0)
                Query = Query + " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + mes;

            Query = Query + @"

    UNION ALL

    select 
           TT.emp_tarea_fecha as Fecha,
           tipo_tarea_descripcion as Nombre,
           LEFT(dbo.html2texto(emp_tarea_descripcion), 499) as Comentario,
           TOB.obra_fk as Obraid,
           emp_tarea_id as Id,
           TT.emp_tarea_tiempo as Cantidad,
           0 as Unidad,
           1 as ClasificaCargofk,
           obra_nombre as Obranombre,
           obra_numero as Obranumero,
           NombreArea as Area,
           'PROYECTO' as Origen,
           obra_clirazonSocial as Clientenom,
           obra_codCliente as Clientecodigo,
           TT.emp_tarea_partefk as parte_id,
           tipo_tarea_descripcion as Tipo,
           em.Nombre as Empleado

    from ERP_TAREA_OBRA_TIEMPO TT
         Left join ERP_TAREAS_OBRAS TOB on TT.emp_tarea_tarea_fk = TOB.tarea_id
         LEFT JOIN ERP_TIPO_TAREAS_OBRA ON TOB.tipo_tarea_fk = tipo_tarea_id
         Left join ERP_OBRAS on obra_id = TOB.obra_fk
         LEFT join ERP_OBR_MAESTRO_EMPLEADOS em on em.id = TT.emp_tarea_empfk
         Left join ERP_AREA_TRABAJO on em.cod_area = ERP_AREA_TRABAJO.id
    where em.Codigo IN (" + p + @")
      and year(TT.emp_tarea_fecha) = " + ejercicio;

            if (mes != 0)
                Query = Query + " and MONTH(TT.emp_tarea_fecha) = " + mes;

            Query = Query + @"

) as Vista
order by Fecha";


            return base.Load(esQueryType.Text, Query);
        }

        /// <summary>
        /// Same union as the employee overloads but with no employee filter. It loads charges and
        /// task times of all employees for the year and the optional month.
        /// </summary>
        public bool CustomCargarHorasEmpleadosPLaning( string ejecicio, int mes)
        {
            ejecicio = SoloNumero(ejecicio);

            var Query = @"
select * from (

    select  
           ERP_OBR_CARGOS_MANO_OBRA.Fecha as Fecha,
           ERP_OBR_CARGOS_MANO_OBRA.Nombre as Nombre,
           Comentario as Comentario,
           Obra as Obraid,
           ERP_OBR_CARGOS_MANO_OBRA.id as Id,
           Cantidad as Cantidad,
            ERP_OBR_CARGOS_MANO_OBRA.Unidad as Unidad,
           0 as   ClasificaCargofk,
           obra_nombre as Obranombre,
           obra_numero as Obranumero,
           NombreArea as Area,
           case when ERP_PARTES_AVISO.parte_id is null then 'OBRA' else 'SOPORTE' end as Origen,
            isnull(obra_clirazonSocial, cp.cliente_razonSocial) as Clientenom,
            isnull(obra_codCliente, cp.cliente_codigo) as Clientecodigo,
            ERP_PARTES_AVISO.parte_id as parte_id,
            case when ERP_PARTES_AVISO.parte_id is null then 'OBRA' else 'SOPORTE' end as Tipo,
            em.Nombre as Empleado
            



            from ERP_OBR_CARGOS_MANO_OBRA
             Left join ERP_OBRAS on obra_id = Obra
             
             
             Left join ERP_PARTES_AVISO on ERP_PARTES_AVISO.parte_id = ERP_OBR_CARGOS_MANO_OBRA.parte_id
             
             Left join ERP_CLIENTE cp on cp.cliente_codigo = ERP_PARTES_AVISO.parte_cliente_codigo
             Left join ERP_OBR_MAESTRO_EMPLEADOS em on  em.codigo = Cod_Emp
            Left join ERP_AREA_TRABAJO on em.cod_area = ERP_AREA_TRABAJO.id
             Left join ERP_TAREA_OBRA_TIEMPO TT ON TT.emp_tarea_partefk = ERP_OBR_CARGOS_MANO_OBRA.parte_id
            where TT.emp_tarea_id IS NULL 
            and year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + ejecicio;

            if (mes != 0)
                Query = Query + " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + mes;

            Query = Query + @"

    UNION ALL

    select 
           TT.emp_tarea_fecha as Fecha,
           tipo_tarea_descripcion as Nombre,
           LEFT(dbo.html2texto(emp_tarea_descripcion), 499) as Comentario,
            TOB.obra_fk as Obraid,
            emp_tarea_id as Id,
           TT.emp_tarea_tiempo as Cantidad,
            0 as Unidad,
            1 as   ClasificaCargofk,
           
           obra_nombre as Obranombre,
           obra_numero as Obranumero,
           NombreArea as Area,
           'PROYECTO' as Origen,
            obra_clirazonSocial as Clientenom,
            obra_codCliente as Clientecodigo,
              TT.emp_tarea_partefk    as parte_id,
            tipo_tarea_descripcion as Tipo,
            em.Nombre as Empleado

    from ERP_TAREA_OBRA_TIEMPO TT
         Left join ERP_TAREAS_OBRAS TOB on TT.emp_tarea_tarea_fk = TOB.tarea_id
         LEFT JOIN ERP_TIPO_TAREAS_OBRA ON TOB.tipo_tarea_fk = tipo_tarea_id
         Left join ERP_OBRAS on obra_id = TOB.obra_fk
        
         LEFT join ERP_OBR_MAESTRO_EMPLEADOS em on em.id = TT.emp_tarea_empfk
         Left join ERP_AREA_TRABAJO on em.cod_area = ERP_AREA_TRABAJO.id

    where   year(TT.emp_tarea_fecha) = " + ejecicio;

            if (mes != 0)
                Query = Query + " and MONTH(TT.emp_tarea_fecha) = " + mes;

            Query = Query + @"

) as Vista
order by Fecha";


            return base.Load(esQueryType.Text, Query);
        }

        /// <summary>
        /// Loads the distinct employee codes that have planning rows in the period, using the same
        /// two sources and filters as the planning queries. The task branch renames em.Codigo to
        /// Cod_Emp so both branches share one column, and the outer DISTINCT removes duplicates
        /// that UNION ALL keeps. A task-time row with no matching employee gives a NULL code.
        /// </summary>
        public bool EmpleadosPLaning(string ejecicio, int mes)
        {
            ejecicio = SoloNumero(ejecicio);

            var Query = @"
select distinct  Cod_Emp from (

    select  
           
            Cod_Emp


            from ERP_OBR_CARGOS_MANO_OBRA
             
             
             Left join ERP_TAREA_OBRA_TIEMPO TT ON TT.emp_tarea_partefk = ERP_OBR_CARGOS_MANO_OBRA.parte_id
            where TT.emp_tarea_id IS NULL 
            and year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + ejecicio;

            if (mes != 0)
                Query = Query + " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + mes;

            Query = Query + @"

    UNION ALL

    select 
           
            em.Codigo as Cod_Emp

    from ERP_TAREA_OBRA_TIEMPO TT
        
         LEFT join ERP_OBR_MAESTRO_EMPLEADOS em on em.id = TT.emp_tarea_empfk
    where   year(TT.emp_tarea_fecha) = " + ejecicio;

            if (mes != 0)
                Query = Query + " and MONTH(TT.emp_tarea_fecha) = " + mes;

            Query = Query + @"

) as Vista
";


            return base.Load(esQueryType.Text, Query);
        }


        /// <summary>
        /// Loads one row whose single column, named sum, totals cantidad for the employee and
        /// month. Here mes is always filtered, so 0 matches no month. When no charges match, SUM
        /// gives NULL in that row.
        /// </summary>
        public bool CustomCargarHorasEmpleados_totales(int emp, string ejecicio, int mes)
        {
            ejecicio = SoloNumero(ejecicio);

            var Query = "select sum(cantidad) as sum from ERP_OBR_CARGOS_MANO_OBRA "+
                " where Cod_Emp = "+emp+ " and year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = "+ejecicio+
                " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha)="+mes;
           
            return base.Load(esQueryType.Text, Query);
        }
        /// <summary>
        /// Same filter as the totals query, but it loads only the id column of each matching
        /// charge.
        /// </summary>
        public bool CustomCargarCargosDelMes(int emp, string ejecicio, int mes)
        {
            ejecicio = SoloNumero(ejecicio);

            var Query = "select id from ERP_OBR_CARGOS_MANO_OBRA " +
                " where Cod_Emp = " + emp + " and year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + ejecicio +
                " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha)=" + mes;

            return base.Load(esQueryType.Text, Query);
        }
        /// <summary>
        /// Same filter again, returning every column of the matching charges.
        /// </summary>
        public bool CustomCargarCargosDelMesDatos(int emp, string ejecicio, int mes)
        {
            ejecicio = SoloNumero(ejecicio);

            var Query = "select * from ERP_OBR_CARGOS_MANO_OBRA " +
                " where Cod_Emp = " + emp + " and year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + ejecicio +
                " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha)=" + mes;

            return base.Load(esQueryType.Text, Query);
        }

        /// <summary>
        /// Loads a work's charges with classification code and description, the tarifa name matched
        /// through indice = m.unidad, and the code and name of the employee referenced by
        /// empleado_fk. Unlike CustomCargarPartesManoObra it applies no billing filter. An apartado
        /// of -1 again means all phases.
        /// </summary>
        public bool CustomCargarManoObra(int obra,int apartado)
        {
            var Query = @"select m.*,c.Codigo as Codclas, c.Descripcion as Nomclas,t.nombre as Tarifa,reg.codigo as Codreg, reg.nombre as Nomreg
            from ERP_OBR_CARGOS_MANO_OBRA m
           left join ERP_CLASIFICACION_CARGOS c on m.ClasificaCargofk = c.id
             left join ERP_VISTA_NOMBRES_TARIFAS_EMP t on indice = m.unidad
             left join ERP_OBR_MAESTRO_EMPLEADOS reg on reg.id = m.empleado_fk
              ";
            if (apartado!=-1)
            {
                Query = Query + " where  Obra = " + obra + " and Fase = " + apartado;
            }
            else
                Query = Query + " where  Obra = " + obra;
 

            return base.Load(esQueryType.Text, Query);
        }

        /// <summary>
        /// Same joins and extra columns as CustomCargarManoObra, but selected by part id.
        /// </summary>
        public bool CustomCargarManoObraParte(int parte)
        {
            var Query = @"select m.*,c.Codigo as Codclas, c.Descripcion as Nomclas,t.nombre as Tarifa,reg.codigo as Codreg, reg.nombre as Nomreg
            from ERP_OBR_CARGOS_MANO_OBRA m
           left join ERP_CLASIFICACION_CARGOS c on m.ClasificaCargofk = c.id
             left join ERP_VISTA_NOMBRES_TARIFAS_EMP t on indice = m.unidad
             left join ERP_OBR_MAESTRO_EMPLEADOS reg on reg.id = m.empleado_fk
              ";
    
                // m.parte_id is qualified because ERP_OBR_MAESTRO_EMPLEADOS and the other joined
                // tables come after the m alias.
                Query = Query + " where  m.parte_id = " + parte;


            return base.Load(esQueryType.Text, Query);
        }

		#region Conversion Operators
		
		/// <summary>
		/// Builds a new List by enumerating the collection through the typed enumerator below.
		/// Adding or removing list items does not change the collection.
		/// </summary>
		public static implicit operator List<ErpObrCargosManoObra>(ErpObrCargosManoObraCollection coll)
		{
			List<ErpObrCargosManoObra> list = new List<ErpObrCargosManoObra>();
			
			foreach (ErpObrCargosManoObra emp in coll)
				list.Add(emp);
				
			return list;
		}
		#endregion
		
		#region Housekeeping methods

		protected override IMetadata Meta
		{
			get
			{
				return ErpObrCargosManoObraMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Creates the query only once and binds it to this collection with InitQuery. Later calls
		/// return that same instance until QueryReset clears it or Load replaces it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpObrCargosManoObraQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Wraps each DataRow that the base class loads into a typed entity, so Custom loads that
		/// return extra aliased columns still yield ErpObrCargosManoObra objects.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpObrCargosManoObra(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpObrCargosManoObra();
		}

		#endregion

		#region QueryReset
        /// <summary>
        /// Clears the cached query so the next access to Query or GetDynamicQuery builds a fresh
        /// one. Conditions set on the old object then no longer apply.
        /// </summary>
        public void QueryReset()
		{
			query = null;
		}

		#endregion
		
		#region Query Logic
		
        /// <summary>
        /// Takes the caller's query as the cached one and binds it with InitQuery. The Query
        /// property then returns that same object, because it is no longer null, and its Load
        /// result is passed back.
        /// </summary>
        public bool Load(ErpObrCargosManoObraQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();			
        }

		#endregion		
		
		#region IEnumerable<ErpObrCargosManoObra> Members
		
		/// <summary>
		/// Adapts the non-generic enumerator of the base collection. The as cast yields null,
		/// rather than throwing, for any item that is not an ErpObrCargosManoObra.
		/// </summary>
		IEnumerator<ErpObrCargosManoObra> IEnumerable<ErpObrCargosManoObra>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpObrCargosManoObra;
			}
		}
		
		#endregion
		
        /// <summary>
        /// Hidden from designer property grids by Browsable(false). It lazily builds and binds the
        /// query the same way GetDynamicQuery does.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
		public ErpObrCargosManoObraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpObrCargosManoObraQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		#region Methods
        /// <summary>
        /// Returns the base collection's new entity typed as ErpObrCargosManoObra. The as cast
        /// gives null instead of an exception if the base returns another type.
        /// </summary>
        public ErpObrCargosManoObra AddNew()
        {
            ErpObrCargosManoObra entity = base.AddNewEntity() as ErpObrCargosManoObra;
            
            return entity;
        }
	        /// <summary>
	        /// Typed wrapper over the base lookup by integer key. The result is null when the base
	        /// finds nothing or returns another type.
	        /// </summary>
	        public ErpObrCargosManoObra FindByPrimaryKey(int id)
        {
            return base.FindByPrimaryKey(id) as ErpObrCargosManoObra;
        }

		#endregion
	}

	/// <summary>
	/// Typed query over the same table, used by the collection's Query property and by Load(query).
	/// </summary>
	[Serializable]
	public class ErpObrCargosManoObraQuery : esErpObrCargosManoObraQuery
	{
		public ErpObrCargosManoObraQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias this query's table takes when it is joined into another EntitySpaces
		/// query.
		/// </summary>
		public ErpObrCargosManoObraQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
