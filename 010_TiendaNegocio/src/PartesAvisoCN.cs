using System;
using System.Collections.Generic;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Work reports (ERP_PARTES_AVISO): states in use and new reports copied from others.
    /// </summary>
    public class PartesAvisoCN
    {
        /// <summary>Loads every work report, for the reports listing.</summary>
        public static void CargaVistasPartes(TiendaDatos.PartesAvisoDS ds)
        {
            ConsultaCN.Rellenar(ds.ERP_PARTES_AVISO, ConfigSQL.Empresa, "SELECT * FROM ERP_PARTES_AVISO ORDER BY parte_id");
        }

        /// <summary>How many work reports are in that state.</summary>
        public static int ExisteEstado(int id_estado)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PARTES_AVISO WHERE parte_estado_id = @p0", id_estado));
        }

        /// <summary>
        /// A new report for each of those, with the same customer, job, place and problem, due on
        /// fecha, taken by the employee receptor and to be done by realiza; the solution, the
        /// visit, the end and the invoicing are left for the new visit.
        /// </summary>
        public static void CraPartesdePartes(List<int> partes, DateTime fecha, int receptor, int realiza)
        {
            foreach (int id in partes)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "INSERT INTO ERP_PARTES_AVISO (parte_fechaalta, parte_fechaprevista, parte_problema, parte_desplazamiento, parte_mantenimiento, parte_cliente_codigo, " +
                    "parte_estado_id, parte_usuarioCrea_id, parte_usuarioRealiza_id, parte_apartado, parte_persona_avisa, parte_atendido, parte_lugar, parte_garantia, parte_obra_id, " +
                    "parte_concepto, parte_numserie, parte_tipo_fk, contrato_fk, parte_prioridad_fk, parte_departamentofk, parte_clasificacionfk, parte_direccion, parte_codprov, parte_pais, " +
                    "parte_otralocalidad, parte_codlocalidad, parte_codpostal, parte_direccion_aviso, parte_contacto1, parte_contacto2, parte_delega_fk, parte_area, parte_sub_area, " +
                    "parte_descrip_corta, parte_es_soporte, parte_prefijo, parte_cliente_grupo, parte_contacto, parte_tipo_via, parte_seccion) " +
                    "SELECT @p0, @p0, parte_problema, parte_desplazamiento, parte_mantenimiento, parte_cliente_codigo, " +
                    "parte_estado_id, @p1, @p2, parte_apartado, parte_persona_avisa, 0, parte_lugar, parte_garantia, parte_obra_id, " +
                    "parte_concepto, parte_numserie, parte_tipo_fk, contrato_fk, parte_prioridad_fk, parte_departamentofk, parte_clasificacionfk, parte_direccion, parte_codprov, parte_pais, " +
                    "parte_otralocalidad, parte_codlocalidad, parte_codpostal, parte_direccion_aviso, parte_contacto1, parte_contacto2, parte_delega_fk, parte_area, parte_sub_area, " +
                    "parte_descrip_corta, parte_es_soporte, parte_prefijo, parte_cliente_grupo, parte_contacto, parte_tipo_via, parte_seccion " +
                    "FROM ERP_PARTES_AVISO WHERE parte_id = @p3", fecha, receptor, realiza, id);
        }

        /// <summary>
        /// A new work report for the incidence's job and customer, its description the problem,
        /// linked back to the incidence; returns its id, -1 when the customer code is not a number.
        /// </summary>
        public static int CraPartesdeIncidencia(BusinessObjects.ErpVistaIncidenciasPartes vista, string descripcion)
        {
            int cliente;
            if (!int.TryParse(vista.ObraCodCliente, out cliente)) return -1;
            BusinessObjects.ErpPartesAviso parte = new BusinessObjects.ErpPartesAviso();
            parte.AddNew();
            parte.ParteFechaalta = DateTime.Now;
            parte.ParteClienteCodigo = cliente;
            parte.ParteObraId = vista.ObraId;
            parte.ParteProblema = descripcion;
            parte.ParteContacto = vista.Contacto;
            parte.ParteAtendido = false;
            parte.Save();
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_INCIDENCIAS_PARTE SET incidencia_parte_fk = @p0 WHERE incidencia_id = @p1", parte.ParteId.Value, vista.Numero.GetValueOrDefault());
            return parte.ParteId.Value;
        }

        /// <summary>
        /// A new work report for the quote's customer and job, its observations the problem, taken
        /// by the employee iDependiente and linked to the quote (parte_presup_fk); returns its id,
        /// -1 when the quote does not exist or its customer code is not a number.
        /// </summary>
        public static int CraPartesdePresupuesto(int iIdPresupuesto, int iDependiente)
        {
            BusinessObjects.ErpPresupuesto presupuesto = new BusinessObjects.ErpPresupuesto();
            int cliente;
            if (!presupuesto.LoadByPrimaryKey(iIdPresupuesto) || !int.TryParse(presupuesto.PresupuestoCodCliente, out cliente)) return -1;
            BusinessObjects.ErpPartesAviso parte = new BusinessObjects.ErpPartesAviso();
            parte.AddNew();
            parte.ParteFechaalta = DateTime.Now;
            parte.ParteClienteCodigo = cliente;
            int obra = presupuesto.PresupuestoObra.GetValueOrDefault() && presupuesto.PresupuestoNumobra.HasValue ? ObrasCN.devuelve_id_obra(presupuesto.PresupuestoNumobra.Value, cliente) : -1;
            if (obra != -1) parte.ParteObraId = obra;
            parte.ParteProblema = presupuesto.PresupuestoObservacion;
            parte.ParteUsuarioCreaId = iDependiente;
            parte.PartePresupFk = iIdPresupuesto;
            parte.ParteAtendido = false;
            parte.Save();
            return parte.ParteId.Value;
        }
    }
}
