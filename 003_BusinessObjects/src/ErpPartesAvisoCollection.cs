/*
 * Loads service parts (rows of erp_partes_aviso) into an EntitySpaces collection, either through
 * the generated query object or through hand-built SQL text that joins each part to its client,
 * works, staff, state, budget, location and delivery-note data. The custom loaders build one large
 * SELECT, add a WHERE clause from their arguments and pass the text to the base Load, so every
 * joined and aliased column lands in the collection's Table next to the entity's own fields. The
 * query field is shared by GetDynamicQuery, the Query property, QueryReset and Load(query): it is
 * built lazily once and reused until it is reset or replaced. Existe_cfg is a static lookup over
 * two configuration tables, and one loader uses it to decide whether to add notification columns.
 * Entities are created per DataRow through the overrides the base class calls, and the typed
 * enumerator, implicit list conversion, AddNew and FindByPrimaryKey expose them as ErpPartesAviso.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;


namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpPartesAviso entities; the XmlType attribute fixes its XML type name
	/// to ErpPartesAvisoCollection.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlType("ErpPartesAvisoCollection")]
	public class ErpPartesAvisoCollection : esErpPartesAvisoCollection, IEnumerable<ErpPartesAviso>
	{
        /// <summary>
        /// Builds an empty collection; rows only arrive through one of the Load calls below.
        /// </summary>
        public ErpPartesAvisoCollection()
        {
        }

        /// <summary>
        /// Lets a collection be assigned directly to a List&lt;ErpPartesAviso&gt;. It walks the
        /// typed enumerator and adds each entity to a new list, so the list holds the same entity
        /// objects in collection order, but adding or removing list items leaves the collection
        /// unchanged.
        /// </summary>
        public static implicit operator List<ErpPartesAviso>(ErpPartesAvisoCollection coll)
        {
            List<ErpPartesAviso> list = new List<ErpPartesAviso>();
            // The cast selects the explicit IEnumerable<ErpPartesAviso> implementation at the end
            // of the class, which can only be reached through the interface.
            foreach (ErpPartesAviso emp in (IEnumerable<ErpPartesAviso>)coll)
            {
                list.Add(emp);
            }
            // An empty collection gives an empty list, not null.
            return list;
        }

        /// <summary>
        /// Returns the names of the columns in the loaded DataTable, in table order, or null when
        /// nothing has been loaded yet. After one of the custom loads the list also holds the
        /// joined aliases, such as Albaranes, Estadoparte or Provcltfac, and not only the entity's
        /// own columns.
        /// </summary>
        public List<String> GetAllColumns()
        {
            // A null Table means no Load has run; callers must check for null before iterating.
            if (this.Table == null) return null;
            else
            {
                List<String> retorno = new List<string>();
                esColumnMetadataCollection esC = this.es.Meta.Columns;
                foreach (DataColumn dr in Table.Columns)
                {
                    retorno.Add(dr.ColumnName);              
                }
                return retorno;
            }        
        }

        /// <summary>
        /// Supplies the metadata the base collection uses for this entity; it comes from
        /// ErpPartesAvisoMetadata.Meta() on each access and is not stored here.
        /// </summary>
        protected override IMetadata Meta
        {
            get
            {
                return ErpPartesAvisoMetadata.Meta();
            }
        }


        /// <summary>
        /// Lazily created query shared by GetDynamicQuery, Query, QueryReset and Load(query). A
        /// null value means the next access builds and initialises a new one.
        /// </summary>
        private ErpPartesAvisoQuery query;
        /// <summary>
        /// Base-class hook for the dynamic query. It uses the same lazy creation as the Query
        /// property, so both return the same instance until QueryReset clears it or Load(query)
        /// replaces it.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (null == this.query)
            {
                this.query = new ErpPartesAvisoQuery();
                // InitQuery runs once, right after creation, to attach the new query to this
                // collection before it is handed out.
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Called by the base once for each DataRow it loads; each entity is built on its own row.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpPartesAviso(row);
        }		

        /// <summary>
        /// Creates an entity with no row behind it, for the base's new-entity path.
        /// </summary>
        protected override esEntity CreateEntity()
        {
            return new ErpPartesAviso();
        }
        
    	
    	/// <summary>
    	/// Hidden from designer property grids. Returns the shared query and creates and
    	/// initialises it on first access, so callers can add Where conditions before calling Load
    	/// on it.
    	/// </summary>
    	[System.ComponentModel.Browsable(false)]
        public ErpPartesAvisoQuery Query
        {
        	get
        	{
				if (null == this.query)
				{
					this.query = new ErpPartesAvisoQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

        /// <summary>
        /// Drops the shared query, so the next Query or GetDynamicQuery access starts again from a
        /// new query with no earlier conditions.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Replaces the shared query with the caller's one and initialises it against this
        /// collection, then loads it. The previous query and any conditions set on it are
        /// discarded.
        /// </summary>
        public bool Load(ErpPartesAvisoQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            // Query now returns the object just stored, so this runs the caller's query, and the
            // boolean comes straight from its Load.
            return Query.Load();
        }


        public bool CustomCargarPartesAvisos(bool NoFinalizados, bool NoMostrarNoCumpleNormaIso, int tipo_fecha, DateTime fecha_ini, DateTime fecha_fin, bool todos_clt, string clt_ini, string clt_fin)
        {

            // Stays 0 unless the lookup below succeeds; the ISO filter is only applied when it
            // does.
            int estado_no_iso_id = 0;
            // Separator between the first two undated conditions; it is set to " and " only when
            // both are present.
            string sand = "";
            // Reads, from the common database, the estado_id of the state row marked estado_no_iso
            // = 1. The result comes back as an untyped object.
            object a = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_no_iso= 1");
            try
            {
                // Unboxing succeeds only when the lookup returned a boxed Int32; a null or any
                // other type throws here.
                estado_no_iso_id = (Int32)a;
            }
            catch
            {
                // On any failure the ISO filter is switched off instead of filtering on 0, so the
                // query still runs with the remaining conditions.
                NoMostrarNoCumpleNormaIso = false;
            }

            string strSelect;

            // With tipo_fecha 0 every condition is optional, so the WHERE keyword is written only
            // if at least one of them applies.
            if (tipo_fecha == 0)
            {
                // SQL column Albaranes, which lists the client delivery notes linked to the part
                // through ERP_PARTE_ALBARAN as Serie-Num-Ejercicio. With exactly one link the
                // scalar subquery returns that text. Otherwise FOR XML PATH('') joins the items,
                // each prefixed with ' | ', and STUFF removes the first character, so notes A-1-5
                // and B-2-5 become '| A-1-5 | B-2-5'. With no links the joined value is NULL.
                string album = "(case when (( select count(*) from ERP_PARTE_ALBARAN where parte_fk = erp_partes_Aviso.parte_id)  = 1) then (select (albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id)   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) + albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10)) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id   FOR XML PATH('')), 1, 1, '') end) as Albaranes ";


                // Undated SELECT. It takes all part columns plus aliased lookups: service state,
                // client and service bonus balances (0 when missing), section, street type,
                // problem and solution converted by dbo.html2texto, service, group, department,
                // representatives, creating and performing employee, budget reference, Albaranes,
                // and province, town and postcode for client and works. Tables prefixed with
                // DBHelperBusiness.bd_comun are read from that database. Every join here is LEFT,
                // so each part appears even without matches, and a part with several Appointments
                // rows appears once per row. Parte_lugar maps 0 to 'Ninguno', 1 to 'Taller' and
                // anything else, NULL included, to 'Domicilio Cliente'.
                strSelect = "select erp_partes_Aviso.*,es.nombre as Estado,isnull(vb.BONO_CLIENTE,0) AS Bonodis,isnull(vbs.bonodisponible,0) as Bonoserviciodis,sec.seccion_desc as Nomsec, erp_tipo_parte.*,calle_nombre as Vianombre ,dbo.html2texto(parte_problema) as Parteproblematexto,dbo.html2texto(parte_solucion) as Partesoluciontexto,m.descripcion AS Servicio,grupoCliente_Nombre AS Grupo,De.Codigo as Coddepart, De.Nombre as Departamento,dbo.ERP_cliente.Cliente_respresentante AS Representantelegal,ca.Cliente_respresentante as Representantelegalaviso,ca.cliente_codigo as Codclienteaviso, ca.cliente_razonsocial as Nombreclienteaviso ,ERP_CLASIFICACION_CARGOS.codigo as Clascod,ERP_CLASIFICACION_CARGOS.descripcion as Clasdescrip,ERP_DELEGACIONES.*,ERP_PRIORIDAD_PARTE.*,(case when Parte_lugar = 0 then 'Ninguno' when Parte_lugar = 1 then 'Taller' else 'Domicilio Cliente' end ) as Partelugarnombre," + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO.estado_descripcion as Estadoparte ,(presupuesto_Serie+' \\ '+ cast( presupuesto_Num as nvarchar(50)) + ' \\ '+ presupuesto_Ejercicio) as Presu,erp_presupuesto.*, erp_cliente.*,erp_obras.*,erp_obras_fase.*,Appointments.Id_ParteAviso,Appointments.ResourceIDs,usuario1.codigo as Codusuariocrea,usuario1.nombre as Nombreusuariocrea,usuario2.codigo as Codusuariorealiza,usuario2.nombre as Nombreusuariorealiza," + album + ", ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac from erp_partes_aviso  left Join dbo.ERP_cliente on dbo.ERP_CLIENTE.cliente_codigo = erp_partes_aviso.parte_cliente_codigo LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario1  on ERP_PARTES_AVISO.parte_usuarioCrea_id = usuario1.id  LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario2  on ERP_PARTES_AVISO.parte_usuariorealiza_id=usuario2.id  Left Join ERP_OBRAS on ERP_OBRAS.obra_id = ERP_PARTES_AVISO.parte_obra_id  Left Join ERP_DELEGACIONES on ERP_DELEGACIONES.id = ERP_PARTES_AVISO.parte_delega_fk  Left join  ERP_CLASIFICACION_CARGOS on ERP_PARTES_AVISO.parte_clasificacionfk = ERP_CLASIFICACION_CARGOS.id  Left Join ERP_OBRAS_FASE on ERP_OBRAS_FASE.obraFase_id = ERP_PARTES_AVISO.parte_apartado  Left Join Appointments on Appointments.Id_ParteAviso=ERP_PARTES_AVISO.parte_id  Left join erp_tipo_parte on parte_tipo_fk = tipo_parte_id  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO on estado_id = parte_estado_id  left join ERP_PRIORIDAD_PARTE on prioridad_id = parte_prioridad_fk  left join erp_presupuesto on presupuesto_Id = parte_presup_fk  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=ERP_PARTES_AVISO.parte_pais  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO= ERP_PARTES_AVISO.parte_codprov  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=ERP_PARTES_AVISO.parte_codlocalidad  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE.grupoCliente_codigo= dbo.erp_cliente.cliente_grupo_fk left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_TIPO_CALLE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_TIPO_CALLE.calle_id= dbo.erp_partes_aviso.parte_tipo_via left join ERP_DEPARTAMENTOS De on De.Id_Depart = ERP_PARTES_AVISO.parte_departamentofk left join erp_cliente ca on ca.cliente_id = parte_cliente_grupo left join ERP_SERVICIOS s on s.id = erp_partes_aviso.contrato_fk left Join dbo.ERP_ESTADO_SERVICIOS es  on s.estado_servicios_fk= es.id left join ERP_MAESTRO_SERVICIOS m on m.id = s.servicio_fk left join ERP_VISTA_BONO_CLIENTE vb on vb.cliente_id = ERP_cliente.cliente_Id left join ERP_VISTA_BONO_SERVICIOS vbs on vbs.Id = erp_partes_aviso.contrato_fk left join ERP_CONTASEC sec on sec.seccion_codigo = parte_seccion ";

                // The WHERE keyword is written only when a condition follows it; a bare WHERE
                // would not be valid SQL.
                if (NoFinalizados || NoMostrarNoCumpleNormaIso || !todos_clt)
                    strSelect += " where ";


                // Using & on two bools gives the same result as &&. The separator is only needed
                // when the ISO condition follows the unattended one.
                if ( NoFinalizados &  NoMostrarNoCumpleNormaIso )
                    sand = " and ";

                // Records whether any condition has been written yet, so the client range knows
                // whether it needs a leading " and ".
                bool condicion = false;

                if (NoFinalizados)
                {
                    // parte_atendido = 0 keeps only parts not yet attended.
                    strSelect += " ERP_PARTES_AVISO.parte_atendido = 0";
                    condicion = true;
                }

                if (NoMostrarNoCumpleNormaIso)
                {
                    condicion = true;
                    // Trace with the ISO id read as 7: with NoFinalizados false this gives " where
                    // ERP_PARTES_AVISO.parte_estado_id <> 7"; with NoFinalizados true it gives "
                    // where  ERP_PARTES_AVISO.parte_atendido = 0 and
                    // ERP_PARTES_AVISO.parte_estado_id <> 7".
                    strSelect = strSelect + sand + "ERP_PARTES_AVISO.parte_estado_id <>  " + estado_no_iso_id.ToString();
                }

                if (!todos_clt)
                {
                    // clt_ini and clt_fin are inserted as written, without quotes, so they must
                    // already be valid SQL literals for parte_cliente_codigo. For example, "100"
                    // and "200" keep codes from 100 to 200.
                    if (condicion)
                        strSelect = strSelect + " and ERP_PARTES_AVISO.parte_cliente_codigo >=   " + clt_ini + " and ERP_PARTES_AVISO.parte_cliente_codigo <=  " + clt_fin;
                    else
                        strSelect = strSelect + " ERP_PARTES_AVISO.parte_cliente_codigo >=   " + clt_ini + " and ERP_PARTES_AVISO.parte_cliente_codigo <=  " + clt_fin;
                }

            }
            else
            {

                // Dated branch: the switch chooses which part date is compared. The WHERE clause
                // always opens with this condition, so the other filters are added with a leading
                // and.
                string fecha_seleccion = "";

                switch (tipo_fecha)
                {
                    case 1:
                        // Both sides drop the time of day. CONVERT with style 103 formats the
                        // column as dd/mm/yyyy and converting it back gives midnight, and the
                        // bounds come from ToShortDateString, so a part registered late on
                        // fecha_fin still matches. The comparison relies on the client's short
                        // date text being read by the server as the same date.
                        fecha_seleccion = "  CONVERT(DateTIme, CONVERT(varchar, parte_fechaalta, 103))>= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' )  and CONVERT(DateTIme, CONVERT(varchar, parte_fechaalta, 103))<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";
                        break;
                    // Cases 2 to 5 repeat the same pattern on parte_fechaprevista,
                    // parte_fecha_prevista_fin, parte_fechavisita and parte_fecha_fin.
                    case 2:
                        fecha_seleccion = "  CONVERT(DateTIme, CONVERT(varchar, parte_fechaprevista, 103))>= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' )  and CONVERT(DateTIme, CONVERT(varchar, parte_fechaprevista, 103))<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";
                        break;
                    case 3:
                        fecha_seleccion = "  CONVERT(DateTIme, CONVERT(varchar, parte_fecha_prevista_fin, 103))>= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' )  and CONVERT(DateTIme, CONVERT(varchar, parte_fecha_prevista_fin, 103))<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";
                        break;
                    case 4:
                        fecha_seleccion = "  CONVERT(DateTIme, CONVERT(varchar, parte_fechavisita, 103))>= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' )  and CONVERT(DateTIme, CONVERT(varchar, parte_fechavisita, 103))<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";
                        break;
                    case 5:
                        fecha_seleccion = "  CONVERT(DateTIme, CONVERT(varchar, parte_fecha_fin, 103))>= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' )  and CONVERT(DateTIme, CONVERT(varchar, parte_fecha_fin, 103))<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";
                        break;                    

                }
                // Same Albaranes expression as in the undated branch; the inner alias Documento
                // does not change the outer column name.
                string album = "(case when (( select count(*) from ERP_PARTE_ALBARAN where parte_fk = erp_partes_Aviso.parte_id)  = 1) then (select (albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) as Documento from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id)   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) + albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10)) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id   FOR XML PATH('')), 1, 1, '') end) as Albaranes ";

                // Same column list as the undated branch, but with an INNER join to ERP_cliente,
                // so parts whose client code matches no client row are left out here.
                strSelect = "select erp_partes_Aviso.*,es.nombre as Estado,isnull(vb.BONO_CLIENTE,0) AS Bonodis,isnull(vbs.bonodisponible,0) as Bonoserviciodis,erp_tipo_parte.*,sec.seccion_desc as Nomsec,calle_nombre as Vianombre ,dbo.html2texto(parte_problema) as Parteproblematexto,dbo.html2texto(parte_solucion) as Partesoluciontexto,m.descripcion AS Servicio,grupoCliente_Nombre AS Grupo,De.Codigo as Coddepart, De.Nombre as Departamento,dbo.ERP_cliente.Cliente_respresentante AS Representantelegal,ca.Cliente_respresentante as Representantelegalaviso,ca.cliente_codigo as Codclienteaviso, ca.cliente_razonsocial as Nombreclienteaviso ,ERP_CLASIFICACION_CARGOS.codigo as Clascod,ERP_CLASIFICACION_CARGOS.descripcion as Clasdescrip,ERP_DELEGACIONES.*,ERP_PRIORIDAD_PARTE.*,(case when Parte_lugar = 0 then 'Ninguno' when Parte_lugar = 1 then 'Taller' else 'Domicilio Cliente' end ) as Partelugarnombre," + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO.estado_descripcion as Estadoparte ,(presupuesto_Serie+' \\ '+ cast( presupuesto_Num as nvarchar(50)) + ' \\ '+ presupuesto_Ejercicio) as Presu,erp_presupuesto.*, erp_cliente.*,erp_obras.*,erp_obras_fase.*,Appointments.Id_ParteAviso,Appointments.ResourceIDs,usuario1.codigo as Codusuariocrea,usuario1.nombre as Nombreusuariocrea,usuario2.codigo as Codusuariorealiza,usuario2.nombre as Nombreusuariorealiza," + album + ",ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac from erp_partes_aviso  Inner Join dbo.ERP_cliente on dbo.ERP_CLIENTE.cliente_codigo = erp_partes_aviso.parte_cliente_codigo LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario1  on ERP_PARTES_AVISO.parte_usuarioCrea_id = usuario1.id  LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario2  on ERP_PARTES_AVISO.parte_usuariorealiza_id=usuario2.id  Left Join ERP_OBRAS on ERP_OBRAS.obra_id = ERP_PARTES_AVISO.parte_obra_id  Left Join ERP_DELEGACIONES on ERP_DELEGACIONES.id = ERP_PARTES_AVISO.parte_delega_fk  Left join  ERP_CLASIFICACION_CARGOS on ERP_PARTES_AVISO.parte_clasificacionfk = ERP_CLASIFICACION_CARGOS.id  Left Join ERP_OBRAS_FASE on ERP_OBRAS_FASE.obraFase_id = ERP_PARTES_AVISO.parte_apartado  Left Join Appointments on Appointments.Id_ParteAviso=ERP_PARTES_AVISO.parte_id  Left join erp_tipo_parte on parte_tipo_fk = tipo_parte_id  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO on estado_id = parte_estado_id  left join ERP_PRIORIDAD_PARTE on prioridad_id = parte_prioridad_fk  left join erp_presupuesto on presupuesto_Id = parte_presup_fk  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=ERP_PARTES_AVISO.parte_pais  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO= ERP_PARTES_AVISO.parte_codprov  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=ERP_PARTES_AVISO.parte_codlocalidad  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_TIPO_CALLE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_TIPO_CALLE.calle_id= dbo.erp_partes_aviso.parte_tipo_via left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE.grupoCliente_codigo= dbo.erp_cliente.cliente_grupo_fk left join ERP_DEPARTAMENTOS De on De.Id_Depart = ERP_PARTES_AVISO.parte_departamentofk left join erp_cliente ca on ca.cliente_id = parte_cliente_grupo left join ERP_SERVICIOS s on s.id = erp_partes_aviso.contrato_fk left Join dbo.ERP_ESTADO_SERVICIOS es  on s.estado_servicios_fk= es.id left join ERP_MAESTRO_SERVICIOS m on m.id = s.servicio_fk left join ERP_VISTA_BONO_CLIENTE vb on vb.cliente_id = ERP_cliente.cliente_Id left join ERP_VISTA_BONO_SERVICIOS vbs on vbs.Id = erp_partes_aviso.contrato_fk left join ERP_CONTASEC sec on sec.seccion_codigo = parte_seccion ";
                // Example: tipo_fecha 1 with NoFinalizados gives " where" followed by the
                // parte_fechaalta range and then " and ERP_PARTES_AVISO.parte_atendido = 0".
                strSelect = strSelect + " where " + fecha_seleccion ;                
             
                // No separator flag is needed in this branch, since the date condition always
                // comes first.
                if (NoFinalizados)
                    strSelect += " and ERP_PARTES_AVISO.parte_atendido = 0";

                // Uses the same ISO id read at the top; when that read failed, the flag is already
                // false and this is skipped.
                if (NoMostrarNoCumpleNormaIso)
                    strSelect = strSelect + " and ERP_PARTES_AVISO.parte_estado_id <>  " + estado_no_iso_id.ToString();

                // Same unquoted, inclusive client range as in the undated branch.
                if (!todos_clt)
                    strSelect = strSelect + " and ERP_PARTES_AVISO.parte_cliente_codigo >=   " + clt_ini + " and ERP_PARTES_AVISO.parte_cliente_codigo <=  " + clt_fin;

            }

            // Runs the built text through the base Load. The boolean comes from it, and the
            // DataTable then holds every selected column.
            return this.Load(esQueryType.Text, strSelect);


        }



        /// <summary>
        /// Loads full detail for the parts of one client code. The joins match the dated branch of
        /// CustomCargarPartesAvisos, except that the dbo.html2texto columns are not selected. clt
        /// is appended unquoted after "=", so it must already be a valid SQL literal for
        /// parte_cliente_codigo.
        /// </summary>
        public bool CustomCargarPartesAvisosSinconversioncliente(string clt)
        {

            // Same Albaranes column: one linked note as plain text, several as a ' | '-joined
            // list, none as NULL.
            string album = "(case when (( select count(*) from ERP_PARTE_ALBARAN where parte_fk = erp_partes_Aviso.parte_id)  = 1) then (select (albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id)   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) + albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10)) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id   FOR XML PATH('')), 1, 1, '') end) as Albaranes ";

            // The INNER join to ERP_cliente means a client code with no client row returns
            // nothing, even if parts carry that code.
            string strSelect = "select erp_partes_Aviso.*,erp_tipo_parte.*,es.nombre as Estado,isnull(vb.BONO_CLIENTE,0) AS Bonodis,isnull(vbs.bonodisponible,0) as Bonoserviciodis,sec.seccion_desc as Nomsec,calle_nombre as Vianombre,m.descripcion AS Servicio,grupoCliente_Nombre AS Grupo,De.Codigo as Coddepart, De.Nombre as Departamento,dbo.ERP_cliente.Cliente_respresentante AS Representantelegal,ca.Cliente_respresentante as Representantelegalaviso,ca.cliente_codigo as Codclienteaviso, ca.cliente_razonsocial as Nombreclienteaviso ,ERP_CLASIFICACION_CARGOS.codigo as Clascod,ERP_CLASIFICACION_CARGOS.descripcion as Clasdescrip,ERP_DELEGACIONES.*,ERP_PRIORIDAD_PARTE.*,(case when Parte_lugar = 0 then 'Ninguno' when Parte_lugar = 1 then 'Taller' else 'Domicilio Cliente' end ) as Partelugarnombre," + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO.estado_descripcion as Estadoparte ,(presupuesto_Serie+' \\ '+ cast( presupuesto_Num as nvarchar(50)) + ' \\ '+ presupuesto_Ejercicio) as Presu,erp_presupuesto.*, erp_cliente.*,erp_obras.*,erp_obras_fase.*,Appointments.Id_ParteAviso,Appointments.ResourceIDs,usuario1.codigo as Codusuariocrea,usuario1.nombre as Nombreusuariocrea,usuario2.codigo as Codusuariorealiza,usuario2.nombre as Nombreusuariorealiza," + album + ", ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac from erp_partes_aviso  Inner Join dbo.ERP_cliente on dbo.ERP_CLIENTE.cliente_codigo = erp_partes_aviso.parte_cliente_codigo LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario1  on ERP_PARTES_AVISO.parte_usuarioCrea_id = usuario1.id  LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario2  on ERP_PARTES_AVISO.parte_usuariorealiza_id=usuario2.id  Left Join ERP_OBRAS on ERP_OBRAS.obra_id = ERP_PARTES_AVISO.parte_obra_id  Left Join ERP_DELEGACIONES on ERP_DELEGACIONES.id = ERP_PARTES_AVISO.parte_delega_fk  Left join  ERP_CLASIFICACION_CARGOS on ERP_PARTES_AVISO.parte_clasificacionfk = ERP_CLASIFICACION_CARGOS.id  Left Join ERP_OBRAS_FASE on ERP_OBRAS_FASE.obraFase_id = ERP_PARTES_AVISO.parte_apartado  Left Join Appointments on Appointments.Id_ParteAviso=ERP_PARTES_AVISO.parte_id  Left join erp_tipo_parte on parte_tipo_fk = tipo_parte_id  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO on estado_id = parte_estado_id  left join ERP_PRIORIDAD_PARTE on prioridad_id = parte_prioridad_fk  left join erp_presupuesto on presupuesto_Id = parte_presup_fk  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=ERP_PARTES_AVISO.parte_pais  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO= ERP_PARTES_AVISO.parte_codprov  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=ERP_PARTES_AVISO.parte_codlocalidad  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_TIPO_CALLE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_TIPO_CALLE.calle_id= dbo.erp_partes_aviso.parte_tipo_via left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE.grupoCliente_codigo= dbo.erp_cliente.cliente_grupo_fk left join ERP_DEPARTAMENTOS De on De.Id_Depart = ERP_PARTES_AVISO.parte_departamentofk left join erp_cliente ca on ca.cliente_id = parte_cliente_grupo left join ERP_SERVICIOS s on s.id = erp_partes_aviso.contrato_fk left Join dbo.ERP_ESTADO_SERVICIOS es  on s.estado_servicios_fk= es.id left join ERP_MAESTRO_SERVICIOS m on m.id = s.servicio_fk left join ERP_VISTA_BONO_CLIENTE vb on vb.cliente_id = ERP_cliente.cliente_Id left join ERP_VISTA_BONO_SERVICIOS vbs on vbs.Id = erp_partes_aviso.contrato_fk left join ERP_CONTASEC sec on sec.seccion_codigo = parte_seccion where parte_cliente_codigo =" + clt;
            
            return this.Load(esQueryType.Text, strSelect);
        }

        /// <summary>
        /// Loads only the Parte_Id column of the parts created by user dep whose state is not
        /// finalised. A part whose parte_estado_id matches no state row gets a NULL
        /// estado_finalizado, and NULL &lt;&gt; 1 is not true, so such parts are left out despite
        /// the LEFT join.
        /// </summary>
        public bool CustomCargarPartesSinFinalizar(string dep)
        {

            // The state table lives in the common database named by DBHelperBusiness.bd_comun, so
            // that name must be set before this runs.
            string strSelect = "select erp_partes_Aviso.Parte_Id  from erp_partes_aviso  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO E on E.estado_id = parte_estado_id where parte_usuarioCrea_id = @dep and E.estado_finalizado <> 1 ";
            esParameters parametros = new esParameters();
            // dep is sent as the parameter @dep and not pasted into the text; its string value is
            // compared with parte_usuarioCrea_id.
            parametros.Add("dep", dep);
             return this.Load(esQueryType.Text, strSelect, parametros);
        }

        /// <summary>
        /// Reports whether a named option is on. It first looks up ErpConfiCfg by the lower-cased
        /// name and takes Activado; only if that gave false or no row does it look up
        /// ErpOpcionesContenidas by Nombre and take Coincide. Null flags and missing rows count as
        /// false, so the result is true when either table enables the option. A null nombre_cfg
        /// throws at ToLower.
        /// </summary>
        public static bool Existe_cfg(string nombre_cfg)
        {
            bool existe = false;

            ErpConfiCfg ec = new ErpConfiCfg();
            // The search value is lower-cased; a stored name with capitals only matches if the
            // database comparison ignores case.
            ec.Query.Where(ec.Query.NombreCfg.Equal(nombre_cfg.ToLower()));
            // Load returns whether a matching row was found, and ec then holds that row.
            if (ec.Query.Load())
            {
                // A null Activado counts as false.
                existe = ec.Activado.GetValueOrDefault();
            }
            // The second table is read only when the first did not turn the option on, so a true
            // Coincide can switch on an option whose Activado is false.
            if (!existe)
            {
                ErpOpcionesContenidas op = new ErpOpcionesContenidas();
                op.Query.Where(op.Query.Nombre.Equal(nombre_cfg.ToLower()));
                if (op.Query.Load())
                {
                    // A null Coincide counts as false, which leaves the result false.
                    existe = op.Coincide.GetValueOrDefault();
                }
            }

            // False when neither table has a row with that name.
            return existe;
        }

        /// <summary>
        /// Uses the same filtering as CustomCargarPartesAvisos, but with the INNER join to
        /// ERP_cliente in both branches. It adds ticket lookups for entry channel, category,
        /// quality and the technical and personal survey descriptions. When the ticketparte.cfg
        /// option is on, it also adds four columns listing notified employees. Results are sorted
        /// by parte_fechaalta.
        /// </summary>
        public bool CustomCargarPartesAvisosSinconversion( bool NoFinalizados, bool NoMostrarNoCumpleNormaIso, int tipo_fecha, DateTime fecha_ini, DateTime fecha_fin, bool todos_clt, string clt_ini, string clt_fin)
        {

            // Same ISO state lookup as in CustomCargarPartesAvisos: if the id cannot be read as an
            // Int32, the ISO filter is dropped instead of comparing with 0.
            int estado_no_iso_id = 0;
            string sand = "";
            object a = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_no_iso= 1");
            try
            {
                estado_no_iso_id = (Int32)a;
            }
            catch
            {
                NoMostrarNoCumpleNormaIso = false;
            }

            string strSelect;

            // Codoriginales holds the codes of the employees notified for the part with
            // notifica_suplente = 0, as one value or as a ' | '-joined list trimmed by STUFF, like
            // Albaranes. Each of these strings starts with a comma, so it can be appended after
            // Albaranes, or emptied, without breaking the column list.
            string strNotify = " ,(case when (( select count(*) from ERP_PARTE_NOTIFICACION where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 0 )  = 1) then (select ( CAST( notifica_cod_emp AS nvarchar(50)) ) from  ERP_PARTE_NOTIFICACION  where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 0 )   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) +  CAST( notifica_cod_emp AS nvarchar(50))  from  ERP_PARTE_NOTIFICACION   where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 0   FOR XML PATH('')), 1, 1, '') end) as Codoriginales ";
            // Codsuplentes does the same for notifica_suplente = 1, with the list ordered by
            // notifica_orden; the single-row case needs no ordering.
            string strNotify2 = " ,(case when (( select count(*) from ERP_PARTE_NOTIFICACION where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 1 )  = 1) then (select ( CAST( notifica_cod_emp AS nvarchar(50)) ) from  ERP_PARTE_NOTIFICACION  where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 1 )   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) +  CAST( notifica_cod_emp AS nvarchar(50))  from  ERP_PARTE_NOTIFICACION   where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 1 order by notifica_orden   FOR XML PATH('')), 1, 1, '') end) as Codsuplentes ";

            // Nomoriginales and the next string, Nomsuplentes, repeat the two lists with employee
            // names instead of codes.
            string strNotify3 = " ,(case when (( select count(*) from ERP_PARTE_NOTIFICACION where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 0 )  = 1) then (select ( notifica_nom_emp ) from  ERP_PARTE_NOTIFICACION  where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 0 )   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) +  notifica_nom_emp  from  ERP_PARTE_NOTIFICACION   where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 0   FOR XML PATH('')), 1, 1, '') end) as Nomoriginales ";
            string strNotify4 = " ,(case when (( select count(*) from ERP_PARTE_NOTIFICACION where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 1 )  = 1) then (select ( notifica_nom_emp ) from  ERP_PARTE_NOTIFICACION  where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 1 )   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) +  notifica_nom_emp  from  ERP_PARTE_NOTIFICACION   where notifica_parte_fk = erp_partes_Aviso.parte_id and notifica_suplente = 1 order by notifica_orden   FOR XML PATH('')), 1, 1, '') end) as Nomsuplentes ";

            // When the option is off, all four columns are missing from the result, so code that
            // reads Codoriginales, Codsuplentes, Nomoriginales or Nomsuplentes must handle their
            // absence.
            if (!Existe_cfg("ticketparte.cfg"))
            {
                strNotify = "";
                strNotify2 = "";
                strNotify3 = "";
                strNotify4 = "";
            }

            if (tipo_fecha == 0)
            {

                string album = "(case when (( select count(*) from ERP_PARTE_ALBARAN where parte_fk = erp_partes_Aviso.parte_id)  = 1) then (select (albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id)   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) + albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10)) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id   FOR XML PATH('')), 1, 1, '') end) as Albaranes ";

                // Column list of CustomCargarPartesAvisos plus Descalidad, Desencuestatec,
                // Desencuestaper, Canal and Categoria from the five extra LEFT joins at the end.
                // The notification strings are spliced in right after Albaranes, and ERP_cliente
                // is INNER joined even though there is no date filter.
                strSelect = "select erp_partes_Aviso.*,erp_tipo_parte.*,tc.descripcion as Descalidad, te.descripcion as Desencuestatec, tp.descripcion as Desencuestaper,CN.Nombre as Canal,ts.nombre  as Categoria,es.nombre as Estado,isnull(vb.BONO_CLIENTE,0) AS Bonodis,isnull(vbs.bonodisponible,0) as Bonoserviciodis,sec.seccion_desc as Nomsec,calle_nombre as Vianombre,m.descripcion AS Servicio,grupoCliente_Nombre AS Grupo,De.Codigo as Coddepart, De.Nombre as Departamento,dbo.ERP_cliente.Cliente_respresentante AS Representantelegal,ca.Cliente_respresentante as Representantelegalaviso,ca.cliente_codigo as Codclienteaviso, ca.cliente_razonsocial as Nombreclienteaviso ,ERP_CLASIFICACION_CARGOS.codigo as Clascod,ERP_CLASIFICACION_CARGOS.descripcion as Clasdescrip,ERP_DELEGACIONES.*,ERP_PRIORIDAD_PARTE.*,(case when Parte_lugar = 0 then 'Ninguno' when Parte_lugar = 1 then 'Taller' else 'Domicilio Cliente' end ) as Partelugarnombre," + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO.estado_descripcion as Estadoparte ,(presupuesto_Serie+' \\ '+ cast( presupuesto_Num as nvarchar(50)) + ' \\ '+ presupuesto_Ejercicio) as Presu,erp_presupuesto.*, erp_cliente.*,erp_obras.*,erp_obras_fase.*,Appointments.Id_ParteAviso,Appointments.ResourceIDs,usuario1.codigo as Codusuariocrea,usuario1.nombre as Nombreusuariocrea,usuario2.codigo as Codusuariorealiza,usuario2.nombre as Nombreusuariorealiza," + album + strNotify + strNotify2 + strNotify3 + strNotify4 + ", ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac from erp_partes_aviso  Inner Join dbo.ERP_cliente on dbo.ERP_CLIENTE.cliente_codigo = erp_partes_aviso.parte_cliente_codigo LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario1  on ERP_PARTES_AVISO.parte_usuarioCrea_id = usuario1.id  LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario2  on ERP_PARTES_AVISO.parte_usuariorealiza_id=usuario2.id  Left Join ERP_OBRAS on ERP_OBRAS.obra_id = ERP_PARTES_AVISO.parte_obra_id  Left Join ERP_DELEGACIONES on ERP_DELEGACIONES.id = ERP_PARTES_AVISO.parte_delega_fk  Left join  ERP_CLASIFICACION_CARGOS on ERP_PARTES_AVISO.parte_clasificacionfk = ERP_CLASIFICACION_CARGOS.id  Left Join ERP_OBRAS_FASE on ERP_OBRAS_FASE.obraFase_id = ERP_PARTES_AVISO.parte_apartado  Left Join Appointments on Appointments.Id_ParteAviso=ERP_PARTES_AVISO.parte_id  Left join erp_tipo_parte on parte_tipo_fk = tipo_parte_id  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO on estado_id = parte_estado_id  left join ERP_PRIORIDAD_PARTE on prioridad_id = parte_prioridad_fk  left join erp_presupuesto on presupuesto_Id = parte_presup_fk  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=ERP_PARTES_AVISO.parte_pais  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO= ERP_PARTES_AVISO.parte_codprov  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=ERP_PARTES_AVISO.parte_codlocalidad  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_TIPO_CALLE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_TIPO_CALLE.calle_id= dbo.erp_partes_aviso.parte_tipo_via left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE.grupoCliente_codigo= dbo.erp_cliente.cliente_grupo_fk left join ERP_DEPARTAMENTOS De on De.Id_Depart = ERP_PARTES_AVISO.parte_departamentofk left join erp_cliente ca on ca.cliente_id = parte_cliente_grupo left join ERP_SERVICIOS s on s.id = erp_partes_aviso.contrato_fk left Join dbo.ERP_ESTADO_SERVICIOS es  on s.estado_servicios_fk= es.id left join ERP_MAESTRO_SERVICIOS m on m.id = s.servicio_fk left join ERP_VISTA_BONO_CLIENTE vb on vb.cliente_id = ERP_cliente.cliente_Id left join ERP_VISTA_BONO_SERVICIOS vbs on vbs.Id = erp_partes_aviso.contrato_fk left join ERP_CONTASEC sec on sec.seccion_codigo = parte_seccion left join CRM_COMO_CONOCIO CN on CN.Id =  erp_partes_aviso.parte_canal_entrada left join ERP_TIPO_SERVICIOS ts on ts.id = erp_partes_aviso.parte_area left join ERP_TICKET_CALIDAD tc on tc.id = erp_partes_aviso.parte_calidad left join ERP_TICKET_ENC_TEC te on te.id = erp_partes_aviso.parte_encuesta left join ERP_TICKET_ENC_PER tp on tp.id = erp_partes_aviso.parte_encuesta_per ";

                // From here on the WHERE building follows the undated branch of
                // CustomCargarPartesAvisos: an optional WHERE, a separator for the first two
                // conditions, and a flag for the client range.
                if (NoFinalizados || NoMostrarNoCumpleNormaIso || !todos_clt)
                    strSelect += " where ";


                if (NoFinalizados & NoMostrarNoCumpleNormaIso)
                    sand = " and ";

                bool condicion = false;

                if (NoFinalizados)
                {
                    strSelect += " ERP_PARTES_AVISO.parte_atendido = 0";
                    condicion = true;
                }

                if (NoMostrarNoCumpleNormaIso)
                {
                    condicion = true;
                    strSelect = strSelect + sand + "ERP_PARTES_AVISO.parte_estado_id <>  " + estado_no_iso_id.ToString();
                }

                if (!todos_clt)
                {
                    // The leading " and " is written only after an earlier condition, since the
                    // client range can also be the only condition.
                    if (condicion)
                        strSelect = strSelect + " and ERP_PARTES_AVISO.parte_cliente_codigo >=   " + clt_ini + " and ERP_PARTES_AVISO.parte_cliente_codigo <=  " + clt_fin;
                    else
                        strSelect = strSelect + " ERP_PARTES_AVISO.parte_cliente_codigo >=   " + clt_ini + " and ERP_PARTES_AVISO.parte_cliente_codigo <=  " + clt_fin;
                }


            }
            else
            {

                string fecha_seleccion = "";

                // Same five date columns and time-stripping comparison as in
                // CustomCargarPartesAvisos.
                switch (tipo_fecha)
                {
                    case 1:
                        fecha_seleccion = "  CONVERT(DateTIme, CONVERT(varchar, parte_fechaalta, 103))>= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' )  and CONVERT(DateTIme, CONVERT(varchar, parte_fechaalta, 103))<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";
                        break;
                    case 2:
                        fecha_seleccion = "  CONVERT(DateTIme, CONVERT(varchar, parte_fechaprevista, 103))>= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' )  and CONVERT(DateTIme, CONVERT(varchar, parte_fechaprevista, 103))<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";
                        break;
                    case 3:
                        fecha_seleccion = "  CONVERT(DateTIme, CONVERT(varchar, parte_fecha_prevista_fin, 103))>= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' )  and CONVERT(DateTIme, CONVERT(varchar, parte_fecha_prevista_fin, 103))<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";
                        break;
                    case 4:
                        fecha_seleccion = "  CONVERT(DateTIme, CONVERT(varchar, parte_fechavisita, 103))>= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' )  and CONVERT(DateTIme, CONVERT(varchar, parte_fechavisita, 103))<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";
                        break;
                    case 5:
                        fecha_seleccion = "  CONVERT(DateTIme, CONVERT(varchar, parte_fecha_fin, 103))>= CONVERT(DateTIme,'" + fecha_ini.ToShortDateString() + "' )  and CONVERT(DateTIme, CONVERT(varchar, parte_fecha_fin, 103))<= CONVERT(DateTIme,'" + fecha_fin.ToShortDateString() + "' ) ";
                        break;


                }
                // Same Albaranes expression as the other dated query; the inner alias Documento
                // has no effect on the result column.
                string album = "(case when (( select count(*) from ERP_PARTE_ALBARAN where parte_fk = erp_partes_Aviso.parte_id)  = 1) then (select (albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) as Documento from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id)   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) + albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10)) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id   FOR XML PATH('')), 1, 1, '') end) as Albaranes ";


                // Same columns and joins as the undated branch of this method; only the WHERE
                // clause differs.
                strSelect = "select erp_partes_Aviso.*,erp_tipo_parte.*,tc.descripcion as Descalidad, te.descripcion as Desencuestatec, tp.descripcion as Desencuestaper,CN.Nombre as Canal,ts.nombre  as Categoria,es.nombre as Estado,isnull(vb.BONO_CLIENTE,0) AS Bonodis,isnull(vbs.bonodisponible,0) as Bonoserviciodis,sec.seccion_desc as Nomsec,calle_nombre as Vianombre,m.descripcion AS Servicio,grupoCliente_Nombre AS Grupo,De.Codigo as Coddepart, De.Nombre as Departamento,dbo.ERP_cliente.Cliente_respresentante AS Representantelegal,ca.Cliente_respresentante as Representantelegalaviso,ca.cliente_codigo as Codclienteaviso, ca.cliente_razonsocial as Nombreclienteaviso ,ERP_CLASIFICACION_CARGOS.codigo as Clascod,ERP_CLASIFICACION_CARGOS.descripcion as Clasdescrip,ERP_DELEGACIONES.*,ERP_PRIORIDAD_PARTE.*,(case when Parte_lugar = 0 then 'Ninguno' when Parte_lugar = 1 then 'Taller' else 'Domicilio Cliente' end ) as Partelugarnombre," + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO.estado_descripcion as Estadoparte ,(presupuesto_Serie+' \\ '+ cast( presupuesto_Num as nvarchar(50)) + ' \\ '+ presupuesto_Ejercicio) as Presu,erp_presupuesto.*, erp_cliente.*,erp_obras.*,erp_obras_fase.*,Appointments.Id_ParteAviso,Appointments.ResourceIDs,usuario1.codigo as Codusuariocrea,usuario1.nombre as Nombreusuariocrea,usuario2.codigo as Codusuariorealiza,usuario2.nombre as Nombreusuariorealiza," + album + strNotify + strNotify2 + strNotify3 + strNotify4 + ",ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac from erp_partes_aviso  Inner Join dbo.ERP_cliente on dbo.ERP_CLIENTE.cliente_codigo = erp_partes_aviso.parte_cliente_codigo LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario1  on ERP_PARTES_AVISO.parte_usuarioCrea_id = usuario1.id  LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario2  on ERP_PARTES_AVISO.parte_usuariorealiza_id=usuario2.id  Left Join ERP_OBRAS on ERP_OBRAS.obra_id = ERP_PARTES_AVISO.parte_obra_id  Left Join ERP_DELEGACIONES on ERP_DELEGACIONES.id = ERP_PARTES_AVISO.parte_delega_fk  Left join  ERP_CLASIFICACION_CARGOS on ERP_PARTES_AVISO.parte_clasificacionfk = ERP_CLASIFICACION_CARGOS.id  Left Join ERP_OBRAS_FASE on ERP_OBRAS_FASE.obraFase_id = ERP_PARTES_AVISO.parte_apartado  Left Join Appointments on Appointments.Id_ParteAviso=ERP_PARTES_AVISO.parte_id  Left join erp_tipo_parte on parte_tipo_fk = tipo_parte_id  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO on estado_id = parte_estado_id  left join ERP_PRIORIDAD_PARTE on prioridad_id = parte_prioridad_fk  left join erp_presupuesto on presupuesto_Id = parte_presup_fk  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=ERP_PARTES_AVISO.parte_pais  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO= ERP_PARTES_AVISO.parte_codprov  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=ERP_PARTES_AVISO.parte_codlocalidad  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_TIPO_CALLE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_TIPO_CALLE.calle_id= dbo.erp_partes_aviso.parte_tipo_via left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE.grupoCliente_codigo= dbo.erp_cliente.cliente_grupo_fk left join ERP_DEPARTAMENTOS De on De.Id_Depart = ERP_PARTES_AVISO.parte_departamentofk left join erp_cliente ca on ca.cliente_id = parte_cliente_grupo left join ERP_SERVICIOS s on s.id = erp_partes_aviso.contrato_fk left Join dbo.ERP_ESTADO_SERVICIOS es  on s.estado_servicios_fk= es.id left join ERP_MAESTRO_SERVICIOS m on m.id = s.servicio_fk left join ERP_VISTA_BONO_CLIENTE vb on vb.cliente_id = ERP_cliente.cliente_Id left join ERP_VISTA_BONO_SERVICIOS vbs on vbs.Id = erp_partes_aviso.contrato_fk left join ERP_CONTASEC sec on sec.seccion_codigo = parte_seccion left join CRM_COMO_CONOCIO CN on CN.Id =  erp_partes_aviso.parte_canal_entrada left join ERP_TIPO_SERVICIOS ts on ts.id = erp_partes_aviso.parte_area left join ERP_TICKET_CALIDAD tc on tc.id = erp_partes_aviso.parte_calidad left join ERP_TICKET_ENC_TEC te on te.id = erp_partes_aviso.parte_encuesta left join ERP_TICKET_ENC_PER tp on tp.id = erp_partes_aviso.parte_encuesta_per ";
                // The date condition opens the WHERE clause, and the remaining filters below
                // follow with and.
                strSelect = strSelect + " where " + fecha_seleccion;

                if (NoFinalizados)
                    strSelect += " and ERP_PARTES_AVISO.parte_atendido = 0";

                if (NoMostrarNoCumpleNormaIso)
                    strSelect = strSelect + " and ERP_PARTES_AVISO.parte_estado_id <>  " + estado_no_iso_id.ToString();

                if (!todos_clt)
                    strSelect = strSelect + " and ERP_PARTES_AVISO.parte_cliente_codigo >=   " + clt_ini + " and ERP_PARTES_AVISO.parte_cliente_codigo <=  " + clt_fin;


            }

            // ORDER BY is added after the whole WHERE clause, so it applies to both branches. Rows
            // with the same parte_fechaalta come back in no guaranteed order.
            return this.Load(esQueryType.Text, strSelect + " order by parte_fechaalta ");
        }

        /// <summary>
        /// Loads the parts of one client code with a smaller join set. There are no service, bonus,
        /// section, group, department or street-type lookups, so columns such as Estado, Bonodis or
        /// Grupo are absent. cliente is appended unquoted, so it must already be a valid SQL
        /// literal.
        /// </summary>
        public bool CustomCargarPartesAvisosSoporte(string cliente)
        {

            string strSelect;
            // Albaranes again: one linked note as text, several as a ' | '-joined list, none as
            // NULL.
            string album = "(case when (( select count(*) from ERP_PARTE_ALBARAN where parte_fk = erp_partes_Aviso.parte_id)  = 1) then (select (albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id)   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) + albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10)) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id   FOR XML PATH('')), 1, 1, '') end) as Albaranes ";

            // The INNER join to ERP_cliente means parts with no matching client row never appear,
            // whatever the code.
            strSelect = "select erp_partes_Aviso.*,erp_tipo_parte.* ,ERP_CLASIFICACION_CARGOS.codigo as Clascod,ERP_CLASIFICACION_CARGOS.descripcion as Clasdescrip,ERP_DELEGACIONES.*,ERP_PRIORIDAD_PARTE.*,(case when Parte_lugar = 0 then 'Ninguno' when Parte_lugar = 1 then 'Taller' else 'Domicilio Cliente' end ) as Partelugarnombre," + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO.estado_descripcion as Estadoparte ,(presupuesto_Serie+' \\ '+ cast( presupuesto_Num as nvarchar(50)) + ' \\ '+ presupuesto_Ejercicio) as Presu,erp_presupuesto.*, erp_cliente.*,erp_obras.*,erp_obras_fase.*,Appointments.Id_ParteAviso,Appointments.ResourceIDs,usuario1.codigo as Codusuariocrea,usuario1.nombre as Nombreusuariocrea,usuario2.codigo as Codusuariorealiza,usuario2.nombre as Nombreusuariorealiza," + album + ", ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac from erp_partes_aviso  Inner Join dbo.ERP_cliente on dbo.ERP_CLIENTE.cliente_codigo = erp_partes_aviso.parte_cliente_codigo LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario1  on ERP_PARTES_AVISO.parte_usuarioCrea_id = usuario1.id  LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario2  on ERP_PARTES_AVISO.parte_usuariorealiza_id=usuario2.id  Left Join ERP_OBRAS on ERP_OBRAS.obra_id = ERP_PARTES_AVISO.parte_obra_id  Left Join ERP_DELEGACIONES on ERP_DELEGACIONES.id = ERP_PARTES_AVISO.parte_delega_fk  Left join  ERP_CLASIFICACION_CARGOS on ERP_PARTES_AVISO.parte_clasificacionfk = ERP_CLASIFICACION_CARGOS.id  Left Join ERP_OBRAS_FASE on ERP_OBRAS_FASE.obraFase_id = ERP_PARTES_AVISO.parte_apartado  Left Join Appointments on Appointments.Id_ParteAviso=ERP_PARTES_AVISO.parte_id  Left join erp_tipo_parte on parte_tipo_fk = tipo_parte_id  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO on estado_id = parte_estado_id  left join ERP_PRIORIDAD_PARTE on prioridad_id = parte_prioridad_fk  left join erp_presupuesto on presupuesto_Id = parte_presup_fk  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=ERP_PARTES_AVISO.parte_pais  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO= ERP_PARTES_AVISO.parte_codprov  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=ERP_PARTES_AVISO.parte_codlocalidad  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact where parte_cliente_codigo = " + cliente;


            return this.Load(esQueryType.Text, strSelect);

        }

        /// <summary>
        /// Loads the parts whose parte_id is in ids, with the same columns as
        /// CustomCargarPartesAvisosSoporte(string). ids must hold at least one element, since both
        /// paths read the first id.
        /// </summary>
        public bool CustomCargarPartesAvisosSoporteEmpleados(List<int> ids)
        {

            string strSelect;
            string condiciones;

            // A single id gives a single equality test.
            if (ids.Count == 1)
            {
                condiciones = " where ERP_PARTES_AVISO.parte_id = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                condiciones = " where ";
                // Chains equality tests with or. For ids {5, 7, 9} the loop writes the tests for 5
                // and 7, each followed by or, and leaves i at 2; the next line then adds the test
                // for 9 without or.
                for (i = 0; i < ids.Count - 1; i++)
                {
                    condiciones = condiciones + " ERP_PARTES_AVISO.parte_id  = " + ids[i].ToString() + " or ";
                }
                // i is declared outside the loop, so its final value, Count - 1, indexes the last
                // id here.
                condiciones = condiciones + " ERP_PARTES_AVISO.parte_id  = " + ids[i].ToString() + " ";


            }

            string album = "(case when (( select count(*) from ERP_PARTE_ALBARAN where parte_fk = erp_partes_Aviso.parte_id)  = 1) then (select (albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id)   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) + albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10)) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id   FOR XML PATH('')), 1, 1, '') end) as Albaranes ";

            // condiciones already starts with where, so it is appended straight after the last
            // join.
            strSelect = "select erp_partes_Aviso.*,erp_tipo_parte.* ,ERP_CLASIFICACION_CARGOS.codigo as Clascod,ERP_CLASIFICACION_CARGOS.descripcion as Clasdescrip,ERP_DELEGACIONES.*,ERP_PRIORIDAD_PARTE.*,(case when Parte_lugar = 0 then 'Ninguno' when Parte_lugar = 1 then 'Taller' else 'Domicilio Cliente' end ) as Partelugarnombre," + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO.estado_descripcion as Estadoparte ,(presupuesto_Serie+' \\ '+ cast( presupuesto_Num as nvarchar(50)) + ' \\ '+ presupuesto_Ejercicio) as Presu,erp_presupuesto.*, erp_cliente.*,erp_obras.*,erp_obras_fase.*,Appointments.Id_ParteAviso,Appointments.ResourceIDs,usuario1.codigo as Codusuariocrea,usuario1.nombre as Nombreusuariocrea,usuario2.codigo as Codusuariorealiza,usuario2.nombre as Nombreusuariorealiza," + album + ", ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac from erp_partes_aviso  Inner Join dbo.ERP_cliente on dbo.ERP_CLIENTE.cliente_codigo = erp_partes_aviso.parte_cliente_codigo LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario1  on ERP_PARTES_AVISO.parte_usuarioCrea_id = usuario1.id  LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario2  on ERP_PARTES_AVISO.parte_usuariorealiza_id=usuario2.id  Left Join ERP_OBRAS on ERP_OBRAS.obra_id = ERP_PARTES_AVISO.parte_obra_id  Left Join ERP_DELEGACIONES on ERP_DELEGACIONES.id = ERP_PARTES_AVISO.parte_delega_fk  Left join  ERP_CLASIFICACION_CARGOS on ERP_PARTES_AVISO.parte_clasificacionfk = ERP_CLASIFICACION_CARGOS.id  Left Join ERP_OBRAS_FASE on ERP_OBRAS_FASE.obraFase_id = ERP_PARTES_AVISO.parte_apartado  Left Join Appointments on Appointments.Id_ParteAviso=ERP_PARTES_AVISO.parte_id  Left join erp_tipo_parte on parte_tipo_fk = tipo_parte_id  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO on estado_id = parte_estado_id  left join ERP_PRIORIDAD_PARTE on prioridad_id = parte_prioridad_fk  left join erp_presupuesto on presupuesto_Id = parte_presup_fk  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=ERP_PARTES_AVISO.parte_pais  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO= ERP_PARTES_AVISO.parte_codprov  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=ERP_PARTES_AVISO.parte_codlocalidad  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact " + condiciones;


            return this.Load(esQueryType.Text, strSelect);

        }

        /// <summary>
        /// Searches parts by optional filters. A value of -1 for tipo, subtipo or clas, or a blank
        /// descrip, means no filter on that field. descrip must not be null, since it is trimmed.
        /// </summary>
        public bool CustomCargarPartesAvisosSoporte(int tipo, int subtipo, int clas, string descrip)
        {

            string strSelect;
            string clasificacion = "";
            string descripcion = "";
            string tipo_parte = "";
            string subtipo_parte = "";
            esParameters parametros = new esParameters();

             // clas is an int, so it is written straight into the text.
             if (clas != -1)
                 clasificacion = " and parte_clasificacionfk = " + clas.ToString() + " ";

            // Blank and whitespace-only descriptions both skip the filter.
            if (descrip.Trim() != "")
            {
                // descrip is passed as the parameter @descrip and wrapped in % wildcards on the
                // SQL side, so it matches anywhere in parte_descrip_corta. The untrimmed value is
                // sent, so any leading or trailing spaces must match as well.
                descripcion = " and parte_descrip_corta like '%' + @descrip + '%' ";
                parametros.Add("descrip", descrip);
            }
            if (tipo != -1)
            {
                // tipo filters on parte_area.
                tipo_parte = " and parte_area = " + tipo.ToString() + " ";
            }
            if (subtipo != -1)
            {
                // subtipo filters on parte_sub_area; it is applied on its own even when tipo is
                // -1.
                subtipo_parte = " and parte_sub_area = " + subtipo.ToString() + " ";
            }


            // Albaranes is computed the same way as in the other loaders.
            string album = "(case when (( select count(*) from ERP_PARTE_ALBARAN where parte_fk = erp_partes_Aviso.parte_id)  = 1) then (select (albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id)   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) + albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10)) from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk = erp_partes_Aviso.parte_id   FOR XML PATH('')), 1, 1, '') end) as Albaranes ";

            // where 1= 1 is always true, so each optional filter can begin with and. With every
            // filter off, all parts with a matching client row are returned.
            strSelect = "select erp_partes_Aviso.*,erp_tipo_parte.* ,ERP_CLASIFICACION_CARGOS.codigo as Clascod,ERP_CLASIFICACION_CARGOS.descripcion as Clasdescrip,ERP_DELEGACIONES.*,ERP_PRIORIDAD_PARTE.*,(case when Parte_lugar = 0 then 'Ninguno' when Parte_lugar = 1 then 'Taller' else 'Domicilio Cliente' end ) as Partelugarnombre," + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO.estado_descripcion as Estadoparte ,(presupuesto_Serie+' \\ '+ cast( presupuesto_Num as nvarchar(50)) + ' \\ '+ presupuesto_Ejercicio) as Presu,erp_presupuesto.*, erp_cliente.*,erp_obras.*,erp_obras_fase.*,Appointments.Id_ParteAviso,Appointments.ResourceIDs,usuario1.codigo as Codusuariocrea,usuario1.nombre as Nombreusuariocrea,usuario2.codigo as Codusuariorealiza,usuario2.nombre as Nombreusuariorealiza," + album + ", ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac from erp_partes_aviso  Inner Join dbo.ERP_cliente on dbo.ERP_CLIENTE.cliente_codigo = erp_partes_aviso.parte_cliente_codigo LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario1  on ERP_PARTES_AVISO.parte_usuarioCrea_id = usuario1.id  LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario2  on ERP_PARTES_AVISO.parte_usuariorealiza_id=usuario2.id  Left Join ERP_OBRAS on ERP_OBRAS.obra_id = ERP_PARTES_AVISO.parte_obra_id  Left Join ERP_DELEGACIONES on ERP_DELEGACIONES.id = ERP_PARTES_AVISO.parte_delega_fk  Left join  ERP_CLASIFICACION_CARGOS on ERP_PARTES_AVISO.parte_clasificacionfk = ERP_CLASIFICACION_CARGOS.id  Left Join ERP_OBRAS_FASE on ERP_OBRAS_FASE.obraFase_id = ERP_PARTES_AVISO.parte_apartado  Left Join Appointments on Appointments.Id_ParteAviso=ERP_PARTES_AVISO.parte_id  Left join erp_tipo_parte on parte_tipo_fk = tipo_parte_id  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO on estado_id = parte_estado_id  left join ERP_PRIORIDAD_PARTE on prioridad_id = parte_prioridad_fk  left join erp_presupuesto on presupuesto_Id = parte_presup_fk  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=ERP_PARTES_AVISO.parte_pais  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO= ERP_PARTES_AVISO.parte_codprov  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=ERP_PARTES_AVISO.parte_codlocalidad  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact where 1= 1 " + tipo_parte + subtipo_parte + clasificacion + descripcion;


            // parametros is empty unless descrip was given; it is passed to Load in either case.
            return this.Load(esQueryType.Text, strSelect, parametros);

        }

        /// <summary>
        /// Loads one part by id with the columns used for printing. These include the technician
        /// and client signatures (Firma1 and Firma2) from ERP_PARTE_FIRMA and extra province and
        /// town names under the aliases P1, L1, P2 and L2. A part with several signature or
        /// Appointments rows comes back as several rows.
        /// </summary>
        public bool CustomImprimirParteAvisos(int parte)
        {

            string strSelect;

            // The column list leaves out the bonus, service, street-type and Albaranes columns
            // that the listing loaders select.
            strSelect = "select erp_partes_Aviso.*,erp_tipo_parte.* ,fi.firma_tecnico as Firma1,fi.firma_cliente as Firma2,sec.seccion_desc as Nomsec,grupoCliente_Nombre AS Grupo,De.Codigo as Coddepart, De.Nombre as Departamento,dbo.ERP_cliente.Cliente_respresentante AS Representantelegal,ca.Cliente_respresentante as Representantelegalaviso,ca.cliente_codigo as Codclienteaviso, ca.cliente_razonsocial as Nombreclienteaviso,ERP_CLASIFICACION_CARGOS.codigo as Clascod,ERP_CLASIFICACION_CARGOS.descripcion as Clasdescrip,ERP_DELEGACIONES.*,ERP_PRIORIDAD_PARTE.*," + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO.estado_descripcion as Estadoparte ,(presupuesto_Serie+' \\ '+ cast( presupuesto_Num as nvarchar(50)) + ' \\ '+ presupuesto_Ejercicio) as Presu,erp_cliente.*,erp_obras.*,erp_obras_fase.*,Appointments.Id_ParteAviso,Appointments.ResourceIDs,usuario1.codigo as Codusuariocrea,usuario1.nombre as Nombreusuariocrea,usuario2.codigo as Codusuariorealiza,usuario2.nombre as Nombreusuariorealiza,P1.provincia_nombre AS provincia_cliente_nombre,P2.provincia_nombre AS provincia_obra_nombre,L1.localidad_nombre AS localidad_cliente_nombre,L2.localidad_nombre AS localidad_obra_nombre,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac  ";
            // The SQL is built in four appends; together they form a single FROM clause, so each
            // piece keeps its trailing space.
            strSelect = strSelect + "from erp_partes_aviso    Inner Join dbo.ERP_cliente on dbo.ERP_CLIENTE.cliente_codigo = erp_partes_aviso.parte_cliente_codigo LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario1  on ERP_PARTES_AVISO.parte_usuarioCrea_id = usuario1.id  LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario2  on ERP_PARTES_AVISO.parte_usuariorealiza_id=usuario2.id  Left Join ERP_OBRAS on ERP_OBRAS.obra_id = ERP_PARTES_AVISO.parte_obra_id  Left join  ERP_CLASIFICACION_CARGOS on ERP_PARTES_AVISO.parte_clasificacionfk = ERP_CLASIFICACION_CARGOS.id  Left Join ERP_DELEGACIONES on ERP_DELEGACIONES.id = ERP_PARTES_AVISO.parte_delega_fk  Left Join ERP_OBRAS_FASE on ERP_OBRAS_FASE.obraFase_id = ERP_PARTES_AVISO.parte_apartado  Left Join Appointments on Appointments.Id_ParteAviso=ERP_PARTES_AVISO.parte_id  ";
            // P1 and L1 look up the same client invoice codes as ProviciaFac and LocalidadFac
            // further on, and expose them as provincia_cliente_nombre and
            // localidad_cliente_nombre; P2 and L2 take the works' shipping province and town.
            strSelect = strSelect + "LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA as P1  on P1.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD AS L1  on L1.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA as P2  on P2.PROVINCIA_CODIGO=obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD AS L2  on L2.LOCALIDAD_CODIGO=obra_clilocalidadEnv  ";
            // Country, shipping province and shipping town come from the part's own parte_pais,
            // parte_codprov and parte_codlocalidad here.
            strSelect = strSelect + "Left join erp_tipo_parte on parte_tipo_fk = tipo_parte_id  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO on estado_id = parte_estado_id  left join ERP_PRIORIDAD_PARTE on prioridad_id = parte_prioridad_fk  left join erp_presupuesto on presupuesto_Id = parte_presup_fk  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=ERP_PARTES_AVISO.parte_pais  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO= ERP_PARTES_AVISO.parte_codprov  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=ERP_PARTES_AVISO.parte_codlocalidad  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE.grupoCliente_codigo= dbo.erp_cliente.cliente_grupo_fk left join ERP_DEPARTAMENTOS De on De.Id_Depart = ERP_PARTES_AVISO.parte_departamentofk left join erp_cliente ca on ca.cliente_id = parte_cliente_grupo left join ERP_CONTASEC sec on sec.seccion_codigo = parte_seccion left join ERP_PARTE_FIRMA fi on firma_parte_fk = erp_partes_aviso.parte_id ";
            
            // parte is an int, so the id is written directly into the text; an id with no part, or
            // with no matching client row, loads nothing.
            strSelect = strSelect + " where ERP_PARTES_AVISO.parte_id = " + parte.ToString();
            return this.Load(esQueryType.Text, strSelect);

        }

        /// <summary>
        /// Print load for several parts. It builds the same or-chained id filter as
        /// CustomCargarPartesAvisosSoporteEmpleados, so ids must also be non-empty here.
        /// </summary>
        public bool CustomImprimirParteAvisos(List<int> ids)
        {

            string strSelect, condiciones;

            if (ids.Count == 1)
            {
                condiciones = " where ERP_PARTES_AVISO.parte_id = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                condiciones = " where ";
                // For ids {3, 4} the loop runs once, for 3 followed by or, and the line after it
                // adds 4.
                for (i = 0; i < ids.Count - 1; i++)
                {
                    condiciones = condiciones + " ERP_PARTES_AVISO.parte_id  = " + ids[i].ToString() + " or ";
                }
                condiciones = condiciones + " ERP_PARTES_AVISO.parte_id  = " + ids[i].ToString() + " ";


            }

            // Differs from the single-id version in two ways. Missing signatures become empty
            // strings through isnull instead of NULL. ERP_PAIS, ProviciaEnv and LocalidadEnv are
            // joined on the client's cliente_paisFact, cliente_provEnvio and cliente_localidadEnv
            // instead of the part's own country, province and town, so Provcltenv and Loccltenv
            // come from the client record.
            strSelect = "select erp_partes_Aviso.*,erp_tipo_parte.*,isnull(fi.firma_tecnico,'') as Firma1,isnull(fi.firma_cliente,'') as Firma2,sec.seccion_desc as Nomsec,grupoCliente_Nombre AS Grupo,De.Codigo as Coddepart, De.Nombre as Departamento,dbo.ERP_cliente.Cliente_respresentante AS Representantelegal,ca.Cliente_respresentante as Representantelegalaviso,ca.cliente_codigo as Codclienteaviso, ca.cliente_razonsocial as Nombreclienteaviso ,ERP_CLASIFICACION_CARGOS.codigo as Clascod,ERP_CLASIFICACION_CARGOS.descripcion as Clasdescrip,ERP_DELEGACIONES.*,ERP_PRIORIDAD_PARTE.*," + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO.estado_descripcion as Estadoparte ,(presupuesto_Serie+' \\ '+ cast( presupuesto_Num as nvarchar(50)) + ' \\ '+ presupuesto_Ejercicio) as Presu,erp_cliente.*,erp_obras.*,erp_obras_fase.*,Appointments.Id_ParteAviso,Appointments.ResourceIDs,usuario1.codigo as Codusuariocrea,usuario1.nombre as Nombreusuariocrea,usuario2.codigo as Codusuariorealiza,usuario2.nombre as Nombreusuariorealiza,P1.provincia_nombre AS provincia_cliente_nombre,P2.provincia_nombre AS provincia_obra_nombre,L1.localidad_nombre AS localidad_cliente_nombre,L2.localidad_nombre AS localidad_obra_nombre,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac  from erp_partes_aviso  Inner Join dbo.ERP_cliente on dbo.ERP_CLIENTE.cliente_codigo = erp_partes_aviso.parte_cliente_codigo LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario1  on ERP_PARTES_AVISO.parte_usuarioCrea_id = usuario1.id  LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario2  on ERP_PARTES_AVISO.parte_usuariorealiza_id=usuario2.id  Left Join ERP_OBRAS on ERP_OBRAS.obra_id = ERP_PARTES_AVISO.parte_obra_id  Left join  ERP_CLASIFICACION_CARGOS on ERP_PARTES_AVISO.parte_clasificacionfk = ERP_CLASIFICACION_CARGOS.id  Left Join ERP_DELEGACIONES on ERP_DELEGACIONES.id = ERP_PARTES_AVISO.parte_delega_fk  Left Join ERP_OBRAS_FASE on ERP_OBRAS_FASE.obraFase_id = ERP_PARTES_AVISO.parte_apartado  Left Join Appointments on Appointments.Id_ParteAviso=ERP_PARTES_AVISO.parte_id  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA as P1  on P1.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD AS L1  on L1.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA as P2  on P2.PROVINCIA_CODIGO=obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD AS L2  on L2.LOCALIDAD_CODIGO=obra_clilocalidadEnv  Left join erp_tipo_parte on parte_tipo_fk = tipo_parte_id  left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_ESTADO_PARTESAVISO on estado_id = parte_estado_id  left join ERP_PRIORIDAD_PARTE on prioridad_id = parte_prioridad_fk  left join erp_presupuesto on presupuesto_Id = parte_presup_fk  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaFac on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadFac on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaEnv on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadEnv on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrEnv on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrEnv on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA ProviciaObrFac on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD LocalidadObrFac on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact left join " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_GRUPO_CLIENTE.grupoCliente_codigo= dbo.erp_cliente.cliente_grupo_fk left join ERP_DEPARTAMENTOS De on De.Id_Depart = ERP_PARTES_AVISO.parte_departamentofk left join erp_cliente ca on ca.cliente_id = parte_cliente_grupo left join ERP_CONTASEC sec on sec.seccion_codigo = parte_seccion left join ERP_PARTE_FIRMA fi on firma_parte_fk = erp_partes_aviso.parte_id ";
            // condiciones starts with where, so it follows the last join directly.
            strSelect = strSelect + condiciones;
            return this.Load(esQueryType.Text, strSelect);

        }



		/// <summary>
		/// Typed enumeration over the base collection. It takes the non-generic enumerator and
		/// yields each item cast with as, which gives null for any item that is not an
		/// ErpPartesAviso. Being an iterator, it runs lazily as the caller advances.
		/// </summary>
		IEnumerator<ErpPartesAviso> IEnumerable<ErpPartesAviso>.GetEnumerator()
		{
			// Going through the non-generic interface calls a different method from this one, so
			// this does not recurse into itself.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enumer.GetEnumerator(); 
			while (iter.MoveNext())
			{
				yield return iter.Current as ErpPartesAviso;
			}
		}

        /// <summary>
        ///  Creates a new ErpPartesAviso AddNew in this ErpPartesAvisoCollection.
        /// </summary>
        /// <returns></returns>
        public ErpPartesAviso AddNew()
        {
            // The as cast gives null if the new entity is not an ErpPartesAviso.
            ErpPartesAviso entity = this.AddNewEntity() as ErpPartesAviso;

            return entity;
        }

        /// <summary>
        ///  Returns an ErpPartesAviso by ParteId value.
        /// </summary>
        public ErpPartesAviso FindByPrimaryKey(int parteId)
        {
            // The key value is wrapped in an object array because the base lookup takes a key of
            // several parts; here the key has one part, parteId. The as cast gives null if the
            // base returns null or another type.
            return this.FindByPrimaryKey(new object[] { parteId }) as ErpPartesAviso;
        }		
	}
}
