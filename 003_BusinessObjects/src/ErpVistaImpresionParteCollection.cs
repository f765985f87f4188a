/*
 * Loads ErpVistaImpresionParte rows through the EntitySpaces collection base, mainly by
 * CustomImprimirParteAvisos, which gathers the data for printing one or more partes from
 * ERP_PARTES_AVISO in a single SQL statement. That method turns a list of ids into an OR-chained
 * WHERE clause and appends it to a long join over ERP_CLIENTE, ERP_OBRAS,
 * ERP_OBR_MAESTRO_EMPLEADOS, province, locality and ERP_PARTE_FIRMA tables. It then runs the text
 * directly. Typed loading goes through a lazily created ErpVistaImpresionParteQuery shared by
 * Query and GetDynamicQuery, and LoadAll always requests dynamic SQL.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaImpresionParteCollection")]
	public class ErpVistaImpresionParteCollection : esErpVistaImpresionParteCollection, IEnumerable<ErpVistaImpresionParte>
	{
        private ErpVistaImpresionParteQuery query;

        /// <summary>
        /// ids must hold at least one id. A null list fails at ids.Count, and an empty one falls
        /// into the else branch, skips the loop and then throws ArgumentOutOfRangeException reading
        /// ids[0].
        /// </summary>
        public bool CustomImprimirParteAvisos(List<int> ids)
        {
            // where starts empty and is filled by one of the two branches below before being
            // appended to cmd.
            String where = "", cmd = "";

            // A single id gives where ERP_PARTES_AVISO.parte_id = 7, with no OR chain.
            if (ids.Count == 1)
            {
                where = " where ERP_PARTES_AVISO.parte_id = " + ids[0].ToString() + " ";
            }
            else
            {
                // i is declared outside the loop because the last id is added after it. For ids 3,
                // 5 and 9 the loop adds parte_id = 3 or and parte_id = 5 or, then stops with i at
                // 2. The final line adds parte_id = 9 without a trailing or.
                int i = 0;
                where = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    where = where + " ERP_PARTES_AVISO.parte_id  = " + ids[i].ToString() + " or ";
                }
                where = where + " ERP_PARTES_AVISO.parte_id  = " + ids[i].ToString() + " ";
            }

            // The WHERE text goes after the last join, so it filters the whole joined result.
            // Tables prefixed with DBHelperBusiness.bd_comun are read from that database's dbo
            // schema, and the rest resolve in the connection's own database. Province and locality
            // tables are joined several times under different aliases for the client and obra
            // billing and shipping addresses; P1/L1 and P2/L2 use the same keys as the Fac and
            // ObrEnv pairs. Firma1 and Firma2 become empty strings when no signature row exists,
            // and Presu joins serie, num and ejercicio with backslashes, e.g. S \ 12 \ E.
            cmd = @"select erp_partes_Aviso.*,erp_tipo_parte.*,isnull(fi.firma_tecnico,'') as Firma1,isnull(fi.firma_cliente,'') as Firma2,sec.seccion_desc as Nomsec,grupoCliente_Nombre AS Grupo,De.Codigo as Coddepart, De.Nombre as Departamento,dbo.ERP_cliente.Cliente_respresentante AS Representantelegal,ca.Cliente_respresentante as Representantelegalaviso,ca.cliente_codigo as Codclienteaviso, ca.cliente_razonsocial as Nombreclienteaviso ,ERP_CLASIFICACION_CARGOS.codigo as Clascod,ERP_CLASIFICACION_CARGOS.descripcion as Clasdescrip,ERP_DELEGACIONES.*,ERP_PRIORIDAD_PARTE.*," + DBHelperBusiness.bd_comun + @".dbo.ERP_ESTADO_PARTESAVISO.estado_descripcion as Estadoparte 
                        ,(presupuesto_Serie+' \ '+ cast( presupuesto_Num as nvarchar(50)) + ' \ '+ presupuesto_Ejercicio) as Presu
                        ,erp_cliente.*,erp_obras.*,erp_obras_fase.*,Appointments.Id_ParteAviso,Appointments.ResourceIDs,usuario1.codigo as Codusuariocrea,usuario1.nombre as Nombreusuariocrea,usuario2.codigo as Codusuariorealiza,usuario2.nombre as Nombreusuariorealiza,P1.provincia_nombre AS provincia_cliente_nombre,P2.provincia_nombre AS provincia_obra_nombre,L1.localidad_nombre AS localidad_cliente_nombre,L2.localidad_nombre AS localidad_obra_nombre,ProviciaFac.provincia_nombre as Provcltfac,LocalidadFac.localidad_nombre as Loccltfac,dbo.ERP_CLIENTE.cliente_codPostalFact as Cpcltfac,ProviciaEnv.provincia_nombre as Provcltenv,LocalidadEnv.localidad_nombre as Loccltenv,dbo.ERP_CLIENTE.cliente_codPostalEnvio as Cpcltenv,ProviciaObrEnv.provincia_nombre as Provobrenv,LocalidadObrEnv.localidad_nombre as Locobrenv,dbo.ERP_Obras.obra_clicodPostalEnvio as Cpobrenv,ProviciaObrFac.provincia_nombre as Provobrfac,LocalidadObrFac.localidad_nombre as Locobrfac,dbo.ERP_obras.obra_clicodPostalFact as Cpobrfac
                        from erp_partes_aviso 
                        Inner Join dbo.ERP_cliente on dbo.ERP_CLIENTE.cliente_codigo = erp_partes_aviso.parte_cliente_codigo
                        LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario1 on ERP_PARTES_AVISO.parte_usuarioCrea_id = usuario1.id
                        LEFT Join ERP_OBR_MAESTRO_EMPLEADOS as usuario2 on ERP_PARTES_AVISO.parte_usuariorealiza_id=usuario2.id
                        Left Join ERP_OBRAS on ERP_OBRAS.obra_id=ERP_PARTES_AVISO.parte_obra_id
                        Left join ERP_CLASIFICACION_CARGOS on ERP_PARTES_AVISO.parte_clasificacionfk=ERP_CLASIFICACION_CARGOS.id
                        Left Join ERP_DELEGACIONES on ERP_DELEGACIONES.id=ERP_PARTES_AVISO.parte_delega_fk
                        Left Join ERP_OBRAS_FASE on ERP_OBRAS_FASE.obraFase_id=ERP_PARTES_AVISO.parte_apartado
                        Left Join Appointments on Appointments.Id_ParteAviso=ERP_PARTES_AVISO.parte_id
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_PROVINCIA as P1
                        on P1.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact 
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_LOCALIDAD AS L1
                        on L1.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_PROVINCIA as P2
                        on P2.PROVINCIA_CODIGO=obra_cliprovEnvio 
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_LOCALIDAD AS L2
                        on L2.LOCALIDAD_CODIGO=obra_clilocalidadEnv
                        Left join erp_tipo_parte on parte_tipo_fk = tipo_parte_id
                        left join " + DBHelperBusiness.bd_comun + @".dbo.ERP_ESTADO_PARTESAVISO on estado_id = parte_estado_id
                        left join ERP_PRIORIDAD_PARTE on prioridad_id = parte_prioridad_fk

                        left join erp_presupuesto on presupuesto_Id = parte_presup_fk
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_PROVINCIA ProviciaFac
                        on ProviciaFac.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provinciaFact 
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_LOCALIDAD LocalidadFac
                        on LocalidadFac.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadFact
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_PAIS
                        on " + DBHelperBusiness.bd_comun + @".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_CLIENTE.cliente_paisFact 
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_PROVINCIA ProviciaEnv
                        on ProviciaEnv.PROVINCIA_CODIGO=dbo.ERP_CLIENTE.cliente_provEnvio
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_LOCALIDAD LocalidadEnv
                        on LocalidadEnv.LOCALIDAD_CODIGO=dbo.ERP_CLIENTE.cliente_localidadEnv 
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_PROVINCIA ProviciaObrEnv
                        on ProviciaObrEnv.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovEnvio
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_LOCALIDAD LocalidadObrEnv
                        on LocalidadObrEnv.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadEnv 
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_PROVINCIA ProviciaObrFac
                        on ProviciaObrFac.PROVINCIA_CODIGO=dbo.ERP_OBRAS.obra_cliprovinciaFact 
                        LEFT Join " + DBHelperBusiness.bd_comun + @".dbo.ERP_LOCALIDAD LocalidadObrFac
                        on LocalidadObrFac.LOCALIDAD_CODIGO=dbo.ERP_OBRAS.obra_clilocalidadFact
                        left join " + DBHelperBusiness.bd_comun + @".dbo.ERP_GRUPO_CLIENTE  
                            on " + DBHelperBusiness.bd_comun + @".dbo.ERP_GRUPO_CLIENTE.grupoCliente_codigo= dbo.erp_cliente.cliente_grupo_fk

                        left join ERP_DEPARTAMENTOS De on De.Id_Depart = ERP_PARTES_AVISO.parte_departamentofk
                        left join erp_cliente ca on ca.cliente_id = parte_cliente_grupo

                         left join ERP_CONTASEC sec on sec.seccion_codigo = parte_seccion

                          left join ERP_PARTE_FIRMA fi on firma_parte_fk = erp_partes_aviso.parte_id
                          " + where;

            // The inner join to ERP_cliente drops any parte whose parte_cliente_codigo has no
            // matching client. A left join that finds several rows, such as Appointments or
            // ERP_PARTE_FIRMA, repeats the parte once per match, so one parte can load as more
            // than one entity.
            return (Load(esQueryType.Text, cmd));
        }	
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ErpVistaImpresionParteCollection() : base()
		{	    
		}

		/// <summary>
		/// Quick conversion to List of Objects
		/// </summary>
        public static implicit operator List<ErpVistaImpresionParte>(ErpVistaImpresionParteCollection coll)
        {
            List<ErpVistaImpresionParte> list = new List<ErpVistaImpresionParte>();
            
            // Entities are added by reference; the list is a separate container over the same
            // objects.
            foreach (ErpVistaImpresionParte emp in coll)
            {
                list.Add(emp);
            }
            
            return list;
        }
		
		#region Overrides

        /// <summary>
        /// Gets the associated TableMetadata object for this esEntityCollection
        /// </summary>
		protected override IMetadata Meta
		{
			get 
			{
				return ErpVistaImpresionParteMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaImpresionParteQuery();
				this.InitQuery(this.query);
			}			
			
			return this.query;
		}		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaImpresionParte(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaImpresionParte();
		}	
        #endregion
		
		#region LoadAll overloads
        /// <summary>
        /// Dynamic SQL is passed explicitly rather than leaving the choice to the parameterless
        /// base overload.
        /// </summary>
        public override bool LoadAll()
        {
            return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
        }
        #endregion
		
		#region Query Logic
        [Browsable(false)]
		public ErpVistaImpresionParteQuery Query
		{
			get
			{
				// Created once and initialised, then reused so that criteria added through Query
				// remain until QueryReset or Load.
				if (this.query == null)
				{
					this.query = new ErpVistaImpresionParteQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

        public void QueryReset()
		{
            this.query = null;
		}		
		
		public bool Load(ErpVistaImpresionParteQuery query)
		{
            // Stores and initialises the caller's query, so Query returns it after the load.
            this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#region Genny Added Methods
		
		public ErpVistaImpresionParte AddNew()
		{
			// The as cast returns null if the base creates an entity of another type.
			ErpVistaImpresionParte entity = this.AddNewEntity() as ErpVistaImpresionParte;
			return entity;
		}		
		#endregion
	
        #region IEnumerable<ErpVistaImpresionParte> Members

        IEnumerator<ErpVistaImpresionParte> IEnumerable<ErpVistaImpresionParte>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iter = enumer.GetEnumerator();

            // Non-matching items are yielded as null rather than causing an InvalidCastException.
            while (iter.MoveNext())
                yield return iter.Current as ErpVistaImpresionParte;

        }
        #endregion
    }
}
